namespace JalbeTix
{
    partial class frmMensalidadesRecebidas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMensalidadesRecebidas));
            this.btnGerar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnTodos = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxPeriodoInicial = new System.Windows.Forms.ComboBox();
            this.cbxPeriodoFinal = new System.Windows.Forms.ComboBox();
            this.btnGerarPorPeriodo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGerar
            // 
            this.btnGerar.Location = new System.Drawing.Point(229, 54);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.TabIndex = 46;
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(354, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Geração de relatório de mensalidades recebidas:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Lote";
            // 
            // txtLote
            // 
            this.txtLote.Location = new System.Drawing.Point(9, 56);
            this.txtLote.MaxLength = 3000;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(214, 20);
            this.txtLote.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(8, 87);
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(988, 588);
            this.grid.TabIndex = 54;
            this.grid.Visible = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(833, 54);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 55;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Location = new System.Drawing.Point(743, 54);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(75, 23);
            this.btnTodos.TabIndex = 56;
            this.btnTodos.Text = "Todos";
            this.btnTodos.UseVisualStyleBackColor = true;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click_1);
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(921, 54);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 57;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(338, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "Período inicial";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(467, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Período final";
            // 
            // cbxPeriodoInicial
            // 
            this.cbxPeriodoInicial.FormattingEnabled = true;
            this.cbxPeriodoInicial.Location = new System.Drawing.Point(334, 55);
            this.cbxPeriodoInicial.Name = "cbxPeriodoInicial";
            this.cbxPeriodoInicial.Size = new System.Drawing.Size(120, 21);
            this.cbxPeriodoInicial.TabIndex = 61;
            // 
            // cbxPeriodoFinal
            // 
            this.cbxPeriodoFinal.FormattingEnabled = true;
            this.cbxPeriodoFinal.Location = new System.Drawing.Point(464, 55);
            this.cbxPeriodoFinal.Name = "cbxPeriodoFinal";
            this.cbxPeriodoFinal.Size = new System.Drawing.Size(120, 21);
            this.cbxPeriodoFinal.TabIndex = 62;
            // 
            // btnGerarPorPeriodo
            // 
            this.btnGerarPorPeriodo.Location = new System.Drawing.Point(590, 55);
            this.btnGerarPorPeriodo.Name = "btnGerarPorPeriodo";
            this.btnGerarPorPeriodo.Size = new System.Drawing.Size(134, 23);
            this.btnGerarPorPeriodo.TabIndex = 63;
            this.btnGerarPorPeriodo.Text = "Gerar por período";
            this.btnGerarPorPeriodo.UseVisualStyleBackColor = true;
            this.btnGerarPorPeriodo.Click += new System.EventHandler(this.btnGerarPorPeriodo_Click);
            // 
            // frmMensalidadesRecebidas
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
            this.Name = "frmMensalidadesRecebidas";
            this.Text = "Mensalidades recebidas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLote;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnTodos;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbxPeriodoInicial;
        private System.Windows.Forms.ComboBox cbxPeriodoFinal;
        private System.Windows.Forms.Button btnGerarPorPeriodo;
    }
}
