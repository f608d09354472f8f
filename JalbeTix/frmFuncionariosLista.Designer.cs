namespace JalbeTix
{
    partial class frmFuncionariosLista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFuncionariosLista));
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblCargo = new System.Windows.Forms.Label();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.lblRG = new System.Windows.Forms.Label();
            this.txtRG = new System.Windows.Forms.TextBox();
            this.lblCPF = new System.Windows.Forms.Label();
            this.txtCPF = new System.Windows.Forms.TextBox();
            this.lblDataAdmissao = new System.Windows.Forms.Label();
            this.txtDataAdmissao = new System.Windows.Forms.TextBox();
            this.lblDataDemissao = new System.Windows.Forms.Label();
            this.txtDataDemissao = new System.Windows.Forms.TextBox();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.txtAgencia = new System.Windows.Forms.TextBox();
            this.lblConta = new System.Windows.Forms.Label();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.btnIncluir = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.lblBusca = new System.Windows.Forms.Label();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 15);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(110, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(300, 20);
            this.txtNome.TabIndex = 0;
            this.lblCargo.AutoSize = true;
            this.lblCargo.Location = new System.Drawing.Point(12, 41);
            this.lblCargo.Name = "lblCargo";
            this.lblCargo.Text = "Cargo";
            this.txtCargo.Location = new System.Drawing.Point(110, 38);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(200, 20);
            this.txtCargo.TabIndex = 1;
            this.lblRG.AutoSize = true;
            this.lblRG.Location = new System.Drawing.Point(12, 67);
            this.lblRG.Name = "lblRG";
            this.lblRG.Text = "RG";
            this.txtRG.Location = new System.Drawing.Point(110, 64);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(150, 20);
            this.txtRG.TabIndex = 2;
            this.lblCPF.AutoSize = true;
            this.lblCPF.Location = new System.Drawing.Point(12, 93);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Text = "CPF";
            this.txtCPF.Location = new System.Drawing.Point(110, 90);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(150, 20);
            this.txtCPF.TabIndex = 3;
            this.lblDataAdmissao.AutoSize = true;
            this.lblDataAdmissao.Location = new System.Drawing.Point(440, 15);
            this.lblDataAdmissao.Name = "lblDataAdmissao";
            this.lblDataAdmissao.Text = "Data de admissão";
            this.txtDataAdmissao.Location = new System.Drawing.Point(550, 12);
            this.txtDataAdmissao.MaxLength = 10;
            this.txtDataAdmissao.Name = "txtDataAdmissao";
            this.txtDataAdmissao.Size = new System.Drawing.Size(100, 20);
            this.txtDataAdmissao.TabIndex = 4;
            this.lblDataDemissao.AutoSize = true;
            this.lblDataDemissao.Location = new System.Drawing.Point(440, 41);
            this.lblDataDemissao.Name = "lblDataDemissao";
            this.lblDataDemissao.Text = "Data de demissão";
            this.txtDataDemissao.Location = new System.Drawing.Point(550, 38);
            this.txtDataDemissao.MaxLength = 10;
            this.txtDataDemissao.Name = "txtDataDemissao";
            this.txtDataDemissao.Size = new System.Drawing.Size(100, 20);
            this.txtDataDemissao.TabIndex = 5;
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.Location = new System.Drawing.Point(440, 67);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Text = "Agência";
            this.txtAgencia.Location = new System.Drawing.Point(550, 64);
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new System.Drawing.Size(100, 20);
            this.txtAgencia.TabIndex = 6;
            this.lblConta.AutoSize = true;
            this.lblConta.Location = new System.Drawing.Point(440, 93);
            this.lblConta.Name = "lblConta";
            this.lblConta.Text = "Conta";
            this.txtConta.Location = new System.Drawing.Point(550, 90);
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(150, 20);
            this.txtConta.TabIndex = 7;
            this.btnIncluir.Location = new System.Drawing.Point(110, 122);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(75, 23);
            this.btnIncluir.TabIndex = 8;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            this.btnAlterar.Location = new System.Drawing.Point(191, 122);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(75, 23);
            this.btnAlterar.TabIndex = 9;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            this.btnExcluir.Location = new System.Drawing.Point(272, 122);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 10;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.btnSair.Location = new System.Drawing.Point(697, 122);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 11;
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.lblBusca.AutoSize = true;
            this.lblBusca.Location = new System.Drawing.Point(12, 168);
            this.lblBusca.Name = "lblBusca";
            this.lblBusca.Text = "Buscar pelo nome";
            this.txtBusca.Location = new System.Drawing.Point(110, 165);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(300, 20);
            this.txtBusca.TabIndex = 12;
            this.btnBuscar.Location = new System.Drawing.Point(416, 164);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 13;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.grid.AllowUserToAddRows = false;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(12, 198);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(760, 330);
            this.grid.TabIndex = 14;
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            // 
            // frmFuncionariosLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(784, 540);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblCargo);
            this.Controls.Add(this.txtCargo);
            this.Controls.Add(this.lblRG);
            this.Controls.Add(this.txtRG);
            this.Controls.Add(this.lblCPF);
            this.Controls.Add(this.txtCPF);
            this.Controls.Add(this.lblDataAdmissao);
            this.Controls.Add(this.txtDataAdmissao);
            this.Controls.Add(this.lblDataDemissao);
            this.Controls.Add(this.txtDataDemissao);
            this.Controls.Add(this.lblAgencia);
            this.Controls.Add(this.txtAgencia);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.txtConta);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.lblBusca);
            this.Controls.Add(this.txtBusca);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmFuncionariosLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de funcionários";
            this.Load += new System.EventHandler(this.frmFuncionariosLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblCargo;
        private System.Windows.Forms.TextBox txtCargo;
        private System.Windows.Forms.Label lblRG;
        private System.Windows.Forms.TextBox txtRG;
        private System.Windows.Forms.Label lblCPF;
        private System.Windows.Forms.TextBox txtCPF;
        private System.Windows.Forms.Label lblDataAdmissao;
        private System.Windows.Forms.TextBox txtDataAdmissao;
        private System.Windows.Forms.Label lblDataDemissao;
        private System.Windows.Forms.TextBox txtDataDemissao;
        private System.Windows.Forms.Label lblAgencia;
        private System.Windows.Forms.TextBox txtAgencia;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.TextBox txtConta;
        private System.Windows.Forms.Button btnIncluir;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Label lblBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.DataGridView grid;
    }
}
