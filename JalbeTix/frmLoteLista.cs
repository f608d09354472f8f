/*
 * Maintains the lot register, which lists each lot with its owner's name, finds lots by number,
 * adds a lot, changes its owner and deletes it. Selecting a grid row copies the lot and owner into
 * the text boxes, and every button then reads those boxes. Include and change both go through
 * salvar, which differs only in whether the lot must be new or must already exist. After each
 * successful change the grid is reloaded from bdLotes, and handlers that read the lot turn a
 * FormatException into an invalid lot message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmLoteLista : Form
    {
        public frmLoteLista()
        {
            InitializeComponent();
            // Columns are set before binding; the designer turns off AutoGenerateColumns, so only
            // these columns show.
            configurarEstiloDataGrid();
            grid.DataSource = bdLotes.retornarLotesPopularGrid();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty lot lists every lot again.
                grid.DataSource = txtLote.Text == string.Empty ? bdLotes.retornarLotesPopularGrid() : bdLotes.retornarLotesPopularGridBusca(txtLote.Text);
                // AllowUserToAddRows is off, so no blank new row is counted and a count of 0
                // really means nothing matched.
                if (grid.Rows.Count == 0)
                    UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
            }
            catch (FormatException)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // true marks inclusion, where the lot must not exist yet.
            salvar(true);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // false marks a change of owner, where the lot must already exist.
            salvar(false);
        }

        /// <summary>
        /// Inclui o lote informado ou troca o seu proprietário, gravando a troca no histórico do lote;
        /// LoteExiste recusa o lote que não é número.
        /// </summary>
        private void salvar(bool novo)
        {
            try
            {
                // Both fields are required in either mode.
                if (txtLote.Text == string.Empty || txtProprietario.Text == string.Empty)
                    UTIL.exibirMensagemdeErro("Por favor! Informe o lote e o proprietário");
                else if (bdLotes.LoteExiste(txtLote.Text) == novo)
                    UTIL.exibirMensagemdeErro(novo ? "Este lote já está cadastrado" : "Este lote não está cadastrado");
                else
                {
                    eLotes lote = new eLotes();
                    // Text such as "12a" throws FormatException here, which the catch below
                    // reports.
                    lote.LoteID = int.Parse(txtLote.Text);
                    // The owner id is looked up from the typed name and the lot, and 0 means no
                    // registered owner matched.
                    lote.CondominoID = bdLotes.retornarNovoProprietarioLoteID(txtProprietario.Text, lote.LoteID);
                    if (lote.CondominoID == 0)
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Informe o nome completo de um proprietário cadastrado");
                        // Returning here leaves the lot untouched, since nothing has been written
                        // yet.
                        return;
                    }
                    // Both modes save through this same call with the lot and owner ids, and novo
                    // only picks the message.
                    frmCondominoLista.gravarProprietarioLote(lote.LoteID, lote.CondominoID);
                    UTIL.exibirMensagemdeAlerta(novo ? "Lote incluído com sucesso" : "Lote alterado com sucesso");
                    grid.DataSource = bdLotes.retornarLotesPopularGrid();
                }
            }
            catch (FormatException)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The existence check runs before int.Parse, so an unknown lot never reaches
                // excluirLotes.
                if (!bdLotes.LoteExiste(txtLote.Text))
                    UTIL.exibirMensagemdeErro("Este lote não está cadastrado");
                else
                {
                    bdLotes.excluirLotes(int.Parse(txtLote.Text));
                    UTIL.exibirMensagemdeAlerta("Lote excluído com sucesso");
                    grid.DataSource = bdLotes.retornarLotesPopularGrid();
                }
            }
            catch (FormatException)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, for example after a rebind that returns
            // no lots.
            if (grid.CurrentRow == null)
                return;
            txtLote.Text = grid.CurrentRow.Cells[0].Value.ToString();
            // Cell 2 is the owner-name column added third in configurarEstiloDataGrid.
            txtProprietario.Text = grid.CurrentRow.Cells[2].Value.ToString();
        }

        private void configurarEstiloDataGrid()
        {
            // Column 0 is the lot id that grid_SelectionChanged reads.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn codigo = new DataGridViewTextBoxColumn();
            codigo.HeaderText = "Código";
            codigo.DataPropertyName = "LoteID";
            grid.Columns.Add(codigo);

            // This visible column binds LoteID as well; the first column is the one the loop below
            // hides.
            DataGridViewTextBoxColumn loteID = new DataGridViewTextBoxColumn();
            loteID.HeaderText = "Lote";
            loteID.DataPropertyName = "LoteID";
            loteID.Width = 70;
            grid.Columns.Add(loteID);

            DataGridViewTextBoxColumn proprietario = new DataGridViewTextBoxColumn();
            proprietario.HeaderText = "Proprietário";
            proprietario.DataPropertyName = "NomeProprietario";
            proprietario.Width = 420;
            grid.Columns.Add(proprietario);

            // Every column is made read-only, and the hidden one is found by its header text, so
            // renaming "Código" would leave it visible.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                    grid.Columns[i].Visible = false;
            }
        }
    }
}
