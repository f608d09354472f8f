/*
 * Holds one eReceita row: an int LoteID plus string Valor, DataVencimento, DataPagamento and
 * TipoReceita. It has no id of its own, so two rows are told apart only by their values.
 * TipoReceita wraps _tipo, and all the strings are stored as given.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eReceita
    {
        private int _loteID;
        private string _Valor;
        private string _DataVencimento;
        private string _DataPagamento;
        private string _tipo;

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

        public string TipoReceita
        {
            get { return this._tipo; }
            set { this._tipo = value; }
        }
    }
}
