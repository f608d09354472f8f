using System.Data;
using System.Windows.Forms;

namespace JalbeTix
{
    public class frmHistoricoCadastro : Form
    {
        public frmHistoricoCadastro(DataGridView grid, Button btnAlterar)
        {
            this.Text = "Histórico do lote";
        }

        public frmHistoricoCadastro(bool alterar, object dados, DataGridView grid, Button btnAlterar, object codigoProp, object codigoLote, DataTable dt)
        {
            this.Text = "Histórico do lote";
        }
    }
}
