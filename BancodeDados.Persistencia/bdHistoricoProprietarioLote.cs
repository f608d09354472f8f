/*
 * Reads and writes the T_HISTORICO_PROPRIETARIO_LOTE table, which records which owner held each
 * lot over which period, from DataInicio to DataFim. A period with a null DataFim is the current
 * one, and retornarAtualProprietariodoLote finds the current owner through it. Each method builds
 * one SQL string, embedding the integer ids directly and text through escaparAspas, and hands it
 * to Execute. Reads come back as DataTables joined to T_CONDOMINO for the owner's name and
 * CPFouCGC, or, for one record, as an eHistoricoProprietarioLote entity.
 */
using System;
using Classes.Entidades;
using System.Data;
using System.Data.OleDb;
using System.Collections;


namespace BancodeDados.Persistencia
{
    public static class bdHistoricoProprietarioLote
    {
        /// <summary>
        /// Doubles every single quote so the value stays inside its quoted SQL literal, for example
        /// d'agua becomes d''agua; null stays null.
        /// </summary>
        private static string escaparAspas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma-separated id list from parsed integers, for example " 3, 12" becomes
        /// "3,12". An empty item, as after a trailing comma, or any non-numeric item makes
        /// int.Parse throw a FormatException.
        /// </summary>
        private static string listaDeInteiros(string valores)
        {
            string[] partes = valores.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                partes[i] = int.Parse(partes[i].Trim()).ToString();
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Opens an ownership period with no DataFim. The date is passed as a parameter.
        /// </summary>
        public static void incluirHistoricoPriprietarioLote(int LoteID, int CondominoNovo, DateTime DataAtual)
        {
            // The date goes as the value of the ? placeholder, while both ids, being integers, are
            // written into the text.
            string SQL = "INSERT INTO T_HISTORICO_PROPRIETARIO_LOTE" +
                        "(LoteID, CondominoID, DataInicio)" +
                        " VALUES " +
                        "(" + LoteID + ", " + CondominoNovo + ", ?)";
            Execute.inserir(SQL, DataAtual);
        }

        /// <summary>
        /// Closes the open period (DataFim null) of this lot and owner; earlier closed periods keep
        /// their DataFim. Run it before incluirHistoricoPriprietarioLote so only the new owner is
        /// left open.
        /// </summary>
        public static void alterarHistoricoPriprietarioLote(int LoteID, int CondominoAntigo, DateTime DataAtual)
        {
            // An update with no matching open period changes no rows.
            string SQL = "UPDATE T_HISTORICO_PROPRIETARIO_LOTE" +
                        " SET " +
                        " DataFim = ?" +
                        " WHERE LoteID = " + LoteID + " AND CondominoID = " + CondominoAntigo + " AND DataFim is null";
            Execute.alterar(SQL, DataAtual);

        }

        /// <summary>
        /// Rewrites only the five document-text columns of one record, found by its key; lot, owner
        /// and dates are left as they are. A null field is concatenated as empty text, so the
        /// column gets ''.
        /// </summary>
        public static void alterarDadosHistoricoPriprietarioLote(eHistoricoProprietarioLote historico)
        {
            string SQL = "UPDATE T_HISTORICO_PROPRIETARIO_LOTE" +
                        " SET " +
                        " RegistroAnterior = " + "'" + escaparAspas(historico.RegistroAnterior) + "', " +
                        " RegistrosPosteriores = " + "'" + escaparAspas(historico.RegistrosPosteriores) + "', " +
                        " PromessaCompraeVenda = " + "'" + escaparAspas(historico.PromessaCompraeVenda) + "', " +
                        " EscrituraDefinitiva = " + "'" + escaparAspas(historico.EscrituraDefinitiva) + "', " +
                        " OutrasEscriturasLavradas = " + "'" + escaparAspas(historico.OutrasEscriturasLavradas) + "'" +
                        " WHERE HistoricoProprietarioLoteID = " + historico.HistoricoProprietarioLoteID;
            Execute.alterar(SQL);

        }

        /// <summary>
        /// Unlike selecionarHistoricoPriprietariosdoIntervalodeLotes, this one also returns the
        /// document columns and sorts by lot only.
        /// </summary>
        public static DataTable selecionarHistoricoPriprietariosPorIntervaloLotes(string lotes)
        {
            string SQL = "SELECT H.HistoricoProprietarioLoteID, H.LoteID, C.NomeProprietario, C.CPFouCGC, " +
                        " H.DataInicio, H.DataFim, " +
                        " H.RegistroAnterior, H.RegistrosPosteriores, H.PromessaCompraeVenda, H.EscrituraDefinitiva, H.OutrasEscriturasLavradas " +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE H INNER JOIN T_CONDOMINO C" +
                        " ON (H.CondominoID = C.CondominoID)" +
                        " WHERE H.LoteID in (" + listaDeInteiros(lotes) + ") ORDER BY H.LOTEID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static eHistoricoProprietarioLote selecionarHistoricoProprietario(int HistoricoProprietarioLoteID)
        {
            string SQL = "SELECT H.HistoricoProprietarioLoteID, H.LoteID, H.RegistroAnterior, H.RegistrosPosteriores, H.PromessaCompraeVenda, H.EscrituraDefinitiva, H.OutrasEscriturasLavradas" +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE H" +
                        " WHERE H.HistoricoProprietarioLoteID = " + HistoricoProprietarioLoteID +
                        " ORDER BY H.DataInicio";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);

            eHistoricoProprietarioLote historico = new eHistoricoProprietarioLote();
            if (tabela.Rows.Count > 0)
            {
                // Columns are read by position, so they must follow the order of the SELECT list
                // above. If no row matches, the entity returned keeps its default values.
                historico.HistoricoProprietarioLoteID = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
                historico.LoteID = int.Parse(tabela.Rows[0].ItemArray[1].ToString());
                historico.RegistroAnterior = tabela.Rows[0].ItemArray[2].ToString();
                historico.RegistrosPosteriores = tabela.Rows[0].ItemArray[3].ToString();
                historico.PromessaCompraeVenda = tabela.Rows[0].ItemArray[4].ToString();
                historico.EscrituraDefinitiva = tabela.Rows[0].ItemArray[5].ToString();
                historico.OutrasEscriturasLavradas = tabela.Rows[0].ItemArray[6].ToString();
            }

            return historico;
        }

        /// <summary>
        /// Lists one lot's owners from the earliest period to the latest.
        /// </summary>
        public static DataTable selecionarHistoricoPriprietariosdoLote(int loteID)
        {
            string SQL = "SELECT H.HistoricoProprietarioLoteID, H.LoteID, C.NomeProprietario, C.CPFouCGC, " +
                        " H.DataInicio, H.DataFim " +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE H INNER JOIN T_CONDOMINO C" +
                        " ON (H.CondominoID = C.CondominoID)" +
                        " WHERE H.LoteID = " + loteID + " ORDER BY H.DataInicio, H.LoteID";


            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static DataTable selecionarHistoricoPriprietariosdoIntervalodeLotes(string lotes)
        {
            string SQL = "SELECT H.HistoricoProprietarioLoteID, H.LoteID, C.NomeProprietario, C.CPFouCGC, " +
                        " H.DataInicio, H.DataFim " +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE H INNER JOIN T_CONDOMINO C" +
                        " ON (H.CondominoID = C.CondominoID)" +
                        " WHERE H.LoteID in (" + listaDeInteiros(lotes) + ") ORDER BY H.DataInicio, H.LoteID";


            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Returns every period of every lot, with the document columns, sorted by lot.
        /// </summary>
        public static DataTable selecionarTodosHistoricoPriprietarios()
        {
            string SQL = "SELECT H.HistoricoProprietarioLoteID, H.LoteID, C.NomeProprietario, C.CPFouCGC, " +
                        " H.DataInicio, H.DataFim, " +
                        " H.RegistroAnterior, H.RegistrosPosteriores, H.PromessaCompraeVenda, H.EscrituraDefinitiva, H.OutrasEscriturasLavradas " +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE H INNER JOIN T_CONDOMINO C" +
                        " ON (H.CondominoID = C.CondominoID)" +
                        " ORDER BY H.LOTEID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Same rows as selecionarTodosHistoricoPriprietarios, but without the document columns.
        /// </summary>
        public static DataTable selecionarTodosHistoricoPriprietariosRelatorio()
        {
            string SQL = "SELECT H.HistoricoProprietarioLoteID, H.LoteID, C.NomeProprietario, C.CPFouCGC, " +
                        " H.DataInicio, H.DataFim " +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE H INNER JOIN T_CONDOMINO C" +
                        " ON (H.CondominoID = C.CondominoID)" +
                        " ORDER BY H.LOTEID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }
        public static int retornarAtualProprietariodoLote(int loteID)
        {
            string SQL = "SELECT CondominoID" +
                        " FROM T_HISTORICO_PROPRIETARIO_LOTE" +
                        " WHERE DataFim is null AND LOTEID = " + loteID;


            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            // Requires an open period for the lot, because with none Rows[0] throws. If several
            // are open, the first row returned is used.
            int retorno = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
            
            return retorno;
        }
        public static void cargaInsert(System.Collections.ArrayList lista)
        {
            // Runs the strings in list order, one insert each. Every element must be a string,
            // because foreach casts it.
            foreach (string sql in lista)
            {
                Execute.inserir(sql);
            }
        }
    }
}
