using System.Windows.Forms;

namespace JalbeTix
{
    public class frmGeracaodeEtiquetas : Form
    {
        public frmGeracaodeEtiquetas()
        {
            this.Text = "Etiquetas";
        }
    }
}
