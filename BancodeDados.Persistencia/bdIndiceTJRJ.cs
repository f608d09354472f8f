using System;
using System.Collections;
using System.Collections.Generic;
using Classes.Entidades;
using System.Data;

namespace BancodeDados.Persistencia
{
    public static class bdIndiceTJRJ
    {
        /// <summary>
        /// Duplica as aspas simples de um valor texto usado no comando SQL.
        /// </summary>
        private static string escapar(string valor)
        {
            // Doubling single quotes keeps a value with an apostrophe from ending the SQL string
            // literal early.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Inclui uma nova Indice@ na tabela de Indice@.
        /// </summary>
        public static void incluirIndiceTJRJ(eIndiceTJRJ _IndiceTJRJ)
        {
            string _insertSql =
            "INSERT INTO T_INDICE_TJRJ(IndiceTJRJ, Data)" +
            " VALUES ('" + escapar(_IndiceTJRJ.IndiceTJRJ) + "', '" + escapar(_IndiceTJRJ.Data) + "')";
            Execute.inserir(_insertSql);
        }

        /// <summary>
        /// Exclui a Indice@ na tabela de Indice@.
        /// </summary>
        /// <param name="IndiceID">Identificador da Indice@ que será excluída.</param>
        public static void excluirIndiceTJRJ(int IndiceID)
        {
            string _deleteSql = "DELETE FROM T_INDICE_TJRJ WHERE IndiceID = " + IndiceID;
            Execute.excluir(_deleteSql);
        }

        /// <summary>
        /// Altera uma nova Indice@ na tabela de Indice@.
        /// </summary>
        public static void alterarIndice(eIndiceTJRJ _IndiceTJRJ)
        {
            string _updateSql =
            "UPDATE T_INDICE_TJRJ" +
            " SET " +
            " IndiceTJRJ = '" + escapar(_IndiceTJRJ.IndiceTJRJ) + "'" +
            ", Data = '" + escapar(_IndiceTJRJ.Data) + "'" +
            " WHERE IndiceID = " + _IndiceTJRJ.IndiceID;
            Execute.alterar(_updateSql);
        }

        /// <summary>
        /// Seleciona uma Indice@ na tabela de Indice@.
        /// </summary>
        public static eIndiceTJRJ selecionarIndiceTJRJ(Int32 IndiceID, eIndiceTJRJ _IndiceTJRJ)
        {
            string _selectSql =
            "SELECT IndiceID, IndiceTJRJ, Data" +
            " FROM T_INDICE_TJRJ WHERE IndiceID = " + IndiceID;

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);

            // Assumes the id exists; with no matching row, Rows[0] throws.
            _IndiceTJRJ.IndiceID = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
            _IndiceTJRJ.IndiceTJRJ = tabela.Rows[0].ItemArray[1].ToString();
            _IndiceTJRJ.Data = tabela.Rows[0].ItemArray[2].ToString();
            return _IndiceTJRJ;
        }

        public static List<eIndiceTJRJ> retornarIndices(List<eIndiceTJRJ> Lista )
        {
            // Newest dates first; rows are appended to the caller's list.
            string _selectSql =
            "SELECT IndiceID, Data, IndiceTJRJ FROM T_INDICE_TJRJ order by Data desc";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            eIndiceTJRJ _ind = new eIndiceTJRJ();
            foreach (System.Data.DataRow dr in tabela.Rows)
            {
                _ind = new eIndiceTJRJ();
                _ind.IndiceID = int.Parse(dr.ItemArray[0].ToString());
                _ind.Data = dr.ItemArray[1].ToString();
                _ind.IndiceTJRJ = dr.ItemArray[2].ToString();
                Lista.Add(_ind);
            }
            return Lista;
        }

        /// <summary>
        /// Este método retorna o Índice TJRJ referente ao mês e ano atuais.
        /// </summary>
        public static string selecionarIndiceTJRJdoMesAno(string DataVencimento)
        {
            string s = DateTime.Now.Month.ToString();
            if (s.Length == 1)
            {
                s = "0" + s;
            }

            
            DataVencimento = "01/" + s + "/" + DateTime.Now.Year;
                
            // The date is rebuilt as the first day of the current month, so the DataVencimento
            // argument passed in is never used for the lookup.
            string sql = "SELECT IndiceTJRJ FROM T_INDICE_TJRJ WHERE (Data = #" +
                Convert.ToDateTime(DataVencimento).ToString("MM/dd/yyyy") + "#) ";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(sql);
            string retorno = null;
            // Returns null when no index is registered for the current month; the callers then
            // leave the value uncorrected.
            if (tabela.Rows.Count > 0)
            {
                retorno = tabela.Rows[0].ItemArray[0].ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Each entry must be a complete SQL insert command, run one by one with no transaction, so
        /// a failure leaves the earlier rows inserted.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (String linha in lista)
            {

                Execute.inserir(linha);
            }
        }

    }
}
