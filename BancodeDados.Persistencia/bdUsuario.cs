/*
 * Stores and looks up rows of T_USUARIOS (name, login and password text) by building SQL strings
 * and passing them to Execute. Text values go through escaparTexto, and integer IDs are
 * concatenated directly. Readers copy columns by position into an eUsuario: either one the caller
 * supplies, or new ones appended to the caller's list.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Classes.Entidades;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace BancodeDados.Persistencia
{
    public static class bdUsuario
    {
        /// <summary>
        /// Doubles single quotes so text stays inside its '...' literal. Null yields an empty
        /// literal once concatenated.
        /// </summary>
        private static string escaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// UsuarioID is not supplied; only the three text columns are listed.
        /// </summary>
        public static void incluirUsuario(eUsuario _usuario)
        {
            string comandoStringSQL;

            comandoStringSQL = "INSERT INTO T_USUARIOS(NomeUsuario, Login, Senha) VALUES ('" + escaparTexto(_usuario.NomeUsuario) + "', '" + escaparTexto(_usuario.Login) + "', '" + escaparTexto(_usuario.Senha) + "')";

            Execute.inserir(comandoStringSQL);
        }

        public static void excluirUsuario(int usuarioID)
        {
            string comandoStringSQL;

            comandoStringSQL = "DELETE FROM T_USUARIOS WHERE usuarioID = " + usuarioID;

            Execute.excluir(comandoStringSQL);
        }

        /// <summary>
        /// Overwrites all three text fields of the row that has this UsuarioID.
        /// </summary>
        public static void alterarUsuario(eUsuario _usuario)
        {
            string comandoStringSQL;

            comandoStringSQL = "UPDATE T_USUARIOS SET " +" NomeUsuario = '" + escaparTexto(_usuario.NomeUsuario) + 
                "',"+" Login = '" + escaparTexto(_usuario.Login) + 
                "'," + " Senha = '" + escaparTexto(_usuario.Senha) + "' WHERE UsuarioID = " + _usuario.UsuarioID;

            Execute.alterar(comandoStringSQL);
        }

        /// <summary>
        /// Reads Rows[0] without checking the count, so an unknown usuarioID throws
        /// IndexOutOfRangeException instead of returning the object.
        /// </summary>
        public static eUsuario selecionarUsuario(int usuarioID, eUsuario _usuario)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT UsuarioID, NomeUsuario, login, senha FROM T_USUARIOS WHERE usuarioID = " + usuarioID;

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            _usuario.UsuarioID = Int32.Parse(elementosretornados.Rows[0].ItemArray[0].ToString());
            _usuario.NomeUsuario = elementosretornados.Rows[0].ItemArray[1].ToString();
            _usuario.Login = elementosretornados.Rows[0].ItemArray[2].ToString();
            _usuario.Senha = elementosretornados.Rows[0].ItemArray[3].ToString();
            
            return _usuario;
        }

        /// <summary>
        /// Matches login and senha as exact text. On a match the caller's _usuario is filled from
        /// the first row. Otherwise it is returned as passed, so the caller must tell success from
        /// the object's prior state, such as an unchanged UsuarioID.
        /// </summary>
        public static eUsuario logarUsuario(string login, string senha, eUsuario _usuario)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT UsuarioID, NomeUsuario, login, senha FROM T_USUARIOS WHERE login = '" + escaparTexto(login) + "' and senha = '" + escaparTexto(senha) + "'";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            if (elementosretornados.Rows.Count > 0)
            {
                _usuario.UsuarioID = Int32.Parse(elementosretornados.Rows[0].ItemArray[0].ToString());
                _usuario.NomeUsuario = elementosretornados.Rows[0].ItemArray[1].ToString();
                _usuario.Login = elementosretornados.Rows[0].ItemArray[2].ToString();
                _usuario.Senha = elementosretornados.Rows[0].ItemArray[3].ToString();

            }
            return _usuario;
        }                                

        /// <summary>
        /// Appends every user, ordered by NomeUsuario, to the given list and returns that list.
        /// Each row gets its own new eUsuario.
        /// </summary>
        public static  List<eUsuario> selecionarUsuarios(List <eUsuario> listadeUsuarios)
        {
            string comandoStringSQL;

            comandoStringSQL = "SELECT U.usuarioID, U.NomeUsuario, U.login, U.senha FROM T_USUARIOS U order by U.NomeUsuario";

            DataTable elementosretornados = new DataTable();
            elementosretornados = Execute.selecionarDataTable(comandoStringSQL);

            eUsuario _usuario = new eUsuario();

            foreach (DataRow linha in elementosretornados.Rows)
            {
                _usuario = new eUsuario();

                _usuario.UsuarioID = Int32.Parse(linha.ItemArray[0].ToString());
                _usuario.NomeUsuario = linha.ItemArray[1].ToString();
                _usuario.Login = linha.ItemArray[2].ToString();
                _usuario.Senha = linha.ItemArray[3].ToString();
                listadeUsuarios.Add(_usuario);
            }

            return listadeUsuarios;
        }

        /// <summary>
        /// Runs each statement through Execute.inserir in list order. A non-string element throws
        /// InvalidCastException at the foreach cast.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (string comandoStringSQL in lista)
            {
                Execute.inserir(comandoStringSQL);
            }
        }

    }
}
