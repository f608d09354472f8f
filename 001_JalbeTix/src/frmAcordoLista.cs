using System.Windows.Forms;

namespace JalbeTix
{
    public class frmAcordoLista : Form
    {
        public frmAcordoLista()
        {
            this.Text = "Acordo de dívidas";
        }
    }
}
