/*
 * Stores and queries payment rows in T_Pagamento. Amounts are kept as text and quoted after
 * escaping. Due dates in the insert and update go as positional OLE DB parameters. The payment
 * date recorded by efetuarPagamento is written as text. The listing methods filter by lot text
 * normalised through listaDeLotes and by whether DataPagamentoEfetuado is null, which is how paid
 * and unpaid are told apart. They order by newest due date, then lot.
 */
using System;
using System.Data;
using Classes.Entidades;
using System.Collections;
using System.Globalization;

namespace BancodeDados.Persistencia
{

    public static class bdPagamento
    {

        //Classes de Persistência e Manipulação de Dados

        private static string listaDeLotes(string lotes)
        {
            // Same lot-list normalisation as in the other persistence classes: "08,'3'" becomes
            // "8,'3'". Empty or non-numeric items throw FormatException.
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

        public static void incluirPagamento(ePagamento _Pagamento)
        {

            // The dates are passed as parameters, so the machine's regional settings do not change
            // them; an unset payment date (DateTime.MinValue) is written as NULL.
            string strSQL = "INSERT INTO T_Pagamento(LoteID,  Valor, DataVencimento, DataPagamentoEfetuado, DescricaoPagamento, FormaPagamento) VALUES (" +
                            "" + _Pagamento.LoteID + ", '" + Global.escaparTexto(_Pagamento.Valor)
                            + "', ?, ?, '" + Global.escaparTexto(_Pagamento.DescricaoPagamento) +
                            "', '" + Global.escaparTexto(_Pagamento.FormaPagamento) + "')";

            // The ? markers are positional, so the first argument fills DataVencimento and the
            // second fills DataPagamentoEfetuado; swapping them would swap the dates.
            Execute.inserir(strSQL, _Pagamento.DataVencimento, _Pagamento.DataPagamentoEfetuado == DateTime.MinValue ? null : (object)_Pagamento.DataPagamentoEfetuado);
        }

        public static void excluirPagamento(int PagamentoID)
        {
            string strSQL = "DELETE FROM T_Pagamento WHERE PagamentoID = " + PagamentoID + "";

            Execute.excluir(strSQL);
        }

        public static void alterarPagamento(ePagamento _Pagamento)
        {
            // Only DataVencimento is parameterised here, and DataPagamentoEfetuado is not touched.
            // Changing the payment date goes through efetuarPagamento.
            string strSQL = "UPDATE T_Pagamento SET " +
              " LoteID = " + _Pagamento.LoteID +
              ",  Valor = '" + Global.escaparTexto(_Pagamento.Valor) +
              "',  DataVencimento = ?" +
              ",  FormaPagamento = '" + Global.escaparTexto(_Pagamento.FormaPagamento) +
              "',  DescricaoPagamento = '" + Global.escaparTexto(_Pagamento.DescricaoPagamento) +
              "',  valorpago = '" + Global.escaparTexto(_Pagamento.ValorPago) +
              "' " +
               "WHERE PagamentoID = " + _Pagamento.PagamentoID + "";

            // The single argument matches the one ? in the statement.
            Execute.alterar(strSQL, _Pagamento.DataVencimento);
        }

        public static void efetuarPagamento(int id, string dataPgto, string valorPgto)
        {
            // Marks a payment as made by setting its date and amount paid. The date is embedded as
            // quoted text rather than passed as a parameter, so its format must be one the
            // database accepts as a date.
            string strSQL = "UPDATE T_Pagamento SET " +
              " DataPagamentoEfetuado = '" + Global.escaparTexto(dataPgto) +
                "',  valorpago = '" + Global.escaparTexto(valorPgto) +
               "' WHERE PagamentoID = " + id + "";

            Execute.alterar(strSQL);
        }

        public static ePagamento selecionarPagamento(int PagamentoID, ePagamento _Pagamento)
        {
            // Column positions matter below: 0 id, 1 lot, 2 Valor, 3 payment date, 4 due date, 5
            // form, 6 description, 7 amount paid.
            string strSQL = "SELECT PagamentoID, LoteID,  Valor, DataPagamentoEfetuado, DataVencimento, FormaPagamento, DescricaoPagamento, valorpago FROM T_Pagamento " +
                            "WHERE PagamentoID = " + PagamentoID + "";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            // Rows[0] throws IndexOutOfRangeException when the id does not exist.
            _Pagamento.PagamentoID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
            _Pagamento.LoteID = int.Parse(dt.Rows[0].ItemArray[1].ToString());
            _Pagamento.Valor = dt.Rows[0].ItemArray[2].ToString();
            // A NULL column comes back as DBNull, whose ToString is empty. In that case the date
            // is skipped and the field keeps whatever the passed object held; otherwise
            // Convert.ToDateTime parses the text with the current culture.
            if (!string.IsNullOrEmpty(dt.Rows[0].ItemArray[3].ToString()))
            {
                _Pagamento.DataPagamentoEfetuado = Convert.ToDateTime(dt.Rows[0].ItemArray[3].ToString());
            }
            if (!string.IsNullOrEmpty(dt.Rows[0].ItemArray[4].ToString()))
            {
                _Pagamento.DataVencimento = Convert.ToDateTime(dt.Rows[0].ItemArray[4].ToString());
            }
            _Pagamento.FormaPagamento = dt.Rows[0].ItemArray[5].ToString();
            _Pagamento.DescricaoPagamento = dt.Rows[0].ItemArray[6].ToString();
            _Pagamento.ValorPago = dt.Rows[0].ItemArray[7].ToString();

            return _Pagamento;
        }
      

        public static DataTable selecionarPagamentosporLote(string LoteID)
        {

            // The lot text is compared with =, so a single lot is expected. All its payments are
            // returned, with the latest due date first.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento where LoteID = " + listaDeLotes(LoteID) +
                            " ORDER BY DataVencimento desc";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }

        public static DataTable selecionarPagamentosporLotePagos(string LoteID)
        {

            // A non-null DataPagamentoEfetuado is what counts as paid, in these queries and in the
            // bdLotes pending-lot lookups.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento where LoteID = " + listaDeLotes(LoteID) +
                            " AND DataPagamentoEfetuado is not null order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }
        public static DataTable selecionarPagamentosporLoteNaoPagos(string LoteID)
        {

            // Unpaid rows are those still without a payment date, whatever ValorPago holds.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento where LoteID = " + listaDeLotes(LoteID) +
                            " AND DataPagamentoEfetuado is null order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }

        public static DataTable selecionarTodosPagamentos()
        {

            // Every payment, paid or not, with the newest due date first and LoteID breaking ties.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }
        public static DataTable selecionarTodosPagamentosPagos()
        {

            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " where DataPagamentoEfetuado is not null order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }
        public static DataTable selecionarTodosPagamentosNaoPagos()
        {

            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " where DataPagamentoEfetuado is null order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }

        public static DataTable selecionarPagamentosporIntervaloLotesPagos(string lotes)
        {
            // Multi-lot version: "1,4" becomes IN (1,4). Only paid rows are returned.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " where LoteID in(" + listaDeLotes(lotes) + ") AND DataPagamentoEfetuado is not null order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }
        public static DataTable selecionarPagamentosporIntervaloLotesNaoPagos(string lotes)
        {
            // Same IN filter as the paid version, keeping only rows with no payment date.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " where LoteID in(" + listaDeLotes(lotes) + ") AND DataPagamentoEfetuado is null order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }

        public static DataTable selecionarPagamentosporIntervaloLotesBusca(string lotes)
        {
            // All payments of the listed lots, with no paid or unpaid filter.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " where LoteID in(" + listaDeLotes(lotes) + ") order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }

        public static DataTable selecionarPagamentosBusca(int lote)
        {
            // The lot arrives as an int, so it is concatenated without passing through
            // listaDeLotes.
            string strSQL = "SELECT PagamentoID, LoteID, DataVencimento, Valor, FormaPagamento, DescricaoPagamento, DataPagamentoEfetuado, ValorPago FROM T_Pagamento" +
                            " where LoteID  = " + lote + " order by DATAVENCIMENTO desc, LoteID";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);

            return dt;
        }

        public static void cargaInsert(ArrayList lista)
        {
            // Runs each string as a full SQL statement in order. A non-string element throws
            // InvalidCastException, and an error stops the loop after the earlier inserts have
            // run.
            foreach (string linha in lista)
            {
                Execute.inserir(linha);
            }
        }

    }
}
