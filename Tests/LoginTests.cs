/*
 * Drives the login screen through its button. The seeded account opens the main screen, whose
 * greeting a queued handler reads before closing it. A wrong password and then a blank one each
 * produce their own message and leave the login form open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalbeTix.Tests
{
    public class LoginTests : TestBase
    {
        [Fact]
        public void UsuarioSemeadoEntraESaudadoNaPrincipal()
        {
            var login = new frmLogin();
            login.txtLogin.Text = "admin";
            login.txtSenha.Text = "admin";
            string saudacao = null;
            // Closing the main screen from the handler lets the click return, so the greeting can
            // be checked afterwards.
            AoAbrir.Enqueue(f => { saudacao = Campo<Label>(f, "lblSaudacao").Text; f.Close(); });
            Clicar(login, "btnEntrar");
            Assert.Equal("Olá Administrador!", saudacao);
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void SenhaErradaOuCampoVazioSaoRecusados()
        {
            var login = new frmLogin();
            login.txtLogin.Text = "admin";
            login.txtSenha.Text = "errada";
            Clicar(login, "btnEntrar");
            login.txtSenha.Text = "";
            Clicar(login, "btnEntrar");
            Assert.Equal(new[] { "Login ou senha inválidos.", "Por favor! Informe o login e a senha." }, Mensagens);
            Assert.False(login.IsDisposed);
        }
    }
}
