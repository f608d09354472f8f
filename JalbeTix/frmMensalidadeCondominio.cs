/*
 * Lists condominium fees awaiting payment in a grid and records their payment. Rows come from
 * bdMensalidadeCondominio queries (all fees, one lot, or a comma-separated lot list, optionally
 * narrowed by month and year) and are bound to the grid, after which configurarEstiloDataGrid
 * rebuilds the columns on every load. The column order it sets (ID, lot, due date, amount) is what
 * the save and selection handlers read by index 0 to 3. Saving takes the date and value boxes plus
 * the selected rows: one row is paid with the typed value, several with each row's own amount, in
 * both cases after a UTIL confirmation prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmMensalidadeCondominio : Form
    {
        public frmMensalidadeCondominio()
        {
            InitializeComponent();
            // The payment date defaults to today in the same dd/MM/yyyy form the calendar writes,
            // so the text sent on save has one shape whichever way it was set.
            this.txtDataPagamento.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            this.AutoScroll = true;
            carregarTodas();
            // After the first load the value box takes the first row's amount from column 3; the
            // check skips this when nothing was loaded or that cell is empty.
            if (grid.Rows.Count > 0 && grid.Rows[0].Cells[3].Value != null)
                this.txtValorPago.Text = grid.Rows[0].Cells[3].Value.ToString();
            carregarCombos();
        }

        private void carregarCombos()
        {
            // Years run from the current year down to 1990 inclusive, newest first, and months are
            // the plain numbers 1 to 12; the searches later read the combos' text, not these
            // items.
            int contadorAno = DateTime.Now.Year;
            while (contadorAno >= 1990)
            {
                cbxAno.Items.Add(contadorAno);
                contadorAno--;
            }

            int contadorMes = 1;

            while (contadorMes <= 12)
            {
                cbxMes.Items.Add(contadorMes);
                contadorMes++;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here; the date and value text reach the persistence call
            // without being parsed.
            if (this.txtDataPagamento.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe a data de pagamento");
                return;
            }

            if (this.txtValorPago.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o valor pago");
                return;
            }
            #region
            // The count of selected rows chooses the path: none gives an error, two or more go to
            // pagarMensalidades, and exactly one goes to the single-payment loop below.
            int selecionadas = 0;
            string textoConfirmacao = string.Empty;
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.Selected == true)
                {
                    selecionadas += 1;
                }
            }

            if (selecionadas > 1)
            {
                textoConfirmacao = "Confirma o pagamento das mensalidades selecionadas?";
                // With more than one row selected, each selected fee is paid with the same date
                // and its own amount, once the prompt is confirmed.
                pagarMensalidades(textoConfirmacao);               
                return;
            }
            else if (selecionadas == 0)
            {
                UTIL.exibirMensagemdeErro("Por favor! Selecione na tabela o lote da mensalidade a ser paga");
                return;
            }
            #endregion
            #region
            else // se tem só uma registro de mensalidade selecionada, realizar o pagamento da mensalidade selecionada
            {
                bool confirmado = false;
                foreach (DataGridViewRow r in grid.Rows)
                {
                    if (r.Selected == true)
                    {
                        eMensalidadeCondominio mensalidade = new eMensalidadeCondominio();
                        // Column 1 is the lot and column 0 the fee ID, by the order
                        // configurarEstiloDataGrid builds; int.Parse throws if a cell does not
                        // hold a whole number.
                        mensalidade.LoteID = int.Parse(r.Cells[1].Value.ToString());

                        string vencimento = r.Cells[2].Value.ToString();
                        try
                        {
                            // Only the due date is shown (e.g. "05/03/2024 00:00:00" becomes
                            // "05/03/2024"), whatever the culture's date and time layout.
                            vencimento = Convert.ToDateTime(r.Cells[2].Value).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            // A due-date cell that is not a date is shown as it is.
                            vencimento = r.Cells[2].Value.ToString();
                        }

                        // textoConfirmacao is still empty on this path, so the prompt gets only
                        // the due date and the lot.
                        confirmado = UTIL.confirmarPagamentoMensalidade(vencimento, textoConfirmacao, mensalidade.LoteID.ToString());

                        if (confirmado == true)
                        {
                            int mensalidadeID = int.Parse(r.Cells[0].Value.ToString());

                            // The single fee is paid with the value box text, which staff may have
                            // changed from the row's amount, rather than with column 3.
                            bdMensalidadeCondominio.efetuarPagamentoMensalidadeCondominio(mensalidadeID, txtDataPagamento.Text, txtValorPago.Text);
                            UTIL.exibirMensagemdeAlerta("Pagamento da mensalidade efetuado com sucesso!");
                        }
                        else
                        {
                            UTIL.exibirMensagemdeAlerta("Ação cancelada pelo usuário");
                        }
                    }
                }
            }
            #endregion
        }
        #region carregarGridCotaCondominio
        private void carregarGridCotaCondominio(int loteID)
        {
            // Loads the fees of one lot; on an empty result staff get an alert and the grid is
            // hidden, and the columns are rebuilt in both cases.
            DataTable tabela = bdMensalidadeCondominio.selecionarCondominiosporLote(loteID);

            if (tabela.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = tabela;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem cotas a serem pagas para o lote selecionado");
                grid.Visible = false;
            }
            configurarEstiloDataGrid();
        }
        #endregion
        #region configurarEstiloDataGrid
        private void configurarEstiloDataGrid()
        {
            // Columns are rebuilt on each load; with AutoGenerateColumns off, only these seven
            // appear, bound through DataPropertyName to the table's column names. Their add order
            // fixes the indexes the handlers read: 0 ID, 1 lot, 2 due date, 3 amount, so
            // reordering them changes what is paid.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn dgvTxtColunaMensalidadeCondominioID = new DataGridViewTextBoxColumn();
            dgvTxtColunaMensalidadeCondominioID.HeaderText = "Código";
            dgvTxtColunaMensalidadeCondominioID.DataPropertyName = "MensalidadeCondominioID";
            dgvTxtColunaMensalidadeCondominioID.Width = 60;
            dgvTxtColunaMensalidadeCondominioID.Visible = false;
            grid.Columns.Add(dgvTxtColunaMensalidadeCondominioID);

            DataGridViewTextBoxColumn dgvTxtColunaLoteID = new DataGridViewTextBoxColumn();
            dgvTxtColunaLoteID.HeaderText = "Lote";
            dgvTxtColunaLoteID.DataPropertyName = "LoteID";
            dgvTxtColunaLoteID.Width = 50;
            grid.Columns.Add(dgvTxtColunaLoteID);

            DataGridViewTextBoxColumn dgvTxtColunaDataVencimento = new DataGridViewTextBoxColumn();
            dgvTxtColunaDataVencimento.HeaderText = "Data de vencimento";
            dgvTxtColunaDataVencimento.DataPropertyName = "DataVencimento";
            dgvTxtColunaDataVencimento.Width = 200;
            grid.Columns.Add(dgvTxtColunaDataVencimento);

            DataGridViewTextBoxColumn dgvTxtColunaValor = new DataGridViewTextBoxColumn();
            dgvTxtColunaValor.HeaderText = "Valor";
            dgvTxtColunaValor.DataPropertyName = "Valor";
            dgvTxtColunaValor.Width = 100;
            grid.Columns.Add(dgvTxtColunaValor);

            DataGridViewTextBoxColumn dgvTxtColunaCotaExtra = new DataGridViewTextBoxColumn();
            dgvTxtColunaCotaExtra.HeaderText = "Cota extra";
            dgvTxtColunaCotaExtra.DataPropertyName = "CotaExtra";
            dgvTxtColunaCotaExtra.Width = 100;
            grid.Columns.Add(dgvTxtColunaCotaExtra);

            DataGridViewTextBoxColumn dgvTxtColunaFundo13 = new DataGridViewTextBoxColumn();
            dgvTxtColunaFundo13.HeaderText = "Fundo 13º";
            dgvTxtColunaFundo13.DataPropertyName = "Fundo13";
            dgvTxtColunaFundo13.Width = 100;
            grid.Columns.Add(dgvTxtColunaFundo13);

            DataGridViewTextBoxColumn dgvTxtColunaDataPagamentoEfetuado = new DataGridViewTextBoxColumn();
            dgvTxtColunaDataPagamentoEfetuado.HeaderText = "Data de pagamento";
            dgvTxtColunaDataPagamentoEfetuado.DataPropertyName = "DataPagamentoEfetuado";
            dgvTxtColunaDataPagamentoEfetuado.Width = 150;
            dgvTxtColunaDataPagamentoEfetuado.Visible = false;
            grid.Columns.Add(dgvTxtColunaDataPagamentoEfetuado);

            // Every column is made read-only, so an amount can be changed only through the value
            // box, and only on the single-fee path.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;

                if (grid.Columns[i].HeaderText.Equals("Código"))
                {
                    grid.Columns[i].Visible = false;
                }
            }
        }
        #endregion
        private void calendario_DateChanged(object sender, DateRangeEventArgs e)
        {
            // e.Start is the first day of the picked range, written with two-digit day and month,
            // e.g. day 7 of month 3 becomes "07/03/" followed by the four-digit year.
            this.txtDataPagamento.Text = e.Start.ToString("dd/MM/yyyy");
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cbxLote_SelectedValueChanged(object sender, EventArgs e)
        {
            // The lot list is cleared so it does not mix with the one lot chosen here; a null
            // selection loads nothing and leaves the grid as it was.
            this.txtLotesemMassa.Text = string.Empty;
            ComboBox cbx = (ComboBox)sender;
            eLotes lote = (eLotes)cbx.SelectedValue;

            if (lote != null)
                carregarGridCotaCondominio(lote.LoteID);
        }
        private void pagarMensalidades(string textoConfirmacao)
        {
            // The prompt names the lots and due dates of the selected fees.
            string lotes, vencimentos;
            UTIL.listarSelecionados(grid, out lotes, out vencimentos);
            bool confirmado = UTIL.confirmarPagamentoMensalidade(vencimentos, textoConfirmacao, lotes);

            if (confirmado == true)
            {
                foreach (DataGridViewRow r in grid.Rows)
                {
                    // The loop stops at the first row with no ID in column 0; any selected row
                    // below it is not paid.
                    if (r.Cells[0].Value == null)
                    {
                        break;
                    }
                    if (r.Selected == true)
                    {
                        eMensalidadeCondominio mensalidade = new eMensalidadeCondominio();
                        mensalidade.LoteID = int.Parse(r.Cells[1].Value.ToString());


                        int mensalidadeID = int.Parse(r.Cells[0].Value.ToString());

                        // Each fee is recorded with its own amount from column 3; the value box
                        // holds only the topmost selected fee's amount.
                        bdMensalidadeCondominio.efetuarPagamentoMensalidadeCondominio(mensalidadeID, txtDataPagamento.Text, r.Cells[3].Value.ToString());
                    }
                }
                // One success alert follows the whole loop, not one per fee.
                UTIL.exibirMensagemdeAlerta("Pagamento das mensalidades efetuado com sucesso!");
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Ação cancelada pelo usuário");
            }
        }
        private void carregarTodas()
        {
            // Same load pattern as the per-lot load, over every fee awaiting payment.
            DataTable tabela = bdMensalidadeCondominio.selecionarCondominiosTodos();

            if (tabela.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = tabela;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem cotas a serem pagas");
                grid.Visible = false;
            }
            configurarEstiloDataGrid();
        }
        private void carregarTodasMesAno()
        {
            // Month and year go to the query as the combos' text, e.g. "3" for the third month,
            // whether picked from the list or typed.
            DataTable tabela = bdMensalidadeCondominio.selecionarCondominiosTodosMesAno(cbxMes.Text, cbxAno.Text);

            if (tabela.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = tabela;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem cotas a serem pagas");
                grid.Visible = false;
            }
            configurarEstiloDataGrid();
        }
        private void carregarLotesdoIntervalo()
        {
            // The lot box text goes to the query as it stands, after button1_Click has turned each
            // E or e into a comma.
            DataTable tabela = bdMensalidadeCondominio.selecionarCondominiosLotesInformados(txtLotesemMassa.Text);

            if (tabela.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = tabela;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem cotas a serem pagas para o intervalo de lotes informados");
                grid.Visible = false;
            }
            configurarEstiloDataGrid();
        }
        private void carregarLotesdoIntervaloMesAno()
        {
            DataTable tabela = bdMensalidadeCondominio.selecionarCondominiosLotesInformadosMesAno(txtLotesemMassa.Text, cbxMes.Text, cbxAno.Text);

            if (tabela.Rows.Count > 0)
            {
                grid.Visible = true;
                grid.DataSource = tabela;
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Não existem cotas a serem pagas para o intervalo de lotes informados");
                grid.Visible = false;
            }
            configurarEstiloDataGrid();
        }
        private void btnTodosLotes_Click(object sender, EventArgs e)
        {
            // The value box is cleared after the load, so it does not keep an amount from before
            // the reload.
            carregarTodas();
            this.txtLotesemMassa.Text = string.Empty;
            this.txtValorPago.Text = string.Empty;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Replacing E and e lets "10 e 12" be read as "10 , 12"; the spaces stay in the text
            // sent to the query, and an E or e anywhere else in the box is replaced too.
            if (this.txtLotesemMassa.Text.Contains("E"))
            {
                this.txtLotesemMassa.Text = this.txtLotesemMassa.Text.Replace("E", ",");
            }

            if (this.txtLotesemMassa.Text.Contains("e"))
            {
                this.txtLotesemMassa.Text = this.txtLotesemMassa.Text.Replace("e", ",");
            }

            // Four searches: an empty lot box lists all fees, otherwise the listed lots, and each
            // is narrowed by month and year only when both combos have text; one of them alone is
            // ignored.
            if (this.txtLotesemMassa.Text == string.Empty)
            {
                if (!string.IsNullOrEmpty(cbxMes.Text) && !string.IsNullOrEmpty(cbxAno.Text))
                {
                    carregarTodasMesAno();
                }
                else
                {
                    carregarTodas();
                }

            }
            else
            {
                if (!string.IsNullOrEmpty(cbxMes.Text) && !string.IsNullOrEmpty(cbxAno.Text))
                {
                    carregarLotesdoIntervaloMesAno();
                }
                else
                {
                    carregarLotesdoIntervalo();
                }
            }

            // The lot box is cleared only after the query has used its text, so the next search
            // starts from an empty box.
            this.txtLotesemMassa.Text = string.Empty;
            this.txtValorPago.Text = string.Empty;

            // Selects every loaded row, so pressing Save right after a search pays all of them once
            // confirmed. It also fires SelectionChanged, which refills the value box from the first
            // row.
            foreach (DataGridViewRow r in grid.Rows)
            {
                r.Selected = true;
            }
        }

        private void btnLimparValor_Click(object sender, EventArgs e)
        {
            txtValorPago.Text = string.Empty;
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                // The scan stops at the first row with no ID; if no row above it is selected, the
                // value box keeps its current text.
                if (r.Cells[0].Value == null)
                {
                    break;
                }
                if (r.Selected == true)
                {
                    // The value box takes the amount of the first selected row, from the top.
                    // Staff can overwrite it before saving a single fee; several selected fees
                    // are each paid with their own amount.
                    this.txtValorPago.Text = r.Cells[3].Value.ToString();
                    break;
                }
            }
        }
    }
}
