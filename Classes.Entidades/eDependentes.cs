/*
 * Holds one eDependentes record: a string LoteID, an int DependenteID, a name and a Parentesco,
 * all with plain getters and setters. LoteID is a string here, while eLotes and most other records
 * use an int, so joining them needs a conversion.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eDependentes
    {
        private string _loteID;
        private int _dependenteID;
        private string _nomeDependente;
        private string _Parentesco;

        public string LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public int DependenteID
        {
            get { return this._dependenteID; }
            set { this._dependenteID = value; }
        }

        public string NomeDependente
        {
            get { return this._nomeDependente; }
            set { this._nomeDependente = value; }
        }

        public string Parentesco
        {
            get { return this._Parentesco; }
            set { this._Parentesco = value; }
        }
    }
}
