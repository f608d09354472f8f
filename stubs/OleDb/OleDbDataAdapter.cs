// Stand-in for the Jet OLE DB provider's data adapter: fills from SQLite, whose declared column
// types give the DataTable columns their types (dates as DateTime, money as Decimal).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly OleDbCommand comando;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            comando = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            return preencher(a => a.Fill(dataSet));
        }

        public int Fill(DataTable dataTable)
        {
            return preencher(a => a.Fill(dataTable));
        }

        // Like the provider's adapter, opens a closed connection and closes it again afterwards.
        private int preencher(Func<SqliteDataAdapter, int> fill)
        {
            bool fechada = comando.Connection.sqlite == null || comando.Connection.sqlite.State != ConnectionState.Open;
            if (fechada)
                comando.Connection.Open();
            try
            {
                using (SqliteCommand sqlite = comando.criarComando())
                using (SqliteDataAdapter adaptador = new SqliteDataAdapter(sqlite))
                    return fill(adaptador);
            }
            finally
            {
                if (fechada)
                    comando.Connection.Close();
            }
        }
    }
}
