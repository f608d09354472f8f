using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Classes.Entidades;

namespace BancodeDados.Persistencia
{
    /// <summary>
    /// Data access for T_SERVICOS, the services each provider does on a lot.
    /// </summary>
    public static class bdServicos
    {
        /// <summary>
        /// Inclui um novo Servicos na tabela de Servicoss.
        /// </summary>
        public static void gerarServico(eServicos _servicos)
        {
            // Dates are passed as parameters, so the machine's regional settings do not change
            // them; an unset DataTermino is written as NULL.
            string _insertSql =
            "INSERT INTO T_SERVICOS(PrestadordeServicosID, LoteID, DataServico, DataTermino)" +
             " VALUES (" + _servicos.PrestadordeServicosID + ", " +
                _servicos.LoteID + ", ?, ?)";

            Execute.inserir(_insertSql, _servicos.DataServico, _servicos.DataTermino == DateTime.MinValue ? null : (object)_servicos.DataTermino);
        }

        /// <summary>
        /// Exclui o Servicos na tabela de Servicoss.
        /// </summary>
        /// <param name="ServicoID">Identificador do Servicos que será excluído.</param>
        public static void excluirServico(int ServicoID)
        {
            // Deletes only the service row; the provider is left untouched.
            string _deleteSql = "DELETE FROM T_SERVICOS WHERE ServicoID = " + ServicoID;
            Execute.excluir(_deleteSql);
        }

        /// <summary>
        /// Altera um novo Servicos na tabela de Servicoss.
        /// </summary>
        public static void alterarServico(eServicos _servicos)
        {
            string _updateSql =
            "UPDATE T_SERVICOS" +
            " SET " +
            " PrestadordeServicosID = " + _servicos.PrestadordeServicosID +
            ", LoteID = " + _servicos.LoteID +
            ", DataTermino = ?" +
            ", DataServico = ?" +
            " WHERE ServicoID = " + _servicos.ServicoID;
            Execute.alterar(_updateSql, _servicos.DataTermino == DateTime.MinValue ? null : (object)_servicos.DataTermino, _servicos.DataServico);
        }

        /// <summary>
        /// Seleciona um Servicos na tabela de Servicoss.
        /// </summary>
        public static eServicos selecionarServico(int ServicoID, eServicos _servico)
        {
            string _selectSql =
               "SELECT ServicoID, PrestadordeServicosID, LoteID, DataServico, DataTermino " +
               " FROM T_SERVICOS WHERE ServicoID = " + ServicoID;

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);

            // Assumes the id exists; with no matching row, Rows[0] throws.
            _servico.ServicoID = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
            _servico.PrestadordeServicosID = int.Parse(tabela.Rows[0].ItemArray[1].ToString());
            _servico.LoteID = int.Parse(tabela.Rows[0].ItemArray[2].ToString());
            // The date properties are set only when the column has a value; otherwise they keep
            // whatever the passed object held.
            if (!String.IsNullOrEmpty(tabela.Rows[0].ItemArray[3].ToString()))
            {
                _servico.DataServico = Convert.ToDateTime(tabela.Rows[0].ItemArray[3].ToString());
            }
            if (!String.IsNullOrEmpty(tabela.Rows[0].ItemArray[4].ToString()))
            {
                _servico.DataTermino = Convert.ToDateTime(tabela.Rows[0].ItemArray[4].ToString());
            }
            
            return _servico;
        }

        /// <summary>
        /// Este método carrega todos os serviços na tabela de Servicoss com o nome dos prestadores.
        /// </summary>
        public static DataTable selecionarServicos()
        {
            // The inner join leaves out services whose provider no longer exists.
            string _selectSql =
               "SELECT S.ServicoID, S.PrestadordeServicosID, S.LoteID" +
               ", S.DataServico, PS.NomePrestadordeServicos FROM T_SERVICOS S " +
               " INNER JOIN T_PRESTADOR_SERVICOS PS" +
               " ON(S.PrestadordeServicosID = PS.PrestadordeServicosID)" +
               " order by S.DataServico desc";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);

            return tabela;
        }

        /// <summary>
        /// Este método carrega todos os serviços na tabela de Servicos em uma lista pelo Lote.
        /// </summary>
        public static List<eServicos> selecionarServicosporLote(List<eServicos> listadeServicos, int loteID)
        {
            string _selectSql =
               "SELECT ServicoID, PrestadordeServicosID, LoteID" +
               ", DataServico, DataTermino FROM T_SERVICOS where LoteID = " + loteID + 
               " order by DataServico";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            eServicos _servicos = new eServicos();
            // Rows are appended to the caller's list, ordered by service date ascending.
            foreach (System.Data.DataRow dr in tabela.Rows)
            {
                _servicos = new eServicos();
                _servicos.ServicoID = int.Parse(dr.ItemArray[0].ToString());
                _servicos.PrestadordeServicosID = int.Parse(dr.ItemArray[1].ToString());
                _servicos.LoteID = int.Parse(dr.ItemArray[2].ToString());
                // DataServico has no empty check here, unlike selecionarServico, so a row with no
                // service date makes Convert.ToDateTime throw.
                _servicos.DataServico = Convert.ToDateTime(dr.ItemArray[3].ToString());
                if (!String.IsNullOrEmpty(dr.ItemArray[4].ToString()))
                {
                    _servicos.DataTermino = Convert.ToDateTime(dr.ItemArray[4].ToString());
                }
                
                listadeServicos.Add(_servicos);
            }
            return listadeServicos;
        }

        /// <summary>
        /// Este método carrega todos os serviços na tabela de Servicoss com o nome dos prestadores pelo Prestador de Serviço indicado
        /// </summary>
        public static DataTable selecionarServicosporPrestadorServico(int PrestadordeServicosID)
        {
            // Returns the raw table with the provider name in the last column; the caller reads it
            // by position.
            string _selectSql =
               "SELECT S.ServicoID, S.PrestadordeServicosID, S.LoteID, S.DataServico, S.DataTermino" +
               ", PS.NomePrestadordeServicos FROM T_SERVICOS S " +
               " INNER JOIN T_PRESTADOR_SERVICOS PS" +
               " ON(S.PrestadordeServicosID = PS.PrestadordeServicosID)" +
               " WHERE S.PrestadordeServicosID = " + PrestadordeServicosID +
               " order by S.DataServico desc";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);

            return tabela;
        }

        /// <summary>
        /// Each entry must be a complete SQL insert command, run one by one with no transaction.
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
