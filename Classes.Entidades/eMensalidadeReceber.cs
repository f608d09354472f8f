/*
 * Holds one eMensalidadeReceber row in the same corrected-amount shape used by eDebito and
 * eParcela: IndiceTJRJ, ValorCorrigido, Juros/JurosMonetarios, Multa/MultaMonetaria,
 * Honorarios/HonorariosMonetario and TOTAL. It calculates nothing; every value is assigned from
 * outside. LoteID is a string here rather than the int used by eLotes. DataVencimento is the only
 * typed field besides it.
 */
using System;
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eMensalidadeReceber
    {
        /// <summary>
        /// String key. Matching it to eLotes.LoteID, an int, requires a conversion.
        /// </summary>
        private string _loteID;
        /// <summary>
        /// A DateTime, while eDebito and eParcela keep DataVencimento as a string. Copying between
        /// them means formatting or parsing. An unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DataVencimento;
        /// <summary>
        /// Plays the role of Valor in eDebito and eParcela under a different name.
        /// </summary>
        private string _valorInicial;
        private string _indiceTJRJ;
        private string _ValorCorrigido;
        private string _juros;
        private string _jurosMonetarios;
        private string _multa;
        private string _multaMonetaria;
        private string _honorarios;
        private string _honorariosMonetario;
        /// <summary>
        /// Backs TOTAL and is filled only by assignment, never by summing the other strings.
        /// </summary>
        private string _valorTotal;

        public string LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public DateTime DataVencimento
        {
            get { return this._DataVencimento; }
            set { this._DataVencimento = value; }
        }

        public string ValorInicial
        {
            get { return this._valorInicial; }
            set { this._valorInicial = value; }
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
