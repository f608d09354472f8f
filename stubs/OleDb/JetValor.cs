// Stand-in for the Jet OLE DB provider's type conversion: text in the current culture written
// into a date or number column is stored as that date or number, and empty text as NULL.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    [SqliteFunction(Name = "jet_valor", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetValor : SqliteFunction
    {
        internal const string FormatoData = "yyyy-MM-dd HH:mm:ss";
        [ThreadStatic] internal static string erro;

        // The kind of value a declared column type holds, or null for text.
        internal static string Tipo(string declarado)
        {
            if (declarado.Contains("DATE") || declarado.Contains("TIME"))
                return "data";
            if (declarado.Contains("INT") || declarado == "COUNTER" || declarado == "LONG" || declarado == "BIT" || declarado == "YESNO")
                return "inteiro";
            if (declarado == "CURRENCY" || declarado == "MONEY" || declarado == "DECIMAL" || declarado == "NUMERIC" || declarado == "DOUBLE" || declarado == "REAL" || declarado == "SINGLE")
                return "numero";
            return null;
        }

        internal static object Parametro(object valor)
        {
            if (valor is DateTime)
                return ((DateTime)valor).ToString(FormatoData);
            if (valor is decimal)
                return (double)(decimal)valor;
            return valor;
        }

        public override object Invoke(object[] args)
        {
            string texto = args[1] as string;
            if (texto == null)
                return args[1] is DBNull ? null : args[1];
            texto = texto.Trim();
            if (texto == "")
                return null;
            string tipo = Tipo(args[0].ToString());
            DateTime data;
            decimal numero;
            if (tipo == "data" && (DateTime.TryParseExact(texto, FormatoData, CultureInfo.InvariantCulture, DateTimeStyles.None, out data)
                || DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out data)))
                return data.ToString(FormatoData);
            CultureInfo cultura = texto.Contains(",") ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture;
            if (tipo != "data" && decimal.TryParse(texto.Replace(cultura.NumberFormat.CurrencySymbol, ""), NumberStyles.Number, cultura, out numero))
                return tipo == "inteiro" ? (object)(long)numero : (double)numero;
            // Jet rejects the whole statement on a type mismatch, but here the trigger stores NULL
            // in the column and only keeps this message, so the row stays written when
            // ExecuteNonQuery then throws it.
            erro = "Tipo de dados incompatível: '" + texto + "'";
            return null;
        }
    }
}
