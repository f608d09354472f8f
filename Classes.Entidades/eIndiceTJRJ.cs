/*
 * Pairs an int IndiceID with a string IndiceTJRJ value and a string Data. Both are text, so lookup
 * by date or use in arithmetic requires parsing by the caller.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eIndiceTJRJ
    {
        private int _IndiceID;
        private string _IndiceTJRJ;
        private string _Data;

        public int IndiceID
        {
            get { return this._IndiceID; }
            set { this._IndiceID = value; }
        }

        public string IndiceTJRJ
        {
            get { return this._IndiceTJRJ; }
            set { this._IndiceTJRJ = value; }
        }

        public string Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
    

    }
}
