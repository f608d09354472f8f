using System.Windows.Forms;

namespace JalbeTix
{
    public class frmLoteLista : Form
    {
        public frmLoteLista()
        {
            this.Text = "Cadastro de lotes";
        }
    }
}
