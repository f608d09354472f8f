/*
 * Stores one eAgenda contact as an int AgendaID and four string properties, with no checks. DDD
 * and Telefone are separate strings, so a full number exists only where calling code joins them.
 * Any string that is never set stays null.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eAgenda
    {
        private int _agendaID;
        private string _NomeContato;
        private string _DDD;
        private string _Telefone;
        private string _obs;

        public int AgendaID
        {
            get { return this._agendaID; }
            set { this._agendaID = value; }
        }

        public string NomeContato
        {
            get { return this._NomeContato; }
            set { this._NomeContato = value; }
        }

        public string DDD
        {
            get { return this._DDD; }
            set { this._DDD = value; }
        }

        public string Telefone
        {
            get { return this._Telefone; }
            set { this._Telefone = value; }
        }

        public string OBS
        {
            get { return this._obs; }
            set { this._obs = value; }
        }
    }
}
