namespace JalbeTix
{
    partial class frmReceitas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceitas));
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGerar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxTipo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnTodos = new System.Windows.Forms.Button();
            this.btnTodosPgto = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.cbxPeriodoFinal = new System.Windows.Forms.ComboBox();
            this.cbxPeriodoInicial = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtLote
            // 
            this.txtLote.Location = new System.Drawing.Point(5, 43);
            this.txtLote.MaxLength = 3;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 20);
            this.txtLote.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = "Lote";
            // 
            // btnGerar
            // 
            this.btnGerar.Location = new System.Drawing.Point(570, 43);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(91, 23);
            this.btnGerar.TabIndex = 72;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 16);
            this.label1.TabIndex = 71;
            this.label1.Text = "Geração de relatórios:";
            // 
            // cbxTipo
            // 
            this.cbxTipo.FormattingEnabled = true;
            this.cbxTipo.Items.AddRange(new object[] {
            "Mensalidades pagas",
            "Mensalidades não pagas",
            "Parcelas de acordo pagas",
            "Parcelas de acordo não pagas",
            "Pagamentos efetuados",
            "Pagamentos a pagar"});
            this.cbxTipo.Location = new System.Drawing.Point(119, 43);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Size = new System.Drawing.Size(182, 21);
            this.cbxTipo.TabIndex = 80;
            this.cbxTipo.SelectedValueChanged += new System.EventHandler(this.cbxTipo_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(123, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 81;
            this.label5.Text = "Tipo";
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(6, 73);
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(994, 582);
            this.grid.TabIndex = 82;
            this.grid.Visible = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(374, 671);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(107, 23);
            this.btnImprimir.TabIndex = 83;
            this.btnImprimir.Text = "Relatório";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Location = new System.Drawing.Point(774, 40);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(107, 23);
            this.btnTodos.TabIndex = 84;
            this.btnTodos.Text = "Todas pendências";
            this.btnTodos.UseVisualStyleBackColor = true;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnTodosPgto
            // 
            this.btnTodosPgto.Location = new System.Drawing.Point(889, 40);
            this.btnTodosPgto.Name = "btnTodosPgto";
            this.btnTodosPgto.Size = new System.Drawing.Size(107, 23);
            this.btnTodosPgto.TabIndex = 85;
            this.btnTodosPgto.Text = "Todos pagamentos ";
            this.btnTodosPgto.UseVisualStyleBackColor = true;
            this.btnTodosPgto.Click += new System.EventHandler(this.btnTodosPgto_Click);
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(527, 671);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(107, 23);
            this.btnSair.TabIndex = 86;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // cbxPeriodoFinal
            // 
            this.cbxPeriodoFinal.FormattingEnabled = true;
            this.cbxPeriodoFinal.Location = new System.Drawing.Point(443, 43);
            this.cbxPeriodoFinal.Name = "cbxPeriodoFinal";
            this.cbxPeriodoFinal.Size = new System.Drawing.Size(120, 21);
            this.cbxPeriodoFinal.TabIndex = 90;
            // 
            // cbxPeriodoInicial
            // 
            this.cbxPeriodoInicial.FormattingEnabled = true;
            this.cbxPeriodoInicial.Location = new System.Drawing.Point(313, 43);
            this.cbxPeriodoInicial.Name = "cbxPeriodoInicial";
            this.cbxPeriodoInicial.Size = new System.Drawing.Size(120, 21);
            this.cbxPeriodoInicial.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(446, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 88;
            this.label4.Text = "Período final";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(317, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 87;
            this.label3.Text = "Período inicial";
            // 
            // frmReceitas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.cbxPeriodoFinal);
            this.Controls.Add(this.cbxPeriodoInicial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnTodosPgto);
            this.Controls.Add(this.btnTodos);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxTipo);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.label1);
            this.lblTotais.AutoSize = true;
            this.lblTotais.Location = new System.Drawing.Point(6, 676);
            this.Controls.Add(this.lblTotais);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReceitas";
            this.Text = "Geração de relatórios das receitas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxTipo;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnTodos;
        private System.Windows.Forms.Button btnTodosPgto;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.ComboBox cbxPeriodoFinal;
        private System.Windows.Forms.ComboBox cbxPeriodoInicial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
