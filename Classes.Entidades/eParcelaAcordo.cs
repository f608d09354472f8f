/*
 * Holds one eParcelaAcordo row with the installment fields of eParcela minus the corrected-amount
 * set. ParcelaNumero, Valor and both dates are strings. The numbering therefore sorts as text, for
 * example "10" before "2", unless the caller converts it.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eParcelaAcordo
    {
        private int _ParcelaID;
        private int _AcordoID;
        /// <summary>
        /// String here, int in eParcela.
        /// </summary>
        private string _parcelaNumero;
        private string _Valor;
        private string _DataVencimento;
        private string _DataPagamento;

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

        public string ParcelaNumero
        {
            get { return this._parcelaNumero; }
            set { this._parcelaNumero = value; }
        }

        public string Valor
        {
            get { return this._Valor; }
            set { this._Valor = value; }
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
    }
}
