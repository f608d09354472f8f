namespace JalbeTix
{
    partial class frmHistoricoCadastro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoricoCadastro));
            this.lblLote = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.lblProprietario = new System.Windows.Forms.Label();
            this.txtProprietario = new System.Windows.Forms.TextBox();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.txtDataInicio = new System.Windows.Forms.TextBox();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.txtDataFim = new System.Windows.Forms.TextBox();
            this.lblRegistroAnterior = new System.Windows.Forms.Label();
            this.txtRegistroAnterior = new System.Windows.Forms.TextBox();
            this.lblRegistrosPosteriores = new System.Windows.Forms.Label();
            this.txtRegistrosPosteriores = new System.Windows.Forms.TextBox();
            this.lblPromessaCompraeVenda = new System.Windows.Forms.Label();
            this.txtPromessaCompraeVenda = new System.Windows.Forms.TextBox();
            this.lblEscrituraDefinitiva = new System.Windows.Forms.Label();
            this.txtEscrituraDefinitiva = new System.Windows.Forms.TextBox();
            this.lblOutrasEscriturasLavradas = new System.Windows.Forms.Label();
            this.txtOutrasEscriturasLavradas = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(12, 12);
            this.lblLote.Name = "lblLote";
            this.lblLote.Text = "Lote";
            this.txtLote.Location = new System.Drawing.Point(12, 28);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 20);
            this.txtLote.TabIndex = 0;
            this.btnBuscar.Location = new System.Drawing.Point(118, 27);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.lblProprietario.AutoSize = true;
            this.lblProprietario.Location = new System.Drawing.Point(250, 12);
            this.lblProprietario.Name = "lblProprietario";
            this.lblProprietario.Text = "Proprietário";
            this.txtProprietario.Location = new System.Drawing.Point(250, 28);
            this.txtProprietario.Name = "txtProprietario";
            this.txtProprietario.ReadOnly = true;
            this.txtProprietario.Size = new System.Drawing.Size(225, 20);
            this.txtProprietario.TabIndex = 2;
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(12, 58);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Text = "Data de início";
            this.txtDataInicio.Location = new System.Drawing.Point(12, 74);
            this.txtDataInicio.Name = "txtDataInicio";
            this.txtDataInicio.ReadOnly = true;
            this.txtDataInicio.Size = new System.Drawing.Size(225, 20);
            this.txtDataInicio.TabIndex = 3;
            this.lblDataFim.AutoSize = true;
            this.lblDataFim.Location = new System.Drawing.Point(250, 58);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Text = "Data final";
            this.txtDataFim.Location = new System.Drawing.Point(250, 74);
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.ReadOnly = true;
            this.txtDataFim.Size = new System.Drawing.Size(225, 20);
            this.txtDataFim.TabIndex = 4;
            this.lblRegistroAnterior.AutoSize = true;
            this.lblRegistroAnterior.Location = new System.Drawing.Point(12, 104);
            this.lblRegistroAnterior.Name = "lblRegistroAnterior";
            this.lblRegistroAnterior.Text = "Registro anterior";
            this.txtRegistroAnterior.Location = new System.Drawing.Point(12, 120);
            this.txtRegistroAnterior.Multiline = true;
            this.txtRegistroAnterior.Name = "txtRegistroAnterior";
            this.txtRegistroAnterior.Size = new System.Drawing.Size(463, 45);
            this.txtRegistroAnterior.TabIndex = 5;
            this.lblRegistrosPosteriores.AutoSize = true;
            this.lblRegistrosPosteriores.Location = new System.Drawing.Point(12, 174);
            this.lblRegistrosPosteriores.Name = "lblRegistrosPosteriores";
            this.lblRegistrosPosteriores.Text = "Registros posteriores";
            this.txtRegistrosPosteriores.Location = new System.Drawing.Point(12, 190);
            this.txtRegistrosPosteriores.Multiline = true;
            this.txtRegistrosPosteriores.Name = "txtRegistrosPosteriores";
            this.txtRegistrosPosteriores.Size = new System.Drawing.Size(463, 45);
            this.txtRegistrosPosteriores.TabIndex = 6;
            this.lblPromessaCompraeVenda.AutoSize = true;
            this.lblPromessaCompraeVenda.Location = new System.Drawing.Point(12, 244);
            this.lblPromessaCompraeVenda.Name = "lblPromessaCompraeVenda";
            this.lblPromessaCompraeVenda.Text = "Promessa de compra e venda";
            this.txtPromessaCompraeVenda.Location = new System.Drawing.Point(12, 260);
            this.txtPromessaCompraeVenda.Multiline = true;
            this.txtPromessaCompraeVenda.Name = "txtPromessaCompraeVenda";
            this.txtPromessaCompraeVenda.Size = new System.Drawing.Size(463, 45);
            this.txtPromessaCompraeVenda.TabIndex = 7;
            this.lblEscrituraDefinitiva.AutoSize = true;
            this.lblEscrituraDefinitiva.Location = new System.Drawing.Point(12, 314);
            this.lblEscrituraDefinitiva.Name = "lblEscrituraDefinitiva";
            this.lblEscrituraDefinitiva.Text = "Escritura definitiva";
            this.txtEscrituraDefinitiva.Location = new System.Drawing.Point(12, 330);
            this.txtEscrituraDefinitiva.Multiline = true;
            this.txtEscrituraDefinitiva.Name = "txtEscrituraDefinitiva";
            this.txtEscrituraDefinitiva.Size = new System.Drawing.Size(463, 45);
            this.txtEscrituraDefinitiva.TabIndex = 8;
            this.lblOutrasEscriturasLavradas.AutoSize = true;
            this.lblOutrasEscriturasLavradas.Location = new System.Drawing.Point(12, 384);
            this.lblOutrasEscriturasLavradas.Name = "lblOutrasEscriturasLavradas";
            this.lblOutrasEscriturasLavradas.Text = "Outras escrituras lavradas";
            this.txtOutrasEscriturasLavradas.Location = new System.Drawing.Point(12, 400);
            this.txtOutrasEscriturasLavradas.Multiline = true;
            this.txtOutrasEscriturasLavradas.Name = "txtOutrasEscriturasLavradas";
            this.txtOutrasEscriturasLavradas.Size = new System.Drawing.Size(463, 45);
            this.txtOutrasEscriturasLavradas.TabIndex = 9;
            this.btnSalvar.Location = new System.Drawing.Point(319, 459);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 10;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnSair.Location = new System.Drawing.Point(400, 459);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 11;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(490, 494);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.lblProprietario);
            this.Controls.Add(this.txtProprietario);
            this.Controls.Add(this.lblDataInicio);
            this.Controls.Add(this.txtDataInicio);
            this.Controls.Add(this.lblDataFim);
            this.Controls.Add(this.txtDataFim);
            this.Controls.Add(this.lblRegistroAnterior);
            this.Controls.Add(this.txtRegistroAnterior);
            this.Controls.Add(this.lblRegistrosPosteriores);
            this.Controls.Add(this.txtRegistrosPosteriores);
            this.Controls.Add(this.lblPromessaCompraeVenda);
            this.Controls.Add(this.txtPromessaCompraeVenda);
            this.Controls.Add(this.lblEscrituraDefinitiva);
            this.Controls.Add(this.txtEscrituraDefinitiva);
            this.Controls.Add(this.lblOutrasEscriturasLavradas);
            this.Controls.Add(this.txtOutrasEscriturasLavradas);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmHistoricoCadastro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Histórico do lote";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Label lblProprietario;
        private System.Windows.Forms.TextBox txtProprietario;
        private System.Windows.Forms.Label lblDataInicio;
        private System.Windows.Forms.TextBox txtDataInicio;
        private System.Windows.Forms.Label lblDataFim;
        private System.Windows.Forms.TextBox txtDataFim;
        private System.Windows.Forms.Label lblRegistroAnterior;
        private System.Windows.Forms.TextBox txtRegistroAnterior;
        private System.Windows.Forms.Label lblRegistrosPosteriores;
        private System.Windows.Forms.TextBox txtRegistrosPosteriores;
        private System.Windows.Forms.Label lblPromessaCompraeVenda;
        private System.Windows.Forms.TextBox txtPromessaCompraeVenda;
        private System.Windows.Forms.Label lblEscrituraDefinitiva;
        private System.Windows.Forms.TextBox txtEscrituraDefinitiva;
        private System.Windows.Forms.Label lblOutrasEscriturasLavradas;
        private System.Windows.Forms.TextBox txtOutrasEscriturasLavradas;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnSair;
    }
}
