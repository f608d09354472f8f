using System.Windows.Forms;

namespace JalbeTix
{
    public class frmFuncionariosLista : Form
    {
        public frmFuncionariosLista()
        {
            this.Text = "Cadastro de funcionários";
        }
    }
}
