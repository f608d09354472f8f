/*
 * Reads and writes service-provider records in T_PRESTADOR_SERVICOS by building SQL text and
 * handing it to the Execute helper, which runs it. Text values pass through escapar before being
 * quoted, while numeric ids are concatenated directly. A new record gets its id from
 * retornarMaxID, and deleting a provider first deletes its rows in T_SERVICOS. Each list query
 * appends new ePrestadordeServicos objects to the caller's list and returns that same list.
 * Columns are mapped by position, so each SELECT's column order and the ItemArray indexes that
 * read it must be kept in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Classes.Entidades;

namespace BancodeDados.Persistencia
{
    public static class bdPrestadordeServicos
    {
        /// <summary>
        /// Duplica as aspas simples de um valor texto usado no comando SQL.
        /// </summary>
        private static string escapar(string valor)
        {
            // Doubling the quotes keeps a value such as a'b inside its SQL literal as 'a''b'. A
            // null stays null, and concatenating null into the command text yields an empty
            // literal '', so null and empty properties end up stored the same way.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Inclui um novo Prestadordeservicos na tabela de Prestadordeservicoss.
        /// </summary>
        public static void gerarPrestadordeServicos(ePrestadordeServicos _PrestadordeServicos)
        {
            // The new id is fetched by a separate query while this string is built, so
            // retornarMaxID runs before the insert itself. The VALUES list must follow the column
            // list in order; here Filiacao is last, while the SELECTs below read it at position
            // 10, which works because the insert matches by column name. ProibidoAcesso is written
            // as quoted text like every other field.
            string _insertSql =
            "INSERT INTO T_PRESTADOR_SERVICOS(PrestadordeServicosID, NomePrestadordeServicos, Endereco" +
                ", Telefone, Bairro, Cidade, CPF, RG, CTPS, CertidaoNumero, ProibidoAcesso, Observacao" +                 
                ", Filiacao)" +
             " VALUES (" + retornarMaxID() + ", '" + escapar(_PrestadordeServicos.NomePrestadordeServicos) + "', '" +
                escapar(_PrestadordeServicos.Endereco) + "', '" + escapar(_PrestadordeServicos.Telefone) + "', '" +
                escapar(_PrestadordeServicos.Bairro) + "', '" + escapar(_PrestadordeServicos.Cidade) + "', '" +
                escapar(_PrestadordeServicos.CPF) + "', '" + escapar(_PrestadordeServicos.RG) + "', '" +
                escapar(_PrestadordeServicos.CTPS) + "', '" + escapar(_PrestadordeServicos.CertidaoNumero) + "', '" +
                escapar(_PrestadordeServicos.ProibidoAcesso) + "', '" + escapar(_PrestadordeServicos.Observacao) + "', '" +
                escapar(_PrestadordeServicos.Filiacao) + "')";

            Execute.inserir(_insertSql);
        }

        /// <summary>
        /// Método que calcula o novo ID do Prestador de servicos.
        /// </summary>
        /// <returns>O novo ID.</returns>
        public static int retornarMaxID()
        {
            // MAX returns exactly one row even when the table is empty, holding NULL in that case.
            string strCommand =
            "SELECT MAX(PrestadordeServicosID) FROM T_PRESTADOR_SERVICOS";
            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(strCommand);
            int id = 0;
            // A NULL arrives as DBNull, whose ToString() is an empty string, so an empty table
            // skips this branch and the method returns 0. Otherwise the result is the highest id
            // plus one; for example, a MAX of 41 gives 42.
            if (tabela.Rows.Count > 0 && !String.IsNullOrEmpty(tabela.Rows[0].ItemArray[0].ToString()))
            {
                id = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
                id = id + 1;
            }
            return id;   
        }

        /// <summary>
        /// Exclui o Prestadordeservicos na tabela de Prestadordeservicoss.
        /// </summary>
        /// <param name="PrestadordeServicosID">Identificador do Prestadordeservicos que será excluído.</param>
        public static void excluirPrestadordeServicos(int PrestadordeServicosID)
        {
            // Service rows that reference this provider are removed first, so none is left
            // pointing at a provider id that no longer exists.
            string _deleteSql = "DELETE FROM T_SERVICOS WHERE PrestadordeServicosID = " + PrestadordeServicosID ;
            Execute.excluir(_deleteSql);

            // The provider row is deleted last, as a separate command. An id that matches nothing
            // makes both deletes affect no rows.
            string _deleteSql2 = "DELETE FROM T_PRESTADOR_SERVICOS WHERE PrestadordeServicosID = " + PrestadordeServicosID ;
            Execute.excluir(_deleteSql2);
        }

        /// <summary>
        /// Altera um novo Prestadordeservicos na tabela de Prestadordeservicoss.
        /// </summary>
        public static void alterarPrestadordeServicos(ePrestadordeServicos _prestadorServico)
        {
            // Every column except the id is overwritten, so the caller must pass a fully filled
            // object, or the missing fields are stored as empty strings. The row is found by
            // PrestadordeServicosID, which this update never changes.
            string _updateSql =
            "UPDATE T_PRESTADOR_SERVICOS" +
            " SET " +
            " NomePrestadordeServicos = '" + escapar(_prestadorServico.NomePrestadordeServicos) + "'" +
            ", Endereco = '" + escapar(_prestadorServico.Endereco) + "'" +
            ", Telefone = '" + escapar(_prestadorServico.Telefone) + "'" +
            ", Bairro = '" + escapar(_prestadorServico.Bairro) + "'" +
            ", Cidade = '" + escapar(_prestadorServico.Cidade) + "'" +
            ", CPF = '" + escapar(_prestadorServico.CPF) + "'" +
            ", RG = '" + escapar(_prestadorServico.RG) + "'" +
            ", CTPS = '" + escapar(_prestadorServico.CTPS) + "'" +
            ", CertidaoNumero = '" + escapar(_prestadorServico.CertidaoNumero) + "'" +
            ", ProibidoAcesso = '" + escapar(_prestadorServico.ProibidoAcesso) + "'" +
            ", Observacao = '" + escapar(_prestadorServico.Observacao) + "'" +
            ", Filiacao = '" + escapar(_prestadorServico.Filiacao) + "'" +
            " WHERE PrestadordeServicosID = " + _prestadorServico.PrestadordeServicosID;
            Execute.alterar(_updateSql);
        }

        /// <summary>
        /// Seleciona um Prestadordeservicos na tabela de Prestadordeservicoss.
        /// </summary>
        public static ePrestadordeServicos selecionarPrestadordeServicos(int PrestadordeServicosID, ePrestadordeServicos _prestadorServico)
        {
            // This column order fixes the indexes read below: 0 is the id, 10 is Filiacao, 11 is
            // ProibidoAcesso and 12 is Observacao.
            string _selectSql =
               "SELECT PrestadordeServicosID, NomePrestadordeServicos, Endereco" +
                   ", Telefone, Bairro, Cidade, CPF, RG, CTPS, CertidaoNumero, Filiacao, ProibidoAcesso, Observacao" +
               " FROM T_PRESTADOR_SERVICOS WHERE PrestadordeServicosID = " + PrestadordeServicosID;

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            // When no row matches, the object passed in is returned with its own values, so a
            // caller must compare the id to tell a miss from a hit.
            if (tabela.Rows.Count > 0)
            {
                // Null columns come back as DBNull, whose ToString() is an empty string, so text
                // properties are never null after this read. The id column must hold a number for
                // int.Parse to succeed.
                _prestadorServico.PrestadordeServicosID = int.Parse(tabela.Rows[0].ItemArray[0].ToString());
                _prestadorServico.NomePrestadordeServicos = tabela.Rows[0].ItemArray[1].ToString();
                _prestadorServico.Endereco = tabela.Rows[0].ItemArray[2].ToString();
                _prestadorServico.Telefone = tabela.Rows[0].ItemArray[3].ToString();
                _prestadorServico.Bairro = tabela.Rows[0].ItemArray[4].ToString();
                _prestadorServico.Cidade = tabela.Rows[0].ItemArray[5].ToString();
                _prestadorServico.CPF = tabela.Rows[0].ItemArray[6].ToString();
                _prestadorServico.RG = tabela.Rows[0].ItemArray[7].ToString();
                _prestadorServico.CTPS = tabela.Rows[0].ItemArray[8].ToString();
                _prestadorServico.CertidaoNumero = tabela.Rows[0].ItemArray[9].ToString();
                _prestadorServico.Filiacao = tabela.Rows[0].ItemArray[10].ToString();
                _prestadorServico.ProibidoAcesso = tabela.Rows[0].ItemArray[11].ToString();
                _prestadorServico.Observacao = tabela.Rows[0].ItemArray[12].ToString();
            }
            return _prestadorServico;
        }

        /// <summary>
        /// Este método localiza um Prestadordeservicos na tabela de Prestadordeservicoss pelo id indicado.
        /// </summary>
        public static string selecionarNomePrestadordeServicos(int PrestadordeServicosID)
        {
            string _selectSql =
            "SELECT NomePrestadordeServicos FROM T_PRESTADOR_SERVICOS WHERE PrestadordeServicosID = " + PrestadordeServicosID;

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);

            // Rows[0] is read without checking the count, so the id must exist; with no matching
            // row the indexer throws.
            string nome = tabela.Rows[0].ItemArray[0].ToString();
                
            return nome;
        }

        /// <summary>
        /// Este método carrega todos o prestadores de serviços em uma lista.
        /// </summary>
        public static List<ePrestadordeServicos> selecionarTodosPrestadoresdeServicos(List<ePrestadordeServicos> listadePrestadordeServicos)
        {
            // Ordered by name. Results are added after whatever the caller's list already holds,
            // because the list is never cleared here.
            string _selectSql =
               "SELECT PrestadordeServicosID, NomePrestadordeServicos, Endereco" +
                   ", Telefone, Bairro, Cidade, CPF, RG, CTPS, CertidaoNumero, Filiacao, ProibidoAcesso, Observacao" +
               " FROM T_PRESTADOR_SERVICOS order by NomePrestadordeServicos";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            ePrestadordeServicos _prestador = new ePrestadordeServicos();
            if (tabela.Rows.Count > 0)
            {
                // A new object is created for each row; reusing a single instance would fill the
                // list with references to one record holding the last row's values.
                foreach (System.Data.DataRow dr in tabela.Rows)
                {
                    _prestador = new ePrestadordeServicos();
                    _prestador.PrestadordeServicosID = int.Parse(dr.ItemArray[0].ToString());
                    _prestador.NomePrestadordeServicos = dr.ItemArray[1].ToString();
                    _prestador.Endereco = dr.ItemArray[2].ToString();
                    _prestador.Telefone = dr.ItemArray[3].ToString();
                    _prestador.Bairro = dr.ItemArray[4].ToString();
                    _prestador.Cidade = dr.ItemArray[5].ToString();
                    _prestador.CPF = dr.ItemArray[6].ToString();
                    _prestador.RG = dr.ItemArray[7].ToString();
                    _prestador.CTPS = dr.ItemArray[8].ToString();
                    _prestador.CertidaoNumero = dr.ItemArray[9].ToString();
                    _prestador.Filiacao = dr.ItemArray[10].ToString();
                    _prestador.ProibidoAcesso = dr.ItemArray[11].ToString();
                    _prestador.Observacao = dr.ItemArray[12].ToString();
                    listadePrestadordeServicos.Add(_prestador);
                }
            }
            return listadePrestadordeServicos;
        }

        /// <summary>
        /// Este método carrega todos o prestadores de serviços em uma lista pelo CPF ou CNPJ indicado.
        /// </summary>
        public static List<ePrestadordeServicos> selecionarTodosPrestadoresdeServicosporCPFouCNPJ(List<ePrestadordeServicos> listadePrestadordeServicos, String Documento)
        {
            // The trailing % appended after each value turns all four comparisons into prefix
            // matches; for example, Documento 123 finds a CPF of 12345. An empty or null Documento
            // becomes '%', which matches every row where any of these columns is not NULL. Results
            // are ordered by name.
            string _selectSql =
               "SELECT PrestadordeServicosID, NomePrestadordeServicos, Endereco" +
                   ", Telefone, Bairro, Cidade, CPF, RG, CTPS, CertidaoNumero, Filiacao, ProibidoAcesso, Observacao" +
               " FROM T_PRESTADOR_SERVICOS where CPF like '" + escapar(Documento) + "%' " +
               " OR RG like '" + escapar(Documento) + "%' " +
               " OR CTPS like '" + escapar(Documento) + "%' " +
               " OR CertidaoNumero like '" + escapar(Documento) + "%' " +
               " order by NomePrestadordeServicos";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            ePrestadordeServicos _prestador = new ePrestadordeServicos();
            if (tabela.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in tabela.Rows)
                {
                    _prestador = new ePrestadordeServicos();
                    _prestador.PrestadordeServicosID = int.Parse(dr.ItemArray[0].ToString());
                    _prestador.NomePrestadordeServicos = dr.ItemArray[1].ToString();
                    _prestador.Endereco = dr.ItemArray[2].ToString();
                    _prestador.Telefone = dr.ItemArray[3].ToString();
                    _prestador.Bairro = dr.ItemArray[4].ToString();
                    _prestador.Cidade = dr.ItemArray[5].ToString();
                    _prestador.CPF = dr.ItemArray[6].ToString();
                    _prestador.RG = dr.ItemArray[7].ToString();
                    _prestador.CTPS = dr.ItemArray[8].ToString();
                    _prestador.CertidaoNumero = dr.ItemArray[9].ToString();
                    _prestador.Filiacao = dr.ItemArray[10].ToString();
                    _prestador.ProibidoAcesso = dr.ItemArray[11].ToString();
                    _prestador.Observacao = dr.ItemArray[12].ToString();
                    listadePrestadordeServicos.Add(_prestador);
                }
            }
            return listadePrestadordeServicos;
        }

        /// <summary>
        /// Este método carrega todos o prestadores de serviços em uma lista pelo NOME indicado.
        /// </summary>
        public static List<ePrestadordeServicos> selecionarTodosPrestadoresdeServicosporNome(List<ePrestadordeServicos> listadePrestadordeServicos, String nome)
        {
            // Uses the same prefix rule, but on the name alone, and orders the results by id
            // instead of by name.
            string _selectSql =
               "SELECT PrestadordeServicosID, NomePrestadordeServicos, Endereco" +
                   ", Telefone, Bairro, Cidade, CPF, RG, CTPS, CertidaoNumero, Filiacao, ProibidoAcesso, Observacao" +
               " FROM T_PRESTADOR_SERVICOS where NomePrestadordeServicos like '" + escapar(nome) + "%' order by PrestadordeServicosID";

            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            ePrestadordeServicos _prestador = new ePrestadordeServicos();
            if (tabela.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in tabela.Rows)
                {
                    _prestador = new ePrestadordeServicos();
                    _prestador.PrestadordeServicosID = int.Parse(dr.ItemArray[0].ToString());
                    _prestador.NomePrestadordeServicos = dr.ItemArray[1].ToString();
                    _prestador.Endereco = dr.ItemArray[2].ToString();
                    _prestador.Telefone = dr.ItemArray[3].ToString();
                    _prestador.Bairro = dr.ItemArray[4].ToString();
                    _prestador.Cidade = dr.ItemArray[5].ToString();
                    _prestador.CPF = dr.ItemArray[6].ToString();
                    _prestador.RG = dr.ItemArray[7].ToString();
                    _prestador.CTPS = dr.ItemArray[8].ToString();
                    _prestador.CertidaoNumero = dr.ItemArray[9].ToString();
                    _prestador.Filiacao = dr.ItemArray[10].ToString();
                    _prestador.ProibidoAcesso = dr.ItemArray[11].ToString();
                    _prestador.Observacao = dr.ItemArray[12].ToString();
                    listadePrestadordeServicos.Add(_prestador);
                }
            }
            return listadePrestadordeServicos;
        }

        /// <summary>
        /// Este método carrega todos o prestadores de serviços em uma lista pelo documento indicado.
        /// </summary>
        public static List<ePrestadordeServicos> selecionarTodosPrestadoresdeServicosporDocumento(List<ePrestadordeServicos> listadePrestadordeServicos, String documento)
        {
            // Filters on the document columns that the insert and update commands write.
            string _selectSql =
               "SELECT PrestadordeServicosID, NomePrestadordeServicos, Endereco" +
                   ", Telefone, Bairro, Cidade, CPF, RG, CTPS, CertidaoNumero, Filiacao, ProibidoAcesso, Observacao" +
               " FROM T_PRESTADOR_SERVICOS where CPF like '" + escapar(documento) + "%' OR RG like '" + escapar(documento) +
               "%' OR CTPS like '" + escapar(documento) + "%' OR CertidaoNumero like '" + escapar(documento) + "%' order by PrestadordeServicosID";

            // Apart from ordering by id rather than by name, this returns the same rows as
            // selecionarTodosPrestadoresdeServicosporCPFouCNPJ for the same text.
            System.Data.DataTable tabela = new System.Data.DataTable();
            tabela = Execute.selecionarDataTable(_selectSql);
            ePrestadordeServicos _prestador = new ePrestadordeServicos();
            if (tabela.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in tabela.Rows)
                {
                    _prestador = new ePrestadordeServicos();
                    _prestador.PrestadordeServicosID = int.Parse(dr.ItemArray[0].ToString());
                    _prestador.NomePrestadordeServicos = dr.ItemArray[1].ToString();
                    _prestador.Endereco = dr.ItemArray[2].ToString();
                    _prestador.Telefone = dr.ItemArray[3].ToString();
                    _prestador.Bairro = dr.ItemArray[4].ToString();
                    _prestador.Cidade = dr.ItemArray[5].ToString();
                    _prestador.CPF = dr.ItemArray[6].ToString();
                    _prestador.RG = dr.ItemArray[7].ToString();
                    _prestador.CTPS = dr.ItemArray[8].ToString();
                    _prestador.CertidaoNumero = dr.ItemArray[9].ToString();
                    _prestador.Filiacao = dr.ItemArray[10].ToString();
                    _prestador.ProibidoAcesso = dr.ItemArray[11].ToString();
                    _prestador.Observacao = dr.ItemArray[12].ToString();
                    listadePrestadordeServicos.Add(_prestador);
                }
            }
            return listadePrestadordeServicos;
        }

        /// <summary>
        /// Each entry must be a string holding a complete SQL command, and it runs exactly as
        /// given, in list order, so any quoting must already be in the text. An entry that is not a
        /// string makes the foreach cast throw InvalidCastException.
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
