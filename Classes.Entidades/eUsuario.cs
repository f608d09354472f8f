/*
 * Holds one eUsuario record: int UsuarioID and string Login, Senha and NomeUsuario. Each property
 * returns exactly the value last assigned, and the class performs no comparison or transformation
 * of Login or Senha.
 */
using Classes.Entidades;

namespace Classes.Entidades
{
    public class eUsuario
    {
        private int _usuarioID;
        private string _login;
        private string _senha;
        private string _nome;

        public int UsuarioID 
        { 
            get {return this._usuarioID;} 
            set {this._usuarioID = value;} 
        }
        public string Login
        {
            get { return this._login; }
            set { this._login = value; }
        }

        public string Senha
        {
            get { return this._senha; }
            set { this._senha = value; }
        }

        public string NomeUsuario
        {
            get { return this._nome; }
            set { this._nome = value; }
        }
    
    }

    
}
