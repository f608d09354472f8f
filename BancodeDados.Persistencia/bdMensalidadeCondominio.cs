/*
 * Stores and queries the monthly condominium fees in T_MENSALIDADE_CONDOMINIO. It inserts, updates
 * and deletes fees, records a payment, and marks a set of fees as settled by an agreement. It
 * lists unpaid or paid fees by single lot, by a list of lots, by month range or for all lots, as
 * DataTables. Whether a fee counts as paid depends only on whether DataPagamentoEfetuado is null,
 * so paying and settling by agreement both move a fee from the unpaid lists to the paid ones.
 * Every statement is built as text: ids and months pass through numeroInteiro or listaDeInteiros,
 * free text through escaparAspas, and dates are written as #month/day/year# literals.
 */
using System;
using System.Collections.Generic;
using Classes.Entidades;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data;
using System.Collections;

namespace BancodeDados.Persistencia
{
    public static class bdMensalidadeCondominio
    {

        /// <summary>
        /// Doubles single quotes so the text cannot end its SQL literal early; null stays null.
        /// </summary>
        private static string escaparAspas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Trims the text, parses it as an int and prints it back, for example " 07" becomes "7".
        /// Non-numeric text throws a FormatException, so only an integer reaches the SQL.
        /// </summary>
        private static string numeroInteiro(string valor)
        {
            return int.Parse(valor.Trim()).ToString();
        }

        /// <summary>
        /// Turns a comma-separated id list into a list of plain integers, for example " 3, 12,5,"
        /// becomes "3,12,5": the empty item after the trailing comma the agreement screens leave
        /// is skipped.
        /// </summary>
        private static string listaDeInteiros(string valores)
        {
            string[] partes = valores.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < partes.Length; i++)
            {
                partes[i] = numeroInteiro(partes[i]);
            }
            return string.Join(",", partes);
        }

        public static void incluirMensalidadeCondominio(eMensalidadeCondominio _MensalidadeCondominio)
        {

            // Every column value but the due date, a parameter, is written inside quotes using the
            // current culture's ToString, so the stored text depends on the machine's culture
            // settings.
            string SQL = "INSERT INTO T_MENSALIDADE_CONDOMINIO" + 
                        "(CotaExtra, LoteID, DataVencimento, Fundo13, Valor)" +
                        " VALUES " +
                        "('" + _MensalidadeCondominio.CotaExtra + "', '" + 
                        _MensalidadeCondominio.LoteID + "', ?, '" + 
                        _MensalidadeCondominio.Fundo13 + "', '" +
                        _MensalidadeCondominio.Valor + "')";

            // The due date is the single ? value; all other values are already in the text.
            Execute.inserir(SQL, _MensalidadeCondominio.DataVencimento);
        }

        /// <summary>
        /// Rewrites the amounts and the due date of one fee, found by its id. LoteID, the payment
        /// columns and Renegociada are left untouched, and the amounts are formatted by culture as
        /// on insert.
        /// </summary>
        public static void alterarCondominio(eMensalidadeCondominio _cond)
        {
            string SQL = "UPDATE T_MENSALIDADE_CONDOMINIO" +
                        " SET " +
                        " CotaExtra = " + "'" + _cond.CotaExtra + "', " +
                        " DataVencimento = ?, " +
                        " Fundo13 = " + "'" + _cond.Fundo13 + "', " +
                        " Valor = " + "'" + _cond.Valor + "'" +
                        " WHERE MensalidadeCondominioID = " + _cond.MensalidadeCondominioID;

            Execute.alterar(SQL, _cond.DataVencimento);
        }

        /// <summary>
        /// Deletes one fee by id; an unknown id deletes nothing.
        /// </summary>
        public static void excluirMensalidadeCondominio(int MensalidadeCondominioID)
        {
            string SQL = "DELETE" +
                         " FROM T_MENSALIDADE_CONDOMINIO WHERE MensalidadeCondominioID = " + MensalidadeCondominioID;

            Execute.excluir(SQL);
        }

