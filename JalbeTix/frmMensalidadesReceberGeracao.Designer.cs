namespace JalbeTix
{
    partial class frmMensalidadesReceberGeracao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMensalidadesReceberGeracao));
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
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.btnAcordo = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(366, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Geração de relatório de mensalidades a receber:";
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
            this.grid.Size = new System.Drawing.Size(994, 568);
            this.grid.TabIndex = 62;
            this.grid.Visible = false;
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarRelatorio.Location = new System.Drawing.Point(348, 671);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(139, 23);
            this.btnGerarRelatorio.TabIndex = 63;
            this.btnGerarRelatorio.Text = "Gerar relatório";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // btnAcordo
            // 
            this.btnAcordo.Location = new System.Drawing.Point(925, 60);
            this.btnAcordo.Name = "btnAcordo";
            this.btnAcordo.Size = new System.Drawing.Size(75, 23);
            this.btnAcordo.TabIndex = 71;
            this.btnAcordo.Text = "Acordo";
            this.btnAcordo.UseVisualStyleBackColor = true;
            this.btnAcordo.Visible = false;
            this.btnAcordo.Click += new System.EventHandler(this.btnAcordo_Click);
            // 
            // btnSair
            // 
            this.btnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(521, 671);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(139, 23);
            this.btnSair.TabIndex = 72;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmMensalidadesReceberGeracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnAcordo);
            this.Controls.Add(this.btnGerarRelatorio);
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
            this.Name = "frmMensalidadesReceberGeracao";
            this.Text = "Mensalidades a receber - relatório";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbJuros;
        private System.Windows.Forms.Label lblPercentualJuros;
        private System.Windows.Forms.TextBox txtPercentualJuros;
        private System.Windows.Forms.TextBox txtPercentualMulta;
        private System.Windows.Forms.Label lblPercentualMulta;
        private System.Windows.Forms.CheckBox ckbMulta;
        private System.Windows.Forms.TextBox txtValorHonorarios;
        private System.Windows.Forms.Label lblValorHonorarios;
        private System.Windows.Forms.CheckBox ckbHonorarios;
        private System.Windows.Forms.Button btnAtualizar;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnGerarRelatorio;
        private System.Windows.Forms.Button btnAcordo;
        private System.Windows.Forms.Button btnSair;
    }
}
