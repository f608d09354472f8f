using System.Windows.Forms;

namespace JalbeTix
{
    public class frmUsuarioLista : Form
    {
        public frmUsuarioLista()
        {
            this.Text = "Cadastro de usuários";
        }
    }
}