        /// <summary>
        /// Stores the payment date and amount as the given text. From then on the fee shows up in
        /// the paid queries and drops out of the unpaid ones.
        /// </summary>
        public static void efetuarPagamentoMensalidadeCondominio(int mensalidadeID, string dataPagamento, string valorPago)
        {
            string SQL = "UPDATE T_MENSALIDADE_CONDOMINIO" +
                        " SET " +
                        " DataPagamentoEfetuado = " + "'" + escaparAspas(dataPagamento) + "', " +
                        " valorPago = " + "'" + escaparAspas(valorPago) + "'" +
                        " WHERE MensalidadeCondominioID = " + mensalidadeID;

            Execute.alterar(SQL);
        }

        /// <summary>
        /// Marks every listed fee Renegociada = 'SIM' and fills its payment date, so agreement fees
        /// count as paid everywhere in this class. For example, "4,9," updates fees 4 and 9.
        /// </summary>
        public static void darBaixaMensalidadeAcordo(string listaMensalidadesID, string Data)
        {
            string SQL = "UPDATE T_MENSALIDADE_CONDOMINIO" +
                        " SET " +
                        " Renegociada = 'SIM', " +
                        " DataPagamentoEfetuado = " + "'" + escaparAspas(Data) + "'" +
                        " WHERE MensalidadeCondominioID in (" + listaDeInteiros(listaMensalidadesID) + ")";

            Execute.alterar(SQL);
        }

        /// <summary>
        /// Fills only the id, lot and payment date of the given entity and returns that same
        /// object. The fee must exist and have a payment date: an empty result makes Rows[0] throw,
        /// and a null date becomes empty text that Convert.ToDateTime cannot parse.
        /// </summary>
        public static eMensalidadeCondominio selecionarMensalidadeCondominio(int MensalidadeCondominioID, eMensalidadeCondominio _MensalidadeCondominio)
        {
            string SQL = "SELECT MensalidadeCondominioID, LoteID, DataPagamentoEfetuado, valorPago" +
                         " FROM T_MENSALIDADE_CONDOMINIO WHERE MensalidadeCondominioID = " + MensalidadeCondominioID;

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);

