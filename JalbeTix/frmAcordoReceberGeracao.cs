/*
 * Builds a table of pending monthly fees for a payment agreement and hands the result to
 * frmAcordoCadastro. Both constructors call InitializeComponent; the one taking a table stores the
 * table and the ID list, then calls carregarGrid. carregarGrid rebuilds the grid columns and turns
 * each row into an eMensalidadeReceber. For each overdue fee it calls retornarValorCorrigido, then
 * the interest, fine and fee helpers, then calcularTotal, in that order, because later steps read
 * values set by earlier ones. The checkboxes only show or clear the rate boxes, and btnAtualizar
 * reruns carregarGrid with the typed rates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public class frmAcordoReceberGeracao : Form
    {
        private IContainer components = null;
        private System.Windows.Forms.Label label1;
        private CheckBox ckbJuros;
        private Label lblPercentualJuros;
        private TextBox txtPercentualJuros;
        private TextBox txtPercentualMulta;
        private Label lblPercentualMulta;
        private CheckBox ckbMulta;
        private TextBox txtValorHonorarios;
        private Label lblValorHonorarios;
        private CheckBox ckbHonorarios;
        private Button btnAtualizar;
        public DataGridView grid;
        private Button btnAcordo;
        /// <summary>
        /// Source rows, read by position: column 1 is the lot, column 2 the due date and column 4
        /// the initial value.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Rates as typed, passed to the agreement form. They start at "0", so the form still gets
        /// "0" when no row was overdue.
        /// </summary>
        private string juros = "0", multa = "0", hon = "0";
        /// <summary>
        /// Never read here; it is passed unchanged to frmAcordoCadastro.
        /// </summary>
        private string listaMensalidadesID;
        /// <summary>
        /// Método primordial para realização de dispose (limpeza)
        /// no reaproveitamento de form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcordoReceberGeracao));
            this.label1 = new System.Windows.Forms.Label();
            this.ckbJuros = new System.Windows.Forms.CheckBox();
            this.lblPercentualJuros = new System.Windows.Forms.Label();
            this.txtPercentualJuros = new System.Windows.Forms.TextBox();
            this.txtPercentualMulta = new System.Windows.Forms.TextBox();
            this.lblPercentualMulta = new System.Windows.Forms.Label();
            this.ckbMulta = new System.Windows.Forms.CheckBox();
            this.txtValorHonorarios = new System.Windows.Forms.TextBox();
            this.lblValorHonorarios = new System.Windows.Forms.Label();
            this.ckbHonorarios = new System.Windows.Forms.CheckBox();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnAcordo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Acordo de mensalidades pendentes:";
            // 
            // ckbJuros
            // 
            this.ckbJuros.AutoSize = true;
            this.ckbJuros.Location = new System.Drawing.Point(17, 37);
            this.ckbJuros.Name = "ckbJuros";
            this.ckbJuros.Size = new System.Drawing.Size(102, 17);
            this.ckbJuros.TabIndex = 1;
            this.ckbJuros.Text = "Juros moratórios";
            this.ckbJuros.UseVisualStyleBackColor = true;
            this.ckbJuros.CheckedChanged += new System.EventHandler(this.ckbJuros_CheckedChanged);
            // 
            // lblPercentualJuros
            // 
            this.lblPercentualJuros.AutoSize = true;
            this.lblPercentualJuros.Location = new System.Drawing.Point(14, 64);
            this.lblPercentualJuros.Name = "lblPercentualJuros";
            this.lblPercentualJuros.Size = new System.Drawing.Size(58, 13);
            this.lblPercentualJuros.TabIndex = 2;
            this.lblPercentualJuros.Text = "Percentual";
            this.lblPercentualJuros.Visible = false;
            // 
            // txtPercentualJuros
            // 
            this.txtPercentualJuros.Location = new System.Drawing.Point(76, 60);
            this.txtPercentualJuros.MaxLength = 3;
            this.txtPercentualJuros.Name = "txtPercentualJuros";
            this.txtPercentualJuros.Size = new System.Drawing.Size(100, 20);
            this.txtPercentualJuros.TabIndex = 3;
            this.txtPercentualJuros.Visible = false;
            // 
            // txtPercentualMulta
            // 
            this.txtPercentualMulta.Location = new System.Drawing.Point(275, 60);
            this.txtPercentualMulta.MaxLength = 3;
            this.txtPercentualMulta.Name = "txtPercentualMulta";
            this.txtPercentualMulta.Size = new System.Drawing.Size(100, 20);
            this.txtPercentualMulta.TabIndex = 6;
            this.txtPercentualMulta.Visible = false;
            // 
            // lblPercentualMulta
            // 
            this.lblPercentualMulta.AutoSize = true;
            this.lblPercentualMulta.Location = new System.Drawing.Point(211, 64);
            this.lblPercentualMulta.Name = "lblPercentualMulta";
            this.lblPercentualMulta.Size = new System.Drawing.Size(58, 13);
            this.lblPercentualMulta.TabIndex = 5;
            this.lblPercentualMulta.Text = "Percentual";
            this.lblPercentualMulta.Visible = false;
            // 
            // ckbMulta
            // 
            this.ckbMulta.AutoSize = true;
            this.ckbMulta.Location = new System.Drawing.Point(212, 37);
            this.ckbMulta.Name = "ckbMulta";
            this.ckbMulta.Size = new System.Drawing.Size(52, 17);
            this.ckbMulta.TabIndex = 4;
            this.ckbMulta.Text = "Multa";
            this.ckbMulta.UseVisualStyleBackColor = true;
            this.ckbMulta.CheckedChanged += new System.EventHandler(this.ckbMulta_CheckedChanged);
            // 
            // txtValorHonorarios
            // 
            this.txtValorHonorarios.Location = new System.Drawing.Point(439, 60);
            this.txtValorHonorarios.MaxLength = 3;
            this.txtValorHonorarios.Name = "txtValorHonorarios";
            this.txtValorHonorarios.Size = new System.Drawing.Size(100, 20);
            this.txtValorHonorarios.TabIndex = 9;
            this.txtValorHonorarios.Visible = false;
            // 
            // lblValorHonorarios
            // 
            this.lblValorHonorarios.AutoSize = true;
            this.lblValorHonorarios.Location = new System.Drawing.Point(395, 64);
            this.lblValorHonorarios.Name = "lblValorHonorarios";
            this.lblValorHonorarios.Size = new System.Drawing.Size(31, 13);
            this.lblValorHonorarios.TabIndex = 8;
            this.lblValorHonorarios.Text = "Valor";
            this.lblValorHonorarios.Visible = false;
            // 
            // ckbHonorarios
            // 
            this.ckbHonorarios.AutoSize = true;
            this.ckbHonorarios.Location = new System.Drawing.Point(397, 37);
            this.ckbHonorarios.Name = "ckbHonorarios";
            this.ckbHonorarios.Size = new System.Drawing.Size(129, 17);
            this.ckbHonorarios.TabIndex = 7;
            this.ckbHonorarios.Text = "Percentual Advogado";
            this.ckbHonorarios.UseVisualStyleBackColor = true;
            this.ckbHonorarios.CheckedChanged += new System.EventHandler(this.ckbHonorarios_CheckedChanged);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(569, 60);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(131, 23);
            this.btnAtualizar.TabIndex = 10;
            this.btnAtualizar.Text = "Atualizar valores";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(6, 93);
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(994, 540);
            this.grid.TabIndex = 62;
            this.grid.Visible = false;
            // 
            // btnAcordo
            // 
            this.btnAcordo.Location = new System.Drawing.Point(438, 646);
            this.btnAcordo.Name = "btnAcordo";
            this.btnAcordo.Size = new System.Drawing.Size(132, 23);
            this.btnAcordo.TabIndex = 71;
            this.btnAcordo.Text = "Gerar o acordo";
            this.btnAcordo.UseVisualStyleBackColor = true;
            this.btnAcordo.Click += new System.EventHandler(this.btnAcordo_Click);
            // 
            // frmAcordoReceberGeracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnAcordo);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.txtValorHonorarios);
            this.Controls.Add(this.lblValorHonorarios);
            this.Controls.Add(this.ckbHonorarios);
            this.Controls.Add(this.txtPercentualMulta);
            this.Controls.Add(this.lblPercentualMulta);
            this.Controls.Add(this.ckbMulta);
            this.Controls.Add(this.txtPercentualJuros);
            this.Controls.Add(this.lblPercentualJuros);
            this.Controls.Add(this.ckbJuros);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcordoReceberGeracao";
            this.Text = "Geração de acordo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Construtor
        public frmAcordoReceberGeracao()
        {
            InitializeComponent();
            this.AutoScroll = true;
        }
        public frmAcordoReceberGeracao(DataTable _dt, string _listaMensalidadesID)
        {               
            InitializeComponent();
            this.AutoScroll = true;
            listaMensalidadesID = _listaMensalidadesID;
            dt = _dt;
            // This first run happens before the form is shown, while every rate box is empty, so
            // all overdue rows start at zero interest, fine and fee.
            carregarGrid();
        }
        #endregion
        #region Métodos
        private void carregarGrid()
        {
            configurarEstiloDataGrid();
                        
            // The whole list is rebuilt on every call and bound again, so nothing from an earlier
            // refresh survives in the grid.
            List<eMensalidadeReceber> emList = new List<eMensalidadeReceber>();
            eMensalidadeReceber emensal = new eMensalidadeReceber();            
            string m;            
            Cursor.Current = Cursors.WaitCursor;
            // Caches the index for the month-year key of the previous row, so consecutive rows due
            // in the same month share one database lookup. Rows that alternate months look it up
            // again each time.
            string valorIndice = string.Empty;
            string dataFormatadaAnterior = string.Empty;

            foreach (DataRow dr in dt.Rows)
            {
                emensal = new eMensalidadeReceber();                
                emensal.LoteID = dr.ItemArray[1].ToString();                
                // The date text is parsed with the current culture, so the source column must
                // match the machine's date format.
                emensal.DataVencimento = Convert.ToDateTime(dr.ItemArray[2].ToString());
                emensal.ValorInicial = dr.ItemArray[4].ToString();
                // Only fees past due today are recalculated; a fee due today or later keeps only
                // lot, date and initial value, its corrected value stays unset and its total is the
                // initial value.
                if (DateTime.Now.Date > emensal.DataVencimento)
                {//calcule juros, multa e honorários
                    // Pads a one-digit month so the lookup key always has the form 01/MM/yyyy.
                    // March becomes "03".
                    m = emensal.DataVencimento.Month.ToString();
                    if (m.Length == 1)
                    {
                        m = "0" + m;
                    }
                    // Compared only with the key of the row just before, not with all keys seen so
                    // far.
                    if (dataFormatadaAnterior != "01/" + m + "/" + emensal.DataVencimento.Year.ToString())
                    {
                        // The returned string may be null. retornarValorCorrigido then keeps the
                        // initial value unchanged.
                        emensal.IndiceTJRJ = bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno("01/" + m + "/" + emensal.DataVencimento.Year.ToString());
                        valorIndice = emensal.IndiceTJRJ;
                    }
                    else
                    {
                        emensal.IndiceTJRJ = valorIndice;
                    }
                    // Updated even after a cache hit, so the key always describes the row just
                    // processed.
                    dataFormatadaAnterior = "01/" + m + "/" + emensal.DataVencimento.Year.ToString();
                    // Must run before the interest and fine helpers, because both parse
                    // ValorCorrigido.
                    emensal.ValorCorrigido = retornarValorCorrigido(emensal);
                    // An empty box stores "0" in both the rate and the amount, so calcularTotal
                    // always finds a number to add.
                    if (string.IsNullOrEmpty(txtPercentualJuros.Text))
                    { emensal.Juros = "0"; emensal.JurosMonetarios = "0"; }
                    else
                    {                            
                        emensal.Juros = txtPercentualJuros.Text;
                        emensal.JurosMonetarios = calcularJuros(emensal);
                    }
                    if (string.IsNullOrEmpty(txtPercentualMulta.Text))
                    { emensal.Multa = "0"; emensal.MultaMonetaria = "0"; }
                    else
                    {                            
                        emensal.Multa = txtPercentualMulta.Text;
                        emensal.MultaMonetaria = calcularMulta(emensal);
                    }
                    // The fee rate is stored as typed, although the label reads "Valor".
                    // calcularHonorarios treats it as a percentage.
                    if (string.IsNullOrEmpty(txtValorHonorarios.Text))
                    { emensal.Honorarios = "0"; emensal.HonorariosMonetario = "0"; }
                    else
                    {                            
                        emensal.Honorarios = txtValorHonorarios.Text;
                        emensal.HonorariosMonetario = calcularHonorarios(emensal);
                    }
                    emensal.TOTAL = calcularTotal(emensal);
                }
                else
                {
                    emensal.TOTAL = emensal.ValorInicial;
                }
                // These are overwritten on every overdue row, so the percentages passed to the
                // agreement form are those of the last overdue row; a fee not yet due leaves them.
                if (emensal.ValorCorrigido != null)
                {
                    juros = emensal.Juros;
                    multa = emensal.Multa;
                    hon = emensal.Honorarios;
                }

                emList.Add(emensal);
            }
            // An empty result means the table had no rows at all, because every row, overdue or
            // not, is added to the list.
            if (emList.Count > 0)
            {
                // Binds through the DataPropertyName values set in configurarEstiloDataGrid, which
                // must match the eMensalidadeReceber property names.
                grid.DataSource = emList;
                grid.Visible = true;
                // Checks whether the lots are uniform by comparing each lot with the one before
                // it. The empty start value keeps the first row from counting as a change. With
                // lots A, A, B the loop stops at B and the agreement button is disabled.
                string tmpLote = "";
                bool diferente = false;
                foreach (eMensalidadeReceber emr in emList)
                {
                    if(tmpLote != emr.LoteID && tmpLote != "")
                    {                            
                    diferente = true;
                    break;
                    }
                    tmpLote = emr.LoteID;
                }
                if(diferente)
                {
                    btnAcordo.Enabled = false;
                }
                else
                {
                    btnAcordo.Enabled = true;
                }                
            }
            else
            {
                // Shown while the constructor is still running, before the form appears.
                UTIL.exibirMensagemdeAlerta("Nenhum registro processado");                
                grid.Visible = false;                
                // The table is empty only from the constructor, before the form is shown: closing
                // now would dispose it under the caller, so it closes as soon as it loads.
                this.Load += (s, e) => this.Close();
                
            }            

            // Restores the normal cursor.
            Cursor.Current = Cursors.Default;
        }       
        /// <summary>
        /// Adds the index to the initial value as a percentage. With an initial value of 100 and an
        /// index of 2.5, the result is 100 + 100 × 2.5 / 100 = 102.5. Both values are parsed with
        /// the current culture, so a malformed string throws FormatException.
        /// </summary>
        private string retornarValorCorrigido(eMensalidadeReceber mensal)
        {
            string retorno = "0";            
            //retorne o valor corrigido pelo índice do TJ/RJ do mês de vencimento, caso ele exista
            if (mensal.IndiceTJRJ != null)
            {//tenho o valor
                double dblIndice = double.Parse(mensal.IndiceTJRJ);
                double dblValor = double.Parse(mensal.ValorInicial);
                retorno = (dblValor + ((dblValor * dblIndice) / 100)).ToString();
            }
            else
            {
                retorno = mensal.ValorInicial;
            }            
            return retorno;
        }
        /// <summary>
        /// Interest is monthly: the rate is multiplied by the whole 30-day periods since the due
        /// date, with a minimum of one period for any overdue fee. After 75 days the count is 75 /
        /// 30 = 2, so a rate of 1 on a corrected 102.5 gives 102.5 × 2 / 100 = 2.05. After 10 days
        /// the integer result 0 is raised to 1.
        /// </summary>
        private string calcularJuros(eMensalidadeReceber mensal)
        {//verifique se foi indicado o percentual para juros, caso positivo faça o cálculo
            string retorno = "0";
            DateTime dtAtual = DateTime.Now;
            dtAtual = dtAtual.Date;
            TimeSpan s = dtAtual.Subtract(mensal.DataVencimento);            
            int meses = 0;
            // Integer division: it drops the remainder and does not follow calendar months.
            meses = s.Days / 30;
            if (s.Days > 0 && meses == 0)
            { meses = 1; }
            
            if (!string.IsNullOrEmpty(txtPercentualJuros.Text))
            {                
                double dblPercentual = double.Parse(txtPercentualJuros.Text);
                double dblValor = double.Parse(mensal.ValorCorrigido);
                dblPercentual = dblPercentual * meses;
                retorno = ((dblValor * dblPercentual) / 100).ToString();
            }
            return retorno;
        }
        /// <summary>
        /// The fine is a single percentage of the corrected value, whatever the delay. A rate of 2
        /// on 102.5 gives 2.05.
        /// </summary>
        private string calcularMulta(eMensalidadeReceber mensal)
        {//verifique se foi indicado o percentual para multa, caso positivo faça o cálculo
            string retorno = "0";
            if (!string.IsNullOrEmpty(txtPercentualMulta.Text))
            {                
                double dblPercentual = double.Parse(txtPercentualMulta.Text);
                double dblValor = double.Parse(mensal.ValorCorrigido);
                retorno = ((dblValor * dblPercentual) / 100).ToString();
            }
            return retorno;
        }
        /// <summary>
        /// The fee percentage applies to the initial value, not the corrected one. A rate of 10 on
        /// 100 gives 10.
        /// </summary>
        private string calcularHonorarios(eMensalidadeReceber mensal)
        {//verifique se foi indicado o percentual para honorários, caso positivo faça o cálculo
            string retorno = "0";
            if (!string.IsNullOrEmpty(txtValorHonorarios.Text))
            {                
                double dblPercentual = double.Parse(txtValorHonorarios.Text);
                double dblValor = double.Parse(mensal.ValorInicial);
                retorno = ((dblValor * dblPercentual) / 100).ToString();
            }
            return retorno;
        }
        /// <summary>
        /// Adds the fee, interest and fine amounts to the corrected value. Using the examples
        /// above, 102.5 + 10 + 2.05 + 2.05 = 116.6. Each part is added only when its rate text is
        /// non-empty. carregarGrid always sets the rates, to "0" or to the typed text, so all three
        /// parts are added for overdue rows.
        /// </summary>
        private string calcularTotal(eMensalidadeReceber mensal)
        {
            double dblValor = double.Parse(mensal.ValorCorrigido);
            if (!string.IsNullOrEmpty(mensal.Honorarios))
            {
                dblValor = dblValor + double.Parse(mensal.HonorariosMonetario);
            }
            if (!string.IsNullOrEmpty(mensal.Juros))
            {
                dblValor = dblValor + double.Parse(mensal.JurosMonetarios);
            }
            if (!string.IsNullOrEmpty(mensal.Multa))
            {
                dblValor = dblValor + double.Parse(mensal.MultaMonetaria);
            }
            return dblValor.ToString();
        }
        #endregion Métodos
        #region Eventos
        /// <summary>
        /// Checking the box only shows the input; amounts change only after btnAtualizar.
        /// Unchecking clears the text, so the next refresh treats the rate as zero.
        /// </summary>
        private void ckbJuros_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbJuros.Checked)
            { 
             lblPercentualJuros.Visible = true;
             txtPercentualJuros.Visible = true;
             txtPercentualJuros.Focus();
            }
            else
            { 
             lblPercentualJuros.Visible = false;
             txtPercentualJuros.Visible = false;
             txtPercentualJuros.Text = string.Empty;
            }
        }
        /// <summary>
        /// Same pattern as the interest checkbox, for the fine rate.
        /// </summary>
        private void ckbMulta_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbMulta.Checked)
            {
                lblPercentualMulta.Visible = true;
                txtPercentualMulta.Visible = true;
                txtPercentualMulta.Focus();
            }
            else
            {
                lblPercentualMulta.Visible = false;
                txtPercentualMulta.Visible = false;
                txtPercentualMulta.Text = string.Empty;
            }
        }
        /// <summary>
        /// Same pattern as the interest checkbox, for the fee rate.
        /// </summary>
        private void ckbHonorarios_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbHonorarios.Checked)
            {
                lblValorHonorarios.Visible = true;
                txtValorHonorarios.Visible = true;
                txtValorHonorarios.Focus();
            }
            else
            {
                lblValorHonorarios.Visible = false;
                txtValorHonorarios.Visible = false;
                txtValorHonorarios.Text = string.Empty;
            }
        }
        /// <summary>
        /// Recalculates every row with the rates now typed. Only FormatException is caught, raised
        /// when double.Parse meets non-numeric text. In that case the old list stays bound,
        /// although juros, multa and hon may already hold values from rows processed before the
        /// failing one.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                carregarGrid();
            }
            catch (FormatException)
            {
                UTIL.exibirMensagemdeErro("Informe somente valores numéricos válidos");
            }
        }
        #endregion
        //configurar o grid
        private void configurarEstiloDataGrid()
        {                        
            // Removing the columns first keeps repeated refreshes from stacking duplicate columns.
            grid.Columns.Clear();            
            DataGridViewTextBoxColumn colLote = new DataGridViewTextBoxColumn();
            colLote.HeaderText = "Lote";
            colLote.DataPropertyName = "LoteID";
            colLote.Width = 35;
            grid.Columns.Add(colLote);
            DataGridViewTextBoxColumn colData = new DataGridViewTextBoxColumn();            
            colData.HeaderText = "Data de Venc";
            colData.DataPropertyName = "DataVencimento";
            colData.Width = 100;
            grid.Columns.Add(colData);            
            DataGridViewTextBoxColumn colValorInicial = new DataGridViewTextBoxColumn();
            colValorInicial.HeaderText = "Valor inicial";
            colValorInicial.DataPropertyName = "ValorInicial";
            colValorInicial.Width = 85;
            grid.Columns.Add(colValorInicial);
            DataGridViewTextBoxColumn colIndiceTJRJ = new DataGridViewTextBoxColumn();
            colIndiceTJRJ.HeaderText = "Ind TJ/RJ";
            colIndiceTJRJ.DataPropertyName = "IndiceTJRJ";
            colIndiceTJRJ.Width = 90;
            grid.Columns.Add(colIndiceTJRJ);
            DataGridViewTextBoxColumn colValorCorrigido = new DataGridViewTextBoxColumn();
            colValorCorrigido.HeaderText = "Valor corrigido";
            colValorCorrigido.DataPropertyName = "ValorCorrigido";
            colValorCorrigido.Width = 90;
            grid.Columns.Add(colValorCorrigido);            
            DataGridViewTextBoxColumn colJuros = new DataGridViewTextBoxColumn();
            colJuros.HeaderText = "Juros %";
            colJuros.DataPropertyName = "Juros";
            colJuros.Width = 70;
            grid.Columns.Add(colJuros);
            DataGridViewTextBoxColumn colJurosMonetarios = new DataGridViewTextBoxColumn();
            colJurosMonetarios.HeaderText = "Juros R$";
            colJurosMonetarios.DataPropertyName = "JurosMonetarios";
            colJurosMonetarios.Width = 85;
            grid.Columns.Add(colJurosMonetarios);
            DataGridViewTextBoxColumn colMulta = new DataGridViewTextBoxColumn();            
            colMulta.HeaderText = "Multa %";
            colMulta.DataPropertyName = "Multa";
            colMulta.Width = 70;
            grid.Columns.Add(colMulta);
            DataGridViewTextBoxColumn colMultaMonetaria = new DataGridViewTextBoxColumn();
            colMultaMonetaria.HeaderText = "Multa R$";
            colMultaMonetaria.DataPropertyName = "MultaMonetaria";
            colMultaMonetaria.Width = 85;
            grid.Columns.Add(colMultaMonetaria);
            DataGridViewTextBoxColumn colHonorarios = new DataGridViewTextBoxColumn();            
            colHonorarios.HeaderText = "Honor %";            
            colHonorarios.DataPropertyName = "Honorarios";
            colHonorarios.Width = 80;
            grid.Columns.Add(colHonorarios);
            DataGridViewTextBoxColumn colHonorariosMonetarios = new DataGridViewTextBoxColumn();                        
            colHonorariosMonetarios.HeaderText = "Honor R$";
            colHonorariosMonetarios.DataPropertyName = "HonorariosMonetario";            
            colHonorariosMonetarios.Width = 90;            
            grid.Columns.Add(colHonorariosMonetarios);
            DataGridViewTextBoxColumn colTotal = new DataGridViewTextBoxColumn();            
            colTotal.HeaderText = "Total R$";
            colTotal.DataPropertyName = "TOTAL";            
            colTotal.Width = 90;            
            grid.Columns.Add(colTotal);                        
            // Every column is made read-only and sized to its displayed cells, so the user can
            // reorder columns but cannot edit values.
            for (int contadorColluna = 0; contadorColluna < grid.Columns.Count; contadorColluna++)
            {
                grid.Columns[contadorColluna].ReadOnly = true;
                grid.Columns[contadorColluna].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }
            grid.AllowUserToOrderColumns = true;                                    
        }

        /// <summary>
        /// Passes the grid control itself, so the agreement form receives the values as last
        /// calculated. It also receives the ID list and the rates of the last overdue row. The
        /// dialog blocks until closed and is disposed right after.
        /// </summary>
        private void btnAcordo_Click(object sender, EventArgs e)
        {            
            frmAcordoCadastro f = new frmAcordoCadastro(grid, listaMensalidadesID, juros, multa, hon);
            f.ShowDialog();
            f.Dispose();
        }
        
    }
}
