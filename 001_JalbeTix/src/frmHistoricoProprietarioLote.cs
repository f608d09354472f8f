using System.Windows.Forms;

namespace JalbeTix
{
    public class frmHistoricoProprietarioLote : Form
    {
        public frmHistoricoProprietarioLote()
        {
            this.Text = "Histórico de proprietários";
        }
    }
}
