/*
 * Holds one eHistoricoProprietarioLote entry linking a lote to a condomino over a period. LoteID
 * points to eLotes.LoteID and CondominoID to eCondomino.CondominoID. DataInicio and DataFim are
 * non-nullable DateTime values, unlike the string dates in most other classes. The five remaining
 * properties are free strings. The class stores values only, and enforces no ordering or overlap
 * between periods.
 */
using System;
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eHistoricoProprietarioLote
    {
        private int _HistoricoProprietarioLoteID;
        private int _loteID;
        private int _CondominoID;
        /// <summary>
        /// DateTime is a value type, so an unassigned date reads as DateTime.MinValue (01/01/0001
        /// 00:00:00), never null.
        /// </summary>
        private DateTime _dataInicio;
        /// <summary>
        /// A record whose period has not ended can only show that by a value the caller chooses. A
        /// new object holds MinValue, which is earlier than any real DataInicio.
        /// </summary>
        private DateTime _dataFim;
        /// <summary>
        /// These five strings are independent text fields with no format or relation checked.
        /// </summary>
        private string _RegistroAnterior;
        private string _RegistrosPosteriores;
        private string _PromessaCompraeVenda;
        private string _EscrituraDefinitiva;
        private string _OutrasEscriturasLavradas;

        public int HistoricoProprietarioLoteID
        {
            get { return this._HistoricoProprietarioLoteID; }
            set { this._HistoricoProprietarioLoteID = value; }
        }

        public int LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public int CondominoID
        {
            get { return this._CondominoID; }
            set { this._CondominoID = value; }
        }

        public DateTime DataInicio
        {
            get { return this._dataInicio; }
            set { this._dataInicio = value; }
        }

        public DateTime DataFim
        {
            get { return this._dataFim; }
            set { this._dataFim = value; }
        }

        public string RegistroAnterior
        {
            get { return this._RegistroAnterior; }
            set { this._RegistroAnterior = value; }
        }

        public string RegistrosPosteriores
        {
            get { return this._RegistrosPosteriores; }
            set { this._RegistrosPosteriores = value; }
        }

        public string PromessaCompraeVenda
        {
            get { return this._PromessaCompraeVenda; }
            set { this._PromessaCompraeVenda = value; }
        }

        public string EscrituraDefinitiva
        {
            get { return this._EscrituraDefinitiva; }
            set { this._EscrituraDefinitiva = value; }
        }

        public string OutrasEscriturasLavradas
        {
            get { return this._OutrasEscriturasLavradas; }
            set { this._OutrasEscriturasLavradas = value; }
        }
    }
}
