/*
 * Holds one eParcela row for a numbered installment of an eAcordo, linked by AcordoID. It combines
 * installment data (ParcelaID, ParcelaNumero, dates, Valor) with the corrected-amount set also
 * found in eDebito and eMensalidadeReceber. ParcelaNumero is an int here, but eParcelaAcordo keeps
 * it as a string. Each amount and date is a string, and TOTAL is never derived from the other
 * fields inside the class.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eParcela
    {
        /// <summary>
        /// ParcelaID and AcordoID read 0 until set.
        /// </summary>
        private int _ParcelaID;
        /// <summary>
        /// Matches eAcordo.AcordoID and eParcelaAcordo.AcordoID.
        /// </summary>
        private int _AcordoID;
        /// <summary>
        /// Dates are strings; a pending DataPagamento is null or whatever placeholder the caller
        /// assigns.
        /// </summary>
        private string _DataPagamento;
        private string _DataVencimento;
        private string _Valor;
        /// <summary>
        /// An int, so numbering such as 1, 2, 3 sorts numerically. The string ParcelaNumero in
        /// eParcelaAcordo would sort "10" before "2".
        /// </summary>
        private int _ParcelaNumero;
        /// <summary>
        /// Properties from here to TOTAL mirror eDebito by name, so the same mapping code can serve
        /// both.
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
        /// Backs TOTAL and is set only by assignment.
        /// </summary>
        private string _valorTotal;

        public int ParcelaID
        {
            get { return this._ParcelaID; }
            set { this._ParcelaID = value; }
        }

        public int AcordoID
        {
            get { return this._AcordoID; }
            set { this._AcordoID = value; }
        }

        public string DataPagamento
        {
            get { return this._DataPagamento; }
            set { this._DataPagamento = value; }
        }

        public string DataVencimento
        {
            get { return this._DataVencimento; }
            set { this._DataVencimento = value; }
        }

        public string Valor
        {
            get { return this._Valor; }
            set { this._Valor = value; }
        }

        public int ParcelaNumero
        {
            get { return this._ParcelaNumero; }
            set { this._ParcelaNumero = value; }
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
