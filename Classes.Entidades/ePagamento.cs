/*
 * Holds one ePagamento record: int LoteID and PagamentoID, two DateTime dates, and string amounts
 * and descriptions. Valor and ValorPago are strings, so any difference or comparison between them
 * needs parsing by the caller. DescricaoPagamento and FormaPagamento expose fields named
 * _descricao and _forma.
 */
using System;
using Classes.Entidades;

namespace Classes.Entidades
{
    public class ePagamento
    {
        private int _loteID;
        private int _PagamentoID;
        private string _valor;
        /// <summary>
        /// Both DateTime fields are non-nullable. An unpaid record still reads DateTime.MinValue
        /// for DataPagamentoEfetuado unless a caller sets something else.
        /// </summary>
        private DateTime _DataVencimento;
        private string _descricao;
        /// <summary>
        /// Stored as text rather than as an eTipodePagamento.TipoPagamentoID.
        /// </summary>
        private string _forma;
        private DateTime _DataPagamentoEfetuado;
        private string _valorPago;

        public int LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public int PagamentoID
        {
            get { return this._PagamentoID; }
            set { this._PagamentoID = value; }
        }

        public string Valor
        {
            get { return this._valor; }
            set { this._valor = value; }
        }

        public DateTime DataVencimento
        {
            get { return this._DataVencimento; }
            set { this._DataVencimento = value; }
        }

        public string DescricaoPagamento
        {
            get { return this._descricao; }
            set { this._descricao = value; }
        }

        public string FormaPagamento
        {
            get { return this._forma; }
            set { this._forma = value; }
        }

        public DateTime DataPagamentoEfetuado
        {
            get { return this._DataPagamentoEfetuado; }
            set { this._DataPagamentoEfetuado = value; }
        }

        public string ValorPago
        {
            get { return this._valorPago; }
            set { this._valorPago = value; }
        }

    }
}
