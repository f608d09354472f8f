/*
 * Stores and reads T_TIPO_PAGAMENTO payment types through Execute. The description is bound as a
 * parameter, and the integer id is concatenated into the SQL text.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace BancodeDados.Persistencia
{
    public static class bdTipodeTipodePagamento
    {

        public static void incluirTipoPagamento(Classes.Entidades.eTipodePagamento _Pagamento)
        {
            string SQL = "INSERT INTO T_TIPO_PAGAMENTO(TipodePagamento) " +
                "VALUES (?)";

            // A null description is bound as DBNull by adicionarParametros.
            Execute.inserir(SQL, _Pagamento.TipodePagamento);
        }

        public static void excluirTipoPagamento(int TipoPagamentoID)
        {
            // An id with no matching row deletes nothing, without an error.
            string SQL = "DELETE FROM T_TIPO_PAGAMENTO WHERE TipoPagamentoID = " + TipoPagamentoID;
            Execute.excluir(SQL);
        }

        public static void alterarTipoPagamento(Classes.Entidades.eTipodePagamento _Pagamento)
        {
            string SQL = "UPDATE T_TIPO_PAGAMENTO SET " +
           "  TipodePagamento = ?" +
            " WHERE TipoPagamentoID = " + _Pagamento.TipoPagamentoID;

            // Only the description changes, and the row is picked by the id on the object.
            Execute.alterar(SQL, _Pagamento.TipodePagamento);
        }

        /// <summary>
        /// Reads Rows[0] without checking the count, so an unknown id throws. Otherwise the passed
        /// object is filled and returned.
        /// </summary>
        public static Classes.Entidades.eTipodePagamento selecionarTipoPagamento(int TipoPagamentoID, Classes.Entidades.eTipodePagamento _Pagamento)
        {
            string SQL = "SELECT TipoPagamentoID, TipodePagamento FROM T_TIPO_PAGAMENTO WHERE TipoPagamentoID = " + TipoPagamentoID;

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            _Pagamento.TipoPagamentoID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
            _Pagamento.TipodePagamento = (dt.Rows[0].ItemArray[1].ToString());
            return _Pagamento;
        }

        public static List<Classes.Entidades.eTipodePagamento> selecionarTiposPagamento(List<Classes.Entidades.eTipodePagamento> Lista)
        {
            // No ORDER BY, so rows come back in whatever order the database returns them.
            string SQL = "SELECT TipoPagamentoID, TipodePagamento FROM T_TIPO_PAGAMENTO";

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            Classes.Entidades.eTipodePagamento ecd = new Classes.Entidades.eTipodePagamento();
            // Appends one new object per row to the caller's list, which is not cleared first.
            foreach (System.Data.DataRow rw in dt.Rows)
            {
                ecd = new Classes.Entidades.eTipodePagamento();

                ecd.TipoPagamentoID = int.Parse(rw.ItemArray[0].ToString());
                ecd.TipodePagamento = (rw.ItemArray[1].ToString());
                Lista.Add(ecd);
            }
            return Lista;
        }

        /// <summary>
        /// Runs each string as its own statement; a failing one stops the load.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (string linha in lista)
            {
                // Each string runs as its own statement on a new connection, so inserts done
                // before a failure remain.
                Execute.inserir(linha);
            }

        }

    }
}
