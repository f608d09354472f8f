/*
 * Requires both login and password, asks bdUsuario to authenticate them, and on success hides
 * itself, shows the main form modally for that user, then closes.
 */
using System;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            if (txtLogin.Text == string.Empty || txtSenha.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o login e a senha.");
                return;
            }

            eUsuario usuario = bdUsuario.logarUsuario(txtLogin.Text, txtSenha.Text, new eUsuario());

            // A returned user whose UsuarioID is 0 counts as a failed login.
            if (usuario.UsuarioID == 0)
            {
                UTIL.exibirMensagemdeErro("Login ou senha inválidos.");
                return;
            }

            this.Hide();
            Principal principal = new Principal(usuario);
            // ShowDialog blocks here until the main form closes, and only then is this form
            // closed.
            principal.ShowDialog();
            principal.Dispose();
            this.Close();
        }
    }
}
