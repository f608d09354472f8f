using System.Windows.Forms;

namespace JalbeTix
{
    public class frmPrestadordeServicosLista : Form
    {
        public frmPrestadordeServicosLista()
        {
            this.Text = "Cadastro de prestadores de serviços";
        }
    }
}
