/*
 * Holds one eCondomino's personal, address and spouse data as get/set properties over private
 * fields, with no logic. CondominoID is the only int. It is the value that eLotes.CondominoID and
 * eHistoricoProprietarioLote.CondominoID refer to. All the rest are strings, including dates and
 * document numbers, so the class accepts any text in any format. An unassigned string reads as
 * null. A freshly created object therefore has CondominoID 0 and every other property null until a
 * caller fills it.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eCondomino
    {
        /// <summary>
        /// Reads 0 until assigned, which is also the default of every int link field in the other
        /// classes.
        /// </summary>
        private int _condominoID;
        /// <summary>
        /// Exposed as NomeProprietario, not under the field's own name, so searches by property
        /// name miss this field.
        /// </summary>
        private string _proprietarioNome;
        private string _Endereco;
        private string _Bairro;
        private string _cidade;
        /// <summary>
        /// Kept as a string, so any dash or leading zero that is assigned is stored as given.
        /// </summary>
        private string _CEP;
        private string _estado;
        private string _Telefone;
        private string _sexo;
        private string _RG;
        private string _emissorRG;
        /// <summary>
        /// A single string that holds whichever document number is assigned. No property says which
        /// kind it is, and no format is checked.
        /// </summary>
        private string _CPFouCGC;
        private string _Naturalidade;
        private string _Nacionalidade;
        /// <summary>
        /// Dates in this class are strings. Ordering or age logic must parse them, and text such as
        /// "31/02" is stored without complaint.
        /// </summary>
        private string _DataNascimento;
        private string _Filiacao;
        /// <summary>
        /// Free text. Nothing here links it to another record.
        /// </summary>
        private string _ReferenciaCondominio;
        /// <summary>
        /// The Correspondencia group is a second address alongside Endereco, Bairro, Cidade, CEP
        /// and Estado. The two groups are set independently, and nothing copies one into the other.
        /// </summary>
        private string _EnderecoCorrespondencia;
        private string _BairroCorrespondencia;
        private string _cidadeCorrespondencia;
        private string _CEPCorrespondencia;
        private string _EstadoCorrespondencia;
        /// <summary>
        /// The Conjugue fields are independent of one another. A spouse name can be set with RG,
        /// CPF or dates left null, and the reverse is also accepted.
        /// </summary>
        private string _NomeConjugue;
        private string _RGConjugue;
        private string _CPFConjugue;
        private string _EmissorRGConjugue;
        /// <summary>
        /// A string like the other dates, and the only issue date kept for either person.
        /// </summary>
        private string _DataEmissaoRGConjugue;
        private string _NaturalidadeConjugue;
        private string _DataNascimentoConjugue;
        
        /// <summary>
        /// Key property. Other classes hold this value in their CondominoID to point at this
        /// record.
        /// </summary>
        public int CondominoID 
        { 
            get { return this._condominoID; } 
            set { this._condominoID = value; }
        }

        /// <summary>
        /// Wraps _proprietarioNome.
        /// </summary>
        public string NomeProprietario
        {
            get { return this._proprietarioNome; }
            set { this._proprietarioNome = value; }
        }

        public string Endereco
        {
            get { return this._Endereco; }
            set { this._Endereco = value; }
        }

        public string Bairro
        {
            get { return this._Bairro; }
            set { this._Bairro = value; }
        }

        public string Cidade
        {
            get { return this._cidade; }
            set { this._cidade = value; }
        }
        public string CEP
        {
            get { return this._CEP; }
            set { this._CEP = value; }
        }

        public string Estado
        {
            get { return this._estado; }
            set { this._estado = value; }
        }

        public string Telefone
        {
            get { return this._Telefone; }
            set { this._Telefone = value; }
        }

        public string Sexo
        {
            get { return this._sexo; }
            set { this._sexo = value; }
        }

        public string RG
        {
            get { return this._RG; }
            set { this._RG = value; }
        }

        public string EmissorRG
        {
            get { return this._emissorRG; }
            set { this._emissorRG = value; }
        }

        /// <summary>
        /// Format is not checked, so any punctuation in the assigned text is kept as given.
        /// </summary>
        public string CPFouCGC
        {
            get { return this._CPFouCGC; }
            set { this._CPFouCGC = value; }
        }

        public string Naturalidade
        {
            get { return this._Naturalidade; }
            set { this._Naturalidade = value; }
        }

        public string Nacionalidade
        {
            get { return this._Nacionalidade; }
            set { this._Nacionalidade = value; }
        }

        public string DataNascimento
        {
            get { return this._DataNascimento; }
            set { this._DataNascimento = value; }
        }

        public string Filiacao
        {
            get { return this._Filiacao; }
            set { this._Filiacao = value; }
        }

        public string ReferenciaCondominio
        {
            get { return this._ReferenciaCondominio; }
            set { this._ReferenciaCondominio = value; }
        }

        /// <summary>
        /// No Telefone exists for the correspondence address; Telefone covers the main record only.
        /// </summary>
        public string EnderecoCorrespondencia
        {
            get { return this._EnderecoCorrespondencia; }
            set { this._EnderecoCorrespondencia = value; }
        }

        public string BairroCorrespondencia
        {
            get { return this._BairroCorrespondencia; }
            set { this._BairroCorrespondencia = value; }
        }

        public string CidadeCorrespondencia
        {
            get { return this._cidadeCorrespondencia; }
            set { this._cidadeCorrespondencia = value; }
        }

        public string CEPCorrespondencia
        {
            get { return this._CEPCorrespondencia; }
            set { this._CEPCorrespondencia = value; }
        }

        public string EstadoCorrespondencia
        {
            get { return this._EstadoCorrespondencia; }
            set { this._EstadoCorrespondencia = value; }
        }

        /// <summary>
        /// The spouse group adds nothing to the record's identity. CondominoID remains the only
        /// key.
        /// </summary>
        public string NomeConjugue
        {
            get { return this._NomeConjugue; }
            set { this._NomeConjugue = value; }
        }

        public string RGConjugue
        {
            get { return this._RGConjugue; }
            set { this._RGConjugue = value; }
        }

        public string CPFConjugue
        {
            get { return this._CPFConjugue; }
            set { this._CPFConjugue = value; }
        }

        public string EmissorRGConjugue
        {
            get { return this._EmissorRGConjugue; }
            set { this._EmissorRGConjugue = value; }
        }
        public string DataEmissaoRGConjugue
        {
            get { return this._DataEmissaoRGConjugue; }
            set { this._DataEmissaoRGConjugue = value; }
        }

        public string NaturalidadeConjugue
        {
            get { return this._NaturalidadeConjugue; }
            set { this._NaturalidadeConjugue = value; }
        }

        public string DataNascimentoConjugue
        {
            get { return this._DataNascimentoConjugue; }
            set { this._DataNascimentoConjugue = value; }
        }
    }
}
