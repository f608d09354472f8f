/*
 * Holds one eFuncionarios record as plain get/set properties: an int FuncionarioID and eight
 * strings. Dates, documents and bank data are all strings, so the class keeps whatever text it is
 * given, leading zeros included, and checks nothing.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eFuncionarios
    {
        private int _funcionarioID;
        private string _NomeFuncionario;
        private string _Cargo;
        private string _DataAdmissao;
        /// <summary>
        /// Stays null until assigned, so a null value and an empty string can both occur for an
        /// unset date, depending on the caller.
        /// </summary>
        private string _DataDemissao;
        private string _RG;
        private string _CPF;
        /// <summary>
        /// Agencia and Conta are separate strings. Nothing here combines or validates them.
        /// </summary>
        private string _agencia;
        private string _Conta;

        public int FuncionarioID
        {
            get { return this._funcionarioID; }
            set { this._funcionarioID = value; }
        }

        public string NomeFuncionario
        {
            get { return this._NomeFuncionario; }
            set { this._NomeFuncionario = value; }
        }

        public string Cargo
        {
            get { return this._Cargo; }
            set { this._Cargo = value; }
        }

        public string DataAdmissao
        {
            get { return this._DataAdmissao; }
            set { this._DataAdmissao = value; }
        }

        public string DataDemissao
        {
            get { return this._DataDemissao; }
            set { this._DataDemissao = value; }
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

        public string Agencia
        {
            get { return this._agencia; }
            set { this._agencia = value; }
        }

        public string Conta
        {
            get { return this._Conta; }
            set { this._Conta = value; }
        }
    }
}
