/*
 * Builds receivables reports for a WinForms screen by reading monthly condominium fees, agreement
 * installments and payments through the bdMensalidadeCondominio, bdParcela and bdPagamento
 * classes, turning each DataRow into an eReceita and binding the resulting list to the grid. The
 * three loaders share one pattern: reset the grid columns, rebuild the Lista field, query each
 * source for the lot typed in txtLote or for all lots, then total the Valor strings into lblTotais
 * and enable export only when rows were found. carregarGridFiltro serves the type combo and the
 * Gerar button, picks one source by the combo's text and can narrow the list to a month range from
 * the period combos. The two buttons beside the filters combine all three sources, unpaid or paid,
 * with no date filter. Export hands the currently bound grid to gerarExcel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmReceitas : Form
    {
        /// <summary>
        /// Order matters here: the grid, the combos and lblTotais must exist before the selection
        /// below triggers the first load.
        /// </summary>
        public frmReceitas()
        {
            // lblTotais is created by its field initializer, which runs before this call, so
            // InitializeComponent can position it and add it to the form.
            InitializeComponent();
            // Export stays off until a load produces at least one row.
            this.btnImprimir.Enabled = false;
            // Selecting the first type raises SelectedValueChanged, which runs carregarGridFiltro
            // for "Mensalidades pagas" right away; the period combos are still empty at this
            // point, so that first load applies no date filter.
            this.cbxTipo.SelectedIndex = 0;
            // Filled after the first load, so the period combos start with no selection and loads
            // filter by date only once the user picks an initial period.
            carregarCombosPeriodo();
        }

        #region variaveis locais
        /// <summary>
        /// Replaced by a new list on every load and bound as the grid's DataSource, so after a load
        /// it holds exactly the rows shown and totalled.
        /// </summary>
        public List<eReceita> Lista;
        /// <summary>
        /// Shows the currency total of the current list; it is cleared whenever a load finds no
        /// rows.
        /// </summary>
        Label lblTotais= new Label();
        #endregion


        /// <summary>
        /// Gathers every unpaid item from the three sources into one list, in the order fees,
        /// installments, payments, and shows it with its total; unlike carregarGridFiltro it never
        /// reads the period combos.
        /// </summary>
        private void carregarListaPendencias()
        {
            // Clearing and re-adding the columns first keeps repeated loads from stacking
            // duplicate columns.
            configurarEstiloDataGrid();

            eReceita receita = new eReceita();
            this.Lista = new List<eReceita>();
            DataTable table;

            // A non-empty lot text selects the lot-specific query and an empty box means all lots;
            // the text is passed as typed, at most three characters because of MaxLength.
            if (!string.IsNullOrEmpty(this.txtLote.Text))
            {
               table = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas(txtLote.Text);
            }
            else
            {
                table = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasNaoPagas();
            }

            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    {
                        receita = new eReceita();
                        // Fee rows are read by position: lot at 1, due date at 2, payment date at
                        // 3, value at 4. int.Parse throws if the lot column is empty or not
                        // numeric, which ends the whole load.
                        receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                        // A value ending in " 00:00:00" keeps only its date part followed by a
                        // space; any other time of day is left in the text.
                        receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                        receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                        receita.TipoReceita = "Mensalidade não paga";
                        receita.Valor = row.ItemArray[4].ToString();
                        Lista.Add(receita);
                    }
                }
            }

            if (!string.IsNullOrEmpty(this.txtLote.Text))
            {
                table = bdParcela.retornarParcelasNaoPagasLoteRelatorio(this.txtLote.Text);
            }
            else
            {
                table = bdParcela.retornarTodasParcelasNaoPagas();
            }

            if(table.Rows.Count>0)
            {
                foreach (DataRow row in table.Rows)
                {
                    receita = new eReceita();
                    // Installment rows use a different layout: lot at 2, payment date at 3, due
                    // date at 4, value at 5.
                    receita.LoteID = int.Parse(row.ItemArray[2].ToString());
                    receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                    receita.DataVencimento = row.ItemArray[4].ToString().Replace("00:00:00", "");
                    receita.TipoReceita = "Parcela de acordo não paga";
                    receita.Valor = row.ItemArray[5].ToString();
                    Lista.Add(receita);
                }
            }


            if (!string.IsNullOrEmpty(this.txtLote.Text))
            {
                table = bdPagamento.selecionarPagamentosporLoteNaoPagos(this.txtLote.Text);
            }
            else
            {
                table = bdPagamento.selecionarTodosPagamentosNaoPagos();
            }

            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    receita = new eReceita();
                    // Payment rows use a third layout: lot at 1, due date at 2, value at 3,
                    // payment date at 6.
                    receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                    receita.DataPagamento = row.ItemArray[6].ToString().Replace("00:00:00", "");
                    receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                    receita.TipoReceita = "Pagamento não efetuado";
                    receita.Valor = row.ItemArray[3].ToString();
                    Lista.Add(receita);
                }
            }

            // The total is computed only when rows were collected; an empty list shows an alert,
            // hides the grid and disables export instead.
            if(Lista.Count>0)
            {
                double soma = 0; 
                foreach(var item in Lista)
                {
                    // Blank values are skipped; any other text is parsed with the current culture,
                    // so text that is not a number there throws. Example: "100,50" and "49,50"
                    // under a culture with a comma decimal separator sum to 150.
                    if(!string.IsNullOrEmpty(item.Valor))
                    soma = soma + double.Parse(item.Valor);
                }

                this.grid.Visible = true;
                this.grid.DataSource = Lista;
                this.btnImprimir.Enabled = true;
                // "c" formats the sum as currency in the current culture.
                this.lblTotais.Text = "Total: " + soma.ToString("c");
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
                this.grid.Visible = false;
                this.lblTotais.Text = string.Empty;
                this.btnImprimir.Enabled = false;
            }            
        }

        /// <summary>
        /// Defines the five bound columns; each DataPropertyName must match an eReceita property
        /// name exactly or that column shows nothing.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            // Without this, each load would append another set of five columns.
            this.grid.Columns.Clear();
            DataGridViewTextBoxColumn colLote = new DataGridViewTextBoxColumn();
            colLote.HeaderText = "LoteID";
            colLote.DataPropertyName = "LoteID";
            colLote.Width = 80;
            this.grid.Columns.Add(colLote);

            DataGridViewTextBoxColumn colValor = new DataGridViewTextBoxColumn();
            colValor.HeaderText = "Valor";
            colValor.DataPropertyName = "Valor";
            colValor.Width = 120;
            this.grid.Columns.Add(colValor);

            DataGridViewTextBoxColumn colDataVenc = new DataGridViewTextBoxColumn();
            colDataVenc.HeaderText = "Data do vencimento";
            colDataVenc.DataPropertyName = "DataVencimento";
            colDataVenc.Width = 200;
            this.grid.Columns.Add(colDataVenc);

            DataGridViewTextBoxColumn colDataPagamento = new DataGridViewTextBoxColumn();
            colDataPagamento.HeaderText = "Data do pagamento";
            colDataPagamento.DataPropertyName = "DataPagamento";
            colDataPagamento.Width = 200;
            this.grid.Columns.Add(colDataPagamento);

            DataGridViewTextBoxColumn colTipoReceita = new DataGridViewTextBoxColumn();
            colTipoReceita.HeaderText = "Tipo";
            colTipoReceita.DataPropertyName = "TipoReceita";
            colTipoReceita.Width = 200;
            this.grid.Columns.Add(colTipoReceita);
        }


        /// <summary>
        /// Exports whatever the grid currently shows to a file named ReceitasDebitosePgtos.xls; any
        /// exception from the export is shown in a message box rather than leaving the handler.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                gerarExcel.gerarRelatorio(this.grid, "ReceitasDebitosePgtos.xls");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the filtered load with the current type, lot and periods, then clears the lot so
        /// the next load starts with all lots.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            carregarGridFiltro();
            this.txtLote.Text = string.Empty;
        }

        /// <summary>
        /// Fills both period combos with identical "MM/yyyy" entries, newest first, from the
        /// current month back to January 1950; clearing first lets it be called again without
        /// duplicates.
        /// </summary>
        private void carregarCombosPeriodo()
        {
            this.cbxPeriodoInicial.Items.Clear();
            this.cbxPeriodoFinal.Items.Clear();

            // Years run down from the current year to 1950 inclusive.
            for (int year = DateTime.Now.Year; year >= 1950; year--)
            {
                if (year == DateTime.Now.Year)
                {
                    // The current year lists only months up to now. Example: if the current month
                    // is 4, the year contributes 04, 03, 02 and 01, and the year before then
                    // begins at 12.
                    for (int month = DateTime.Now.Month; month >= 1; month--)
                    {
                        // One-digit months get a leading zero, so month 3 becomes "03/" plus the
                        // year; carregarGridFiltro later splits on '/' and int.Parse turns "03"
                        // back into 3.
                        if (month.ToString().Length == 1)
                        {
                            this.cbxPeriodoInicial.Items.Add("0" + month.ToString()
                            + "/" + year.ToString());
                            this.cbxPeriodoFinal.Items.Add("0" + month.ToString()
                            + "/" + year.ToString());
                        }
                        else
                        {
                            this.cbxPeriodoInicial.Items.Add(month.ToString() + "/"
                            + year.ToString());
                            this.cbxPeriodoFinal.Items.Add(month.ToString() + "/"
                            + year.ToString());
                        }
                    }
                }
                else
                {
                    // Earlier years list all twelve months, December first.
                    for (int month = 12; month >= 1; month--)
                    {
                        if (month.ToString().Length == 1)
                        {
                            this.cbxPeriodoInicial.Items.Add("0" + month.ToString()
                                + "/" + year.ToString());
                            this.cbxPeriodoFinal.Items.Add("0" + month.ToString()
                                + "/" + year.ToString());
                        }
                        else
                        {
                            this.cbxPeriodoInicial.Items.Add(month.ToString() + "/"
                                + year.ToString());
                            this.cbxPeriodoFinal.Items.Add(month.ToString() + "/"
                                + year.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any change of report type reloads the grid at once, using the current lot and period
        /// values.
        /// </summary>
        private void cbxTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            carregarGridFiltro();
        }

        /// <summary>
        /// Loads one report type chosen by cbxTipo's text, optionally narrowed to a month range by
        /// due date, then totals and shows it.
        /// </summary>
        private void carregarGridFiltro()
        {
            configurarEstiloDataGrid();

            eReceita receita = new eReceita();
            this.Lista = new List<eReceita>();

            // Split before validation; the parts are read only when the initial period is filled
            // in.
            string[] dataInicial = this.cbxPeriodoInicial.Text.Split('/');
            string[] dataFinal = this.cbxPeriodoFinal.Text.Split('/');

            var mesInicial = 0;
            var AnoInicial = 0;
            var mesFinal = 0;
            var AnoFinal = 0;
            // When the initial period is empty, all four values stay 0, the order check passes,
            // and no date filter is applied later. An initial period needs a final one.
            if (this.cbxPeriodoInicial.Text != string.Empty)
            {
                if (this.cbxPeriodoFinal.Text == string.Empty)
                {
                    UTIL.exibirMensagemdeAlerta("Por favor! Informe os períodos");
                    return;
                }

                // Expects the "month/year" text produced by carregarCombosPeriodo; typed text in
                // another shape can make the index access or int.Parse throw.
                mesInicial = int.Parse(dataInicial[0]);
                AnoInicial = int.Parse(dataInicial[1]);

                mesFinal = int.Parse(dataFinal[0]);
                AnoFinal = int.Parse(dataFinal[1]);
            }

            // Years are compared first and months only when the years are equal. Example: 11 of
            // one year to 02 of the next passes because the final year is larger; 05 to 03 of the
            // same year stops with the alert.
            if (AnoFinal < AnoInicial)
            {
                UTIL.exibirMensagemdeAlerta("O Período final é maior que o período inicial");
                return;
            }
            else if (AnoFinal == AnoInicial)
            {
                if (mesFinal < mesInicial)
                {
                    UTIL.exibirMensagemdeAlerta("O Período final é maior que o período inicial");
                    return;
                }
            }


            if (this.cbxTipo.Text.Equals("Todos"))
            {
                carregarListaPendencias();
            }
            else if (this.cbxTipo.Text.Equals("Mensalidades pagas"))
            {
                // Each branch below uses the same lot-or-all choice and the same per-source column
                // positions as carregarListaPendencias and carregarListaPagamentos, differing only
                // in the paid or unpaid query and the TipoReceita label.
                DataTable table;
                if (!string.IsNullOrEmpty(this.txtLote.Text))
                {
                    table = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLotePagas(txtLote.Text);
                }
                else
                {
                    table = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasPagas();
                }

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        {
                            receita = new eReceita();
                            receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                            receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                            receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                            receita.TipoReceita = "Mensalidade paga";
                            receita.Valor = row.ItemArray[4].ToString();
                            Lista.Add(receita);
                        }
                    }
                }
            }
            else if (this.cbxTipo.Text.Equals("Mensalidades não pagas"))
            {

                DataTable table;

                if (!string.IsNullOrEmpty(this.txtLote.Text))
                {
                    table = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas(txtLote.Text);
                }
                else
                {
                    table = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasNaoPagas();
                }

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        {
                            receita = new eReceita();
                            receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                            receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                            receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                            receita.TipoReceita = "Mensalidade não paga";
                            receita.Valor = row.ItemArray[4].ToString();
                            Lista.Add(receita);
                        }
                    }
                }
            }
            else if (this.cbxTipo.Text.Equals("Parcelas de acordo pagas"))
            {

                DataTable table;
                if (!string.IsNullOrEmpty(this.txtLote.Text))
                {
                    table = bdParcela.retornarParcelasPagasLoteRelatorio(this.txtLote.Text);
                }
                else
                {
                    table = bdParcela.retornarTodasParcelasPagas();
                }

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        receita = new eReceita();
                        receita.LoteID = int.Parse(row.ItemArray[2].ToString());
                        receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                        receita.DataVencimento = row.ItemArray[4].ToString().Replace("00:00:00", "");
                        receita.TipoReceita = "Parcela de acordo paga";
                        receita.Valor = row.ItemArray[5].ToString();
                        Lista.Add(receita);
                    }
                }
            }
            else if (this.cbxTipo.Text.Equals("Parcelas de acordo não pagas"))
            {

                DataTable table;
                if (!string.IsNullOrEmpty(this.txtLote.Text))
                {
                    table = bdParcela.retornarParcelasNaoPagasLoteRelatorio(this.txtLote.Text);
                }
                else
                {
                    table = bdParcela.retornarTodasParcelasNaoPagas();
                }

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        receita = new eReceita();
                        receita.LoteID = int.Parse(row.ItemArray[2].ToString());
                        receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                        receita.DataVencimento = row.ItemArray[4].ToString().Replace("00:00:00", "");
                        receita.TipoReceita = "Parcela de acordo não paga";
                        receita.Valor = row.ItemArray[5].ToString();
                        Lista.Add(receita);
                    }
                }
            }
            else if (this.cbxTipo.Text.Equals("Pagamentos efetuados"))
            {

                DataTable table;

                if (!string.IsNullOrEmpty(this.txtLote.Text))
                {
                    table = bdPagamento.selecionarPagamentosporLotePagos(this.txtLote.Text);
                }
                else
                {
                    table = bdPagamento.selecionarTodosPagamentosPagos();
                }

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        receita = new eReceita();
                        receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                        receita.DataPagamento = row.ItemArray[6].ToString().Replace("00:00:00", "");
                        receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                        receita.TipoReceita = "Pagamento efetuado";
                        receita.Valor = row.ItemArray[3].ToString();
                        Lista.Add(receita);
                    }
                }
            }
            else if (this.cbxTipo.Text.Equals("Pagamentos a pagar"))
            {
                DataTable table;
                if (!string.IsNullOrEmpty(this.txtLote.Text))
                {
                    table = bdPagamento.selecionarPagamentosporLoteNaoPagos(this.txtLote.Text);
                }
                else
                {
                    table = bdPagamento.selecionarTodosPagamentosNaoPagos();
                }

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        receita = new eReceita();
                        receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                        receita.DataPagamento = row.ItemArray[6].ToString().Replace("00:00:00", "");
                        receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                        receita.TipoReceita = "Pagamento não efetuado";
                        receita.Valor = row.ItemArray[3].ToString();
                        Lista.Add(receita);
                    }
                }
            }

            // Only the initial period decides whether the list is narrowed, and the filter
            // compares DataVencimento, the due date, not the payment date.
            if(this.cbxPeriodoInicial.Text != string.Empty)
            {
                // The lower bound is the first day of the initial month. For example, month 3 of
                // year 2020 builds "01/3/2020". The upper bound is the first day after the final
                // month, so the month's last day is kept.
                Lista = Lista.Where(e => Convert.ToDateTime(e.DataVencimento)
                >= Convert.ToDateTime("01/" + mesInicial + "/" + AnoInicial)).ToList();
                // Each DataVencimento string is parsed again with Convert.ToDateTime, so a row
                // whose due date came out as empty text throws a format error here.
                Lista = Lista.Where(e => Convert.ToDateTime(e.DataVencimento)
                < Convert.ToDateTime("01/" + mesFinal + "/" + AnoFinal).AddMonths(1)).ToList();
            }

            // Same totalling pattern as the other loaders, now over the possibly date-filtered
            // list.
            if (Lista.Count > 0)
            {
                double soma = 0;
                foreach (var item in Lista)
                {
                    if (!string.IsNullOrEmpty(item.Valor))
                        soma = soma + double.Parse(item.Valor);
                }

                this.grid.Visible = true;
                this.grid.DataSource = Lista;
                this.btnImprimir.Enabled = true;
                this.lblTotais.Text = "Total: " + soma.ToString("c");
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
                this.grid.Visible = false;
                this.lblTotais.Text = string.Empty;
                this.btnImprimir.Enabled = false;
                // On an empty result the lot box is cleared as well, so the next load covers all
                // lots.
                this.txtLote.Text = string.Empty;
            }
        }

        /// <summary>
        /// Shows all unpaid fees, installments and payments, for the typed lot if any, then clears
        /// the lot box.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            carregarListaPendencias();
            this.txtLote.Text = string.Empty;
        }

        /// <summary>
        /// Same as the pending button, but for paid items.
        /// </summary>
        private void btnTodosPgto_Click(object sender, EventArgs e)
        {
            carregarListaPagamentos();
            this.txtLote.Text = string.Empty;
        }

        /// <summary>
        /// Mirror of carregarListaPendencias using the paid queries and labels: paid fees, paid
        /// installments, then payments made, with the same column positions and no date filter.
        /// </summary>
        private void carregarListaPagamentos()
        {
            configurarEstiloDataGrid();

            eReceita receita = new eReceita();
            this.Lista = new List<eReceita>();
            DataTable table;

            if (!string.IsNullOrEmpty(this.txtLote.Text))
            {
                table = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLotePagas(txtLote.Text);
            }
            else
            {
                table = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasPagas();
            }

            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    {
                        receita = new eReceita();
                        receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                        receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                        receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                        receita.TipoReceita = "Mensalidade paga";
                        receita.Valor = row.ItemArray[4].ToString();
                        Lista.Add(receita);
                    }
                }
            }

            if (!string.IsNullOrEmpty(this.txtLote.Text))
            {
                table = bdParcela.retornarParcelasPagasLoteRelatorio(this.txtLote.Text);
            }
            else
            {
                table = bdParcela.retornarTodasParcelasPagas();
            }

            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    receita = new eReceita();
                    receita.LoteID = int.Parse(row.ItemArray[2].ToString());
                    receita.DataPagamento = row.ItemArray[3].ToString().Replace("00:00:00", "");
                    receita.DataVencimento = row.ItemArray[4].ToString().Replace("00:00:00", "");
                    receita.TipoReceita = "Parcela de acordo paga";
                    receita.Valor = row.ItemArray[5].ToString();
                    Lista.Add(receita);
                }
            }


            if (!string.IsNullOrEmpty(this.txtLote.Text))
            {
                table = bdPagamento.selecionarPagamentosporLotePagos(this.txtLote.Text);
            }
            else
            {
                table = bdPagamento.selecionarTodosPagamentosPagos();
            }

            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    receita = new eReceita();
                    receita.LoteID = int.Parse(row.ItemArray[1].ToString());
                    receita.DataPagamento = row.ItemArray[6].ToString().Replace("00:00:00", "");
                    receita.DataVencimento = row.ItemArray[2].ToString().Replace("00:00:00", "");
                    receita.TipoReceita = "Pagamento efetuado";
                    receita.Valor = row.ItemArray[3].ToString();
                    Lista.Add(receita);
                }
            }

            if (Lista.Count > 0)
            {
                double soma = 0;
                foreach (var item in Lista)
                {
                    if (!string.IsNullOrEmpty(item.Valor))
                        soma = soma + double.Parse(item.Valor);
                }

                this.grid.Visible = true;
                this.grid.DataSource = Lista;
                this.btnImprimir.Enabled = true;
                this.lblTotais.Text = "Total: " + soma.ToString("c");
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
                this.grid.Visible = false;
                this.lblTotais.Text = string.Empty;
                this.btnImprimir.Enabled = false;
            }
        }

        /// <summary>
        /// Closes only this form.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
