namespace JalbeTix
{
    partial class frmServicoLista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServicoLista));
            this.lblPrestador = new System.Windows.Forms.Label();
            this.cbxPrestador = new System.Windows.Forms.ComboBox();
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.lblDataServico = new System.Windows.Forms.Label();
            this.txtDataServico = new System.Windows.Forms.TextBox();
            this.lblDataTermino = new System.Windows.Forms.Label();
            this.txtDataTermino = new System.Windows.Forms.TextBox();
            this.btnServicosPrestador = new System.Windows.Forms.Button();
            this.btnServicosLote = new System.Windows.Forms.Button();
            this.btnTodos = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrestador
            // 
            this.lblPrestador.AutoSize = true;
            this.lblPrestador.Location = new System.Drawing.Point(12, 9);
            this.lblPrestador.Name = "lblPrestador";
            this.lblPrestador.Text = "Prestador de serviços";
            // 
            // cbxPrestador
            // 
            this.cbxPrestador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrestador.Location = new System.Drawing.Point(12, 25);
            this.cbxPrestador.Name = "cbxPrestador";
            this.cbxPrestador.Size = new System.Drawing.Size(260, 21);
            this.cbxPrestador.TabIndex = 0;
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(282, 9);
            this.lblLote.Name = "lblLote";
            this.lblLote.Text = "Lote";
            // 
            // txtLote
            // 
            this.txtLote.Location = new System.Drawing.Point(282, 25);
            this.txtLote.MaxLength = 10;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(70, 20);
            this.txtLote.TabIndex = 1;
            // 
            // lblDataServico
            // 
            this.lblDataServico.AutoSize = true;
            this.lblDataServico.Location = new System.Drawing.Point(362, 9);
            this.lblDataServico.Name = "lblDataServico";
            this.lblDataServico.Text = "Data do serviço";
            // 
            // txtDataServico
            // 
            this.txtDataServico.Location = new System.Drawing.Point(362, 25);
            this.txtDataServico.MaxLength = 10;
            this.txtDataServico.Name = "txtDataServico";
            this.txtDataServico.Size = new System.Drawing.Size(100, 20);
            this.txtDataServico.TabIndex = 2;
            // 
            // lblDataTermino
            // 
            this.lblDataTermino.AutoSize = true;
            this.lblDataTermino.Location = new System.Drawing.Point(472, 9);
            this.lblDataTermino.Name = "lblDataTermino";
            this.lblDataTermino.Text = "Data de término";
            // 
            // txtDataTermino
            // 
            this.txtDataTermino.Location = new System.Drawing.Point(472, 25);
            this.txtDataTermino.MaxLength = 10;
            this.txtDataTermino.Name = "txtDataTermino";
            this.txtDataTermino.Size = new System.Drawing.Size(100, 20);
            this.txtDataTermino.TabIndex = 3;
            // 
            // btnServicosPrestador
            // 
            this.btnServicosPrestador.Location = new System.Drawing.Point(12, 55);
            this.btnServicosPrestador.Name = "btnServicosPrestador";
            this.btnServicosPrestador.Size = new System.Drawing.Size(140, 23);
            this.btnServicosPrestador.TabIndex = 4;
            this.btnServicosPrestador.Text = "Serviços do prestador";
            this.btnServicosPrestador.UseVisualStyleBackColor = true;
            this.btnServicosPrestador.Click += new System.EventHandler(this.btnServicosPrestador_Click);
            // 
            // btnServicosLote
            // 
            this.btnServicosLote.Location = new System.Drawing.Point(160, 55);
            this.btnServicosLote.Name = "btnServicosLote";
            this.btnServicosLote.Size = new System.Drawing.Size(120, 23);
            this.btnServicosLote.TabIndex = 5;
            this.btnServicosLote.Text = "Serviços do lote";
            this.btnServicosLote.UseVisualStyleBackColor = true;
            this.btnServicosLote.Click += new System.EventHandler(this.btnServicosLote_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Location = new System.Drawing.Point(288, 55);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(75, 23);
            this.btnTodos.TabIndex = 6;
            this.btnTodos.Text = "Todos";
            this.btnTodos.UseVisualStyleBackColor = true;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(12, 88);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(560, 370);
            this.grid.TabIndex = 7;
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Location = new System.Drawing.Point(252, 470);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(75, 23);
            this.btnIncluir.TabIndex = 8;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.UseVisualStyleBackColor = true;
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Location = new System.Drawing.Point(333, 470);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(75, 23);
            this.btnAlterar.TabIndex = 9;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(414, 470);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 10;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(497, 470);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 11;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmServicoLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(584, 505);
            this.Controls.Add(this.lblPrestador);
            this.Controls.Add(this.cbxPrestador);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.lblDataServico);
            this.Controls.Add(this.txtDataServico);
            this.Controls.Add(this.lblDataTermino);
            this.Controls.Add(this.txtDataTermino);
            this.Controls.Add(this.btnServicosPrestador);
            this.Controls.Add(this.btnServicosLote);
            this.Controls.Add(this.btnTodos);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmServicoLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de serviços";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPrestador;
        private System.Windows.Forms.ComboBox cbxPrestador;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label lblDataServico;
        private System.Windows.Forms.TextBox txtDataServico;
        private System.Windows.Forms.Label lblDataTermino;
        private System.Windows.Forms.TextBox txtDataTermino;
        private System.Windows.Forms.Button btnServicosPrestador;
        private System.Windows.Forms.Button btnServicosLote;
        private System.Windows.Forms.Button btnTodos;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnIncluir;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
    }
}
