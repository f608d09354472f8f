/*
 * Holds one eMensalidadeCondominio row. It is one of the few classes that keeps amounts as
 * numbers: Valor, CotaExtra and Fundo13 are double, while ValorPago stays a string. eSIG has the
 * same property names but uses strings for these amounts, so moving data between the two needs
 * conversion.
 */
using System;
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eMensalidadeCondominio
    {
        private int _loteID;
        private int _MensalidadeCondominioID;
        /// <summary>
        /// Double is binary floating point, so 0.1 + 0.2 evaluates to 0.30000000000000004. Sums of
        /// these amounts can differ from exact cents.
        /// </summary>
        private double _valor;
        private double _cotaExtra;
        private double _fundo13;
        private DateTime _dataVencimento;
        /// <summary>
        /// Both dates are non-nullable and read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _DataPagamentoEfetuado;
        /// <summary>
        /// A string, unlike Valor, so comparing paid with due requires parsing it first.
        /// </summary>
        private string _valorPago;

        public int LoteID
        { 
            get {return this._loteID;} 
            set {this._loteID = value;} 
        }

        public int MensalidadeCondominioID
        {
            get { return this._MensalidadeCondominioID; }
            set { this._MensalidadeCondominioID = value; }
        }

        public double Valor
        {
            get { return this._valor; }
            set { this._valor = value; }
        }

        public double CotaExtra
        {
            get { return this._cotaExtra; }
            set { this._cotaExtra = value; }
        }

        public double Fundo13
        {
            get { return this._fundo13; }
            set { this._fundo13 = value; }
        }

        public DateTime DataVencimento
        {
            get { return this._dataVencimento; }
            set { this._dataVencimento = value; }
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
