using System.Windows.Forms;

namespace JalbeTix
{
    public class frmCondominioCadastro : Form
    {
        public frmCondominioCadastro()
        {
            this.Text = "Gerar mensalidades";
        }
    }
}
