/*
 * Holds one eSIG row with the same property names as eMensalidadeCondominio. Here, though,
 * ValorInicial, CotaExtra, Fundo13 and ValorPago are strings instead of doubles. The amount is
 * also called ValorInicial instead of Valor. Copying between the two classes therefore needs
 * parsing and a name mapping.
 */
using System;
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eSIG
    {
        private int _loteID;
        /// <summary>
        /// Same int name as in eMensalidadeCondominio.
        /// </summary>
        private int _MensalidadeCondominioID;
        private string _valorInicial;
        private string _cotaExtra;
        private string _fundo13;
        /// <summary>
        /// Both dates are non-nullable DateTime and read DateTime.MinValue until set.
        /// </summary>
        private DateTime _DataPagamentoEfetuado;
        private DateTime _DataVencimento;
        private string _valorPago;

        public int LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public int MensalidadeCondominioID
        {
            get { return this._MensalidadeCondominioID; }
            set { this._MensalidadeCondominioID = value; }
        }

        public string ValorInicial
        {
            get { return this._valorInicial; }
            set { this._valorInicial = value; }
        }

        public string CotaExtra
        {
            get { return this._cotaExtra; }
            set { this._cotaExtra = value; }
        }

        public string Fundo13
        {
            get { return this._fundo13; }
            set { this._fundo13 = value; }
        }

        public DateTime DataPagamentoEfetuado
        {
            get { return this._DataPagamentoEfetuado; }
            set { this._DataPagamentoEfetuado = value; }
        }

        public DateTime DataVencimento
        {
            get { return this._DataVencimento; }
            set { this._DataVencimento = value; }
        }

        public string ValorPago
        {
            get { return this._valorPago; }
            set { this._valorPago = value; }
        }

    }
}
