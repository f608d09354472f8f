using System.Windows.Forms;

namespace JalbeTix
{
    public class frmCondominoLista : Form
    {
        public frmCondominoLista()
        {
            this.Text = "Cadastro de proprietários";
        }
    }
}
