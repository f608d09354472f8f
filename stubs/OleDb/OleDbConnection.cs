// Stand-in for the Jet OLE DB provider (Microsoft Access), which does not run here: the work is
// handed to SQLite (Mono.Data.Sqlite). Only the members Execute.cs calls.
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string arquivo;
        internal SqliteConnection sqlite;

        // Registered once: every registration is bound again to each connection opened after it.
        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetValor));
        }

        public OleDbConnection(string connectionString)
        {
            foreach (string parte in connectionString.Split(';'))
            {
                string[] par = parte.Split(new[] { '=' }, 2);
                if (par.Length == 2 && par[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    arquivo = par[1].Trim();
            }
        }

        public void Open()
        {
            bool novo = !File.Exists(arquivo);
            if (novo && Path.GetDirectoryName(arquivo) != "")
                Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            sqlite = new SqliteConnection("Data Source=" + arquivo);
            sqlite.Open();
            if (novo)
                criarBanco();
        }

        public void Close()
        {
            if (sqlite != null)
                sqlite.Close();
        }

        public void Dispose()
        {
            Close();
        }

        // Creates the tables from the schema script, then for every date or number column a
        // trigger that stores text written into it as Jet would: as that date or number.
        private void criarBanco()
        {
            using (StreamReader leitor = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("schema.sql")))
                executar(leitor.ReadToEnd());
            DataTable tabelas = consultar("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'");
            foreach (DataRow tabela in tabelas.Rows)
            {
                string nome = tabela[0].ToString(), conversoes = "";
                foreach (DataRow coluna in consultar("PRAGMA table_info(" + nome + ")").Rows)
                {
                    string tipo = coluna["type"].ToString().ToUpperInvariant();
                    if (Convert.ToInt32(coluna["pk"]) == 0 && JetValor.Tipo(tipo) != null)
                        conversoes += (conversoes == "" ? "" : ", ") + coluna["name"] + " = jet_valor('" + tipo + "', " + coluna["name"] + ")";
                }
                if (conversoes == "")
                    continue;
                foreach (string evento in new[] { "INSERT", "UPDATE" })
                    executar("CREATE TRIGGER jet_" + nome + "_" + evento + " AFTER " + evento + " ON " + nome +
                        " BEGIN UPDATE " + nome + " SET " + conversoes + " WHERE rowid = NEW.rowid; END");
            }
        }

        private void executar(string sql)
        {
            using (SqliteCommand comando = new SqliteCommand(sql, sqlite))
                comando.ExecuteNonQuery();
        }

        private DataTable consultar(string sql)
        {
            DataTable tabela = new DataTable();
            using (SqliteDataAdapter adaptador = new SqliteDataAdapter(sql, sqlite))
                adaptador.Fill(tabela);
            return tabela;
        }
    }
}
