/*
 * Pairs an int TipoPagamentoID with its TipodePagamento text, with plain getters and setters and
 * no other behaviour.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eTipodePagamento
    {
        private int _tipoPagamentoID;
        private string _TipodePagamento;

        public int TipoPagamentoID
        {
            get { return this._tipoPagamentoID; }
            set { this._tipoPagamentoID = value; }
        }
        public string TipodePagamento
        {
            get { return this._TipodePagamento; }
            set { this._TipodePagamento = value; }
        }




    }
}
