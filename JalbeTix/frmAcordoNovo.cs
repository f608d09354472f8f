/*
 * Lets the user find a lot's unpaid condominium fees and pick some of them to start an agreement.
 * A search runs by period when both period boxes are filled, and by lot alone otherwise. Rows come
 * from bdMensalidadeCondominio into a shared DataTable that also backs the grid. Próximo stays
 * disabled until a search returns rows. It then gathers the IDs of the selected rows, cuts the
 * shared table down to those rows and passes both to frmAcordoReceberGeracao.
 */
using BancodeDados;
using BancodeDados.Persistencia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix
{
    public class frmAcordoNovo : Form
    {
        /// <summary>
        /// Holds the same DataTable instance bound to the grid by the last search that returned
        /// rows, so removing rows from it also changes what the grid shows.
        /// </summary>
        DataTable dtGlobal;
        /// <summary>
        /// Comma-separated fee IDs of the selected rows, built by btnImprimir_Click, for example
        /// "12, 15, ".
        /// </summary>
        string listaMensalidadesID;
        private Button btnGerarPorPeriodo;
        private ComboBox cbxPeriodoFinal;
        private ComboBox cbxPeriodoInicial;
        private Label label4;
        private Label label3;
        private TextBox txtLote;
        private Label label2;
        public DataGridView grid;
        private Button btnSair;
        private Button btnProximo;
        private IContainer components = null;
        public frmAcordoNovo()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // Próximo is only enabled by a search that returns at least one row.
            btnProximo.Enabled = false;
        }
        private void btnGerarPorPeriodo_Click(object sender, EventArgs e)
        {
            // A lot is required for any search; without one, neither period query runs.
            if (!String.IsNullOrEmpty(txtLote.Text))
            {
                if (!String.IsNullOrEmpty(cbxPeriodoInicial.Text) && !String.IsNullOrEmpty(cbxPeriodoFinal.Text))
                {
                    // A period is expected as "month/year", for example "3/2015". Other text is
                    // reported instead of being searched.
                    String[] mesAnoInicial = cbxPeriodoInicial.Text.Split('/');
                    // The split pieces, not the parsed numbers, are what reach the query, so
                    // "03/2015" is passed on as "03" and "2015".
                    String[] mesAnoFinal = cbxPeriodoFinal.Text.Split('/');
                    Int32 mesInicial, anoInicial, mesFinal, anoFinal;
                    // Years are compared first and months only within the same year, so 11/2014 to
                    // 2/2015 passes while 5/2015 to 3/2015 is rejected.
                    if (!UTIL.lerPeriodo(cbxPeriodoInicial.Text, out mesInicial, out anoInicial) || !UTIL.lerPeriodo(cbxPeriodoFinal.Text, out mesFinal, out anoFinal))
                    {
                        UTIL.exibirMensagemdeAlerta("Informe os períodos no formato mês/ano (MM/AAAA)");
                    }
                    else if (anoFinal < anoInicial)
                    {
                        UTIL.exibirMensagemdeAlerta("O Período final é maior que o período inicial");
                    }
                    else if (anoFinal == anoInicial && mesFinal < mesInicial)
                    {
                        UTIL.exibirMensagemdeAlerta("O Período final é maior que o período inicial");
                    }
                    else
                        carregarGridporPeriodo(mesAnoInicial[0], mesAnoInicial[1], mesAnoFinal[0], mesAnoFinal[1]);
                }
                else
                    carregarGridporLote();
            }
            else
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o lote");
            }

        }
        private void carregarGridporPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal)
        {
            configurarEstiloDataGrid();
            DataTable dt;
            if (!String.IsNullOrEmpty(txtLote.Text))
            {
                // The lot box accepts at most 3 characters, so a comma form such as "1,5" goes to
                // the interval query and a single lot such as "12" goes to the per-lot query.
                if (txtLote.Text.Contains(","))
                    dt = bdMensalidadeCondominio.retornarMensalidadeCondominioPorIntervaloNaoPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal, txtLote.Text);
                else
                    dt = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal, txtLote.Text);

                // The lot box is cleared after a period search, so the next click needs the lot
                // typed again.
                txtLote.Text = String.Empty;
            }
            else
                dt = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasNaoPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal);

            // An empty result hides the grid and disables Próximo, so a table from an earlier
            // search cannot be carried into an agreement.
            if (dt.Rows.Count > 0)
            {
                grid.DataSource = dt;
                grid.Visible = true;
                btnProximo.Enabled = true;
                dtGlobal = dt;
            }
            else
            {
                grid.Visible = false;
                btnProximo.Enabled = false;
                UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                txtLote.Text = String.Empty;
            }
        }
        private void carregarGridporLote()
        {
            configurarEstiloDataGrid();
            // Runs when either period box is empty, so a single filled period is ignored and every
            // unpaid fee of the lot is listed.
            DataTable dt = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas(txtLote.Text);
            if (dt.Rows.Count > 0)
            {
                grid.DataSource = dt;
                grid.Visible = true;
                btnProximo.Enabled = true;
                dtGlobal = dt;
            }
            else
            {
                grid.Visible = false;
                btnProximo.Enabled = false;
                UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                txtLote.Text = String.Empty;
            }
        }
        /// <summary>
        /// Clears and rebuilds the columns on every search; each column binds through
        /// DataPropertyName to a column of the returned DataTable.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            grid.Columns.Clear();

            // The ID column must stay first and hidden, because btnImprimir_Click reads the ID
            // from cell 0 of each selected row.
            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.HeaderText = "Código";
            colCodigo.DataPropertyName = "MensalidadeCondominioID";
            colCodigo.Width = 50;
            colCodigo.Visible = false;
            grid.Columns.Add(colCodigo);

            DataGridViewTextBoxColumn colLoteID = new DataGridViewTextBoxColumn();
            colLoteID.HeaderText = "Lote";
            colLoteID.DataPropertyName = "LoteID";
            colLoteID.Width = 100;
            grid.Columns.Add(colLoteID);

            DataGridViewTextBoxColumn colDataVencimento = new DataGridViewTextBoxColumn();
            colDataVencimento.HeaderText = "Data do vencimento";
            colDataVencimento.DataPropertyName = "DataVencimento";
            colDataVencimento.Width = 170;
            grid.Columns.Add(colDataVencimento);

            DataGridViewTextBoxColumn colDataPagamento = new DataGridViewTextBoxColumn();
            colDataPagamento.HeaderText = "Data do pagamento";
            colDataPagamento.DataPropertyName = "DataPagamentoEfetuado";
            colDataPagamento.Width = 170;
            grid.Columns.Add(colDataPagamento);

            DataGridViewTextBoxColumn colValor = new DataGridViewTextBoxColumn();
            colValor.HeaderText = "Valor";
            colValor.DataPropertyName = "Valor";
            colValor.Width = 80;
            grid.Columns.Add(colValor);

            DataGridViewTextBoxColumn colCotaExtra = new DataGridViewTextBoxColumn();
            colCotaExtra.HeaderText = "Cota extra";
            colCotaExtra.DataPropertyName = "CotaExtra";
            colCotaExtra.Width = 80;
            grid.Columns.Add(colCotaExtra);

            DataGridViewTextBoxColumn col13 = new DataGridViewTextBoxColumn();
            col13.HeaderText = "Fundo 13º";
            col13.DataPropertyName = "Fundo13";
            col13.Width = 80;
            grid.Columns.Add(col13);


            // Makes every column read-only so the listed fees cannot be edited here, and hides the
            // "Código" column again by its header text.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                    grid.Columns[i].Visible = false;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Próximo button. It collects the ID of each selected row into
        /// listaMensalidadesID.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            listaMensalidadesID = String.Empty;
            foreach (DataGridViewRow row in grid.Rows)
            {
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    // The inner loop adds one entry per selected row, since it breaks after the
                    // first column. Any exception while reading a row is swallowed, and that row
                    // is left out of the list.
                    try
                    {
                        if (row.Selected)
                        {
                            listaMensalidadesID = listaMensalidadesID + row.Cells[0].Value.ToString() + ", ";
                            break;
                        }

                    }
                    catch
                    {
                    }
                }                
            }
            if (listaMensalidadesID != String.Empty)
            {
                // The table must be filtered before the dialog opens, because
                // frmAcordoReceberGeracao receives dtGlobal itself, by then holding only the
                // selected rows.
                limparDT();
                frmAcordoReceberGeracao form = new frmAcordoReceberGeracao(dtGlobal, listaMensalidadesID);
                form.ShowDialog();
                form.Dispose();
            }
            else
            {
                UTIL.exibirMensagemdeErro("Selecione os registros que entrarão no acordo");
            }
        }
        /// <summary>
        /// Keeps only the rows of dtGlobal whose first column matches an ID in listaMensalidadesID.
        /// Trimming "12, 15, " gives "12, 15,", which splits into "12", " 15" and "". The empty
        /// piece is skipped and the others are trimmed before comparing.
        /// </summary>
        private void limparDT()
        {
            listaMensalidadesID = listaMensalidadesID.Trim();
            Boolean foundRow = false;
            string[] arrayIDs = listaMensalidadesID.Split(',');
            foreach (DataRow row in dtGlobal.Rows)
            {
                foundRow = false;
                foreach (string id in arrayIDs)
                {
                    if (!String.IsNullOrEmpty(id))
                        if (row.ItemArray[0].ToString().Equals(id.Trim()))
                        {
                            foundRow = true;
                            break;
                        }
                }
                if (foundRow == false)
                {
                    // Rows are only marked for deletion here; AcceptChanges then removes them.
                    // After that, the grid, bound to the same table, shows only the chosen fees.
                    row.Delete();
                }
            }
            dtGlobal.AcceptChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code. Note that Próximo's Click is wired to btnImprimir_Click, and
        /// the grid starts hidden until a search fills it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAcordoNovo));
            this.btnGerarPorPeriodo = new Button();
            this.cbxPeriodoFinal = new ComboBox();
            this.cbxPeriodoInicial = new ComboBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.txtLote = new TextBox();
            this.label2 = new Label();
            this.grid = new DataGridView();
            this.btnSair = new Button();
            this.btnProximo = new Button();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGerarPorPeriodo
            // 
            this.btnGerarPorPeriodo.Location = new Point(370, 25);
            this.btnGerarPorPeriodo.Name = "btnGerarPorPeriodo";
            this.btnGerarPorPeriodo.Size = new Size(196, 23);
            this.btnGerarPorPeriodo.TabIndex = 76;
            this.btnGerarPorPeriodo.Text = "Buscar mensalidades pendentes";
            this.btnGerarPorPeriodo.UseVisualStyleBackColor = true;
            this.btnGerarPorPeriodo.Click += new EventHandler(this.btnGerarPorPeriodo_Click);
            // 
            // cbxPeriodoFinal
            // 
            this.cbxPeriodoFinal.FormattingEnabled = true;
            this.cbxPeriodoFinal.Location = new Point(237, 25);
            this.cbxPeriodoFinal.Name = "cbxPeriodoFinal";
            this.cbxPeriodoFinal.Size = new Size(120, 21);
            this.cbxPeriodoFinal.TabIndex = 75;
            // 
            // cbxPeriodoInicial
            // 
            this.cbxPeriodoInicial.FormattingEnabled = true;
            this.cbxPeriodoInicial.Location = new Point(111, 25);
            this.cbxPeriodoInicial.Name = "cbxPeriodoInicial";
            this.cbxPeriodoInicial.Size = new Size(120, 21);
            this.cbxPeriodoInicial.TabIndex = 74;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(239, 7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 73;
            this.label4.Text = "Período final";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(115, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 13);
            this.label3.TabIndex = 72;
            this.label3.Text = "Período inicial";
            // 
            // txtLote
            // 
            this.txtLote.Location = new Point(5, 25);
            this.txtLote.MaxLength = 3;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new Size(100, 20);
            this.txtLote.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(28, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Lote";
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new Point(5, 55);
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new Size(996, 595);
            this.grid.TabIndex = 77;
            this.grid.Visible = false;
            // 
            // btnSair
            // 
            this.btnSair.Location = new Point(524, 662);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(75, 23);
            this.btnSair.TabIndex = 79;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            // 
            // btnProximo
            // 
            this.btnProximo.Location = new Point(409, 662);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new Size(75, 23);
            this.btnProximo.TabIndex = 78;
            this.btnProximo.Text = "Próximo";
            this.btnProximo.UseVisualStyleBackColor = true;
            this.btnProximo.Click += new EventHandler(this.btnImprimir_Click);
            // 
            // frmAcordoNovo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.ScrollBar;
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnGerarPorPeriodo);
            this.Controls.Add(this.cbxPeriodoFinal);
            this.Controls.Add(this.cbxPeriodoInicial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.label2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcordoNovo";
            this.Text = "Novo acordo";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
