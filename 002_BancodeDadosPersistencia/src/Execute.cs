using System;
using System.Data;
using System.Data.OleDb;

namespace BancodeDados.Persistencia
{
    /// <summary>
    /// Shares one command, connection and adapter across all calls through static fields, so two
    /// calls at the same time would overwrite each other's text, connection and parameters.
    /// </summary>
    public static class Execute
    {
        private static string conexaoSQL = Global.conexao;

        private static OleDbDataAdapter da;

        private static OleDbConnection con;
        private static OleDbCommand cmd = new OleDbCommand();

        private static DataSet ds = new DataSet();
        private static DataTable dt = new DataTable();
        /// <summary>
        /// Any exception is swallowed after closing, so callers never learn that a statement
        /// failed.
        /// </summary>
        public static void inserir(string Query)
        {
            try
            {
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                da = new OleDbDataAdapter(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();

            }
            catch (Exception)
            {
                // If the constructor itself threw, con may still point to the previous connection.
                con.Close();
            }
        }

        public static void inserir(string Query, params object[] Valores)
        {
            executarComParametros(Query, Valores);
        }
       
        public static void alterar(string Query)
        {
            try
            {
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                da = new OleDbDataAdapter(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();


            }
            catch (Exception)
            {
                con.Close();
            }
        }

        public static void alterar(string Query, params object[] Valores)
        {
            executarComParametros(Query, Valores);
        }

        public static void excluir(string Query)
        {
            try
            {
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                da = new OleDbDataAdapter(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception)
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fill opens and closes the connection by itself; the statement is then run a second time
        /// with ExecuteNonQuery.
        /// </summary>
        public static DataSet selecionarDataSet(String Query)
        {
            try
            {
                ds = new DataSet();
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                da = new OleDbDataAdapter(cmd);
                // On failure the partly filled or empty DataSet is still returned.
                da.Fill(ds);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();


            }
            catch (Exception)
            {
                con.Close();
            }

            return ds;
        }

        public static DataTable selecionarDataTable(String Query)
        {
            try
            {
                // A fresh table each call, so a failed query returns an empty table rather than
                // the previous result.
                dt = new DataTable();
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                da = new OleDbDataAdapter(cmd);
                da.Fill(dt);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();

            }
            catch(Exception)
            {
                con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Parameters must be added before the adapter fills, and are cleared in finally so the
        /// shared command starts empty next time.
        /// </summary>
        public static DataTable selecionarDataTable(String Query, params object[] Valores)
        {
            try
            {
                dt = new DataTable();
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                adicionarParametros(Valores);
                da = new OleDbDataAdapter(cmd);
                da.Fill(dt);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();

            }
            catch (Exception)
            {
                con.Close();
            }
            finally
            {
                cmd.Parameters.Clear();
            }
            return dt;
        }

        /// <summary>
        /// Parameterised path shared by inserir and alterar; errors are swallowed and parameters
        /// cleared in finally.
        /// </summary>
        private static void executarComParametros(string Query, object[] Valores)
        {
            try
            {
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                adicionarParametros(Valores);
                da = new OleDbDataAdapter(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception)
            {
                con.Close();
            }
            finally
            {
                cmd.Parameters.Clear();
            }
        }

        private static void adicionarParametros(object[] Valores)
        {
            // Clears first because the command is shared and may still hold parameters from an
            // earlier call.
            cmd.Parameters.Clear();
            if (Valores == null)
            {
                return;
            }
            foreach (object valor in Valores)
            {
                // OLE DB binds by position, so the "?" name is only a placeholder; null becomes an
                // empty string, never DBNull.
                cmd.Parameters.AddWithValue("?", valor ?? string.Empty);
            }
        }
    }
}
