namespace JalbeTix
{
    partial class Principal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDeUsuáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDeProprietáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDeFuncionáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDePrestadoresDeServiçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDeLotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDeServiçosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receberCondomínioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerarMensalidadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.índiceTJRJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lançamentoDeContasEPagamentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contasEPagamentosAReceberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acordoDeDébitosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acordoRenegociarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatóriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mensalidadesRecebidasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mensalidadesAReceberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.históricoDeProprietáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.relatórioGeralDeReceitasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSaudacao = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadasToolStripMenuItem,
            this.financeiroToolStripMenuItem,
            this.relatóriosToolStripMenuItem,
            this.etiquetasToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cadasToolStripMenuItem
            // 
            this.cadasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cadastroDeUsuáriosToolStripMenuItem,
            this.cadastroDeProprietáriosToolStripMenuItem,
            this.cadastroDeFuncionáriosToolStripMenuItem,
            this.cadastroDePrestadoresDeServiçosToolStripMenuItem,
            this.cadastroDeLotesToolStripMenuItem,
            this.cadastroDeServiçosToolStripMenuItem,
            this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem});
            this.cadasToolStripMenuItem.Name = "cadasToolStripMenuItem";
            this.cadasToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.cadasToolStripMenuItem.Text = "Cadastros";
            // 
            // cadastroDeUsuáriosToolStripMenuItem
            // 
            this.cadastroDeUsuáriosToolStripMenuItem.Name = "cadastroDeUsuáriosToolStripMenuItem";
            this.cadastroDeUsuáriosToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDeUsuáriosToolStripMenuItem.Text = "Cadastro de usuários";
            this.cadastroDeUsuáriosToolStripMenuItem.Click += new System.EventHandler(this.cadastroDeUsuáriosToolStripMenuItem_Click);
            // 
            // cadastroDeProprietáriosToolStripMenuItem
            // 
            this.cadastroDeProprietáriosToolStripMenuItem.Name = "cadastroDeProprietáriosToolStripMenuItem";
            this.cadastroDeProprietáriosToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDeProprietáriosToolStripMenuItem.Text = "Cadastro de proprietários";
            this.cadastroDeProprietáriosToolStripMenuItem.Click += new System.EventHandler(this.cadastroDeProprietáriosToolStripMenuItem_Click);
            // 
            // cadastroDeFuncionáriosToolStripMenuItem
            // 
            this.cadastroDeFuncionáriosToolStripMenuItem.Name = "cadastroDeFuncionáriosToolStripMenuItem";
            this.cadastroDeFuncionáriosToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDeFuncionáriosToolStripMenuItem.Text = "Cadastro de funcionários";
            this.cadastroDeFuncionáriosToolStripMenuItem.Click += new System.EventHandler(this.cadastroDeFuncionáriosToolStripMenuItem_Click);
            // 
            // cadastroDePrestadoresDeServiçosToolStripMenuItem
            // 
            this.cadastroDePrestadoresDeServiçosToolStripMenuItem.Name = "cadastroDePrestadoresDeServiçosToolStripMenuItem";
            this.cadastroDePrestadoresDeServiçosToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDePrestadoresDeServiçosToolStripMenuItem.Text = "Cadastro de prestadores de serviços";
            this.cadastroDePrestadoresDeServiçosToolStripMenuItem.Click += new System.EventHandler(this.cadastroDePrestadoresDeServiçosToolStripMenuItem_Click);
            // 
            // cadastroDeLotesToolStripMenuItem
            // 
            this.cadastroDeLotesToolStripMenuItem.Name = "cadastroDeLotesToolStripMenuItem";
            this.cadastroDeLotesToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDeLotesToolStripMenuItem.Text = "Cadastro de lotes";
            this.cadastroDeLotesToolStripMenuItem.Click += new System.EventHandler(this.cadastroDeLotesToolStripMenuItem_Click);
            // 
            // cadastroDeServiçosToolStripMenuItem
            // 
            this.cadastroDeServiçosToolStripMenuItem.Name = "cadastroDeServiçosToolStripMenuItem";
            this.cadastroDeServiçosToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDeServiçosToolStripMenuItem.Text = "Cadastro de serviços";
            this.cadastroDeServiçosToolStripMenuItem.Click += new System.EventHandler(this.cadastroDeServiçosToolStripMenuItem_Click);
            // 
            // cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem
            // 
            this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem.Name = "cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem";
            this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem.Text = "Histórico de proprietários do lote";
            this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem.Click += new System.EventHandler(this.cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem_Click);
            // 
            // financeiroToolStripMenuItem
            // 
            this.financeiroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receberCondomínioToolStripMenuItem,
            this.gerarMensalidadesToolStripMenuItem,
            this.índiceTJRJToolStripMenuItem,
            this.lançamentoDeContasEPagamentosToolStripMenuItem,
            this.contasEPagamentosAReceberToolStripMenuItem,
            this.acordoDeDébitosToolStripMenuItem,
            this.acordoRenegociarToolStripMenuItem});
            this.financeiroToolStripMenuItem.Name = "financeiroToolStripMenuItem";
            this.financeiroToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.financeiroToolStripMenuItem.Text = "Financeiro";
            // 
            // receberCondomínioToolStripMenuItem
            // 
            this.receberCondomínioToolStripMenuItem.Name = "receberCondomínioToolStripMenuItem";
            this.receberCondomínioToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.receberCondomínioToolStripMenuItem.Text = "Receber condomínio";
            this.receberCondomínioToolStripMenuItem.Click += new System.EventHandler(this.receberCondomínioToolStripMenuItem_Click);
            // 
            // gerarMensalidadesToolStripMenuItem
            // 
            this.gerarMensalidadesToolStripMenuItem.Name = "gerarMensalidadesToolStripMenuItem";
            this.gerarMensalidadesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.gerarMensalidadesToolStripMenuItem.Text = "Gerar mensalidades";
            this.gerarMensalidadesToolStripMenuItem.Click += new System.EventHandler(this.gerarMensalidadesToolStripMenuItem_Click);
            // 
            // índiceTJRJToolStripMenuItem
            // 
            this.índiceTJRJToolStripMenuItem.Name = "índiceTJRJToolStripMenuItem";
            this.índiceTJRJToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.índiceTJRJToolStripMenuItem.Text = "Índice TJ/RJ";
            this.índiceTJRJToolStripMenuItem.Click += new System.EventHandler(this.índiceTJRJToolStripMenuItem_Click);
            // 
            // lançamentoDeContasEPagamentosToolStripMenuItem
            // 
            this.lançamentoDeContasEPagamentosToolStripMenuItem.Name = "lançamentoDeContasEPagamentosToolStripMenuItem";
            this.lançamentoDeContasEPagamentosToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.lançamentoDeContasEPagamentosToolStripMenuItem.Text = "Outros pagamentos";
            this.lançamentoDeContasEPagamentosToolStripMenuItem.Click += new System.EventHandler(this.lançamentoDeContasEPagamentosToolStripMenuItem_Click);
            // 
            // contasEPagamentosAReceberToolStripMenuItem
            // 
            this.contasEPagamentosAReceberToolStripMenuItem.Name = "contasEPagamentosAReceberToolStripMenuItem";
            this.contasEPagamentosAReceberToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.contasEPagamentosAReceberToolStripMenuItem.Text = "Receber pagamentos";
            this.contasEPagamentosAReceberToolStripMenuItem.Visible = false;
            this.contasEPagamentosAReceberToolStripMenuItem.Click += new System.EventHandler(this.contasEPagamentosAReceberToolStripMenuItem_Click);
            // 
            // acordoDeDébitosToolStripMenuItem
            // 
            this.acordoDeDébitosToolStripMenuItem.Name = "acordoDeDébitosToolStripMenuItem";
            this.acordoDeDébitosToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.acordoDeDébitosToolStripMenuItem.Text = "Acordo de dívidas";
            this.acordoDeDébitosToolStripMenuItem.Click += new System.EventHandler(this.acordoDeDébitosToolStripMenuItem_Click);
            // 
            // acordoRenegociarToolStripMenuItem
            // 
            this.acordoRenegociarToolStripMenuItem.Name = "acordoRenegociarToolStripMenuItem";
            this.acordoRenegociarToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.acordoRenegociarToolStripMenuItem.Text = "Acordo - Renegociar";
            this.acordoRenegociarToolStripMenuItem.Click += new System.EventHandler(this.acordoRenegociarToolStripMenuItem_Click);
            // 
            // relatóriosToolStripMenuItem
            // 
            this.relatóriosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mensalidadesRecebidasToolStripMenuItem,
            this.mensalidadesAReceberToolStripMenuItem,
            this.históricoDeProprietáriosToolStripMenuItem,
            this.relatórioGeralDeReceitasToolStripMenuItem});
            this.relatóriosToolStripMenuItem.Name = "relatóriosToolStripMenuItem";
            this.relatóriosToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.relatóriosToolStripMenuItem.Text = "Relatórios";
            // 
            // mensalidadesRecebidasToolStripMenuItem
            // 
            this.mensalidadesRecebidasToolStripMenuItem.Name = "mensalidadesRecebidasToolStripMenuItem";
            this.mensalidadesRecebidasToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mensalidadesRecebidasToolStripMenuItem.Text = "Mensalidades recebidas";
            this.mensalidadesRecebidasToolStripMenuItem.Visible = false;
            this.mensalidadesRecebidasToolStripMenuItem.Click += new System.EventHandler(this.mensalidadesRecebidasToolStripMenuItem_Click);
            // 
            // mensalidadesAReceberToolStripMenuItem
            // 
            this.mensalidadesAReceberToolStripMenuItem.Name = "mensalidadesAReceberToolStripMenuItem";
            this.mensalidadesAReceberToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mensalidadesAReceberToolStripMenuItem.Text = "Mensalidades a receber";
            this.mensalidadesAReceberToolStripMenuItem.Visible = false;
            this.mensalidadesAReceberToolStripMenuItem.Click += new System.EventHandler(this.mensalidadesAReceberToolStripMenuItem_Click);
            // 
            // históricoDeProprietáriosToolStripMenuItem
            // 
            this.históricoDeProprietáriosToolStripMenuItem.Name = "históricoDeProprietáriosToolStripMenuItem";
            this.históricoDeProprietáriosToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.históricoDeProprietáriosToolStripMenuItem.Text = "Histórico de proprietários";
            this.históricoDeProprietáriosToolStripMenuItem.Visible = false;
            this.históricoDeProprietáriosToolStripMenuItem.Click += new System.EventHandler(this.históricoDeProprietáriosToolStripMenuItem_Click);
            // 
            // relatórioGeralDeReceitasToolStripMenuItem
            // 
            this.relatórioGeralDeReceitasToolStripMenuItem.Name = "relatórioGeralDeReceitasToolStripMenuItem";
            this.relatórioGeralDeReceitasToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.relatórioGeralDeReceitasToolStripMenuItem.Text = "Relatório geral de receitas";
            this.relatórioGeralDeReceitasToolStripMenuItem.Click += new System.EventHandler(this.relatórioGeralDeReceitasToolStripMenuItem_Click);
            // 
            // etiquetasToolStripMenuItem
            // 
            this.etiquetasToolStripMenuItem.Name = "etiquetasToolStripMenuItem";
            this.etiquetasToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.etiquetasToolStripMenuItem.Text = "Etiquetas";
            this.etiquetasToolStripMenuItem.Click += new System.EventHandler(this.etiquetasToolStripMenuItem_Click);
            // 
            // lblSaudacao
            // 
            this.lblSaudacao.AutoSize = true;
            this.lblSaudacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaudacao.Location = new System.Drawing.Point(4, 40);
            this.lblSaudacao.Name = "lblSaudacao";
            this.lblSaudacao.Size = new System.Drawing.Size(96, 16);
            this.lblSaudacao.TabIndex = 1;
            this.lblSaudacao.Text = "lblSaudacao";
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.lblSaudacao);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Principal";
            this.Text = "Principal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeUsuáriosToolStripMenuItem;
        private System.Windows.Forms.Label lblSaudacao;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeProprietáriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeFuncionáriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroDePrestadoresDeServiçosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeLotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeServiçosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receberCondomínioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerarMensalidadesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatóriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mensalidadesRecebidasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mensalidadesAReceberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem históricoDeProprietáriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem índiceTJRJToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lançamentoDeContasEPagamentosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contasEPagamentosAReceberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acordoDeDébitosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acordoRenegociarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem relatórioGeralDeReceitasToolStripMenuItem;
    }
}
