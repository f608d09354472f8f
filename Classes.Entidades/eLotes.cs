/*
 * Holds one eLotes record. Its LoteID is the int key that most other records carry in their own
 * LoteID, and CondominoID points to eCondomino. DescricaoLote, EnderecoLote and Situacao are free
 * strings. Situacao accepts any text, since no set of allowed values exists here.
 */
using Classes.Entidades;


namespace Classes.Entidades
{
    public class eLotes
    {
        private int _loteID;
        private int _condominoID;
        private string _descricaoLote;
        private string _enderecoLote;
        private string _Situacao;

        public int LoteID 
        { 
            get {return this._loteID;} 
            set {this._loteID = value;} 
        }

        public int CondominoID
        {
            get { return this._condominoID; }
            set { this._condominoID = value; }
        }

        public string DescricaoLote
        {
            get { return this._descricaoLote; }
            set { this._descricaoLote = value; }
        }

        public string EnderecoLote
        {
            get { return this._enderecoLote; }
            set { this._enderecoLote = value; }
        }

        public string Situacao
        {
            get { return this._Situacao; }
            set { this._Situacao = value; }
        }
    }

    
}
