namespace JalbeTix
{
    partial class frmMensalidadeCondominio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMensalidadeCondominio));
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.calendario = new System.Windows.Forms.MonthCalendar();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataPagamento = new System.Windows.Forms.TextBox();
            this.lblCotasdeCondominio = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValorPago = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLotesemMassa = new System.Windows.Forms.TextBox();
            this.btnLotes = new System.Windows.Forms.Button();
            this.btnLimparValor = new System.Windows.Forms.Button();
            this.cbxMes = new System.Windows.Forms.ComboBox();
            this.btnTodosLotes = new System.Windows.Forms.Button();
            this.cbxAno = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(830, 389);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(98, 23);
            this.btnSalvar.TabIndex = 25;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 16);
            this.label1.TabIndex = 26;
            this.label1.Text = "Receber condomínio:";
            // 
            // calendario
            // 
            this.calendario.BackColor = System.Drawing.SystemColors.Window;
            this.calendario.Location = new System.Drawing.Point(755, 196);
            this.calendario.Name = "calendario";
            this.calendario.TabIndex = 65;
            this.calendario.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calendario_DateChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(755, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Data de pagamento";
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.Location = new System.Drawing.Point(755, 170);
            this.txtDataPagamento.MaxLength = 10;
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Size = new System.Drawing.Size(161, 20);
            this.txtDataPagamento.TabIndex = 63;
            // 
            // lblCotasdeCondominio
            // 
            this.lblCotasdeCondominio.AutoSize = true;
            this.lblCotasdeCondominio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCotasdeCondominio.Location = new System.Drawing.Point(12, 153);
            this.lblCotasdeCondominio.Name = "lblCotasdeCondominio";
            this.lblCotasdeCondominio.Size = new System.Drawing.Size(268, 13);
            this.lblCotasdeCondominio.TabIndex = 67;
            this.lblCotasdeCondominio.Text = "Cota(s) de condomínio a receber do(s) lote(s):";
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(9, 170);
            this.grid.AutoGenerateColumns = false;
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(734, 500);
            this.grid.TabIndex = 68;
            this.grid.Visible = false;
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(830, 502);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(98, 23);
            this.btnCancelar.TabIndex = 69;
            this.btnCancelar.Text = "Sair";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(755, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Valor pago";
            // 
            // txtValorPago
            // 
            this.txtValorPago.Location = new System.Drawing.Point(755, 117);
            this.txtValorPago.MaxLength = 15;
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.Size = new System.Drawing.Size(161, 20);
            this.txtValorPago.TabIndex = 70;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(14, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(212, 13);
            this.label5.TabIndex = 74;
            this.label5.Text = "Lotes - (Separe os lotes por vírgula)";
            // 
            // txtLotesemMassa
            // 
            this.txtLotesemMassa.Location = new System.Drawing.Point(14, 48);
            this.txtLotesemMassa.MaxLength = 20000;
            this.txtLotesemMassa.Multiline = true;
            this.txtLotesemMassa.Name = "txtLotesemMassa";
            this.txtLotesemMassa.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLotesemMassa.Size = new System.Drawing.Size(729, 96);
            this.txtLotesemMassa.TabIndex = 73;
            // 
            // btnLotes
            // 
            this.btnLotes.Location = new System.Drawing.Point(920, 49);
            this.btnLotes.Name = "btnLotes";
            this.btnLotes.Size = new System.Drawing.Size(76, 23);
            this.btnLotes.TabIndex = 75;
            this.btnLotes.Text = "Buscar";
            this.btnLotes.UseVisualStyleBackColor = true;
            this.btnLotes.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnLimparValor
            // 
            this.btnLimparValor.Location = new System.Drawing.Point(923, 117);
            this.btnLimparValor.Name = "btnLimparValor";
            this.btnLimparValor.Size = new System.Drawing.Size(73, 23);
            this.btnLimparValor.TabIndex = 92;
            this.btnLimparValor.Text = "Limpar";
            this.btnLimparValor.UseVisualStyleBackColor = true;
            this.btnLimparValor.Click += new System.EventHandler(this.btnLimparValor_Click);
            // 
            // cbxMes
            // 
            this.cbxMes.FormattingEnabled = true;
            this.cbxMes.Location = new System.Drawing.Point(750, 49);
            this.cbxMes.Name = "cbxMes";
            this.cbxMes.Size = new System.Drawing.Size(63, 21);
            this.cbxMes.TabIndex = 93;
            // 
            // btnTodosLotes
            // 
            this.btnTodosLotes.Location = new System.Drawing.Point(830, 447);
            this.btnTodosLotes.Name = "btnTodosLotes";
            this.btnTodosLotes.Size = new System.Drawing.Size(98, 23);
            this.btnTodosLotes.TabIndex = 72;
            this.btnTodosLotes.Text = "Todos os lotes";
            this.btnTodosLotes.UseVisualStyleBackColor = true;
            this.btnTodosLotes.Click += new System.EventHandler(this.btnTodosLotes_Click);
            // 
            // cbxAno
            // 
            this.cbxAno.FormattingEnabled = true;
            this.cbxAno.Location = new System.Drawing.Point(830, 49);
            this.cbxAno.Name = "cbxAno";
            this.cbxAno.Size = new System.Drawing.Size(84, 21);
            this.cbxAno.TabIndex = 94;
            // 
            // frmMensalidadeCondominio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.cbxAno);
            this.Controls.Add(this.cbxMes);
            this.Controls.Add(this.btnLimparValor);
            this.Controls.Add(this.btnLotes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtLotesemMassa);
            this.Controls.Add(this.btnTodosLotes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtValorPago);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.lblCotasdeCondominio);
            this.Controls.Add(this.calendario);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDataPagamento);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMensalidadeCondominio";
            this.Text = "Mensalidades - Baixar no sistema";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MonthCalendar calendario;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDataPagamento;
        private System.Windows.Forms.Label lblCotasdeCondominio;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValorPago;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLotesemMassa;
        private System.Windows.Forms.Button btnLotes;
        private System.Windows.Forms.Button btnLimparValor;
        private System.Windows.Forms.ComboBox cbxMes;
        private System.Windows.Forms.Button btnTodosLotes;
        private System.Windows.Forms.ComboBox cbxAno;
    }
}
