/*
 * A Windows Forms screen that lists unpaid condominium monthly fees in a grid and hands the loaded
 * table, a file name and a report title to frmMensalidadesReceberGeracao. The lot box can be empty
 * (all lots), hold one lot, or hold a comma-separated list, and each case selects a different
 * query. A second path adds a month/year range taken from two combo boxes that are filled at
 * construction. Both load paths rebuild the grid columns, set nomePDF and nomeRelatorio from the
 * lot text and today's date, and store the table in dtGlobal only when it has rows, which is also
 * the only time Próximo is enabled. After the generation dialog closes, this form closes too.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalbeTix
{
    public class frmMensalidadesReceber : Form
    {

        #region Atributos do formulário
        private IContainer components;
        private System.Windows.Forms.Button btnTodos;
        private System.Windows.Forms.Button btnImprimir;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the last non-empty result; an empty result leaves the previous table here but
        /// disables Próximo, so it cannot be opened with stale data.
        /// </summary>
        private System.Data.DataTable dtGlobal;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnGerarPorPeriodo;
        private System.Windows.Forms.ComboBox cbxPeriodoFinal;
        private System.Windows.Forms.ComboBox cbxPeriodoInicial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Built as "... - &lt;day&gt; &lt;month name&gt; &lt;year&gt;"; the day is not
        /// zero-padded, so the 5th of month 3 gives "5 Março" before the year.
        /// </summary>
        private string nomePDF = string.Empty;
        private String nomeRelatorio = string.Empty;
        #endregion


        #region Inicialização do formulário
        public frmMensalidadesReceber()
        {
            InitializeComponent();
            // Stays disabled until a query returns at least one row.
            btnImprimir.Enabled = false;
            this.AutoScroll = true;
            // The period combos must be filled before the user can pick a range; they are
            // editable, so typed text is still possible.
            carregarCombosPeriodo();

        }

        /// <summary>
        /// Carrega os ComboBox com as datas para o período possível
        /// </summary>
        private void carregarCombosPeriodo()
        {
            cbxPeriodoInicial.Items.Clear();
            cbxPeriodoFinal.Items.Clear();

            // Years run from the current one down to 1950 inclusive, newest first. Only the
            // current year is cut at the current month, so no future period is offered. In month
            // 3, the list starts "03/yyyy", "02/yyyy", "01/yyyy" and then continues with "12/" of
            // the previous year.
            for (int ano = DateTime.Now.Year; ano >= 1950; ano--)
            {
                if (ano == DateTime.Now.Year)
                {
                    for (int mes = DateTime.Now.Month; mes >= 1; mes--)
                    {
                        // A one-digit month gets a leading zero so every item has the form
                        // MM/yyyy; month 7 becomes "07".
                        if (mes.ToString().Length == 1)
                        {
                            cbxPeriodoInicial.Items.Add("0" + mes.ToString() + "/" + ano.ToString());
                            cbxPeriodoFinal.Items.Add("0" + mes.ToString() + "/" + ano.ToString());
                        }
                        else
                        {
                            cbxPeriodoInicial.Items.Add(mes.ToString() + "/" + ano.ToString());
                            cbxPeriodoFinal.Items.Add(mes.ToString() + "/" + ano.ToString());
                        }
                    }
                }
                else
                {
                    for (int mes = 12; mes >= 1; mes--)
                    {
                        if (mes.ToString().Length == 1)
                        {
                            cbxPeriodoInicial.Items.Add("0" + mes.ToString() + "/" + ano.ToString());
                            cbxPeriodoFinal.Items.Add("0" + mes.ToString() + "/" + ano.ToString());
                        }
                        else
                        {
                            cbxPeriodoInicial.Items.Add(mes.ToString() + "/" + ano.ToString());
                            cbxPeriodoFinal.Items.Add(mes.ToString() + "/" + ano.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gera o relatório com os dados
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (txtLote.Text != String.Empty)
            {
                carregarGrid();
            }
            else
                UTIL.exibirMensagemdeAlerta("Informe o(s) lote(s)");

            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Botão para exibir dados dos lotes contidos no banco de dados
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Clearing the lot text makes carregarGrid take its all-lots branch.
            txtLote.Text = String.Empty;
            carregarGrid();
            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Abre a tela com a grid e as opções de impressão
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Passes the table, file name and title from the last successful load; closing
            // afterwards returns the user to whatever opened this form.
            frmMensalidadesReceberGeracao form = new frmMensalidadesReceberGeracao(dtGlobal,nomePDF,nomeRelatorio);
            form.ShowDialog();
            form.Dispose();
            this.Close();
        }

        /// <summary>
        /// Verifica se um lote existe
        /// </summary>
        /// <returns>Caso exista retorna verdadeiro, senão retorna falso</returns>
        private bool verificarLote()
        {
            bool existe = false;

            // The lot text is passed to the persistence layer exactly as typed.
            existe = BancodeDados.Persistencia.bdLotes.LoteExiste(txtLote.Text);

            return existe;
        }

        /// <summary>
        /// Carrrega o relatório com os dados dos lotes
        /// </summary>
        private void carregarGrid()
        {
            // Columns are rebuilt before binding so the table maps onto them by DataPropertyName.
            configurarEstiloDataGrid();
            DataTable dt = null;
            
            //Faz a buscas no banco de acordo com os lotes nulos ou preenchidos
            if (!String.IsNullOrEmpty(txtLote.Text))
            {
                // Any comma selects the multi-lot query, with the whole text passed through
                // unchanged: "12,15" takes this branch and "12" takes the single-lot one. Both
                // branches build the same names from the raw text.
                if (txtLote.Text.Contains(","))
                {
                    dt = BancodeDados.Persistencia.bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagasIntervalo(txtLote.Text);
                    nomePDF = "Relatorio de mensalidades a receber do lote " + txtLote.Text + " - " + DateTime.Now.Date.Day + " " + retornaMes(DateTime.Now.Date.Month) + " " + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades a receber do lote " + txtLote.Text;
                }
                else
                {
                    dt = BancodeDados.Persistencia.bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas(txtLote.Text);
                    nomePDF = "Relatorio de mensalidades a receber do lote " + txtLote.Text + " - " + DateTime.Now.Date.Day + " " + retornaMes(DateTime.Now.Date.Month) + " " + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades a receber do lote " + txtLote.Text;
                }
            }
            else
            {
                dt = BancodeDados.Persistencia.bdMensalidadeCondominio.retornarMensalidadeCondominioTodasNaoPagas();
                nomePDF = "Relatorio de mensalidades a receber - " + DateTime.Now.Date.Day + " " + retornaMes(DateTime.Now.Date.Month) + " " + DateTime.Now.Date.Year;
                nomeRelatorio = "Relatório de mensalidades a receber ";
            }
            

            // Assumes the query returned a table, not null.
            if (dt.Rows.Count > 0)
            {
                grid.DataSource = dt;
                grid.Visible = true;
                btnImprimir.Enabled = true;
                dtGlobal = dt;
            }
            else
            {
                grid.Visible = false;
                btnImprimir.Enabled = false;
                UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                // Clearing the lot text after an empty result means a following Gerar click shows
                // the "Informe o(s) lote(s)" alert instead of repeating the query.
                txtLote.Text = String.Empty;
            }
        }

       /// <summary>
       /// Define parâmetros do Data Grid
       /// </summary>
        private void configurarEstiloDataGrid()
        {
            // Clearing first keeps repeated loads from stacking duplicate column sets.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.HeaderText = "Código";
            colCodigo.DataPropertyName = "MensalidadeCondominioID";
            colCodigo.Width = 50;
            colCodigo.Visible = false;
            grid.Columns.Add(colCodigo);

            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "Lote";
            colID.DataPropertyName = "LoteID";
            colID.Width = 100;

            grid.Columns.Add(colID);

            DataGridViewTextBoxColumn colVencimento = new DataGridViewTextBoxColumn();
            colVencimento.HeaderText = "Data do vencimento";
            colVencimento.DataPropertyName = "DataVencimento";
            colVencimento.Width = 170;
            grid.Columns.Add(colVencimento);

            DataGridViewTextBoxColumn colPagamento = new DataGridViewTextBoxColumn();
            colPagamento.HeaderText = "Data do pagamento";
            colPagamento.DataPropertyName = "DataPagamentoEfetuado";
            colPagamento.Width = 170;
            grid.Columns.Add(colPagamento);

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

            DataGridViewTextBoxColumn colFundo13 = new DataGridViewTextBoxColumn();
            colFundo13.HeaderText = "Fundo 13º";
            colFundo13.DataPropertyName = "Fundo13";
            colFundo13.Width = 80;
            grid.Columns.Add(colFundo13);

            // Every column becomes read-only; the ID column is hidden by header text here as well
            // as by its own Visible setting above.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                    grid.Columns[i].Visible = false;
            }
        }

        /// <summary>
        /// Retorna o mês por extenso
        /// </summary>
        /// <param name="mes">Número do mês</param>
        /// <returns>Nome do mês por extenso</returns>
        string retornaMes(int mes)
        {
            // Maps 1 to 12 to Portuguese month names, for example 3 gives "Março". Any other
            // number returns the empty string, which would leave a double space in nomePDF.
            string mesPorExtenso = string.Empty;
            
            if (mes == 1)
                mesPorExtenso = "Janeiro";
            else if (mes == 2)
                mesPorExtenso = "Fevereiro";
            else if (mes == 3)
                mesPorExtenso = "Março";
            else if (mes == 4)
                mesPorExtenso = "Abril";
            else if (mes == 5)
                mesPorExtenso = "Maio";
            else if (mes == 6)
                mesPorExtenso = "Junho";
            else if (mes == 7)
                mesPorExtenso = "Julho";
            else if (mes == 8)
                mesPorExtenso = "Agosto";
            else if (mes == 9)
                mesPorExtenso = "Setembro";
            else if (mes == 10)
                mesPorExtenso = "Outubro";
            else if (mes == 11)
                mesPorExtenso = "Novembro";
            else if (mes == 12)
                mesPorExtenso = "Dezembro";

            return mesPorExtenso;
        }

        #endregion

        #region Eventos  do form
        /// <summary>
        /// Fecha o formulário
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Carrega os dados de acordo com os dados do período
        /// </summary>
        private void btnGerarPorPeriodo_Click(object sender, EventArgs e)
        {

            // Typed text that is not a valid "MM/yyyy" is reported below instead of reaching the
            // query.
            if (String.IsNullOrEmpty(cbxPeriodoInicial.Text) || String.IsNullOrEmpty(cbxPeriodoFinal.Text))
            {
                UTIL.exibirMensagemdeAlerta("Por favor! Informe os períodos");
            }
            else
            { 

                //Verifica as datas inicial e final
                string[] dateInicial = cbxPeriodoInicial.Text.Split('/');
                // The query later receives these raw Split pieces, not the integers parsed below,
                // so month and year go through as the text showed them.
                string[] dateFinal = cbxPeriodoFinal.Text.Split('/');
                int MesInicial = 0;
                int AnoInicial = 0;
                int MesFinal = 0;
                int AnoFinal = 0;

                // Both periods must parse into a month and a year; if either fails, the method
                // alerts and returns before any comparison or query.
                if (!UTIL.lerPeriodo(cbxPeriodoInicial.Text, out MesInicial, out AnoInicial) || !UTIL.lerPeriodo(cbxPeriodoFinal.Text, out MesFinal, out AnoFinal))
                {
                    UTIL.exibirMensagemdeAlerta("Informe os períodos no formato mês/ano (MM/AAAA)");
                    return;
                }
             
                // Years are compared first, then months within the same year. For example, 11/2022
                // to 02/2023 passes because the final year is larger, 05/2023 to 02/2023 is
                // rejected, and equal periods are accepted.
                if (AnoFinal < AnoInicial)
                {
                    UTIL.exibirMensagemdeAlerta("O Período final é menor que o período inicial");
                }
                else if (AnoFinal == AnoInicial && MesFinal < MesInicial)
                {
                    UTIL.exibirMensagemdeAlerta("O Período final é menor que o período inicial");
                }
                else
                { 

                    // Index 0 of each split is the month and index 1 is the year, matching the
                    // MM/yyyy items in the combos.
                    carregarGridporPeriodo(dateInicial[0], dateInicial[1], dateFinal[0], dateFinal[1]); 
                
                }
            
                
            }
        }

        /// <summary>
        /// Carrrega o relatório com os dados dos lotes de acordo com o período
        /// </summary>
        private void carregarGridporPeriodo(string MesInicial, string AnoInicial, string MesFinal, string AnoFinal)
        {
            // Rebuilds the columns before binding, as in carregarGrid.
            configurarEstiloDataGrid();
            DataTable dt = null;

            // Filtering by lot follows the same rules as carregarGrid: any comma selects the
            // multi-lot query, and an empty box means all lots.
            if (!String.IsNullOrEmpty(txtLote.Text))
            {
                if (txtLote.Text.Contains(","))
                {
                    dt = BancodeDados.Persistencia.bdMensalidadeCondominio.retornarMensalidadeCondominioPorIntervaloNaoPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal, txtLote.Text);
                    nomePDF = "Relatorio de mensalidades a receber dos lotes " + txtLote.Text + " - " + DateTime.Now.Date.Day + " " + retornaMes(DateTime.Now.Date.Month) + " " + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades a receber do lotes " + txtLote.Text;
                }
                else
                {
                    dt = BancodeDados.Persistencia.bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal, txtLote.Text);
                    nomePDF = "Relatorio de mensalidades a receber do lote " + txtLote.Text + " - " + DateTime.Now.Date.Day + " " + retornaMes(DateTime.Now.Date.Month) + " " + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades a receber do lote " + txtLote.Text;
                }
                
                // Unlike carregarGrid, the lot text is cleared after every lot-filtered period
                // query, so the next period search covers all lots unless a lot is typed again.
                // The names already built still mention the lot.
                txtLote.Text = String.Empty;
            }
            else
            {
                dt = BancodeDados.Persistencia.bdMensalidadeCondominio.retornarMensalidadeCondominioTodasNaoPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal);
                nomePDF = "Relatorio de mensalidades a receber - " + DateTime.Now.Date.Day + " " + retornaMes(DateTime.Now.Date.Month) + " " + DateTime.Now.Date.Year;
                nomeRelatorio = "Relatório de mensalidades a receber ";
            }
            
            // Only a non-empty result replaces dtGlobal and enables Próximo; an empty result hides
            // the grid and keeps Próximo off.
            if (dt.Rows.Count > 0)
            {
                grid.DataSource = dt;
                grid.Visible = true;
                btnImprimir.Enabled = true;
                dtGlobal = dt;
            }
            else
            {
                grid.Visible = false;
                btnImprimir.Enabled = false;
                UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                txtLote.Text = String.Empty;
            }
        }
        #endregion

        #region Componentes desenvolvedor

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMensalidadesReceber));
            this.btnTodos = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGerar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnGerarPorPeriodo = new System.Windows.Forms.Button();
            this.cbxPeriodoFinal = new System.Windows.Forms.ComboBox();
            this.cbxPeriodoInicial = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTodos
            // 
            this.btnTodos.Location = new System.Drawing.Point(618, 60);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(75, 23);
            this.btnTodos.TabIndex = 63;
            this.btnTodos.Text = "Todos";
            this.btnTodos.UseVisualStyleBackColor = true;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(842, 60);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 62;
            this.btnImprimir.Text = "Próximo";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(12, 91);
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(988, 581);
            this.grid.TabIndex = 61;
            this.grid.Visible = false;
            // 
            // txtLote
            // 
            this.txtLote.Location = new System.Drawing.Point(13, 60);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 20);
            this.txtLote.TabIndex = 57;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "Lote";
            // 
            // btnGerar
            // 
            this.btnGerar.Location = new System.Drawing.Point(119, 60);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.TabIndex = 59;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 16);
            this.label1.TabIndex = 58;
            this.label1.Text = "Geração de relatório de mensalidades a receber:";
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(925, 60);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 64;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnGerarPorPeriodo
            // 
            this.btnGerarPorPeriodo.Location = new System.Drawing.Point(476, 60);
            this.btnGerarPorPeriodo.Name = "btnGerarPorPeriodo";
            this.btnGerarPorPeriodo.Size = new System.Drawing.Size(134, 23);
            this.btnGerarPorPeriodo.TabIndex = 69;
            this.btnGerarPorPeriodo.Text = "Gerar por período";
            this.btnGerarPorPeriodo.UseVisualStyleBackColor = true;
            this.btnGerarPorPeriodo.Click += new System.EventHandler(this.btnGerarPorPeriodo_Click);
            // 
            // cbxPeriodoFinal
            // 
            this.cbxPeriodoFinal.FormattingEnabled = true;
            this.cbxPeriodoFinal.Location = new System.Drawing.Point(340, 61);
            this.cbxPeriodoFinal.Name = "cbxPeriodoFinal";
            this.cbxPeriodoFinal.Size = new System.Drawing.Size(120, 21);
            this.cbxPeriodoFinal.TabIndex = 68;
            // 
            // cbxPeriodoInicial
            // 
            this.cbxPeriodoInicial.FormattingEnabled = true;
            this.cbxPeriodoInicial.Location = new System.Drawing.Point(210, 61);
            this.cbxPeriodoInicial.Name = "cbxPeriodoInicial";
            this.cbxPeriodoInicial.Size = new System.Drawing.Size(120, 21);
            this.cbxPeriodoInicial.TabIndex = 67;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 66;
            this.label4.Text = "Período final";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Período inicial";
            // 
            // frmMensalidadesReceber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnGerarPorPeriodo);
            this.Controls.Add(this.cbxPeriodoFinal);
            this.Controls.Add(this.cbxPeriodoInicial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnTodos);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMensalidadesReceber";
            this.Text = "Mensalidades a receber";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
