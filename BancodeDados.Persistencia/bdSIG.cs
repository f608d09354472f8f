/*
 * Loads every row of T_SIG into eSIG objects appended to the caller's list, reading columns by
 * position in the SELECT order. Money columns are kept as text, and the two date columns are
 * parsed only when they hold a value.
 */
using System;
using System.Collections.Generic;

using Classes.Entidades;

namespace BancodeDados.Persistencia
{
    public static class bdSIG
    {
        /// <summary>
        /// Carrega todos os eSIG da tabela T_SIG indicado por linkedList
        /// </summary>
        /// <param name="listaSIG">O objeto que conterá a lista da funcinalidade informada no BD</param>
        public static List<eSIG> selecionarTODOS(List<eSIG> listaSIG)
        {
            String selectSql =
            "SELECT LoteID, VENCIMENTO, VALOR, COTAEXTRA, FUNDO13, PAGAMENTO, VALORPAGO "
            + "FROM T_SIG";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(selectSql);

            eSIG _sig = new eSIG();
            foreach (System.Data.DataRow dr in tabela.Rows)
            {
                _sig = new eSIG();

                // Index 1 (VENCIMENTO) and index 5 (PAGAMENTO) are handled below.
                _sig.LoteID = int.Parse(dr.ItemArray[0].ToString());
                _sig.ValorInicial = dr.ItemArray[2].ToString();
                _sig.CotaExtra = dr.ItemArray[3].ToString();
                _sig.Fundo13 = dr.ItemArray[4].ToString();
                _sig.ValorPago = dr.ItemArray[6].ToString();

                // A NULL date arrives as an empty string and leaves the property at the new eSIG's
                // default. Convert.ToDateTime parses the text with the current culture.
                if (!String.IsNullOrEmpty(dr.ItemArray[1].ToString()))
                {
                    _sig.DataVencimento = Convert.ToDateTime(dr.ItemArray[1].ToString());
                }
                if (!String.IsNullOrEmpty(dr.ItemArray[5].ToString()))
                {
                    _sig.DataPagamentoEfetuado = Convert.ToDateTime(dr.ItemArray[5].ToString());
                }

                listaSIG.Add(_sig);
            }
            return listaSIG;

        }

    }
}
