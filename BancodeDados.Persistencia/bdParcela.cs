/*
 * Reads and writes installment rows of T_PARCELA_ACORDO by building SQL text and passing it to
 * Execute's inserir, excluir, alterar or selecionarDataTable. Values enter that text through two
 * helpers: escaparTexto doubles quotes in text placed inside '...' literals, and numero re-renders
 * numeric strings as a plain Int64 before they are placed unquoted. Readers either copy each row
 * into an eParcelaAcordo by column position, keeping dates and amounts as strings, or hand back
 * the DataTable as it came. The overdue queries compare due dates against today, written as a
 * #-delimited month-first date literal.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Classes.Entidades;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace BancodeDados.Persistencia
{
    public static class bdParcela
    {
        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside its '...' literal.
        /// Null passes through as null, and string concatenation then renders it as an empty
        /// literal ''.
        /// </summary>
        private static string escaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as a 64-bit integer and prints it back, so " 042 " becomes "42".
        /// Non-numeric, empty or null input throws before any SQL is built, and so does a value
        /// outside the Int64 range.
        /// </summary>
        private static string numero(string valor)
        {
            return Int64.Parse(valor).ToString();
        }

        /// <summary>
        /// Normalizes a comma-separated ID list one part at a time, so "7,12, 30" becomes "7, 12,
        /// 30". An empty list or a trailing comma leaves an empty part, which numero rejects with
        /// an exception.
        /// </summary>
        private static string listaNumerica(string lista)
        {
            string[] partes = lista.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                partes[i] = numero(partes[i]);
            }
            return string.Join(", ", partes);
        }

        /// <summary>
        /// AcordoID is an int and goes in unquoted, while the other three fields are quoted text
        /// literals. DataPagamento is not in the column list.
        /// </summary>
        public static void incluirParcela(eParcelaAcordo _Parcela)
        {
            string comandoStringSQL;

            comandoStringSQL = "INSERT INTO T_PARCELA_ACORDO(AcordoID, DataVencimento, Valor, ParcelaNumero) VALUES (" + _Parcela.AcordoID + ", '" + escaparTexto(_Parcela.DataVencimento) + "', '" + escaparTexto(_Parcela.Valor) + "', '" + escaparTexto(_Parcela.ParcelaNumero) + "')";

            Execute.inserir(comandoStringSQL);
        }

        public static void excluirParcela(int ParcelaID)
        {
            string comandoStringSQL;

            comandoStringSQL = "DELETE FROM T_PARCELA_ACORDO WHERE ParcelaID = " + ParcelaID;

            Execute.excluir(comandoStringSQL);
        }

        /// <summary>
        /// Removes every installment of one agreement. An AcordoID with no installments matches no
        /// rows.
        /// </summary>
        public static void excluirParcelasdoAcordo(int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "DELETE FROM T_PARCELA_ACORDO WHERE AcordoID = " + AcordoID;

            Execute.excluir(comandoStringSQL);
        }


        /// <summary>
        /// Locates the row by ParcelaNumero plus AcordoID, not by ParcelaID, so ParcelaNumero must
        /// hold an integer string or numero throws. An empty or null DataPagamento is written as
        /// SQL NULL, and any other value is quoted. This lets the empty string that
        /// selecionarParcela reads for an unpaid row round-trip back to unpaid.
        /// </summary>
        public static void alterarParcela(eParcelaAcordo _Parcela)
        {
            string comandoStringSQL;

            comandoStringSQL = "UPDATE T_PARCELA_ACORDO SET " + " DataPagamento = " + (String.IsNullOrEmpty(_Parcela.DataPagamento) ? "NULL" : "'" + escaparTexto(_Parcela.DataPagamento) + "'") +
                "," + " DataVencimento = '" + escaparTexto(_Parcela.DataVencimento) +
                "'," + " Valor = '" + escaparTexto(_Parcela.Valor) +
                "' WHERE ParcelaNumero = " + numero(_Parcela.ParcelaNumero) + " AND AcordoID = " + _Parcela.AcordoID;

            Execute.alterar(comandoStringSQL);
        }

        /// <summary>
        /// Marks several installments as paid in one statement: listaIDS "4,9" becomes IN (4, 9),
        /// and every matched row gets the same date text.
        /// </summary>
        public static void baixarParcela(string listaIDS, string data)
        {
            string comandoStringSQL;

            comandoStringSQL = "UPDATE T_PARCELA_ACORDO SET " + " DataPagamento = '" + escaparTexto(data) + "'  WHERE ParcelaID in (" + listaNumerica(listaIDS) + ")";

            Execute.alterar(comandoStringSQL);
        }

        /// <summary>
        /// Single-installment form of baixarParcela. parcelaID is a string, so it passes through
        /// numero first.
        /// </summary>
        public static void efetuarPagamentoParcela(string dataPagamento, string parcelaID)
        {
            string comandoStringSQL;

            comandoStringSQL = "UPDATE T_PARCELA_ACORDO SET " + " DataPagamento = '" + escaparTexto(dataPagamento) + "' WHERE ParcelaID = " + numero(parcelaID);

            Execute.alterar(comandoStringSQL);
        }     

        /// <summary>
        /// Returns the AcordoID stored for the given installment. When no row matches, the Acordoid
        /// argument is returned unchanged, so the caller chooses the fallback value.
        /// </summary>
        public static int selecionarAcordoIDdaParcela(int Acordoid, string ParcelaID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT AcordoID FROM T_PARCELA_ACORDO WHERE ParcelaID = " + numero(ParcelaID);

            DataTable elementosRetornados = new DataTable();
            elementosRetornados = Execute.selecionarDataTable(comandoStringSQL);

            if (elementosRetornados.Rows.Count > 0)
            {
                Acordoid = Int32.Parse(elementosRetornados.Rows[0].ItemArray[0].ToString());
            }

            return Acordoid;
        }
        

        /// <summary>
        /// Fills the caller's _Parcela from the first matching row by column position (0 ParcelaID
        /// through 5 ParcelaNumero) and returns that same object. With no match it comes back
        /// untouched. A NULL DataPagamento reads as an empty string, because DBNull prints as
        /// empty.
        /// </summary>
        public static eParcelaAcordo selecionarParcela(int ParcelaID, eParcelaAcordo _Parcela)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaID, AcordoID, DataPagamento, DataVencimento, Valor, ParcelaNumero FROM T_PARCELA_ACORDO WHERE ParcelaID = " + ParcelaID;

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            if (elementosretornados.Rows.Count > 0)
            {

                _Parcela.ParcelaID = Int32.Parse(elementosretornados.Rows[0].ItemArray[0].ToString());
                _Parcela.AcordoID = Int32.Parse(elementosretornados.Rows[0].ItemArray[1].ToString());
                _Parcela.DataPagamento = (elementosretornados.Rows[0].ItemArray[2].ToString());
                _Parcela.DataVencimento = (elementosretornados.Rows[0].ItemArray[3].ToString());
                _Parcela.Valor = (elementosretornados.Rows[0].ItemArray[4].ToString());
                _Parcela.ParcelaNumero = (elementosretornados.Rows[0].ItemArray[5].ToString());

            }
            return _Parcela;
        }

        /// <summary>
        /// Appends rather than replaces: rows are added after whatever Lista already holds, newest
        /// due date first, and the same list is returned. Calling twice with one list adds the rows
        /// twice.
        /// </summary>
        public static List<eParcelaAcordo> retornarParcelasdoAcordo(List<eParcelaAcordo> Lista, int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaID, AcordoID, DataPagamento, DataVencimento, Valor, ParcelaNumero FROM T_PARCELA_ACORDO where AcordoID = " + AcordoID + " order by DataVencimento desc";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            eParcelaAcordo _Parcela = new eParcelaAcordo();

            foreach (DataRow linha in elementosretornados.Rows)
            {
                // A fresh object per row keeps the list entries from all pointing at one instance.
                _Parcela = new eParcelaAcordo();

                _Parcela.ParcelaID = Int32.Parse(linha.ItemArray[0].ToString());                
                _Parcela.AcordoID = Int32.Parse(linha.ItemArray[1].ToString());
                _Parcela.DataPagamento = (linha.ItemArray[2].ToString());
                _Parcela.DataVencimento = (linha.ItemArray[3].ToString());
                _Parcela.Valor = (linha.ItemArray[4].ToString());
                _Parcela.ParcelaNumero = (linha.ItemArray[5].ToString());

                Lista.Add(_Parcela);
            }

            return Lista;
        }

        /// <summary>
        /// Same mapping as retornarParcelasdoAcordo, but in ascending ParcelaNumero order.
        /// </summary>
        public static List<eParcelaAcordo> retornarParcelasdoAcordoGrid(List<eParcelaAcordo> Lista, int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaID, AcordoID, DataPagamento, DataVencimento, Valor, ParcelaNumero FROM T_PARCELA_ACORDO where AcordoID = " + AcordoID + " order by ParcelaNumero asc";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            eParcelaAcordo _Parcela = new eParcelaAcordo();

            foreach (DataRow linha in elementosretornados.Rows)
            {
                _Parcela = new eParcelaAcordo();

                _Parcela.ParcelaID = Int32.Parse(linha.ItemArray[0].ToString());
                _Parcela.AcordoID = Int32.Parse(linha.ItemArray[1].ToString());
                _Parcela.DataPagamento = (linha.ItemArray[2].ToString());
                _Parcela.DataVencimento = (linha.ItemArray[3].ToString());
                _Parcela.Valor = (linha.ItemArray[4].ToString());
                _Parcela.ParcelaNumero = (linha.ItemArray[5].ToString());

                Lista.Add(_Parcela);
            }

            return Lista;
        }

        /// <summary>
        /// Returns only the four display columns, in installment-number order, as a raw DataTable.
        /// </summary>
        public static DataTable retornarParcelasdoAcordoGrid(int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaNumero, DataVencimento, Valor, DataPagamento FROM T_PARCELA_ACORDO where AcordoID = " + AcordoID + " order by ParcelaNumero asc";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);
            

            return elementosretornados;
        }

        /// <summary>
        /// Counts the agreement's installments by loading all their rows and returning Rows.Count
        /// as text, which is "0" when there are none.
        /// </summary>
        public static string retornarParcelasdoAcordoInteger(int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaID, AcordoID, DataPagamento, DataVencimento, Valor, ParcelaNumero FROM T_PARCELA_ACORDO where AcordoID = " + AcordoID;

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            return elementosretornados.Rows.Count.ToString();
        }

        /// <summary>
        /// Overdue here means due strictly before today with DataPagamento NULL. An installment due
        /// today is not included. Rows are appended to Lista, newest due date first.
        /// </summary>
        public static List<eParcelaAcordo> retornarParcelasdoAcordoNaoPagas(List<eParcelaAcordo> Lista, int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaID, AcordoID, DataPagamento, DataVencimento, Valor, ParcelaNumero " +
                "FROM T_PARCELA_ACORDO where AcordoID = " + AcordoID +
                " AND (DataVencimento < #"+ System.DateTime.Now.Date.ToString("MM/dd/yyyy") +"#) AND DataPagamento IS NULL ORDER BY DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            eParcelaAcordo _Parcela = new eParcelaAcordo();

            foreach (DataRow linha in elementosretornados.Rows)
            {
                _Parcela = new eParcelaAcordo();

                _Parcela.ParcelaID = Int32.Parse(linha.ItemArray[0].ToString());
                _Parcela.AcordoID = Int32.Parse(linha.ItemArray[1].ToString());
                _Parcela.DataPagamento = (linha.ItemArray[2].ToString());
                _Parcela.DataVencimento = (linha.ItemArray[3].ToString());
                _Parcela.Valor = (linha.ItemArray[4].ToString());
                _Parcela.ParcelaNumero = (linha.ItemArray[5].ToString());

                Lista.Add(_Parcela);
            }

            return Lista;
        }

        /// <summary>
        /// Lists overdue installments across all agreements, joined to T_ACORDO to add LoteID. Rows
        /// whose agreement has AcordoQuitado = 1 are left out, and so, by SQL comparison rules, are
        /// rows where AcordoQuitado is NULL.
        /// </summary>
        public static DataTable retornarTodasParcelasNaoPagas()
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT P.ParcelaID, A.AcordoID, A.LoteID, P.DataPagamento, P.DataVencimento, P.Valor, P.ParcelaNumero " +
                "FROM T_PARCELA_ACORDO P INNER JOIN T_ACORDO A on(P.AcordoID = A.AcordoID) where P.DataPagamento IS NULL AND A.AcordoQuitado <> 1 AND  (P.DataVencimento < #"+System.DateTime.Now.Date.ToString("MM/dd/yyyy")+"#)ORDER BY P.DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);
            
            return elementosretornados;
        }        

        /// <summary>
        /// Paid means any non-NULL DataPagamento. Unlike the unpaid queries, no AcordoQuitado
        /// filter applies.
        /// </summary>
        public static DataTable retornarTodasParcelasPagas()
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT P.ParcelaID, A.AcordoID, A.LoteID, P.DataPagamento, P.DataVencimento, P.Valor, P.ParcelaNumero " +
                "FROM T_PARCELA_ACORDO P INNER JOIN T_ACORDO A on(P.AcordoID = A.AcordoID) where P.DataPagamento IS NOT NULL ORDER BY P.DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            return elementosretornados;
        }

        /// <summary>
        /// Same filters as retornarTodasParcelasNaoPagas, restricted to one lot. loteid passes
        /// through numero, so non-numeric text throws before the query is sent.
        /// </summary>
        public static DataTable retornarParcelasNaoPagasLoteRelatorio(string loteid)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT P.ParcelaID, A.AcordoID, A.LoteID, P.DataPagamento, P.DataVencimento, P.Valor, P.ParcelaNumero " +
                "FROM T_PARCELA_ACORDO P INNER JOIN T_ACORDO A on(P.AcordoID = A.AcordoID) where P.DataPagamento IS NULL AND A.AcordoQuitado <> 1 AND A.LoteID = " + numero(loteid) +
                " AND (P.DataVencimento < #" + System.DateTime.Now.Date.ToString("MM/dd/yyyy") + "#) ORDER BY P.DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            return elementosretornados;
        }        

        /// <summary>
        /// Paid installments of one lot, with no AcordoQuitado filter.
        /// </summary>
        public static DataTable retornarParcelasPagasLoteRelatorio(string loteid)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT P.ParcelaID, A.AcordoID, A.LoteID, P.DataPagamento, P.DataVencimento, P.Valor, P.ParcelaNumero " +
                "FROM T_PARCELA_ACORDO P INNER JOIN T_ACORDO A on(P.AcordoID = A.AcordoID) where P.DataPagamento IS NOT NULL AND A.LoteID = " + numero(loteid) +
                " ORDER BY P.DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            return elementosretornados;
        }

        /// <summary>
        /// Returns the same rows as retornarParcelasNaoPagasLoteRelatorio; only the order of the
        /// WHERE conditions differs.
        /// </summary>
        public static DataTable retornarParcelasNaoPagasLote(string LoteID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT P.ParcelaID, A.AcordoID, A.LoteID, P.DataPagamento, P.DataVencimento, P.Valor, P.ParcelaNumero " +
                "FROM T_PARCELA_ACORDO P INNER JOIN T_ACORDO A on(P.AcordoID = A.AcordoID) where A.LoteID = " + numero(LoteID) +
                " AND (P.DataVencimento < #" + System.DateTime.Now.Date.ToString("MM/dd/yyyy") + "#) AND P.DataPagamento IS NULL AND A.AcordoQuitado <> 1 ORDER BY P.DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            return elementosretornados;
        }

        /// <summary>
        /// Returns the same rows as retornarParcelasPagasLoteRelatorio.
        /// </summary>
        public static DataTable retornarParcelasPagasLote(string LoteID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT P.ParcelaID, A.AcordoID, A.LoteID, P.DataPagamento, P.DataVencimento, P.Valor, P.ParcelaNumero " +
                "FROM T_PARCELA_ACORDO P inner join T_ACORDO A on(P.AcordoID = A.AcordoID) where A.LoteID = " + numero(LoteID) + 
                " AND P.DataPagamento IS NOT NULL ORDER BY P.DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            return elementosretornados;
        }

        /// <summary>
        /// Appends the agreement's paid installments to Lista, newest due date first.
        /// </summary>
        public static List<eParcelaAcordo> retornarParcelasdoAcordoPagas(List<eParcelaAcordo> Lista, int AcordoID)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT ParcelaID, AcordoID, DataPagamento, DataVencimento, Valor, ParcelaNumero " +
                "FROM T_PARCELA_ACORDO where AcordoID = " + AcordoID + " AND DataPagamento IS NOT NULL ORDER BY DataVencimento DESC";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            eParcelaAcordo _Parcela = new eParcelaAcordo();

            foreach (DataRow linha in elementosretornados.Rows)
            {
                _Parcela = new eParcelaAcordo();

                _Parcela.ParcelaID = Int32.Parse(linha.ItemArray[0].ToString());
                _Parcela.AcordoID = Int32.Parse(linha.ItemArray[1].ToString());
                _Parcela.DataPagamento = (linha.ItemArray[2].ToString());
                _Parcela.DataVencimento = (linha.ItemArray[3].ToString());
                _Parcela.Valor = (linha.ItemArray[4].ToString());
                _Parcela.ParcelaNumero = (linha.ItemArray[5].ToString());

                Lista.Add(_Parcela);
            }

            return Lista;
        }        

        /// <summary>
        /// Runs each prepared statement through Execute.inserir in list order. The foreach casts
        /// every element to string, so a non-string item throws InvalidCastException after the
        /// statements before it have already been sent.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (string comandoStringSQL in lista)
            {
                Execute.inserir(comandoStringSQL);
            }
        }
    }
}
