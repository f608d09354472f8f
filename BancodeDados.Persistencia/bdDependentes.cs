/*
 * Reads and writes dependant rows in T_DEPENDENTE by building SQL text and passing it to Execute.
 * Text values are escaped with Global.escaparTexto and then quoted. Integer ids are concatenated
 * directly. Lot lists first go through listaDeLotes. Query rows are mapped by column position into
 * eDependentes objects.
 */
using System.Data;
using Classes.Entidades;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace BancodeDados.Persistencia
{
    public static class bdDependentes
    {

        //Classes de Persistência e Manipulação de Dados

        private static string listaDeLotes(string lotes)
        {
            // Normalises a comma-separated lot list before it is spliced into SQL. Each item is
            // trimmed and loses any surrounding single quotes, must parse as an integer, and is
            // written back re-quoted if it was quoted, so " 12, '07'" becomes "12,'7'". An empty
            // or non-numeric item throws FormatException, and a null list throws on Split.
            string[] itens = lotes.Split(',');
            for (int i = 0; i < itens.Length; i++)
            {
                string item = itens[i].Trim();
                bool aspas = item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'");
                int numero = int.Parse(aspas ? item.Substring(1, item.Length - 2) : item, CultureInfo.InvariantCulture);
                itens[i] = aspas ? "'" + numero.ToString(CultureInfo.InvariantCulture) + "'" : numero.ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", itens);
        }

        public static void incluirDependente(eDependentes _Dependente)
        {

            // LoteID is a string on eDependentes and is written as a quoted literal, unlike the
            // unquoted numeric lot ids in bdLotes.
            string strSQL = "INSERT INTO T_DEPENDENTE(LoteID, NomeDependente, Parentesco) VALUES ('" + Global.escaparTexto(_Dependente.LoteID) + "', '" + Global.escaparTexto(_Dependente.NomeDependente)
                            + "', '" + Global.escaparTexto(_Dependente.Parentesco) + "')";
            Execute.inserir(strSQL);
        }

        public static void excluirDependentes(int DependentesID)
        {
            string strSQL = "DELETE FROM T_DEPENDENTE WHERE DependenteID = " + DependentesID + "";

            Execute.excluir(strSQL);
        }

        public static void excluirDependentesDoProprietario(string LoteID)
        {
            // Deletes every dependant of one lot in a single statement, whereas excluirDependentes
            // removes one row by DependenteID.
            string strSQL = "DELETE FROM T_DEPENDENTE WHERE LoteID = '" + Global.escaparTexto(LoteID) + "'";

            Execute.excluir(strSQL);
        }

        public static void alterarDependentes(eDependentes _Dependente)
        {
            // Only the name and relationship change. The object's LoteID is not written, so this
            // method cannot move a dependant to another lot.
            string strSQL = "UPDATE T_DEPENDENTE SET " +
          " NomeDependente = '" + Global.escaparTexto(_Dependente.NomeDependente) + "',  Parentesco = '" + Global.escaparTexto(_Dependente.Parentesco) + "' WHERE DependenteID = "
                            + _Dependente.DependenteID + "";

            Execute.alterar(strSQL);
        }

        public static eDependentes selecionarDependente(int DependentesID, eDependentes _Dependentes)
        {
            string strSQL = "SELECT DependenteID, LoteID, NomeDependente, Parentesco FROM T_DEPENDENTE WHERE DependenteID = " + DependentesID + "";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            // With no matching row, the passed object comes back unchanged, not null.
            if (dt.Rows.Count > 0)
            {
                _Dependentes.DependenteID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
                _Dependentes.LoteID = dt.Rows[0].ItemArray[1].ToString();
                _Dependentes.NomeDependente = dt.Rows[0].ItemArray[2].ToString();
                _Dependentes.Parentesco = dt.Rows[0].ItemArray[3].ToString();

            }
            return _Dependentes;
        }

        public static List<eDependentes> retornarDependentes(string LoteID, List<eDependentes> Lista)
        {
            // A list such as "3,5" becomes IN (3,5), and the dependants of all those lots are
            // appended to the caller's list in name order.
            string strSQL = "SELECT DependenteID, LoteID, NomeDependente, Parentesco FROM T_DEPENDENTE WHERE LoteID in (" + listaDeLotes(LoteID) + ") ORDER BY NomeDependente";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            eDependentes _Dependentes = new eDependentes();
            foreach (DataRow dr in dt.Rows)
            {
                // A fresh object per row keeps the list entries distinct; otherwise every entry
                // would reference the same instance holding the last row.
                _Dependentes = new eDependentes();
                _Dependentes.DependenteID = int.Parse(dr.ItemArray[0].ToString());
                _Dependentes.LoteID = dr.ItemArray[1].ToString();
                _Dependentes.NomeDependente = dr.ItemArray[2].ToString();
                _Dependentes.Parentesco = dr.ItemArray[3].ToString();

                Lista.Add(_Dependentes);
            }

            return Lista;
        }

        public static int retornarDependentesConvidadosdoLote(string LoteID)
        {
            // Only the row count is returned. The lot text passes through listaDeLotes but is
            // compared with =, so a single lot is expected.
            string strSQL = "SELECT DependenteID, LoteID, NomeDependente, Parentesco FROM T_DEPENDENTE WHERE LoteID = (" 
                            + listaDeLotes(LoteID) + ") AND Parentesco = 'CONVIDADO' ORDER BY NomeDependente";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(strSQL);
            
            return dt.Rows.Count;
        }

        public static void cargaInsert(ArrayList lista)
        {
            // Runs each element as a complete SQL statement, in list order. A non-string element
            // throws InvalidCastException, and any failure stops the loop after the earlier
            // statements have run.
            foreach (string linha in lista)
            {
                Execute.inserir(linha);
            }
        }
    }
}
