// Stand-in for the Jet OLE DB provider's command and parameters: runs the statement on SQLite
// with Jet's #M/d/yyyy# date literals rewritten and "?" values bound by position.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private static readonly Regex dataJet = new Regex(@"#(\d{1,2})/(\d{1,2})/(\d{4})( \d{1,2}:\d{2}(:\d{2})?)?#");

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand comando = criarComando())
            {
                JetValor.erro = null;
                // A null Connection gives a NullReferenceException in criarComando here, unlike
                // the real OleDbCommand, which throws InvalidOperationException.
                int linhas = comando.ExecuteNonQuery();
                if (JetValor.erro != null)
                    throw new InvalidOperationException(JetValor.erro);
                return linhas;
            }
        }

        internal SqliteCommand criarComando()
        {
            string sql = dataJet.Replace(CommandText, m =>
            {
                DateTime data;
                string texto = m.Value.Trim('#');
                if (!DateTime.TryParseExact(texto, new[] { "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                    throw new InvalidOperationException("Sintaxe incorreta na data " + m.Value);
                return "'" + data.ToString(JetValor.FormatoData) + "'";
            });
            SqliteCommand comando = new SqliteCommand(sql, Connection.sqlite);
            foreach (object valor in Parameters.valores)
                comando.Parameters.Add(new SqliteParameter { Value = JetValor.Parametro(valor) });
            return comando;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> valores = new List<object>();

        public void Clear()
        {
            valores.Clear();
        }

        // Jet binds by position, so the name is not kept.
        public void AddWithValue(string parameterName, object value)
        {
            valores.Add(value);
        }
    }
}
