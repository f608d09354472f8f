namespace JalbeTix
{
    partial class frmPagamentosConsultarNaoPagas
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagamentosConsultarNaoPagas));
            this.btnLotes = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLotesemMassa = new System.Windows.Forms.TextBox();
            this.btnTodosLotes = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValorPago = new System.Windows.Forms.TextBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.lblCotasdeCondominio = new System.Windows.Forms.Label();
            this.calendario = new System.Windows.Forms.MonthCalendar();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataPagamento = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLimparValor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLotes
            // 
            this.btnLotes.Location = new System.Drawing.Point(710, 48);
            this.btnLotes.Name = "btnLotes";
            this.btnLotes.Size = new System.Drawing.Size(79, 23);
            this.btnLotes.TabIndex = 90;
            this.btnLotes.Text = "Buscar";
            this.btnLotes.UseVisualStyleBackColor = true;
            this.btnLotes.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(389, 13);
            this.label5.TabIndex = 89;
            this.label5.Text = "Lotes - (Separe os lotes por vírgula para busca de mais de um lote)";
            // 
            // txtLotesemMassa
            // 
            this.txtLotesemMassa.Location = new System.Drawing.Point(12, 48);
            this.txtLotesemMassa.MaxLength = 255;
            this.txtLotesemMassa.Name = "txtLotesemMassa";
            this.txtLotesemMassa.Size = new System.Drawing.Size(690, 20);
            this.txtLotesemMassa.TabIndex = 88;
            // 
            // btnTodosLotes
            // 
            this.btnTodosLotes.Location = new System.Drawing.Point(805, 48);
            this.btnTodosLotes.Name = "btnTodosLotes";
            this.btnTodosLotes.Size = new System.Drawing.Size(98, 23);
            this.btnTodosLotes.TabIndex = 87;
            this.btnTodosLotes.Text = "Todos os lotes";
            this.btnTodosLotes.UseVisualStyleBackColor = true;
            this.btnTodosLotes.Click += new System.EventHandler(this.btnTodosLotes_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(755, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Valor pago";
            // 
            // txtValorPago
            // 
            this.txtValorPago.Location = new System.Drawing.Point(755, 119);
            this.txtValorPago.MaxLength = 15;
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.Size = new System.Drawing.Size(161, 20);
            this.txtValorPago.TabIndex = 85;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(880, 420);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 84;
            this.btnCancelar.Text = "Sair";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(9, 102);
            this.grid.AutoGenerateColumns = false;
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(734, 553);
            this.grid.TabIndex = 83;
            this.grid.Visible = false;
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            // 
            // lblCotasdeCondominio
            // 
            this.lblCotasdeCondominio.AutoSize = true;
            this.lblCotasdeCondominio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCotasdeCondominio.Location = new System.Drawing.Point(11, 82);
            this.lblCotasdeCondominio.Name = "lblCotasdeCondominio";
            this.lblCotasdeCondominio.Size = new System.Drawing.Size(262, 13);
            this.lblCotasdeCondominio.TabIndex = 82;
            this.lblCotasdeCondominio.Text = "Contas e pagamentos a receber do(s) lote(s):";
            // 
            // calendario
            // 
            this.calendario.BackColor = System.Drawing.SystemColors.Window;
            this.calendario.Location = new System.Drawing.Point(755, 198);
            this.calendario.Name = "calendario";
            this.calendario.TabIndex = 81;
            this.calendario.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calendario_DateChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(755, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "Data de pagamento";
            // 
            // txtDataPagamento
            // 
            this.txtDataPagamento.Location = new System.Drawing.Point(755, 172);
            this.txtDataPagamento.MaxLength = 10;
            this.txtDataPagamento.Name = "txtDataPagamento";
            this.txtDataPagamento.Size = new System.Drawing.Size(161, 20);
            this.txtDataPagamento.TabIndex = 79;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(790, 420);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 76;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 77;
            this.label1.Text = "Contas a receber:";
            // 
            // btnLimparValor
            // 
            this.btnLimparValor.Location = new System.Drawing.Point(922, 118);
            this.btnLimparValor.Name = "btnLimparValor";
            this.btnLimparValor.Size = new System.Drawing.Size(73, 23);
            this.btnLimparValor.TabIndex = 91;
            this.btnLimparValor.Text = "Limpar";
            this.btnLimparValor.UseVisualStyleBackColor = true;
            this.btnLimparValor.Click += new System.EventHandler(this.btnLimparValor_Click);
            // 
            // frmPagamentosConsultarNaoPagas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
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
            this.Name = "frmPagamentosConsultarNaoPagas";
            this.Text = "Contas a receber";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnLotes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLotesemMassa;
        private System.Windows.Forms.Button btnTodosLotes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValorPago;
        private System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Label lblCotasdeCondominio;
        private System.Windows.Forms.MonthCalendar calendario;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDataPagamento;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLimparValor;
    }
}
