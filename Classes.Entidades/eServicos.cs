/*
 * Holds one eServicos record linking a provider to a lote: PrestadordeServicosID points to
 * ePrestadordeServicos and LoteID to eLotes. DataServico and DataTermino are non-nullable
 * DateTime, so an unset end reads DateTime.MinValue (01/01/0001), which sorts before any
 * DataServico.
 */
using System;
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eServicos
    {
        private int _servicoID;
        private int _PrestadordeServicosID;
        private int _loteID;
        private DateTime _dataServico;
        private DateTime _DataTermino;

        public int ServicoID
        {
            get { return this._servicoID; }
            set { this._servicoID = value; }
        }

        public int PrestadordeServicosID
        {
            get { return this._PrestadordeServicosID; }
            set { this._PrestadordeServicosID = value; }
        }

        public int LoteID
        {
            get { return this._loteID; }
            set { this._loteID = value; }
        }

        public DateTime DataServico
        { 
            get { return this._dataServico; }
            set { this._dataServico = value; }
        }

        public DateTime DataTermino
        {
            get { return this._DataTermino; }
            set { this._DataTermino = value; }
        }



    }
}
