/*
 * Lists services and lets the user filter them by provider or lot, and add, edit or delete them
 * through bdServicos. The provider combo is bound to every provider, showing names and holding ids
 * as values, and supplies the provider id for filtering and saving. Selecting a grid row re-reads
 * that service from the database by the id in hidden column 0 and fills the combo and text fields.
 * salvar reads those fields back for both add and edit. Each add, edit or delete rebinds the grid
 * to the full list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmServicoLista : Form
    {
        public frmServicoLista()
        {
            InitializeComponent();
            // The combo's SelectedValue is the provider id, which the filter and save code cast to
            // int. When the list is empty it stays null, and those handlers check for that.
            cbxPrestador.DataSource = bdPrestadordeServicos.selecionarTodosPrestadoresdeServicos(new List<ePrestadordeServicos>());
            cbxPrestador.DisplayMember = "NomePrestadordeServicos";
            cbxPrestador.ValueMember = "PrestadordeServicosID";
            configurarEstiloDataGrid();
            // Columns are added before this bind because automatic column generation is turned off
            // for this grid in InitializeComponent.
            grid.DataSource = bdServicos.selecionarServicos();
        }

        /// <summary>
        /// Takes object so it can bind whatever either query returns. The empty-result message
        /// comes after the bind, so the grid is emptied as well.
        /// </summary>
        private void listar(object servicos)
        {
            grid.DataSource = servicos;
            if (grid.Rows.Count == 0)
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            listar(bdServicos.selecionarServicos());
        }

        private void btnServicosPrestador_Click(object sender, EventArgs e)
        {
            if (cbxPrestador.SelectedValue == null)
                UTIL.exibirMensagemdeErro("Por favor! Informe o prestador de serviços");
            else
                listar(bdServicos.selecionarServicosporPrestadorServico((int)cbxPrestador.SelectedValue));
        }

        private void btnServicosLote_Click(object sender, EventArgs e)
        {
            int lote;
            if (!int.TryParse(txtLote.Text, out lote))
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            else
            {
                // The lot query fills a new list of eServicos, which is why each row's
                // DataBoundItem can be cast to eServicos below.
                listar(bdServicos.selecionarServicosporLote(new List<eServicos>(), lote));
                // The lot's list brings no provider name; it is read for each row.
                foreach (DataGridViewRow linha in grid.Rows)
                    linha.Cells[2].Value = bdPrestadordeServicos.selecionarNomePrestadordeServicos(((eServicos)linha.DataBoundItem).PrestadordeServicosID);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            salvar(true);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            salvar(false);
        }

        /// <summary>
        /// Inclui um serviço ou altera o selecionado na tabela; a data de término pode ficar vazia.
        /// </summary>
        private void salvar(bool novo)
        {
            int lote;
            // fim starts at DateTime.MinValue, which satisfies definite assignment when the
            // end-date parse is skipped and also stands for "no end date".
            DateTime inicio, fim = DateTime.MinValue;
            // Checks run in order, and the first failure shows its message and stops: required
            // fields, lot number, dates, then a current row for edits only. With an empty end date
            // the second TryParse is skipped and fim stays MinValue.
            if (cbxPrestador.SelectedValue == null || txtLote.Text == string.Empty || txtDataServico.Text == string.Empty)
                UTIL.exibirMensagemdeErro("Por favor! Informe o prestador, o lote e a data do serviço");
            else if (!int.TryParse(txtLote.Text, out lote))
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            else if (!DateTime.TryParse(txtDataServico.Text, out inicio) || (txtDataTermino.Text != string.Empty && !DateTime.TryParse(txtDataTermino.Text, out fim)))
                UTIL.exibirMensagemdeErro("Por favor! Informe datas válidas");
            else if (!novo && grid.CurrentRow == null)
                UTIL.exibirMensagemdeErro("Por favor! Selecione o serviço na tabela");
            else
            {
                eServicos servico = new eServicos();
                // The provider comes from the combo's value, not from the grid row, so an edit can
                // move the service to another provider.
                servico.PrestadordeServicosID = (int)cbxPrestador.SelectedValue;
                servico.LoteID = lote;
                servico.DataServico = inicio;
                servico.DataTermino = fim;
                if (novo)
                    bdServicos.gerarServico(servico);
                else
                {
                    // The id is read from hidden column 0; a hidden column still keeps its cell
                    // values.
                    servico.ServicoID = int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
                    bdServicos.alterarServico(servico);
                }
                UTIL.exibirMensagemdeAlerta(novo ? "Serviço incluído com sucesso" : "Serviço alterado com sucesso");
                // Rebinding to all services drops any provider or lot filter that was showing.
                grid.DataSource = bdServicos.selecionarServicos();
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null)
                UTIL.exibirMensagemdeErro("Por favor! Selecione o serviço na tabela");
            else
            {
                // Deletes by the id in hidden column 0, then shows the full list again.
                bdServicos.excluirServico(int.Parse(grid.CurrentRow.Cells[0].Value.ToString()));
                UTIL.exibirMensagemdeAlerta("Serviço excluído com sucesso");
                grid.DataSource = bdServicos.selecionarServicos();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null)
                return;
            // The grid has no end-date column, so the service is read from the database by its id
            // to fill every field.
            eServicos servico = bdServicos.selecionarServico(int.Parse(grid.CurrentRow.Cells[0].Value.ToString()), new eServicos());
            // Setting SelectedValue picks the combo item whose PrestadordeServicosID equals the
            // service's provider.
            cbxPrestador.SelectedValue = servico.PrestadordeServicosID;
            txtLote.Text = servico.LoteID.ToString();
            txtDataServico.Text = servico.DataServico.ToString("dd/MM/yyyy");
            // MinValue, which salvar stores for an empty end date, is shown as an empty box, so
            // saving again keeps the end date empty.
            txtDataTermino.Text = servico.DataTermino == DateTime.MinValue ? string.Empty : servico.DataTermino.ToString("dd/MM/yyyy");
        }

        private void configurarEstiloDataGrid()
        {
            // Column 0 is the service id and column 2 the provider name, read by position above.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn codigo = new DataGridViewTextBoxColumn();
            codigo.HeaderText = "Código";
            codigo.DataPropertyName = "ServicoID";
            grid.Columns.Add(codigo);

            DataGridViewTextBoxColumn loteID = new DataGridViewTextBoxColumn();
            loteID.HeaderText = "Lote";
            loteID.DataPropertyName = "LoteID";
            loteID.Width = 60;
            grid.Columns.Add(loteID);

            DataGridViewTextBoxColumn prestador = new DataGridViewTextBoxColumn();
            prestador.HeaderText = "Prestador de serviços";
            prestador.DataPropertyName = "NomePrestadordeServicos";
            prestador.Width = 330;
            grid.Columns.Add(prestador);

            DataGridViewTextBoxColumn dataServico = new DataGridViewTextBoxColumn();
            dataServico.HeaderText = "Data do serviço";
            dataServico.DataPropertyName = "DataServico";
            dataServico.DefaultCellStyle.Format = "dd/MM/yyyy";
            dataServico.Width = 100;
            grid.Columns.Add(dataServico);

            // Every column is made read-only, and the "Código" column is hidden while its values
            // stay readable through Cells[0].
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                    grid.Columns[i].Visible = false;
            }
        }
    }
}
