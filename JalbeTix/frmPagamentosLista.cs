/*
 * Lists payments in a grid and lets the user add, edit and delete them, filter them by lot and
 * register new payment methods. Each change goes to the bdPagamento layer and is followed by a
 * full reload through carregarGrid, which rebinds the DataTable and rebuilds the columns. Clicking
 * a row copies its cells by column position into the edit fields. lerPagamento validates those
 * fields and writes them into the payment object that the add and edit handlers send to the
 * database. Edit and delete take the payment id from column 0 of the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmPagamentosLista : Form
    {
        public frmPagamentosLista()
        {
            InitializeComponent();
            // With automatic columns off, only the eight columns added in configurarEstiloDataGrid
            // appear, so the cell positions read elsewhere stay fixed.
            grid.AutoGenerateColumns = false;
            this.AutoScroll = true;
            carregarFormas();
            carregarGrid(bdPagamento.selecionarTodosPagamentos());
        }

        private void carregarFormas()
        {
            cbxFormaPagamento.DisplayMember = "TipodePagamento";
            // The combo shows each item's TipodePagamento, and lerPagamento accepts a method only
            // when its text matches one of these items exactly.
            cbxFormaPagamento.DataSource = bdTipodeTipodePagamento.selecionarTiposPagamento(new List<eTipodePagamento>());
        }

        private void carregarGrid(DataTable pagamentos)
        {
            grid.DataSource = pagamentos;
            // Columns are rebuilt after every bind, so each reload, including a search, ends with
            // the same eight columns in the same order.
            configurarEstiloDataGrid();
        }

        private void configurarEstiloDataGrid()
        {
            // Colunas por posição: 0 código, 1 lote, 2 vencimento, 3 valor, 4 descrição, 5 forma.
            grid.Columns.Clear();
            UTIL.adicionarColuna(grid, "Código", "PagamentoID", 50);
            UTIL.adicionarColuna(grid, "Lote", "LoteID", 40);
            UTIL.adicionarColuna(grid, "Data Venc", "DataVencimento", 75);
            UTIL.adicionarColuna(grid, "Valor", "Valor", 70);
            UTIL.adicionarColuna(grid, "Descrição do Pgto", "DescricaoPagamento", 250);
            UTIL.adicionarColuna(grid, "Forma de pagamento", "FormaPagamento", 120);
            // Columns 6 and 7 are for display only: grid_CellClick does not read them and
            // lerPagamento does not set them.
            UTIL.adicionarColuna(grid, "Data Pgto", "DataPagamentoEfetuado", 75);
            UTIL.adicionarColuna(grid, "Valor Pago", "ValorPago", 70);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, which shows its message and
        /// returns false with the payment untouched. Only when all four checks pass are the five
        /// fields written and true returned. The description is copied as typed, even when empty.
        /// </summary>
        private bool lerPagamento(ePagamento pagamento)
        {
            int lote;
            double valor;
            DateTime vencimento;
            // The lot is looked up in the database only after it parses as an integer, because ||
            // stops at the first true operand. For the text "12a", LoteExiste is never called.
            if (!int.TryParse(txtLote.Text, out lote) || !bdLotes.LoteExiste(txtLote.Text))
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote cadastrado");
            else if (!double.TryParse(txtValor.Text, out valor))
                UTIL.exibirMensagemdeErro("Por favor! Informe um valor válido");
            else if (!DateTime.TryParse(txtDataVencimento.Text, out vencimento))
                UTIL.exibirMensagemdeErro("Por favor! Informe uma data de vencimento válida");
            else if (cbxFormaPagamento.FindStringExact(cbxFormaPagamento.Text) < 0)
                UTIL.exibirMensagemdeErro("Por favor! Selecione a forma de pagamento");
            else
            {
                pagamento.LoteID = lote;
                // Valor holds text, so the number is parsed only to check it and is then written
                // back with ToString in the current culture's format.
                pagamento.Valor = valor.ToString();
                pagamento.DataVencimento = vencimento;
                pagamento.DescricaoPagamento = txtDescricao.Text;
                pagamento.FormaPagamento = cbxFormaPagamento.Text;
                return true;
            }
            return false;
        }

        private bool selecionado()
        {
            if (grid.CurrentRow != null)
                return true;
            UTIL.exibirMensagemdeErro("Por favor! Selecione na tabela o pagamento");
            return false;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            ePagamento pagamento = new ePagamento();
            // The payment is sent only after validation fills it. On failure the message has
            // already been shown and nothing is written.
            if (!lerPagamento(pagamento))
                return;
            bdPagamento.incluirPagamento(pagamento);
            UTIL.exibirMensagemdeAlerta("Pagamento incluído com sucesso!");
            carregarGrid(bdPagamento.selecionarTodosPagamentos());
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            // Relido do banco para manter o valor pago, que alterarPagamento também grava.
            ePagamento pagamento = bdPagamento.selecionarPagamento(int.Parse(grid.CurrentRow.Cells[0].Value.ToString()), new ePagamento());
            // If validation fails here, the re-read payment is dropped and the database row stays
            // as it was.
            if (!lerPagamento(pagamento))
                return;
            bdPagamento.alterarPagamento(pagamento);
            UTIL.exibirMensagemdeAlerta("Pagamento alterado com sucesso!");
            carregarGrid(bdPagamento.selecionarTodosPagamentos());
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            // The id comes from column 0, which configurarEstiloDataGrid binds to PagamentoID.
            bdPagamento.excluirPagamento(int.Parse(grid.CurrentRow.Cells[0].Value.ToString()));
            UTIL.exibirMensagemdeAlerta("Pagamento excluído com sucesso!");
            carregarGrid(bdPagamento.selecionarTodosPagamentos());
        }

        private void btnNovaForma_Click(object sender, EventArgs e)
        {
            // The trimmed text is used for both the duplicate check and the insert, so surrounding
            // spaces cannot create a second entry. Empty text, or text that already matches an
            // item, is refused.
            string forma = cbxFormaPagamento.Text.Trim();
            if (forma == string.Empty || cbxFormaPagamento.FindStringExact(forma) >= 0)
            {
                UTIL.exibirMensagemdeErro("Por favor! Digite uma forma de pagamento ainda não cadastrada");
                return;
            }
            eTipodePagamento tipo = new eTipodePagamento();
            tipo.TipodePagamento = forma;
            bdTipodeTipodePagamento.incluirTipoPagamento(tipo);
            // Reloading replaces the combo's DataSource, which can change the text it shows;
            // writing the name back leaves the newly added method displayed.
            carregarFormas();
            cbxFormaPagamento.Text = forma;
            UTIL.exibirMensagemdeAlerta("Forma de pagamento incluída com sucesso!");
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Text containing a comma goes to the multi-lot query and anything else to the
                // single-lot query: "10,11" uses the first and "10" the second. Any exception from
                // either query or from the bind is reported as invalid lot input.
                carregarGrid(txtLotesemMassa.Text.Contains(",") ? bdPagamento.selecionarPagamentosporIntervaloLotesBusca(txtLotesemMassa.Text) : bdPagamento.selecionarPagamentosporLote(txtLotesemMassa.Text));
                if (grid.Rows.Count == 0)
                    UTIL.exibirMensagemdeAlerta("Não existem pagamentos para o(s) lote(s) informado(s)");
            }
            catch (Exception)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe lotes válidos, separados por vírgula");
            }
        }

        private void btnTodosLotes_Click(object sender, EventArgs e)
        {
            txtLotesemMassa.Text = string.Empty;
            carregarGrid(bdPagamento.selecionarTodosPagamentos());
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow linha = grid.Rows[e.RowIndex];
            txtLote.Text = linha.Cells[1].Value.ToString();
            // The due date is shown as day/month/year, and lerPagamento parses that text back with
            // DateTime.TryParse on the next add or edit.
            txtDataVencimento.Text = Convert.ToDateTime(linha.Cells[2].Value).ToString("dd/MM/yyyy");
            txtValor.Text = linha.Cells[3].Value.ToString();
            txtDescricao.Text = linha.Cells[4].Value.ToString();
            cbxFormaPagamento.Text = linha.Cells[5].Value.ToString();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