            _MensalidadeCondominio.MensalidadeCondominioID = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
            _MensalidadeCondominio.LoteID = int.Parse(tabela.Rows[0].ItemArray[1].ToString());
            _MensalidadeCondominio.DataPagamentoEfetuado = Convert.ToDateTime(tabela.Rows[0].ItemArray[2].ToString());
            return _MensalidadeCondominio;
        }

        /// <summary>
        /// Takes the first row among the lot's fees, and with no ORDER BY the database decides
        /// which one that is. The same need for an existing row with a payment date applies.
        /// </summary>
        public static eMensalidadeCondominio selecionarMensalidadeporLote(int LoteID, eMensalidadeCondominio _MensalidadeCondominio)
        {
            string SQL = "SELECT MensalidadeCondominioID, LoteID, DataPagamentoEfetuado, valorPago" +
                         " FROM T_MENSALIDADE_CONDOMINIO WHERE LoteID = " + LoteID;

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);

            _MensalidadeCondominio.MensalidadeCondominioID = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
            _MensalidadeCondominio.LoteID = int.Parse(tabela.Rows[0].ItemArray[1].ToString());
            _MensalidadeCondominio.DataPagamentoEfetuado = Convert.ToDateTime(tabela.Rows[0].ItemArray[2].ToString());
            return _MensalidadeCondominio;
        }

        public static DataTable retornarMensalidadeCondominioPorLoteNaoPagas(string LoteID)
        {
            // Overdue means unpaid with a due date strictly before today, with today written month
            // first. A fee due today is not included. The newest due date comes first.
            string SQL = "SELECT MensalidadeCondominioID, LoteID, DataVencimento, DataPagamentoEfetuado, Valor, CotaExtra, Fundo13 FROM T_MENSALIDADE_CONDOMINIO where DataPagamentoEfetuado is null AND LOTEID = "
                          + numeroInteiro(LoteID) + " AND (DataVencimento < #" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "#) order by DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static DataTable retornarMensalidadeCondominioPorLoteNaoPagasIntervalo(string lotes)
        {
            // Same as the single-lot version, applied to every lot in the list.
            string SQL = "SELECT MensalidadeCondominioID, LoteID, DataVencimento, DataPagamentoEfetuado, Valor, CotaExtra, Fundo13 FROM T_MENSALIDADE_CONDOMINIO where DataPagamentoEfetuado is null AND LOTEID in("
                          + listaDeInteiros(lotes) + ") AND (DataVencimento < #" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "#) order by DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static DataTable retornarMensalidadeCondominioPorLoteeProprietarioNaoPagas(string LoteID)
        {
            // Each overdue fee is paired with the lot's owner through T_LOTE.
            string SQL = "SELECT T_CONDOMINO.NomeProprietario, T_CONDOMINO.Telefone, T_CONDOMINO.CPFouCGC, T_MENSALIDADE_CONDOMINIO.MensalidadeCondominioID, T_MENSALIDADE_CONDOMINIO.LoteID, T_MENSALIDADE_CONDOMINIO.DATAVENCIMENTO FROM T_CONDOMINO, T_MENSALIDADE_CONDOMINIO, T_LOTE where T_LOTE.LoteID = T_MENSALIDADE_CONDOMINIO.LoteID AND T_LOTE.CondominoID = T_CONDOMINO.CondominoID AND (T_MENSALIDADE_CONDOMINIO.LOTEID = " + numeroInteiro(LoteID) + ") AND T_MENSALIDADE_CONDOMINIO.DataPagamentoEfetuado is null AND (T_MENSALIDADE_CONDOMINIO.DataVencimento < #" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "#) order by T_MENSALIDADE_CONDOMINIO.DataVencimento desc, T_MENSALIDADE_CONDOMINIO.LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Unlike the per-lot lists, this one sorts the oldest due date first.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioTodasNaoPagas()
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is null" +
                        " AND (M.DataVencimento < #" + DateTime.Now.Date.ToString("MM/dd/yyyy") + "#) order by M.DataVencimento ASC, M.LoteID ";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Returns the lot's paid fees with VALORPAGO, the highest fee id first.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioPorLotePagas(string LoteID)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13, M.VALORPAGO" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.LoteID = " + numeroInteiro(LoteID) + " AND M.DataPagamentoEfetuado is not null order by M.loteID, M.MensalidadeCondominioID desc";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Same as retornarMensalidadeCondominioPorLotePagas, for every lot in the list, grouped by
        /// lot.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioPorLotePagasIntervalo(string lotes)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13, M.VALORPAGO" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.LoteID in(" + listaDeInteiros(lotes) + ") AND M.DataPagamentoEfetuado is not null order by M.loteID, M.MensalidadeCondominioID desc";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Returns every paid fee of every lot, grouped by lot with the highest id first.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioTodasPagas()
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13, M.VALORPAGO" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is not null order by M.loteID, M.MensalidadeCondominioID desc";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static DataTable retornarMensalidadeCondominioTodasNaoPagasPorPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal)
        {
            // The period runs from day 1 of the first month to the last day of the last month, for
            // example 1/2024 to 2/2024 gives #1/01/2024# to #2/29/2024#.
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is null" +
                        " AND M.DataVencimento BETWEEN #" + numeroInteiro(MesInicial) + "/01/" + numeroInteiro(AnoInicial) + "# AND #" + numeroInteiro(MesFinal) + "/" + DateTime.DaysInMonth(int.Parse(AnoFinal), int.Parse(MesFinal)) + "/" + numeroInteiro(AnoFinal) + "# order by M.DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Same month range as the all-lots version, limited to one lot's unpaid fees.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioPorLoteNaoPagasPorPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal, string loteid)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is null AND M.LOTEID = " + numeroInteiro(loteid) +
                        "  AND M.DataVencimento BETWEEN #" + numeroInteiro(MesInicial) + "/01/" + numeroInteiro(AnoInicial) + "# AND #" + numeroInteiro(MesFinal) + "/" + DateTime.DaysInMonth(int.Parse(AnoFinal), int.Parse(MesFinal)) + "/" + numeroInteiro(AnoFinal) + "# order by M.DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Paid fees whose due date, not payment date, falls in the month range.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioTodasPagasPorPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13, M.VALORPAGO" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is not null" +
                        " AND M.DataVencimento BETWEEN #" + numeroInteiro(MesInicial) + "/01/" + numeroInteiro(AnoInicial) + "# AND #" + numeroInteiro(MesFinal) + "/" + DateTime.DaysInMonth(int.Parse(AnoFinal), int.Parse(MesFinal)) + "/" + numeroInteiro(AnoFinal) + "# order by M.DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Paid fees of one lot with a due date in the month range.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioPorLotePagasPorPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal, string loteid)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13, M.VALORPAGO" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is not null AND M.LOTEID = " + numeroInteiro(loteid) +
                        " AND M.DataVencimento BETWEEN #" + numeroInteiro(MesInicial) + "/01/" + numeroInteiro(AnoInicial) + "# AND #" + numeroInteiro(MesFinal) + "/" + DateTime.DaysInMonth(int.Parse(AnoFinal), int.Parse(MesFinal)) + "/" + numeroInteiro(AnoFinal) + "# order by M.DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Paid fees of the listed lots with a due date in the month range.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioPorIntervaloPagasPorPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal, string lotes)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13, M.VALORPAGO" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is not null AND M.LOTEID in (" + listaDeInteiros(lotes) + ")" +
                        " AND M.DataVencimento BETWEEN #" + numeroInteiro(MesInicial) + "/01/" + numeroInteiro(AnoInicial) + "# AND #" + numeroInteiro(MesFinal) + "/" + DateTime.DaysInMonth(int.Parse(AnoFinal), int.Parse(MesFinal)) + "/" + numeroInteiro(AnoFinal) + "# order by M.DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Unpaid fees of the listed lots with a due date in the month range; unlike the overdue
        /// lists, there is no check against today.
        /// </summary>
        public static DataTable retornarMensalidadeCondominioPorIntervaloNaoPagasPorPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal, string lotes)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.DataPagamentoEfetuado, M.Valor, M.CotaExtra, M.Fundo13" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " where M.DataPagamentoEfetuado is null AND M.LOTEID in (" + listaDeInteiros(lotes) + ")" +
                        " AND M.DataVencimento BETWEEN #" + numeroInteiro(MesInicial) + "/01/" + numeroInteiro(AnoInicial) + "# AND #" + numeroInteiro(MesFinal) + "/" + DateTime.DaysInMonth(int.Parse(AnoFinal), int.Parse(MesFinal)) + "/" + numeroInteiro(AnoFinal) + "# order by M.DataVencimento desc, LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Returns all of the lot's unpaid fees, including those not yet due, the newest due date
        /// first.
        /// </summary>
        public static DataTable selecionarCondominiosporLote(int LOTEID)
        {
            string SQL = "SELECT M.MensalidadeCondominioID, M.LoteID, M.DataVencimento, M.Valor, M.CotaExtra, M.Fundo13, M.DataPagamentoEfetuado" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " WHERE M.LOTEID = " + LOTEID + " AND M.DataPagamentoEfetuado is null order by M.DataVencimento desc";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Returns all unpaid fees of every lot, due or not, the newest due date first and then by
        /// lot.
        /// </summary>
        public static DataTable selecionarCondominiosTodos()
        {
            string SQL = "SELECT M.MensalidadeCondominioID,  M.LoteID, M.DataVencimento, M.Valor, M.CotaExtra, M.Fundo13, M.DataPagamentoEfetuado" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " WHERE M.DataPagamentoEfetuado is null order by M.DataVencimento desc, M.LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static DataTable selecionarCondominiosTodosMesAno(string mes, string ano)
        {
            // The window runs from day 1 to day 25 of the given month, for example mes "3" gives
            // #3/01/ano# to #3/25/ano#. Unpaid fees due from the 26th on are not returned.
            string SQL = "SELECT M.MensalidadeCondominioID,  M.LoteID, M.DataVencimento, M.Valor, M.CotaExtra, M.Fundo13, M.DataPagamentoEfetuado" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " WHERE M.DataPagamentoEfetuado is null AND " +
                        " M.DataVencimento BETWEEN #" + numeroInteiro(mes) + "/01/" + numeroInteiro(ano) + "# AND #" + numeroInteiro(mes) + "/25/" + numeroInteiro(ano) + "#" +
                        "order by M.DataVencimento desc, M.LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        public static DataTable selecionarCondominiosLotesInformados(string lotes)
        {
            string SQL = "SELECT M.MensalidadeCondominioID,  M.LoteID, M.DataVencimento, M.Valor, M.CotaExtra, M.Fundo13, M.DataPagamentoEfetuado" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " WHERE loteid in (" + listaDeInteiros(lotes) + ") AND  M.DataPagamentoEfetuado is null order by M.DataVencimento desc, M.LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Same day-1-to-25 window as selecionarCondominiosTodosMesAno, limited to the listed lots.
        /// </summary>
        public static DataTable selecionarCondominiosLotesInformadosMesAno(string lotes, string mes, string ano)
        {
            string SQL = "SELECT M.MensalidadeCondominioID,  M.LoteID, M.DataVencimento, M.Valor, M.CotaExtra, M.Fundo13, M.DataPagamentoEfetuado" +
                        " FROM T_MENSALIDADE_CONDOMINIO M" +
                        " WHERE loteid in (" + listaDeInteiros(lotes) + ") AND " +
                        " M.DataVencimento BETWEEN #" + numeroInteiro(mes) + "/01/" + numeroInteiro(ano) + "# AND #" + numeroInteiro(mes) + "/25/" + numeroInteiro(ano) + "#" +
                        " AND M.DataPagamentoEfetuado is null order by M.DataVencimento desc, M.LoteID";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);
            return tabela;
        }

        /// <summary>
        /// Appends every fee, paid or not, to the caller's list without clearing it, the newest due
        /// date first, and returns the same list. Each row gets a new entity, so no two list items
        /// share an object.
        /// </summary>
        public static List<eMensalidadeCondominio> selecionarCondominios(List<eMensalidadeCondominio> listadeCondominios)
        {
            string SQL = "SELECT MensalidadeCondominioID, CotaExtra, DataVencimento, Fundo13, Valor" +
                         " FROM T_MENSALIDADE_CONDOMINIO order by DataVencimento desc";

            DataTable tabela = new DataTable();
            tabela = Execute.selecionarDataTable(SQL);

            eMensalidadeCondominio _MensalidadeCondominio = new eMensalidadeCondominio();

            foreach (DataRow linha in tabela.Rows)
            {
                _MensalidadeCondominio = new eMensalidadeCondominio();
                _MensalidadeCondominio.MensalidadeCondominioID = int.Parse(linha.ItemArray[0].ToString());
                _MensalidadeCondominio.CotaExtra = Convert.ToDouble(Global.formatarNumero(linha.ItemArray[1].ToString()));
                _MensalidadeCondominio.DataVencimento = Convert.ToDateTime(linha.ItemArray[2].ToString());
                _MensalidadeCondominio.Fundo13 = Convert.ToDouble(Global.formatarNumero(linha.ItemArray[3].ToString()));
                _MensalidadeCondominio.Valor = Convert.ToDouble(Global.formatarNumero(linha.ItemArray[4].ToString()));
                listadeCondominios.Add(_MensalidadeCondominio);
            }
            return listadeCondominios;
        }
        public static void cargaInsert(System.Collections.ArrayList lista)
        {
            // Runs the strings in list order, one insert each; every element must be a string,
            // because foreach casts it.
            foreach (string sql in lista)
            {
                Execute.inserir(sql);
            }
        }
    }
}
