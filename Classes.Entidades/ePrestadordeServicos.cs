/*
 * Holds one ePrestadordeServicos record as get/set properties over private fields.
 * PrestadordeServicosID is the int that eServicos.PrestadordeServicosID refers to, and every other
 * value is a string. Telefone wraps _telefonePrestadordeServicos. ProibidoAcesso is a string, not
 * a bool, so the meaning of its values rests entirely with callers. The class sets no defaults
 * beyond 0 and null.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class ePrestadordeServicos
    {
        /// <summary>
        /// Reads 0 until assigned. eServicos rows use this value to name the provider.
        /// </summary>
        private int _PrestadordeServicosID;
        private string _nomePrestadordeServicos;
        private string _Endereco;
        /// <summary>
        /// Exposed as Telefone, so the property and field names differ.
        /// </summary>
        private string _telefonePrestadordeServicos;
        private string _Bairro;
        private string _cidade;
        /// <summary>
        /// RG, CPF, CTPS and CertidaoNumero are independent strings with no format or presence
        /// checks.
        /// </summary>
        private string _RG;
        private string _CPF;
        private string _CTPS;
        private string _CertidaoNumero;
        private string _Filiacao;
        /// <summary>
        /// Any text is accepted. A check against it must agree with whatever values the writers
        /// use, since null, "", "S" and "Sim" all differ as strings.
        /// </summary>
        private string _ProibidoAcesso;
        /// <summary>
        /// Free text with no length limit here.
        /// </summary>
        private string _observacao;

        public int PrestadordeServicosID
        {
            get { return this._PrestadordeServicosID; }
            set { this._PrestadordeServicosID = value; }
        }

        public string NomePrestadordeServicos
        {
            get { return this._nomePrestadordeServicos; }
            set { this._nomePrestadordeServicos = value; }
        }

        public string Endereco
        {
            get { return this._Endereco; }
            set { this._Endereco = value; }
        }

        public string Telefone
        {
            get { return this._telefonePrestadordeServicos; }
            set { this._telefonePrestadordeServicos = value; }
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

        public string RG
        {
            get { return this._RG; }
            set { this._RG = value; }
        }

        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        public string CTPS
        {
            get { return this._CTPS; }
            set { this._CTPS = value; }
        }

        public string CertidaoNumero
        {
            get { return this._CertidaoNumero; }
            set { this._CertidaoNumero = value; }
        }

        public string Filiacao
        {
            get { return this._Filiacao; }
            set { this._Filiacao = value; }
        }

        public string ProibidoAcesso
        {
            get { return this._ProibidoAcesso; }
            set { this._ProibidoAcesso = value; }
        }

        public string Observacao
        {
            get { return this._observacao; }
            set { this._observacao = value; }
        }

    }
}
