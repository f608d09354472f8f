/*
 * Shows debt agreements in the upper grid and the installments of the current agreement in the
 * lower grid. The upper grid lists every agreement when txtLote is empty and only those of the
 * typed lot otherwise. carregarGrid rebuilds the columns, binds the list, enables Alterar, Excluir
 * and Imprimir only when the list has rows, and then refreshes the installments; every selection
 * change refreshes them again through carregarParcelas. Each action reads the agreement's AcordoID
 * from the hidden column 0 of the current row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    /// <summary>
    /// Lista os acordos em aberto (todos ou de um lote) e as parcelas do acordo selecionado.
    /// </summary>
    public partial class frmAcordoLista : Form
    {
        public frmAcordoLista()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // Only the columns added by configurarEstiloDataGrid appear, so column 0 is AcordoID.
            grid.AutoGenerateColumns = false;
            carregarGrid();
        }

        private void carregarGrid()
        {
            List<eAcordo> acordos = new List<eAcordo>();
            if (String.IsNullOrEmpty(txtLote.Text))
                acordos = bdAcordo.retornarAcordos(acordos);
            else
                acordos = bdAcordo.retornarAcordosdoLote(acordos, txtLote.Text);
            // Columns are rebuilt before binding; while the grid has no columns, the guard in
            // carregarParcelas leaves the installment grid empty.
            configurarEstiloDataGrid();
            grid.DataSource = acordos;
            // Novo stays enabled; the other actions need a current agreement and are switched off
            // for an empty list.
            btnAlterar.Enabled = btnExcluir.Enabled = btnImprimir.Enabled = acordos.Count > 0;
            carregarParcelas();
        }

        private int acordoSelecionado()
        {
            // Assumes a current row whose column 0 holds a number; an empty grid leaves CurrentRow
            // null, which is why the calling buttons follow the list's row count.
            return int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
        }

        private void carregarParcelas()
        {
            configurarEstiloDataGridParcelas();
            // frmAcordoCadastro limpa as colunas deste grid ao salvar, o que também muda a seleção.
            if (grid.CurrentRow != null && grid.Columns.Count > 0 && grid.CurrentRow.Cells[0].Value != null)
                gridParcelas.DataSource = bdParcela.retornarParcelasdoAcordoGrid(acordoSelecionado());
            else
                gridParcelas.DataSource = null;
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            carregarParcelas();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            carregarGrid();
            // AllowUserToAddRows is off, so Rows.Count counts only agreements and no placeholder
            // row.
            if (grid.Rows.Count == 0)
                UTIL.exibirMensagemdeAlerta("Nenhum acordo encontrado");
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            frmAcordoNovo form = new frmAcordoNovo();
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            form.Dispose();
            carregarGrid();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            eAcordo acordo = bdAcordo.selecionarAcordo(acordoSelecionado(), new eAcordo());
            // Ao salvar, frmAcordoCadastro refaz as colunas deste grid e o recarrega com os acordos.
            frmAcordoCadastro form = new frmAcordoCadastro(true, acordo, grid, btnAlterar, btnExcluir);
            form.ShowDialog();
            form.Dispose();
            carregarParcelas();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            int codigo = acordoSelecionado();
            // Installments are deleted before the agreement, so none of the deleted agreement's
            // installments remain.
            bdParcela.excluirParcelasdoAcordo(codigo);
            bdAcordo.excluirAcordo(codigo);
            UTIL.exibirMensagemdeAlerta("Acordo excluído com sucesso");
            carregarGrid();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            eAcordo acordo = bdAcordo.selecionarAcordo(acordoSelecionado(), new eAcordo());
            // The PDF takes its rows from gridParcelas as displayed, plus the agreement's data;
            // lot 12 gives the name "AcordoLote12".
            gerarPDF.exportarPDFAcordo(gridParcelas, "AcordoLote" + acordo.LoteID, "Acordo de dívidas", acordo);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mesmo layout que frmAcordoCadastro monta ao salvar: AcordoID oculto na coluna 0, LoteID na 1.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            // Clearing first keeps repeated calls from stacking duplicate columns; adicionarColuna
            // hides the Código column after adding it.
            grid.Columns.Clear();
            UTIL.adicionarColuna(grid, "Código", "AcordoID", 70);
            UTIL.adicionarColuna(grid, "Lote", "LoteID", 50);
            UTIL.adicionarColuna(grid, "Data", "DataAcordo", 80);
            UTIL.adicionarColuna(grid, "Valor", "ValorTotal", 100);
            UTIL.adicionarColuna(grid, "Forma de Pgto", "FormaPagamentoAcordo", 200);
            UTIL.adicionarColuna(grid, "Descrição da Divida", "DescricaoDivida", 200);
        }

        private void configurarEstiloDataGridParcelas()
        {
            gridParcelas.Columns.Clear();
            UTIL.adicionarColuna(gridParcelas, "Parcela", "ParcelaNumero", 70);
            UTIL.adicionarColuna(gridParcelas, "Vencimento", "DataVencimento", 150);
            UTIL.adicionarColuna(gridParcelas, "Valor", "Valor", 100);
            UTIL.adicionarColuna(gridParcelas, "Pagamento", "DataPagamento", 150);
        }
    }
}
