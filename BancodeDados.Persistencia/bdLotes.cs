/*
 * Manages lot rows in T_LOTE and the link from each lot to its owner in T_CONDOMINO, through SQL
 * strings run by Execute. Lot and owner ids are integers concatenated unquoted. Free-form lot text
 * is normalised by listaDeLotes before use. Some methods return DataTables for grids and mailing
 * labels, and others map rows into eLotes objects or id lists. retornarLotesdoProprietario
 * produces the comma-separated lot string that the list-taking methods here and in the other
 * persistence classes accept.
 */
using System;
using System.Data;
using Classes.Entidades;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace BancodeDados.Persistencia
{

   
    public static class bdLotes
    {

        //Classes de Persistência e Manipulação de Dados

        private static string listaDeLotes(string lotes)
        {
            // Same normalisation as the bdDependentes copy: each comma-separated item is trimmed,
            // stripped of surrounding quotes and reparsed as an integer, so "04, 9" becomes "4,9".
            // Empty or non-numeric items throw FormatException.
            string[] itens = lotes.Split(',');
            for (int i = 0; i < itens.Length; i++)
            {
                string item = itens[i].Trim();
                bool aspas = item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'");
                int numero = int.Parse(aspas ? item.Substring(1, item.Length - 2) : item, CultureInfo.InvariantCulture);
                itens[i] = aspas ? "'" + numero.ToString(CultureInfo.InvariantCulture) + "'" : numero.ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", itens);
        }

        public static void incluirLote(eLotes _Lote)
        {

            // Both ids are ints, so they go into the statement unquoted.
            string strSQL = "INSERT INTO T_LOTE(LoteID, CondominoID) VALUES (" + _Lote.LoteID + ", " + _Lote.CondominoID + ")";
            Execute.inserir(strSQL);
        }

        public static void excluirLotes(int LotesID)
        {
            string strSQL = "DELETE FROM T_LOTE WHERE LoteID = " + LotesID + "";

            Execute.excluir(strSQL);
        }

        public static void alterarLotes(eLotes _Lote)
        {
            // Reassigns the lot's owner. It produces the same statement as
            // gravarAtualProprietarioLote, which takes the two ids directly instead of an eLotes.
            string strSQL = "UPDATE T_LOTE SET " +
              " CondominoID = " + _Lote.CondominoID + " WHERE LoteID = " + _Lote.LoteID + "";

            Execute.alterar(strSQL);
        }

        public static void gravarAtualProprietarioLote(int CondominoID, int loteID)
        {
            string strSQL = "UPDATE T_LOTE SET " +
              " CondominoID = " + CondominoID + " WHERE LoteID = " + loteID + "";

            Execute.alterar(strSQL);
        }

        public static eLotes selecionarLote(int LotesID, eLotes _Lotes)
        {
            // The incoming argument is discarded and a new eLotes is always returned.
            _Lotes = new eLotes();
            string strSQL = "SELECT LoteID, CondominoID FROM T_LOTE WHERE LoteID = " + LotesID + "";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            // Rows[0] throws IndexOutOfRangeException when no lot has this id, so callers can
            // check existeLote or LoteExiste first.
            _Lotes.LoteID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
            _Lotes.CondominoID = int.Parse(dt.Rows[0].ItemArray[1].ToString());
           
            return _Lotes;
        }

        public static bool existeLote(int LotesID, bool existe)
        {
            string strSQL = "SELECT * FROM T_LOTE WHERE LoteID = " + LotesID + "";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            
            // Returns true when a row is found; otherwise it returns whatever value the caller
            // passed in existe.
            if (dt.Rows.Count > 0)
            {
                existe = true;
            }

            return existe;
        }

        public static List<eLotes> retornarLotes(List<eLotes> Lista)
        {
            string strSQL = "SELECT LoteID, CondominoID FROM T_LOTE order by LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            eLotes _Lotes = new eLotes();
            foreach (DataRow dr in dt.Rows)
            {
                // A new instance per row, so each list entry holds its own lot; rows are appended
                // in LoteID order after any entries already in Lista.
                _Lotes = new eLotes();
                _Lotes.LoteID = int.Parse(dr.ItemArray[0].ToString());
                _Lotes.CondominoID = int.Parse(dr.ItemArray[1].ToString());

                Lista.Add(_Lotes);
            }

            return Lista;
        }

        public static string retornarLotesdoProprietario(int condominoID)
        {
            string strSQL = "SELECT LoteID FROM T_LOTE where CondominoID = " + condominoID + " order by LoteID";

            string lotes = string.Empty;

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            // Builds the owner's lots as text: rows 3 and 7 give "3,7," and the trailing comma is
            // then removed, giving "3,7". An owner with no lots yields "", which listaDeLotes
            // rejects with FormatException.
            foreach (DataRow dr in dt.Rows)
            {
                lotes += dr[0].ToString();
                lotes += ",";
            }

            if (lotes.Length > 0)
                lotes = lotes.Remove(lotes.Length - 1, 1);

            return lotes;
        }

        public static ArrayList retornarlistaLotesdoProprietario(int condominoID)
        {
            string strSQL = "SELECT LoteID FROM T_LOTE where CondominoID = " + condominoID + " order by LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            ArrayList lista = new ArrayList();

            foreach (DataRow dr in dt.Rows)
            {
                // Same query as retornarLotesdoProprietario, returned as an ArrayList of id
                // strings instead of one joined string.
                lista.Add(dr[0].ToString());
            }
            return lista;
        }

        public static DataTable retornarLotesPopularGrid()
        {
            // The inner join drops any lot whose CondominoID has no row in T_CONDOMINO.
            string strSQL = "SELECT L.LoteID, C.NomeProprietario FROM T_LOTE L INNER JOIN T_CONDOMINO C ON (L.CondominoID = C.CondominoID) order by L.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            return dt;
        }

        public static DataTable retornarLotesPopularGridBusca(string loteid)
        {
            // The search text is compared with =, so it must reduce to one lot number after
            // listaDeLotes.
            string strSQL = "SELECT L.LoteID, C.NomeProprietario FROM T_LOTE L INNER JOIN T_CONDOMINO C " +
                            "ON (L.CondominoID = C.CondominoID) where loteid = " + listaDeLotes(loteid) + " order by L.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            return dt;
        }

        public static DataTable retornarDadosEtiquetasTodosLotes()
        {
            // Returns owner mailing-address columns for every lot, one row per lot, so an owner of
            // several lots appears once for each.
            string strSQL = "SELECT C.NomeProprietario, C.EnderecoCorrespondencia, C.BairroCorrespondencia, C.CidadeCorrespondencia, C.EstadoCorrespondencia, C.CEPCorrespondencia FROM T_LOTE L " +
                            "INNER JOIN T_CONDOMINO C ON (L.CondominoID = C.CondominoID) order by L.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            return dt;
        }

        public static DataTable retornarDadosEtiquetasFiltrandoLotes(string lotes)
        {
            // Same columns as retornarDadosEtiquetasTodosLotes, limited to the listed lots, for
            // example "2,5" becoming IN (2,5).
            string strSQL = "SELECT C.NomeProprietario, C.EnderecoCorrespondencia, C.BairroCorrespondencia, C.CidadeCorrespondencia, C.EstadoCorrespondencia, C.CEPCorrespondencia FROM T_LOTE L " +
                          "INNER JOIN T_CONDOMINO C ON (L.CondominoID = C.CondominoID) WHERE LOTEID in (" + listaDeLotes(lotes) + ") order by L.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            return dt;
        }
      
        public static string retornarAtualProprietarioLoteNOME(int CondominoID, int loteID)
        {
            string strSQL = "SELECT C.NomeProprietario FROM T_LOTE L INNER JOIN T_CONDOMINO C ON (L.CondominoID = C.CondominoID)" +
                            " WHERE L.CONDOMINOID = " + CondominoID + " AND L.LOTEID = " + loteID + " order by L.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            // Throws IndexOutOfRangeException if the owner does not hold this lot, because the
            // query then returns no row.
            return dt.Rows[0].ItemArray[0].ToString();
        }

        public static int retornarNovoProprietarioLoteID(string nomeCompleto, int loteID)
        {
            // The match is on the exact full name. If names repeat, the newest owner (highest id)
            // wins, so an owner just inserted is the one found; 0 means no owner was found.
            string strSQL = "SELECT C.CondominoID FROM T_CONDOMINO C WHERE C.NomeProprietario = '" + Global.escaparTexto(nomeCompleto) + "' ORDER BY C.CondominoID DESC";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            int condominoID = 0;
            if (dt.Rows.Count > 0)
            {
                condominoID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
            }
            return condominoID;
        }

        public static List<eLotes> retornarLotescomMensalidadesaPagar(List<eLotes> Lista)
        {
            // DISTINCT yields each lot with at least one monthly fee whose payment date is still
            // null.
            string strSQL = "SELECT DISTINCT M.LoteID FROM T_MENSALIDADE_CONDOMINIO M WHERE M.DataPagamentoEfetuado is null order by M.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            eLotes _Lotes = new eLotes();
            foreach (DataRow dr in dt.Rows)
            {
                _Lotes = new eLotes();
                _Lotes.LoteID = int.Parse(dr.ItemArray[0].ToString());

                // Contains uses eLotes.Equals, so whether a lot already in Lista is skipped
                // depends on how that type defines equality. The same list can be passed on to
                // retornarLotescomContasaPagar to collect both kinds of pending lots.
                if(!Lista.Contains(_Lotes))
                Lista.Add(_Lotes);
            }

            return Lista;
        }
        public static List<eLotes> retornarLotescomContasaPagar(List<eLotes> Lista)
        {
            // Same as the monthly-fee version, but it reads unpaid rows from T_PAGAMENTO.
            string strSQL = "SELECT DISTINCT M.LoteID FROM T_PAGAMENTO M WHERE M.DataPagamentoEfetuado is null order by M.LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            eLotes _Lotes = new eLotes();
            foreach (DataRow dr in dt.Rows)
            {
                _Lotes = new eLotes();
                _Lotes.LoteID = int.Parse(dr.ItemArray[0].ToString());

                if (!Lista.Contains(_Lotes))
                    Lista.Add(_Lotes);
            }
            return Lista;
        }

        public static bool LoteExiste(string LoteID)
        {
            // The normalised text is compared with =, so a single lot is expected; an empty or
            // non-numeric value throws FormatException instead of returning false.
            string strSQL = "SELECT LoteID FROM T_LOTE WHERE LoteID = " + listaDeLotes(LoteID) + ""; 
            bool existeCadastro = false;
            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            if (dt.Rows.Count > 0)
            {
                existeCadastro = true;
            }
            else
            {
                existeCadastro = false;
            }

            return existeCadastro;
        }

        public static void cargaInsert(ArrayList lista)
        {
            // Each element is a complete SQL statement, run in list order. A failure stops the
            // loop, and the statements already run stay applied.
            foreach (string linha in lista)
            {
                Execute.inserir(linha);
            }
        }

    }
}
