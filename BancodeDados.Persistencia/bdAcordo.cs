/*
 * Stores and reads T_ACORDO agreements, mapping eAcordo objects to rows through Execute. Writes
 * bind most fields as positional "?" values in placeholder order, while the integer ids LoteID and
 * AcordoID are concatenated into the SQL text. Reads copy result columns by index into properties,
 * so the SELECT column order must match the assignments. A column holding DBNull becomes ""
 * through ToString. The list methods return only agreements whose AcordoQuitado is not 1, and
 * QuitarAcordo sets that flag.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace BancodeDados.Persistencia
{
    public static class bdAcordo
    {
        public static void incluirAcordo(Classes.Entidades.eAcordo _Acordo)
        {
            // Placeholder order is DataAcordo, DescricaoDivida, FormaPagamentoAcordo, then LoteID
            // written inline, then ValorAcordo, then AcordoQuitado fixed at 0, then Desconto
            // through ValorTotal. The argument list skips those two columns to stay aligned, and
            // every new agreement starts unsettled.
            string SQL = "INSERT INTO T_ACORDO(DataAcordo, DescricaoDivida, FormaPagamentoAcordo, LoteID, ValorAcordo, AcordoQuitado, Desconto, Juros, Multa, Honorarios, NumeroParcelas, ValorTotal) VALUES (?, ?, ?, " + _Acordo.LoteID + ", ?, 0, ?, ?, ?, ?, ?, ?)";
            // Ten values for the ten "?" marks. Reordering either the columns or the arguments
            // shifts every value that follows.
            Execute.inserir(SQL, _Acordo.DataAcordo, _Acordo.DescricaoDivida, _Acordo.FormaPagamentoAcordo, _Acordo.ValorAcordo, _Acordo.Desconto, _Acordo.Juros, _Acordo.Multa, _Acordo.Honorarios, _Acordo.NumeroParcelas, _Acordo.ValorTotal);
        }

        public static void excluirAcordo(int AcordoID)
        {
            // An id that matches no row deletes nothing and raises no error.
            string SQL = "DELETE FROM T_ACORDO WHERE AcordoID = " + AcordoID;
            Execute.excluir(SQL);
        }

        public static void alterarAcordo(Classes.Entidades.eAcordo _Acordo)
        {
            // Only date, description, payment form, lot, the two amounts and the discount change
            // here; interest, fine, fees, instalments and settled status keep their stored values.
            string SQL = "UPDATE T_ACORDO SET " +
                " DataAcordo = ?" +
                ", DescricaoDivida = ?" +
                ", FormaPagamentoAcordo = ?" +
                ", LoteID = " + _Acordo.LoteID +
                ", ValorTotal = ?" +
                ", ValorAcordo = ?" +
                ", Desconto = ?" +
                " WHERE AcordoID = " + _Acordo.AcordoID;

            // ValorTotal comes before ValorAcordo here, matching this UPDATE's placeholders, which
            // is not the insert's order.
            Execute.alterar(SQL, _Acordo.DataAcordo, _Acordo.DescricaoDivida, _Acordo.FormaPagamentoAcordo, _Acordo.ValorTotal, _Acordo.ValorAcordo, _Acordo.Desconto);
        }

        public static void QuitarAcordo(int AcordoID)
        {
            // Setting the flag to 1 removes the agreement from retornarAcordos and
            // retornarAcordosdoLote.
            string SQL = "UPDATE T_ACORDO SET " +
                " AcordoQuitado = 1" +
                " WHERE AcordoID = " + AcordoID;

            Execute.alterar(SQL);
        }

        /// <summary>
        /// Fills and returns the object passed in. When no row matches, it comes back unchanged.
        /// AcordoID and LoteID go through int.Parse, so a NULL LoteID ("" after ToString) throws
        /// FormatException, while the money fields stay strings.
        /// </summary>
        public static Classes.Entidades.eAcordo selecionarAcordo(int AcordoID, Classes.Entidades.eAcordo _Acordo)
        {
            string SQL = "SELECT AcordoID, DataAcordo, DescricaoDivida, FormaPagamentoAcordo, LoteID, ValorTotal, ValorAcordo, Desconto, Juros, Multa, Honorarios" +
            " FROM T_ACORDO WHERE AcordoID = " + AcordoID;

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            if (dt.Rows.Count > 0)
            {
                _Acordo.AcordoID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
                _Acordo.DataAcordo = dt.Rows[0].ItemArray[1].ToString();
                _Acordo.DescricaoDivida = dt.Rows[0].ItemArray[2].ToString();
                _Acordo.FormaPagamentoAcordo = dt.Rows[0].ItemArray[3].ToString();
                _Acordo.LoteID = int.Parse(dt.Rows[0].ItemArray[4].ToString());
                _Acordo.ValorTotal = (dt.Rows[0].ItemArray[5].ToString());
                _Acordo.ValorAcordo = (dt.Rows[0].ItemArray[6].ToString());
                _Acordo.Desconto = (dt.Rows[0].ItemArray[7].ToString());
                _Acordo.Juros = (dt.Rows[0].ItemArray[8].ToString());
                _Acordo.Multa = (dt.Rows[0].ItemArray[9].ToString());
                _Acordo.Honorarios = (dt.Rows[0].ItemArray[10].ToString());
            }

            return _Acordo;
        }

        /// <summary>
        /// Returns 0 when no row matches. A NULL NumeroParcelas parses as "" and throws.
        /// </summary>
        public static int selecionarTotalParcelaAcordo(int AcordoID)
        {

            string SQL = "SELECT NumeroParcelas FROM T_ACORDO WHERE AcordoID = " + AcordoID;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);
            int ret = 0;
            if (dt.Rows.Count > 0)
            {
                ret = int.Parse(dt.Rows[0].ItemArray[0].ToString());

            }
            return ret;
        }

        /// <summary>
        /// The id is bound as a string parameter, and the raw table is returned, empty when nothing
        /// matches.
        /// </summary>
        public static System.Data.DataTable selecionarAcordoQuebrado(string AcordoID)
        {
            string SQL = "SELECT AcordoID, DataAcordo, DescricaoDivida, FormaPagamentoAcordo, LoteID, ValorTotal, ValorAcordo, Desconto, Juros, Multa, Honorarios" +
            " FROM T_ACORDO WHERE AcordoID = ?";

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL, AcordoID);

            return dt;
        }

        public static string selecionarAcordoInserido()
        {
            // Loads every AcordoID in ascending order just to read the last one, so the work grows
            // with the table.
            string SQL = "SELECT AcordoID FROM T_ACORDO ORDER BY AcordoID";

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            // Takes the last row, the highest AcordoID; an empty table throws here.
            return dt.Rows[dt.Rows.Count - 1].ItemArray[0].ToString();
        }

        /// <summary>
        /// Reads the last matching row. With no match, Rows.Count - 1 is -1 and the indexer throws.
        /// </summary>
        public static string selecionarValorTotaldaDividadoAcordo(int acordoid)
        {
            string SQL = "SELECT ValorTotal FROM T_ACORDO WHERE AcordoID = " + acordoid;

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            return dt.Rows[dt.Rows.Count - 1].ItemArray[0].ToString();
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, so passing the same list twice
        /// duplicates entries. Rows come ordered by DataAcordo, then LoteID.
        /// </summary>
        public static List<Classes.Entidades.eAcordo> retornarAcordos(List<Classes.Entidades.eAcordo> Lista)
        {
            string SQL = "SELECT AcordoID, DataAcordo, DescricaoDivida, FormaPagamentoAcordo, LoteID, ValorTotal, ValorAcordo, Desconto, Juros, Multa, Honorarios" +
            " FROM T_ACORDO WHERE AcordoQuitado <> 1 order by DataAcordo asc, LoteID";

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            Classes.Entidades.eAcordo ecd = new Classes.Entidades.eAcordo();
            foreach (System.Data.DataRow rw in dt.Rows)
            {
                // A new object per row, so the list entries do not all point at one instance.
                ecd = new Classes.Entidades.eAcordo();
                ecd.AcordoID = int.Parse(rw.ItemArray[0].ToString());
                ecd.DataAcordo = rw.ItemArray[1].ToString();
                ecd.DescricaoDivida = rw.ItemArray[2].ToString();
                ecd.FormaPagamentoAcordo = rw.ItemArray[3].ToString();
                ecd.LoteID =int.Parse( rw.ItemArray[4].ToString());
                ecd.ValorTotal = (rw.ItemArray[5].ToString());
                ecd.ValorAcordo = (rw.ItemArray[6].ToString());
                ecd.Desconto = (rw.ItemArray[7].ToString());
                ecd.Juros = (rw.ItemArray[8].ToString());
                ecd.Multa = (rw.ItemArray[9].ToString());
                ecd.Honorarios = (rw.ItemArray[10].ToString());
                Lista.Add(ecd);
            }
            return Lista;
        }

        /// <summary>
        /// loteID is bound as a parameter. Only unsettled agreements of that lot are returned,
        /// newest DataAcordo first, appended to Lista.
        /// </summary>
        public static List<Classes.Entidades.eAcordo> retornarAcordosdoLote(List<Classes.Entidades.eAcordo> Lista, string loteID)
        {
            string SQL = "SELECT AcordoID, DataAcordo, DescricaoDivida, FormaPagamentoAcordo, LoteID, ValorTotal, ValorAcordo, Desconto, Juros, Multa, Honorarios" +
            " FROM T_ACORDO WHERE AcordoQuitado <> 1 and LoteID = ? order by DataAcordo desc";

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL, loteID);

            Classes.Entidades.eAcordo ecd = new Classes.Entidades.eAcordo();
            foreach (System.Data.DataRow rw in dt.Rows)
            {
                ecd = new Classes.Entidades.eAcordo();
                ecd.AcordoID = int.Parse(rw.ItemArray[0].ToString());
                ecd.DataAcordo = (rw.ItemArray[1].ToString());
                ecd.DescricaoDivida = (rw.ItemArray[2].ToString());
                ecd.FormaPagamentoAcordo = (rw.ItemArray[3].ToString());
                ecd.LoteID = int.Parse( rw.ItemArray[4].ToString());
                ecd.ValorTotal = (rw.ItemArray[5].ToString());
                ecd.ValorAcordo = (rw.ItemArray[6].ToString());
                ecd.Desconto = (rw.ItemArray[7].ToString());
                ecd.Juros = (rw.ItemArray[8].ToString());
                ecd.Multa = (rw.ItemArray[9].ToString());
                ecd.Honorarios = (rw.ItemArray[10].ToString());
                Lista.Add(ecd);
            }
            return Lista;
        }
 
        /// <summary>
        /// Each item must be a full SQL statement run without parameters; a failing one stops the
        /// load.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            // Each item is cast to string, so a non-string item throws InvalidCastException.
            // Statements already run stay applied, because each one runs on its own connection
            // with no transaction.
            foreach (string linha in lista)
            {
                Execute.inserir(linha);
            }

        }
    }
}
