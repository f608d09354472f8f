/*
 * Holds one eAcordo record as plain get/set properties over private fields, with no validation,
 * calculation or events. Only the two identifiers are int; every amount, date and count is a
 * string, so any parsing, formatting or arithmetic happens in the code that fills or reads the
 * object. AcordoID is the value that eParcela and eParcelaAcordo store in their own AcordoID, and
 * LoteID matches the int LoteID of eLotes.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eAcordo
    {
        /// <summary>
        /// Both int keys read 0 until assigned.
        /// </summary>
        private int _AcordoID;
        private int _loteID;
        /// <summary>
        /// Nothing here ties ValorAcordo to ValorTotal, Desconto, Juros, Multa or Honorarios. Each
        /// string holds exactly what was last assigned, or null.
        /// </summary>
        private string _ValorTotal;
        private string _ValorAcordo;
        private string _FormaPagamentoAcordo;
        private string _DataAcordo;
        private string _DescricaoDivida;
        private string _desconto;
        private string _juros;
        private string _multa;
        private string _honorarios;
        /// <summary>
        /// A string here, while eParcela.ParcelaNumero is an int, so comparing the two needs a
        /// conversion.
        /// </summary>
        private string _NumeroParcelas;

        public int AcordoID
        {
            get { return this._AcordoID; }
            set { this._AcordoID = value; }
        }

        public int LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public string ValorTotal
        {
            get { return this._ValorTotal; }
            set { this._ValorTotal = value; }
        }

        public string ValorAcordo
        {
            get { return this._ValorAcordo; }
            set { this._ValorAcordo = value; }
        }

        public string FormaPagamentoAcordo
        {
            get { return this._FormaPagamentoAcordo; }
            set { this._FormaPagamentoAcordo = value; }
        }

        public string DataAcordo
        {
            get { return this._DataAcordo; }
            set { this._DataAcordo = value; }
        }

        public string DescricaoDivida
        {
            get { return this._DescricaoDivida; }
            set { this._DescricaoDivida = value; }
        }

        public string Desconto
        {
            get { return this._desconto; }
            set { this._desconto = value; }
        }

        public string Juros
        {
            get { return this._juros; }
            set { this._juros = value; }
        }

        public string Multa
        {
            get { return this._multa; }
            set { this._multa = value; }
        }

        public string Honorarios
        {
            get { return this._honorarios; }
            set { this._honorarios = value; }
        }

        public string NumeroParcelas
        {
            get { return this._NumeroParcelas; }
            set { this._NumeroParcelas = value; }
        }
    }
}
