/*
 * Builds SQL text for T_FUNCIONARIO and passes it to Execute to insert, update, delete and read
 * employees. Text fields are quote-escaped by escaparTexto and written as quoted literals, while
 * FuncionarioID is concatenated as a number. Reads copy DataTable rows into eFuncionarios by
 * column position, so each SELECT list and the ItemArray indices that read it must change
 * together. Unlike bdCondomino, no ownership-history filter is applied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Classes.Entidades;
using System.Data;

namespace BancodeDados.Persistencia
{
    public static class bdFuncionario
    {
        /// <summary>
        /// Doubles single quotes so a value stays inside its literal. A null value concatenates as
        /// an empty string.
        /// </summary>
        private static string escaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        public static void incluirFuncionario(eFuncionarios _func)
        {
            // All eight values, dates included, are sent as quoted strings. A null DataDemissao is
            // written as '' rather than SQL NULL.
            string sql = "INSERT INTO T_FUNCIONARIO(NomeFuncionario, Cargo, DataAdmissao, DataDemissao, RG, Agencia, Conta, CPF) " +
                "VALUES ('" + escaparTexto(_func.NomeFuncionario) + "', '" + escaparTexto(_func.Cargo) + "', '" + escaparTexto(_func.DataAdmissao) + "', '" + escaparTexto(_func.DataDemissao) + "', '" +
                escaparTexto(_func.RG) + "', '" + escaparTexto(_func.Agencia) + "', '" + escaparTexto(_func.Conta) + "', '" + escaparTexto(_func.CPF) + "')";

            Persistencia.Execute.inserir(sql);
        }

        public static void excluirFuncionario(int FuncionarioID)
        {
            string sql = "DELETE FROM T_FUNCIONARIO WHERE FuncionarioID = " + FuncionarioID;

            Persistencia.Execute.excluir(sql);
        }

        public static void alterarFuncionario(eFuncionarios _func)
        {
            // Overwrites every column of the row matching FuncionarioID, so any property left null
            // becomes '' instead of keeping its stored value.
            string sql = "UPDATE T_FUNCIONARIO SET " +
                " NomeFuncionario = '" + escaparTexto(_func.NomeFuncionario) +
                "', Cargo = '" + escaparTexto(_func.Cargo) +
                "', DataAdmissao = '" + escaparTexto(_func.DataAdmissao) +
                "', DataDemissao = '" + escaparTexto(_func.DataDemissao) +
                "', RG = '" + escaparTexto(_func.RG) +
                "', Agencia = '" + escaparTexto(_func.Agencia) +
                "', Conta = '" + escaparTexto(_func.Conta) +
                "', CPF = '" + escaparTexto(_func.CPF) +
                "' WHERE FuncionarioID = " + _func.FuncionarioID;
             Persistencia.Execute.alterar(sql);
        }
        /// <summary>
        /// Fills and returns the passed object. If no row matches, the count check skips the copy
        /// and the object comes back exactly as it was passed in.
        /// </summary>
        public static eFuncionarios selecionarFuncionario(int FuncionarioID, eFuncionarios _Funcionario)
	    {
            // CPF is selected before Agencia and Conta, so index 6 is CPF even though CPF is last
            // in the INSERT.
            string sql = "SELECT FuncionarioID, NomeFuncionario, Cargo, DataAdmissao, DataDemissao, RG, " +
                "CPF, Agencia, Conta FROM T_FUNCIONARIO " +
                "WHERE FuncionarioID = " + FuncionarioID;

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(sql);
            
            if (dt.Rows.Count > 0)
            {
                _Funcionario.FuncionarioID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
                _Funcionario.NomeFuncionario = dt.Rows[0].ItemArray[1].ToString();
                _Funcionario.Cargo = dt.Rows[0].ItemArray[2].ToString();
                _Funcionario.DataAdmissao = dt.Rows[0].ItemArray[3].ToString();
                _Funcionario.DataDemissao = dt.Rows[0].ItemArray[4].ToString();
                _Funcionario.RG = dt.Rows[0].ItemArray[5].ToString();
                _Funcionario.CPF = dt.Rows[0].ItemArray[6].ToString();
                _Funcionario.Agencia = dt.Rows[0].ItemArray[7].ToString();
                _Funcionario.Conta = dt.Rows[0].ItemArray[8].ToString();
            }

            return _Funcionario;
	    }

        /// <summary>
        /// Appends to Lista without clearing it and returns the same list, sorted by name. Each row
        /// gets a fresh object.
        /// </summary>
        public static List<eFuncionarios> retornarFuncionarios(List<eFuncionarios> Lista)
        {
            string sql = "SELECT FuncionarioID, NomeFuncionario, Cargo, DataAdmissao, DataDemissao, RG, " +
            "CPF, Agencia, Conta FROM T_FUNCIONARIO order by NomeFuncionario";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(sql);

            eFuncionarios funcionario = new eFuncionarios();
            foreach (DataRow dr in dt.Rows)
            {
                funcionario = new eFuncionarios();
                funcionario.FuncionarioID = int.Parse(dr.ItemArray[0].ToString());
                funcionario.NomeFuncionario = dr.ItemArray[1].ToString();
                funcionario.Cargo = dr.ItemArray[2].ToString();
                funcionario.DataAdmissao = dr.ItemArray[3].ToString();
                funcionario.DataDemissao = dr.ItemArray[4].ToString();
                funcionario.RG = dr.ItemArray[5].ToString();
                funcionario.CPF = dr.ItemArray[6].ToString();
                funcionario.Agencia = dr.ItemArray[7].ToString();
                funcionario.Conta = dr.ItemArray[8].ToString();
                Lista.Add(funcionario);
            }
            return Lista;
        }

        /// <summary>
        /// Prefix LIKE on the name, so "Ana" matches "Ana Paula", and an empty name matches
        /// everyone. There is no ORDER BY, and results are appended to Lista.
        /// </summary>
        public static List<eFuncionarios> retornarFuncionariosporNome(String nome, List<eFuncionarios> Lista)
        {
            string sql = "SELECT FuncionarioID, NomeFuncionario, Cargo, DataAdmissao, DataDemissao, RG, " +
            "CPF, Agencia, Conta FROM T_FUNCIONARIO WHERE NOMEFUNCIONARIO LIKE '" + escaparTexto(nome) + "%'";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(sql);

            eFuncionarios funcionario = new eFuncionarios();
            foreach (DataRow dr in dt.Rows)
            {
                funcionario = new eFuncionarios();
                funcionario.FuncionarioID = int.Parse(dr.ItemArray[0].ToString());
                funcionario.NomeFuncionario = dr.ItemArray[1].ToString();
                funcionario.Cargo = dr.ItemArray[2].ToString();
                funcionario.DataAdmissao = dr.ItemArray[3].ToString();
                funcionario.DataDemissao = dr.ItemArray[4].ToString();
                funcionario.RG = dr.ItemArray[5].ToString();
                funcionario.CPF = dr.ItemArray[6].ToString();
                funcionario.Agencia = dr.ItemArray[7].ToString();
                funcionario.Conta = dr.ItemArray[8].ToString();
                Lista.Add(funcionario);
            }
            return Lista;
        }
        /// <summary>
        /// Runs each element as its own insert, in list order. A non-string element makes the
        /// foreach cast throw InvalidCastException.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (String q in lista)
            {
                Persistencia.Execute.inserir(q);
            }
        }

    }
}
