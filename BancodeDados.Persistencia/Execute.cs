/*
 * Runs SQL text against the OLE DB database named by Global.conexao, either as a plain string or
 * with positional values bound through adicionarParametros. Each call opens a new connection, but
 * every method reuses one static command, and the adapter, connection, DataSet and DataTable
 * fields are replaced call by call, so all callers share that state. The select methods load rows
 * with the adapter's Fill, then open the connection and run the same command again with
 * ExecuteNonQuery before closing it. On failure the connection is closed and the exception
 * rethrown. The parameterised paths clear the command's parameters in finally.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace BancodeDados.Persistencia
{
    public static class Execute
    {
        /// <summary>
        /// Read once, when the class is first used, so later changes to Global.conexao are not seen
        /// here.
        /// </summary>
        private static string conexaoSQL = Global.conexao;

        private static OleDbDataAdapter da;

        private static OleDbConnection con;
        /// <summary>
        /// One command shared by every method: CommandText, Connection and Parameters are
        /// overwritten on each call. Only the parameterised paths clear Parameters, in finally,
        /// which is what lets the plain-string methods start with an empty list.
        /// </summary>
        private static OleDbCommand cmd = new OleDbCommand();

        /// <summary>
        /// Replaced at the start of selecionarDataSet, so a DataSet already handed to a caller is
        /// not refilled by a later call.
        /// </summary>
        private static DataSet ds = new DataSet();
        private static DataTable dt = new DataTable();
        /// <summary>
        /// Any exception is thrown again after closing, so callers learn that a statement failed.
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
                // If the constructor itself threw, con may still point to the previous connection,
                // or to none on the first call.
                if (con != null) con.Close();
                throw;
            }
        }

        /// <summary>
        /// Values bind in order to the "?" marks in Query. For example, ("... VALUES (?, ?)", "a",
        /// null) binds "a" and then DBNull.
        /// </summary>
        public static void inserir(string Query, params object[] Valores)
        {
            executarComParametros(Query, Valores);
        }
       
        /// <summary>
        /// Same steps as inserir(string): the statement runs as a non-query on a fresh connection,
        /// and the row count is discarded.
        /// </summary>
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
                if (con != null) con.Close();
                throw;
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
                if (con != null) con.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns the rows in a new DataSet, as the single table that Fill creates.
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
                // With the connection still closed, Fill opens it, loads the result and closes it
                // again, so the rows are in ds before the open below.
                da.Fill(ds);

                // The same command text then runs a second time as a non-query. If that step
                // throws, the exception propagates and ds is not returned.
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();


            }
            catch (Exception)
            {
                if (con != null) con.Close();
                throw;
            }

            return ds;
        }

        public static DataTable selecionarDataTable(String Query)
        {
            try
            {
                // A fresh table each call, so no earlier result is returned.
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
                if (con != null) con.Close();
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Parameters are added before the adapter is built, so Fill sends the bound values with
        /// the query.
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
                if (con != null) con.Close();
                throw;
            }
            finally
            {
                // Runs on success and on failure, so these values never bind to the next statement
                // sent through the shared command.
                cmd.Parameters.Clear();
            }
            return dt;
        }

        /// <summary>
        /// Parameterised path shared by inserir and alterar; errors are thrown again and parameters
        /// cleared in finally.
        /// </summary>
        private static void executarComParametros(string Query, object[] Valores)
        {
            try
            {
                con = new OleDbConnection(conexaoSQL);
                cmd.CommandText = Query;
                cmd.Connection = con;
                // The connection is set first, and then the values are bound. adicionarParametros
                // clears any earlier list before adding them.
                adicionarParametros(Valores);
                da = new OleDbDataAdapter(cmd);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch (Exception)
            {
                if (con != null) con.Close();
                throw;
            }
            finally
            {
                cmd.Parameters.Clear();
            }
        }

        /// <summary>
        /// Clears the list, then adds one parameter per element in array order. A null array leaves
        /// the command with no parameters. For example, {date, "x", null} gives three parameters,
        /// and the third is DBNull.
        /// </summary>
        private static void adicionarParametros(object[] Valores)
        {
            cmd.Parameters.Clear();
            if (Valores == null)
            {
                return;
            }
            foreach (object valor in Valores)
            {
                // OLE DB binds by position, so the "?" name is only a placeholder; null becomes
                // DBNull.
                cmd.Parameters.AddWithValue("?", valor ?? DBNull.Value);
            }
        }
    }
}
