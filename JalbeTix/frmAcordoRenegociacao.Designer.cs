namespace JalbeTix
{
    partial class frmAcordoRenegociacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcordoRenegociacao));
            this.btnSair = new System.Windows.Forms.Button();
            this.btnProximo = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.btnBuscarDebitos = new System.Windows.Forms.Button();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.txtValorHonorarios = new System.Windows.Forms.TextBox();
            this.lblValorHonorarios = new System.Windows.Forms.Label();
            this.ckbHonorarios = new System.Windows.Forms.CheckBox();
            this.txtPercentualMulta = new System.Windows.Forms.TextBox();
            this.lblPercentualMulta = new System.Windows.Forms.Label();
            this.ckbMulta = new System.Windows.Forms.CheckBox();
            this.txtPercentualJuros = new System.Windows.Forms.TextBox();
            this.lblPercentualJuros = new System.Windows.Forms.Label();
            this.ckbJuros = new System.Windows.Forms.CheckBox();
            this.gridPagas = new System.Windows.Forms.DataGridView();
            this.lblParcelaPaga = new System.Windows.Forms.Label();
            this.btnRelatorio = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.Location = new System.Drawing.Point(570, 670);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 89;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnProximo
            // 
            this.btnProximo.Location = new System.Drawing.Point(364, 670);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(75, 23);
            this.btnProximo.TabIndex = 88;
            this.btnProximo.Text = "Próximo";
            this.btnProximo.UseVisualStyleBackColor = true;
            this.btnProximo.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // grid
            // 
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Location = new System.Drawing.Point(5, 57);
            this.grid.Name = "grid";
            this.grid.RowTemplate.Height = 24;
            this.grid.Size = new System.Drawing.Size(996, 306);
            this.grid.TabIndex = 87;
            this.grid.Visible = false;
            // 
            // btnBuscarDebitos
            // 
            this.btnBuscarDebitos.Location = new System.Drawing.Point(112, 27);
            this.btnBuscarDebitos.Name = "btnBuscarDebitos";
            this.btnBuscarDebitos.Size = new System.Drawing.Size(134, 23);
            this.btnBuscarDebitos.TabIndex = 86;
            this.btnBuscarDebitos.Text = "Buscar débitos";
            this.btnBuscarDebitos.UseVisualStyleBackColor = true;
            this.btnBuscarDebitos.Click += new System.EventHandler(this.btnGerarPorPeriodo_Click);
            // 
            // txtLote
            // 
            this.txtLote.Location = new System.Drawing.Point(6, 28);
            this.txtLote.MaxLength = 3;
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 20);
            this.txtLote.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 81;
            this.label2.Text = "Lote";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(868, 27);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(131, 23);
            this.btnAtualizar.TabIndex = 99;
            this.btnAtualizar.Text = "Atualizar valores";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // txtValorHonorarios
            // 
            this.txtValorHonorarios.Location = new System.Drawing.Point(691, 29);
            this.txtValorHonorarios.MaxLength = 3;
            this.txtValorHonorarios.Name = "txtValorHonorarios";
            this.txtValorHonorarios.Size = new System.Drawing.Size(100, 20);
            this.txtValorHonorarios.TabIndex = 98;
            this.txtValorHonorarios.Visible = false;
            // 
            // lblValorHonorarios
            // 
            this.lblValorHonorarios.AutoSize = true;
            this.lblValorHonorarios.Location = new System.Drawing.Point(647, 33);
            this.lblValorHonorarios.Name = "lblValorHonorarios";
            this.lblValorHonorarios.Size = new System.Drawing.Size(31, 13);
            this.lblValorHonorarios.TabIndex = 97;
            this.lblValorHonorarios.Text = "Valor";
            this.lblValorHonorarios.Visible = false;
            // 
            // ckbHonorarios
            // 
            this.ckbHonorarios.AutoSize = true;
            this.ckbHonorarios.Location = new System.Drawing.Point(649, 6);
            this.ckbHonorarios.Name = "ckbHonorarios";
            this.ckbHonorarios.Size = new System.Drawing.Size(129, 17);
            this.ckbHonorarios.TabIndex = 96;
            this.ckbHonorarios.Text = "Percentual Advogado";
            this.ckbHonorarios.UseVisualStyleBackColor = true;
            this.ckbHonorarios.CheckedChanged += new System.EventHandler(this.ckbHonorarios_CheckedChanged);
            // 
            // txtPercentualMulta
            // 
            this.txtPercentualMulta.Location = new System.Drawing.Point(527, 29);
            this.txtPercentualMulta.MaxLength = 3;
            this.txtPercentualMulta.Name = "txtPercentualMulta";
            this.txtPercentualMulta.Size = new System.Drawing.Size(100, 20);
            this.txtPercentualMulta.TabIndex = 95;
            this.txtPercentualMulta.Visible = false;
            // 
            // lblPercentualMulta
            // 
            this.lblPercentualMulta.AutoSize = true;
            this.lblPercentualMulta.Location = new System.Drawing.Point(463, 33);
            this.lblPercentualMulta.Name = "lblPercentualMulta";
            this.lblPercentualMulta.Size = new System.Drawing.Size(58, 13);
            this.lblPercentualMulta.TabIndex = 94;
            this.lblPercentualMulta.Text = "Percentual";
            this.lblPercentualMulta.Visible = false;
            // 
            // ckbMulta
            // 
            this.ckbMulta.AutoSize = true;
            this.ckbMulta.Location = new System.Drawing.Point(464, 6);
            this.ckbMulta.Name = "ckbMulta";
            this.ckbMulta.Size = new System.Drawing.Size(52, 17);
            this.ckbMulta.TabIndex = 93;
            this.ckbMulta.Text = "Multa";
            this.ckbMulta.UseVisualStyleBackColor = true;
            this.ckbMulta.CheckedChanged += new System.EventHandler(this.ckbMulta_CheckedChanged);
            // 
            // txtPercentualJuros
            // 
            this.txtPercentualJuros.Location = new System.Drawing.Point(328, 29);
            this.txtPercentualJuros.MaxLength = 3;
            this.txtPercentualJuros.Name = "txtPercentualJuros";
            this.txtPercentualJuros.Size = new System.Drawing.Size(100, 20);
            this.txtPercentualJuros.TabIndex = 92;
            this.txtPercentualJuros.Visible = false;
            // 
            // lblPercentualJuros
            // 
            this.lblPercentualJuros.AutoSize = true;
            this.lblPercentualJuros.Location = new System.Drawing.Point(266, 33);
            this.lblPercentualJuros.Name = "lblPercentualJuros";
            this.lblPercentualJuros.Size = new System.Drawing.Size(58, 13);
            this.lblPercentualJuros.TabIndex = 91;
            this.lblPercentualJuros.Text = "Percentual";
            this.lblPercentualJuros.Visible = false;
            // 
            // ckbJuros
            // 
            this.ckbJuros.AutoSize = true;
            this.ckbJuros.Location = new System.Drawing.Point(269, 6);
            this.ckbJuros.Name = "ckbJuros";
            this.ckbJuros.Size = new System.Drawing.Size(102, 17);
            this.ckbJuros.TabIndex = 90;
            this.ckbJuros.Text = "Juros moratórios";
            this.ckbJuros.UseVisualStyleBackColor = true;
            this.ckbJuros.CheckedChanged += new System.EventHandler(this.ckbJuros_CheckedChanged);
            // 
            // gridPagas
            // 
            this.gridPagas.AllowUserToAddRows = false;
            this.gridPagas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPagas.Location = new System.Drawing.Point(5, 395);
            this.gridPagas.Name = "gridPagas";
            this.gridPagas.RowTemplate.Height = 24;
            this.gridPagas.Size = new System.Drawing.Size(996, 266);
            this.gridPagas.TabIndex = 100;
            this.gridPagas.Visible = false;
            // 
            // lblParcelaPaga
            // 
            this.lblParcelaPaga.AutoSize = true;
            this.lblParcelaPaga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParcelaPaga.Location = new System.Drawing.Point(7, 374);
            this.lblParcelaPaga.Name = "lblParcelaPaga";
            this.lblParcelaPaga.Size = new System.Drawing.Size(155, 13);
            this.lblParcelaPaga.TabIndex = 101;
            this.lblParcelaPaga.Text = "Parcelas de acordo pagas";
            this.lblParcelaPaga.Visible = false;
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.Location = new System.Drawing.Point(465, 670);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(75, 23);
            this.btnRelatorio.TabIndex = 102;
            this.btnRelatorio.Text = "Relatório";
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // frmAcordoRenegociacao
            // 
            this.AcceptButton = this.btnBuscarDebitos;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.lblParcelaPaga);
            this.Controls.Add(this.gridPagas);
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
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnProximo);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnBuscarDebitos);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcordoRenegociacao";
            this.Text = "Renegociação de acordo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnProximo;
        public System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button btnBuscarDebitos;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.TextBox txtValorHonorarios;
        private System.Windows.Forms.Label lblValorHonorarios;
        private System.Windows.Forms.CheckBox ckbHonorarios;
        private System.Windows.Forms.TextBox txtPercentualMulta;
        private System.Windows.Forms.Label lblPercentualMulta;
        private System.Windows.Forms.CheckBox ckbMulta;
        private System.Windows.Forms.TextBox txtPercentualJuros;
        private System.Windows.Forms.Label lblPercentualJuros;
        private System.Windows.Forms.CheckBox ckbJuros;
        public System.Windows.Forms.DataGridView gridPagas;
        private System.Windows.Forms.Label lblParcelaPaga;
        private System.Windows.Forms.Button btnRelatorio;
    }
}
