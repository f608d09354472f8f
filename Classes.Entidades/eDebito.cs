/*
 * Holds one eDebito row: an int Indice, an int LoteID, and a set of string amounts and dates with
 * no arithmetic of its own. IndiceTJRJ through TOTAL repeat the same property set found in
 * eMensalidadeReceber and eParcela, so code that fills one of these shapes can fill the others
 * property by property. Each of Juros, Multa and Honorarios has a companion property ending in
 * Monetarios, Monetaria or Monetario. The class never derives one value of a pair from the other,
 * and never derives TOTAL from the parts.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eDebito
    {
        /// <summary>
        /// Only an int that reads 0 until set. The class gives it no meaning of its own.
        /// </summary>
        private int _Indice;
        /// <summary>
        /// Int here, matching eLotes.LoteID.
        /// </summary>
        private int _loteID;
        private string _Valor;
        /// <summary>
        /// All three dates are strings, so a null DataPagamento and an empty one are different
        /// values to any check.
        /// </summary>
        private string _DataAcordo;
        private string _DataVencimento;
        private string _DataPagamento;
        private string _tipoDebito;
        /// <summary>
        /// A string copy of a value like eIndiceTJRJ.IndiceTJRJ, also a string, so both sides need
        /// parsing before any calculation.
        /// </summary>
        private string _indiceTJRJ;
        private string _ValorCorrigido;
        private string _juros;
        private string _jurosMonetarios;
        private string _multa;
        private string _multaMonetaria;
        private string _honorarios;
        private string _honorariosMonetario;
        /// <summary>
        /// Backs TOTAL. It is set only by assignment; nothing here sums Valor, ValorCorrigido or
        /// the monetary parts into it.
        /// </summary>
        private string _valorTotal;

        public int Indice
        {
            get { return this._Indice; }
            set { this._Indice = value; }
        }

        public int LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public string Valor
        {
            get { return this._Valor; }
            set { this._Valor = value; }
        }

        public string DataAcordo
        {
            get { return this._DataAcordo; }
            set { this._DataAcordo = value; }
        }

        public string DataVencimento
        {
            get { return this._DataVencimento; }
            set { this._DataVencimento = value; }
        }

        
        public string DataPagamento
        {
            get { return this._DataPagamento; }
            set { this._DataPagamento = value; }
        }

        public string TipoDebito
        {
            get { return this._tipoDebito; }
            set { this._tipoDebito = value; }
        }

        public string IndiceTJRJ
        {
            get { return this._indiceTJRJ; }
            set { this._indiceTJRJ = value; }
        }

        public string ValorCorrigido
        {
            get { return this._ValorCorrigido; }
            set { this._ValorCorrigido = value; }
        }

        public string Juros
        {
            get { return this._juros; }
            set { this._juros = value; }
        }
        public string JurosMonetarios
        {
            get { return this._jurosMonetarios; }
            set { this._jurosMonetarios = value; }
        }

        public string Multa
        {
            get { return this._multa; }
            set { this._multa = value; }
        }
        public string MultaMonetaria
        {
            get { return this._multaMonetaria; }
            set { this._multaMonetaria = value; }
        }

        public string Honorarios
        {
            get { return this._honorarios; }
            set { this._honorarios = value; }
        }
        public string HonorariosMonetario
        {
            get { return this._honorariosMonetario; }
            set { this._honorariosMonetario = value; }
        }

        public string TOTAL
        {
            get { return this._valorTotal; }
            set { this._valorTotal = value; }
        }
    }
}
