using System.Windows.Forms;

namespace JalbeTix
{
    public class frmServicoLista : Form
    {
        public frmServicoLista()
        {
            this.Text = "Cadastro de serviços";
        }
    }
}
