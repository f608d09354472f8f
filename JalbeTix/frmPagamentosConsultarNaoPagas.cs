/*
 * Lists unpaid charges in a grid and records payments for the rows the user selects. The
 * constructor and the two search buttons load a DataTable of unpaid charges, either for all lots
 * or for the typed lots, bind it, and then rebuild the columns with configurarEstiloDataGrid. That
 * rebuild fixes the column order (payment ID, lot, due date, value), and every other method reads
 * cells by those indexes 0 to 3. Selecting rows copies a value into the amount box. Salvar checks
 * the date and amount, pays one row or several, and then reloads all unpaid charges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;
using Classes;

namespace JalbeTix
{
    public partial class frmPagamentosConsultarNaoPagas : Form
    {
        public frmPagamentosConsultarNaoPagas()
        {
            InitializeComponent();
            // Uses the same dd/MM/yyyy layout the calendar writes, so this text is saved as the
            // payment date unless the user picks another day.
            txtDataPagamento.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            this.AutoScroll = true;
            carregarTodas();
            // Cell 3 is the Valor column. The amount box starts with the first row's value and
            // stays empty when there are no unpaid charges.
            if (grid.Rows.Count > 0 && grid.Rows[0].Cells[3].Value != null)
                txtValorPago.Text = grid.Rows[0].Cells[3].Value.ToString();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Both boxes are checked only for being empty; their text goes to efetuarPagamento
            // exactly as typed.
            if (txtDataPagamento.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe a data de pagamento");
            }
            else if (txtValorPago.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o valor pago");
            }
            else
            {
                //Verificar quantos pagamentos estão selecionados
                int count = 0;
                string confirmacao = string.Empty;
                // Only rows selected as whole rows are counted; selected cells alone do not set
                // linha.Selected.
                foreach (DataGridViewRow linha in grid.Rows)
                {
                    if (linha.Selected == true)
                    {
                        count++;
                    }
                }

                // Several selected rows go to pagar, which asks once and records each one with its
                // own amount; a single row goes through the confirmation dialog below.
                if (count > 1)
                {
                    confirmacao = "Confirma o pagamento das contas selecionadas?";
                    pagar(confirmacao);
                }
                else if (count == 0)
                {
                    UTIL.exibirMensagemdeErro("Por favor! Selecione na tabela o lote da conta a ser paga");
                }
                else
                {
                    // The single-row path passes an empty confirmation text and saves the amount
                    // in the text box, not the row's value. For example, typing 100,00 for a row
                    // showing 150,00 saves 100,00.
                    var confirmar = false;
                    foreach (DataGridViewRow linha in grid.Rows)
                    {
                        if (linha.Selected == true)
                        {
                            // The ePagamento only carries the lot number into the prompt; the
                            // payment is recorded by the ID in column 0.
                            ePagamento pagamento = new ePagamento();
                            pagamento.LoteID = int.Parse(linha.Cells[1].Value.ToString());
                            var datavenc = linha.Cells[2].Value.ToString();
                            try 
                            {
                                // Only the due date is shown, so a date and time such as
                                // "05/03/2024 00:00:00" becomes "05/03/2024", whatever the
                                // culture's date and time layout.
                                datavenc = Convert.ToDateTime(linha.Cells[2].Value).ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                // A due date cell that is not a date is shown as it is.
                                datavenc = linha.Cells[2].Value.ToString();
                            }

                            confirmar = UTIL.confirmarPagamentoConta(datavenc, confirmacao, pagamento.LoteID.ToString());

                            if (confirmar)
                            {
                                var pagamentoID = int.Parse(linha.Cells[0].Value.ToString());
                                bdPagamento.efetuarPagamento(pagamentoID, txtDataPagamento.Text, txtValorPago.Text);
                                UTIL.exibirMensagemdeAlerta("Pagamento efetuado com sucesso!");
                            }
                            else
                            {
                                UTIL.exibirMensagemdeAlerta("Ação cancelada pelo usuário");
                            }
                        }
                    }
                }
                // Runs after every outcome, including a cancel or an empty selection. A view
                // narrowed to some lots returns to the full list, and paid charges drop out.
                carregarTodas();
            }
        }

        private void carregarGridContasLote(Int32 loteID)
        {
            // On no rows it warns and hides the grid, but the previous DataSource stays bound
            // behind it.
            DataTable pagamentos = bdPagamento.selecionarPagamentosporLoteNaoPagos(loteID.ToString());

            if (pagamentos.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = pagamentos;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem pagamentos a serem pagos para o lote selecionado");
                grid.Visible = false;
            }

            configurarEstiloDataGrid();
        }

        private void configurarEstiloDataGrid()
        {
            // Columns are rebuilt on every load. With AutoGenerateColumns off, each column binds
            // to the DataTable by DataPropertyName, and the insertion order below sets the cell
            // indexes the other methods use.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn pagamentoID = new DataGridViewTextBoxColumn();
            pagamentoID.HeaderText = "Código";
            pagamentoID.DataPropertyName = "PagamentoID";
            pagamentoID.Width = 50;
            pagamentoID.Visible = false;
            grid.Columns.Add(pagamentoID);

            DataGridViewTextBoxColumn loteID = new DataGridViewTextBoxColumn();
            loteID.HeaderText = "Lote";
            loteID.DataPropertyName = "LoteID";
            loteID.Width = 40;
            grid.Columns.Add(loteID);

            DataGridViewTextBoxColumn dataVencimento = new DataGridViewTextBoxColumn();
            dataVencimento.HeaderText = "Data Venc";
            dataVencimento.DataPropertyName = "DataVencimento";
            dataVencimento.Width = 75;
            grid.Columns.Add(dataVencimento);

            DataGridViewTextBoxColumn valor = new DataGridViewTextBoxColumn();
            valor.HeaderText = "Valor";
            valor.DataPropertyName = "Valor";
            valor.Width = 70;
            grid.Columns.Add(valor);

            DataGridViewTextBoxColumn descricaoPagamento = new DataGridViewTextBoxColumn();
            descricaoPagamento.HeaderText = "Descrição do Pgto";
            descricaoPagamento.DataPropertyName = "DescricaoPagamento";
            descricaoPagamento.Width = 400;
            grid.Columns.Add(descricaoPagamento);

            DataGridViewTextBoxColumn formaPagamento = new DataGridViewTextBoxColumn();
            formaPagamento.HeaderText = "Forma de pagamento";
            formaPagamento.DataPropertyName = "FormaPagamento";
            formaPagamento.Width = 200;
            grid.Columns.Add(formaPagamento);

            DataGridViewTextBoxColumn dataPagamento = new DataGridViewTextBoxColumn();
            dataPagamento.HeaderText = "Data Pgto";
            dataPagamento.DataPropertyName = "DataPagamentoEfetuado";
            dataPagamento.Width = 75;
            dataPagamento.Visible = false;
            grid.Columns.Add(dataPagamento);

            DataGridViewTextBoxColumn valorPago = new DataGridViewTextBoxColumn();
            valorPago.HeaderText = "Valor Pago";
            valorPago.DataPropertyName = "Valorpago";
            valorPago.Width = 90;
            valorPago.Visible = false;
            grid.Columns.Add(valorPago);

            // All columns become read-only, so the values that pagar and the selection handler
            // read cannot be edited in the grid. The column titled "Código" is found and hidden by
            // its header text.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código")) 
                {
                    grid.Columns[i].Visible = false;
                }
            }
        }

        private void calendario_DateChanged(object sender, DateRangeEventArgs e)
        {
            // e.Start is the first day of the picked range; only its date is written, in the same
            // layout as the constructor's default.
            txtDataPagamento.Text = e.Start.ToString("dd/MM/yyyy");
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbxLote_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears the typed lots before loading the chosen lot's charges. A null SelectedValue
            // loads nothing.
            txtLotesemMassa.Text = string.Empty;
            ComboBox combo = (ComboBox)sender;
            eLotes lote = (eLotes)combo.SelectedValue;
            
            if (lote != null)
                carregarGridContasLote(lote.LoteID);
        }

        private void pagar(string textoConfirmacao)
        {
            // The prompt names the lots and due dates of the selected charges.
            string lotes, vencimentos;
            UTIL.listarSelecionados(grid, out lotes, out vencimentos);
            // A single confirmation covers every selected row; on cancel no payment is recorded.
            bool result = UTIL.confirmarPagamentoConta(vencimentos, textoConfirmacao, lotes);

            if (result)
            {
                Int32 pagamentoID = 0;

                foreach(DataGridViewRow linha in grid.Rows)
                {
                    // Stops at the first row with no ID, such as the grid's blank new row at the
                    // bottom, so Parse never sees a null. Rows below it are not checked.
                    if (linha.Cells[0].Value == null)
                        break;
                    
                    if (linha.Selected == true)
                    {
                        pagamentoID = Int32.Parse(linha.Cells[0].Value.ToString());
                        // Each selected charge is recorded with the same date and with its own
                        // value from column 3; the text box holds only the topmost one's amount.
                        bdPagamento.efetuarPagamento(pagamentoID, txtDataPagamento.Text, linha.Cells[3].Value.ToString());
                    }
                }

                // Success is reported once for the whole batch, not once per row.
                UTIL.exibirMensagemdeAlerta("Pagamento efetuado com sucesso!");
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Ação cancelada pelo usuário");
            }
        }

        private void carregarTodas()
        {
            // Fetches the unpaid charges of every lot. When none exist, the grid is hidden but its
            // columns are still rebuilt.
            DataTable pagamentos = bdPagamento.selecionarTodosPagamentosNaoPagos();

            if (pagamentos.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = pagamentos;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existe pagamento a ser pago");
                grid.Visible = false;
            }

            configurarEstiloDataGrid();
        }

        private void carregarLotesdoIntervalo()
        {
            // The typed text goes to the query unchanged; the label asks for lots separated by
            // commas, for example "12,15,20".
            DataTable pagamentos = bdPagamento.selecionarPagamentosporIntervaloLotesNaoPagos(txtLotesemMassa.Text);

            if (pagamentos.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = pagamentos;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem pagamentos a serem pagos para o intervalo de lotes informados");
                grid.Visible = false;
            }

            configurarEstiloDataGrid();
        }

        private void btnTodosLotes_Click(object sender, EventArgs e)
        {
            // The load runs before the boxes are cleared, so any amount the selection handler
            // writes while the grid rebinds is dropped and the amount box ends empty.
            carregarTodas();
            txtLotesemMassa.Text = string.Empty;
            txtValorPago.Text = string.Empty;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // carregarLotesdoIntervalo reads the lots text before this handler clears it. Swapping
            // these lines would send an empty string to the query.
            carregarLotesdoIntervalo();
            txtLotesemMassa.Text = string.Empty;
            txtValorPago.Text = string.Empty;
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // Rows are scanned from the top, so when several are selected the box shows the
            // topmost selected row's value. The null-ID check stops at the blank new row.
            foreach (DataGridViewRow linha in grid.Rows)
            {
                if (linha.Cells[0].Value == null)
                    break;

                if (linha.Selected == true)
                {
                    txtValorPago.Text = linha.Cells[3].Value.ToString();
                    break;
                }
            }
        }

        private void btnLimparValor_Click(object sender, EventArgs e)
        {
            // Clears only the amount box; the selection and the payment date stay as they are.
            txtValorPago.Text = string.Empty;
        }
    }
}
