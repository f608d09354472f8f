using System.Windows.Forms;

namespace JalbeTix
{
    public class frmIndiceTJRJLista : Form
    {
        public frmIndiceTJRJLista()
        {
            this.Text = "Índice TJ/RJ";
        }
    }
}
