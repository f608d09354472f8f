using System.Windows.Forms;

namespace JalbeTix
{
    public class frmPagamentosLista : Form
    {
        public frmPagamentosLista()
        {
            this.Text = "Outros pagamentos";
        }
    }
}
