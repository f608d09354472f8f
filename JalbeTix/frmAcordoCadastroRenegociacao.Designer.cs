namespace JalbeTix
{
    partial class frmAcordoCadastroRenegociacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcordoCadastroRenegociacao));
            this.txtDataAcordo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFormaPagamento = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtValorTotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricaoDivida = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.calendario = new System.Windows.Forms.MonthCalendar();
            this.txtParcela = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelParcelas = new System.Windows.Forms.Panel();
            this.btnSairParcelas = new System.Windows.Forms.Button();
            this.btnFinalizar = new System.Windows.Forms.Button();
            this.lblParcelasdoAcordo = new System.Windows.Forms.Label();
            this.txtValorAcordo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValorParcelasPagas = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescontos = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelParcelas.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDataAcordo
            // 
            this.txtDataAcordo.Location = new System.Drawing.Point(241, 124);
            this.txtDataAcordo.MaxLength = 255;
            this.txtDataAcordo.Name = "txtDataAcordo";
            this.txtDataAcordo.Size = new System.Drawing.Size(239, 20);
            this.txtDataAcordo.TabIndex = 2;
            this.txtDataAcordo.Click += new System.EventHandler(this.txtDataAcordo_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(241, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 82;
            this.label10.Text = "Data do acordo";
            // 
            // txtFormaPagamento
            // 
            this.txtFormaPagamento.Location = new System.Drawing.Point(8, 255);
            this.txtFormaPagamento.MaxLength = 255;
            this.txtFormaPagamento.Multiline = true;
            this.txtFormaPagamento.Name = "txtFormaPagamento";
            this.txtFormaPagamento.Size = new System.Drawing.Size(472, 114);
            this.txtFormaPagamento.TabIndex = 3;
            this.txtFormaPagamento.Click += new System.EventHandler(this.txtFormaPagamento_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 13);
            this.label9.TabIndex = 81;
            this.label9.Text = "Forma de pagamento do acordo";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Enabled = false;
            this.txtValorTotal.Location = new System.Drawing.Point(8, 78);
            this.txtValorTotal.MaxLength = 255;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Size = new System.Drawing.Size(221, 20);
            this.txtValorTotal.TabIndex = 1;
            this.txtValorTotal.Click += new System.EventHandler(this.txtValorTotal_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 13);
            this.label7.TabIndex = 80;
            this.label7.Text = "Valor total da dívida";
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(5, 31);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(31, 13);
            this.lblLote.TabIndex = 79;
            this.lblLote.Text = "Lote:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 78;
            this.label1.Text = "Renegociação";
            // 
            // txtDescricaoDivida
            // 
            this.txtDescricaoDivida.Location = new System.Drawing.Point(9, 402);
            this.txtDescricaoDivida.MaxLength = 255;
            this.txtDescricaoDivida.Multiline = true;
            this.txtDescricaoDivida.Name = "txtDescricaoDivida";
            this.txtDescricaoDivida.Size = new System.Drawing.Size(472, 114);
            this.txtDescricaoDivida.TabIndex = 4;
            this.txtDescricaoDivida.Click += new System.EventHandler(this.txtDescricaoDivida_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 386);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 87;
            this.label3.Text = "Descrição da dívida";
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(317, 600);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 90;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(103, 600);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 88;
            this.btnSalvar.Text = "Parcelas";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // calendario
            // 
            this.calendario.BackColor = System.Drawing.SystemColors.Window;
            this.calendario.Location = new System.Drawing.Point(488, 123);
            this.calendario.Name = "calendario";
            this.calendario.TabIndex = 91;
            this.calendario.Visible = false;
            this.calendario.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.calendario_DateChanged);
            // 
            // txtParcela
            // 
            this.txtParcela.Location = new System.Drawing.Point(12, 551);
            this.txtParcela.MaxLength = 255;
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(152, 20);
            this.txtParcela.TabIndex = 5;
            this.txtParcela.Text = "1";
            this.txtParcela.Click += new System.EventHandler(this.txtParcela_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 535);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(239, 13);
            this.label4.TabIndex = 93;
            this.label4.Text = "Parcelas - Informe em caso de acordo parcelado.";
            // 
            // panelParcelas
            // 
            this.panelParcelas.AutoScroll = true;
            this.panelParcelas.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panelParcelas.Controls.Add(this.btnSairParcelas);
            this.panelParcelas.Controls.Add(this.btnFinalizar);
            this.panelParcelas.Controls.Add(this.lblParcelasdoAcordo);
            this.panelParcelas.Location = new System.Drawing.Point(73, 12);
            this.panelParcelas.Name = "panelParcelas";
            this.panelParcelas.Size = new System.Drawing.Size(923, 660);
            this.panelParcelas.TabIndex = 94;
            this.panelParcelas.Visible = false;
            // 
            // btnSairParcelas
            // 
            this.btnSairParcelas.Location = new System.Drawing.Point(757, 5);
            this.btnSairParcelas.Name = "btnSairParcelas";
            this.btnSairParcelas.Size = new System.Drawing.Size(75, 23);
            this.btnSairParcelas.TabIndex = 81;
            this.btnSairParcelas.Text = "Sair";
            this.btnSairParcelas.UseVisualStyleBackColor = true;
            this.btnSairParcelas.Visible = false;
            this.btnSairParcelas.Click += new System.EventHandler(this.btnSairParcelas_Click);
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.Location = new System.Drawing.Point(677, 5);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(75, 23);
            this.btnFinalizar.TabIndex = 80;
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new System.EventHandler(this.btnFinalizar_Click);
            // 
            // lblParcelasdoAcordo
            // 
            this.lblParcelasdoAcordo.AutoSize = true;
            this.lblParcelasdoAcordo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelasdoAcordo.Location = new System.Drawing.Point(7, 7);
            this.lblParcelasdoAcordo.Name = "lblParcelasdoAcordo";
            this.lblParcelasdoAcordo.Size = new System.Drawing.Size(145, 16);
            this.lblParcelasdoAcordo.TabIndex = 79;
            this.lblParcelasdoAcordo.Text = "Parcelas do acordo";
            // 
            // txtValorAcordo
            // 
            this.txtValorAcordo.Location = new System.Drawing.Point(8, 124);
            this.txtValorAcordo.MaxLength = 255;
            this.txtValorAcordo.Name = "txtValorAcordo";
            this.txtValorAcordo.Size = new System.Drawing.Size(221, 20);
            this.txtValorAcordo.TabIndex = 95;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 96;
            this.label2.Text = "Valor do novo acordo";
            // 
            // txtValorParcelasPagas
            // 
            this.txtValorParcelasPagas.Enabled = false;
            this.txtValorParcelasPagas.Location = new System.Drawing.Point(244, 78);
            this.txtValorParcelasPagas.MaxLength = 255;
            this.txtValorParcelasPagas.Name = "txtValorParcelasPagas";
            this.txtValorParcelasPagas.Size = new System.Drawing.Size(221, 20);
            this.txtValorParcelasPagas.TabIndex = 97;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(246, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(172, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "Valor de parcelas pagas atualizado";
            // 
            // txtDescontos
            // 
            this.txtDescontos.Enabled = false;
            this.txtDescontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescontos.Location = new System.Drawing.Point(9, 165);
            this.txtDescontos.MaxLength = 255;
            this.txtDescontos.Name = "txtDescontos";
            this.txtDescontos.Size = new System.Drawing.Size(217, 20);
            this.txtDescontos.TabIndex = 99;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 100;
            this.label6.Text = "Descontos";
            // 
            // frmAcordoCadastroRenegociacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelParcelas);
            this.Controls.Add(this.txtDescontos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtValorParcelasPagas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtValorAcordo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtParcela);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.calendario);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.txtDescricaoDivida);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDataAcordo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtFormaPagamento);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtValorTotal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcordoCadastroRenegociacao";
            this.Text = "Renegociação";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelParcelas.ResumeLayout(false);
            this.panelParcelas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtDataAcordo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFormaPagamento;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtValorTotal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricaoDivida;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.MonthCalendar calendario;
        private System.Windows.Forms.TextBox txtParcela;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelParcelas;
        private System.Windows.Forms.Label lblParcelasdoAcordo;
        private System.Windows.Forms.Button btnSairParcelas;
        private System.Windows.Forms.Button btnFinalizar;
        private System.Windows.Forms.TextBox txtValorAcordo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValorParcelasPagas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDescontos;
        private System.Windows.Forms.Label label6;
    }
}
