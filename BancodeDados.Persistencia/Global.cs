/*
 * Shared settings and helpers for the persistence classes: the OLE DB connection string,
 * decimal-comma padding and SQL quote escaping.
 */
using System;

namespace BancodeDados.Persistencia
{
    public static class Global
    {

        //Persistência e Banco de Dados
        public static string conexao = @"Provider=Microsoft.Jet.OLEDB.4.0;User ID=Admin;Password=;Data Source=C://SIG_ADM//Database//bd.mdb"; // Access

        #region FormatacaoNumero

        /// <summary>
        /// Pads to two decimals after a comma: "5" gives "5,00", "5,5" gives "5,50"; longer decimal
        /// parts pass unchanged.
        /// </summary>
        public static string formatarNumero(String s)
        {

            int i = s.IndexOf(",");

            if (i == -1)
            {
                s += ",00";
            }
            else
            {

                int lenDecimais = s.Length - i - 1;

                if (lenDecimais == 1)
                {
                    s += "0";
                }

                if (lenDecimais == 2)
                {
                    s = s + string.Empty;
                }
            }

            return s;
        }



        #endregion

        /// <summary>
        /// Doubles each single quote, so "it's" becomes "it''s" inside a quoted SQL literal; null
        /// stays null.
        /// </summary>
        public static string escaparTexto(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
    }
}
