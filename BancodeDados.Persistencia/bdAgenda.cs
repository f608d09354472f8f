/*
 * Keeps contacts in T_AGENDA through Execute. Name, DDD, phone and note are bound as positional
 * values, and AgendaID is concatenated into the SQL text as a number. Reads copy columns by index,
 * in the order of each SELECT.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace BancodeDados.Persistencia
{
    public static class bdAgenda
    {
        public static void incluirAgenda(Classes.Entidades.eAgenda _agenda)
        {
            string SQL = "INSERT INTO T_AGENDA(NomeContato, DDD, Telefone, OBS) " +
                "VALUES (?" +
                ", ?" +
                ", ?" +
                ", ?)";

            // The values follow the column list: NomeContato, DDD, Telefone, OBS.
            Execute.inserir(SQL, _agenda.NomeContato, _agenda.DDD, _agenda.Telefone, _agenda.OBS);
        }

        public static void excluirAgenda(int AgendaID)
        {
            string SQL = "DELETE FROM T_AGENDA WHERE AgendaID = " + AgendaID;
            Execute.excluir(SQL);
        }

        /// <summary>
        /// Updates every editable field of the T_AGENDA row whose AgendaID is on the object. An id
        /// with no row changes nothing.
        /// </summary>
        public static void alterarLotes(Classes.Entidades.eAgenda _agenda)
        {
            string SQL = "UPDATE T_AGENDA SET " +
            " NomeContato = ?" +
            ", DDD = ?" +
            ", Telefone = ?" +
            ", OBS = ?" +
            " WHERE AgendaID = " + _agenda.AgendaID;

            Execute.alterar(SQL, _agenda.NomeContato, _agenda.DDD, _agenda.Telefone, _agenda.OBS);
        }

        /// <summary>
        /// Unlike bdAcordo.selecionarAcordo, this reads Rows[0] without checking, so an id with no
        /// row throws instead of returning the object unchanged.
        /// </summary>
        public static Classes.Entidades.eAgenda selecionarAgenda(int AgendaID, Classes.Entidades.eAgenda _agenda)
        {
            string SQL = "SELECT AgendaID, NomeContato, DDD, Telefone, OBS FROM T_AGENDA WHERE AgendaID = " + AgendaID;

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            _agenda.AgendaID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
            _agenda.NomeContato = dt.Rows[0].ItemArray[1].ToString();
            _agenda.DDD = dt.Rows[0].ItemArray[2].ToString();
            _agenda.Telefone = dt.Rows[0].ItemArray[3].ToString();
            _agenda.OBS = dt.Rows[0].ItemArray[4].ToString();

            return _agenda;
        }

        /// <summary>
        /// Appends every contact, ordered by NomeContato, to the caller's list without clearing it
        /// first.
        /// </summary>
        public static List<Classes.Entidades.eAgenda> retornarLotes(string CondominoID, List<Classes.Entidades.eAgenda> Lista)
        {
            string SQL = "SELECT  AgendaID, NomeContato, DDD, Telefone, OBS FROM T_AGENDA order by NomeContato";

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Execute.selecionarDataTable(SQL);

            Classes.Entidades.eAgenda ecd = new Classes.Entidades.eAgenda();
            foreach (System.Data.DataRow rw in dt.Rows)
            {
                ecd = new Classes.Entidades.eAgenda();

                ecd.AgendaID = int.Parse(rw.ItemArray[0].ToString());
                ecd.NomeContato = rw.ItemArray[1].ToString();
                ecd.DDD = rw.ItemArray[2].ToString();
                ecd.Telefone = rw.ItemArray[3].ToString();
                ecd.OBS = rw.ItemArray[4].ToString();

                Lista.Add(ecd);
            }
            return Lista;
        }

        /// <summary>
        /// Each item must be a complete SQL statement; a failing one stops the load.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (string linha in lista)
            {
                // Statements are not wrapped in a transaction, so rows inserted before a failing
                // item remain.
                Execute.inserir(linha);
            }

        }

    }
}
