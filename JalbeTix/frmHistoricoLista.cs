/*
 * A Windows Forms screen that lists the ownership history of one lot in a read-only grid and opens
 * frmHistoricoCadastro to add or view an entry. The lot constructor sets up the grid columns,
 * loads the lot's history into dt and binds it. The parameterless constructor loads nothing, so
 * the grid stays hidden as the designer left it. The view handler reads the selected row by cell
 * position, loads the full record by its ID, and passes it to the cadastro form together with the
 * grid, the view button and dt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix
{
    public class frmHistoricoLista : Form
    {
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnIncluir;
        /// <summary>
        /// Public, and handed with btnAlterar to frmHistoricoCadastro by both the include and the
        /// view handlers.
        /// </summary>
        public System.Windows.Forms.DataGridView grid;
        /// <summary>
        /// Set only by carregarGridporLote and stays null after the parameterless constructor;
        /// btnAlterar_Click passes it on to the cadastro form.
        /// </summary>
        private System.Data.DataTable dt = null; //Variável global
        private System.ComponentModel.IContainer components = null;

        public frmHistoricoLista()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // Nothing is loaded here, so viewing starts disabled; the lot constructor sets this
            // button from the query result instead.
            btnAlterar.Enabled = false;
        }

        /// <summary>
        /// Carrega o form para o relatório por lote
        /// </summary>
        public frmHistoricoLista(string loteID)
        {
            InitializeComponent();
            this.AutoScroll = true;
            // carregarGridporLote catches its own exceptions, so a non-numeric lot still produces
            // a form: the grid is hidden, viewing is off and an error is shown.
            carregarGridporLote(loteID);
        }

        #region Eventos do form
        /// <summary>
        /// Chama o form para inserir informações do histórico
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            frmHistoricoCadastro form = new frmHistoricoCadastro(grid, btnAlterar);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Chama o form para alterar informações do histórico
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // Cell indexes follow the column order built in configurarEstiloDataGridLista: 0 is
            // the hidden HistoricoProprietarioLoteID, 1 is LoteID and 2 is NomeProprietario.
            // Reordering the columns there shifts what these reads return, and CurrentRow must
            // exist.
            int codigo = int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
            string codigoLote = grid.CurrentRow.Cells[1].Value.ToString();
            string nomeProprietario = grid.CurrentRow.Cells[2].Value.ToString();

            //Chama o construtor para alterar passando o valor do cpf e o código
            Classes.Entidades.eHistoricoProprietarioLote dados = new Classes.Entidades.eHistoricoProprietarioLote();
            // The full record is fetched by its ID; the grid row only supplies the key, the lot
            // and the owner name.
            dados = BancodeDados.Persistencia.bdHistoricoProprietarioLote.selecionarHistoricoProprietario(codigo);
            frmHistoricoCadastro form = new frmHistoricoCadastro(true, dados, grid, btnAlterar,nomeProprietario, codigoLote, dt);

            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Fecha o formulário
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Configurações data grid
        /// <summary>
        /// Configura o datagrid de acordo com os parâmetros
        /// </summary>
        private void configurarEstiloDataGridLista()
        {
            // Clearing first keeps repeated loads from adding a second set of columns.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.HeaderText = "Código";
            // DataPropertyName must match a column name of the DataTable bound later, because
            // binding maps table columns to grid columns by name.
            colCodigo.DataPropertyName = "HistoricoProprietarioLoteID";
            colCodigo.Width = 50;
            grid.Columns.Add(colCodigo);

            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = "Lote";
            colID.DataPropertyName = "LoteID";
            colID.Width = 70;

            grid.Columns.Add(colID);

            DataGridViewTextBoxColumn colProp = new DataGridViewTextBoxColumn();
            colProp.HeaderText = "Nome do proprietário";
            colProp.DataPropertyName = "NomeProprietario";
            colProp.Width = 300;
            grid.Columns.Add(colProp);

            DataGridViewTextBoxColumn colCPFCGC = new DataGridViewTextBoxColumn();
            colCPFCGC.HeaderText = "CPF ou CGC";
            colCPFCGC.DataPropertyName = "CPFouCGC";
            colCPFCGC.Width = 120;
            grid.Columns.Add(colCPFCGC);

            DataGridViewTextBoxColumn colInicio = new DataGridViewTextBoxColumn();
            colInicio.HeaderText = "Data de Início";
            colInicio.DataPropertyName = "DataInicio";
            colInicio.Width = 120;
            grid.Columns.Add(colInicio);

            DataGridViewTextBoxColumn colFim = new DataGridViewTextBoxColumn();
            colFim.HeaderText = "Data Final";
            colFim.DataPropertyName = "DataFim";
            colFim.Width = 120;
            grid.Columns.Add(colFim);

            // Every column becomes read-only, and the ID column is hidden by matching its header
            // text, so renaming "Código" would make it visible.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                    grid.Columns[i].Visible = false;
            }
        }
        #endregion

        #region Ativar e desativar
        /// <summary>
        /// Desabilita o formulário
        /// </summary>
        private void desabilitarForm()
        {

            // Turns off the same three controls that habilitarForm turns back on.
            btnAlterar.Enabled = false;
            btnSair.Enabled = false;
            grid.Enabled = false;
        }

        /// <summary>
        /// Habilita o formulário
        /// </summary>
        private void habilitarForm()
        {
            btnAlterar.Enabled = true;
            btnSair.Enabled = true;
            grid.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Carrega o form com os dados do lote
        /// </summary>
        /// <param name="lote">Código do lote</param>
        private void carregarGridporLote(string lote)
        {
            try
            {
                // Columns are defined before DataSource is set so the bound table fills these
                // columns by their property names.
                configurarEstiloDataGridLista();
                // A non-numeric lot and a query failure land in the catch below.
                dt = BancodeDados.Persistencia.bdHistoricoProprietarioLote.selecionarHistoricoPriprietariosdoLote(int.Parse(lote));

                // An empty result hides the grid and disables viewing, so btnAlterar_Click never
                // runs without a current row from this load.
                if (dt.Rows.Count > 0)
                {
                    grid.Visible = true;
                    grid.DataSource = dt;
                    btnAlterar.Enabled = true;
                }
                else
                {
                    grid.Visible = false;
                    btnAlterar.Enabled = false;
                    UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
                }

            }
            catch (Exception ex)
            {
                // Nothing was loaded, so viewing stays disabled, as with no rows.
                btnAlterar.Enabled = false;
                // int.Parse throws FormatException for text such as "12a" or an empty string,
                // which gets the friendly message; a value too large for int, such as
                // "99999999999", throws OverflowException and shows its own message.
                UTIL.exibirMensagemdeErro(ex is FormatException ? "Por favor! Informe um lote válido" : ex.Message);
            }

        }
        #region Componentes do desenvolvedor

    /// <summary>
    /// Limpar os recursos que estão sendo usados.
    /// </summary>
    /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit Dispose, not during finalization.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Código gerado pelo Windows Form Designer

    /// <summary>
    /// Método necessário para suporte do Designer - não modifique 
    /// o conteúdo deste método com o editor de código.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoricoLista));
        this.btnSair = new System.Windows.Forms.Button();
        this.btnAlterar = new System.Windows.Forms.Button();
        this.grid = new System.Windows.Forms.DataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        this.SuspendLayout();
        // 
        // btnSair
        // 
        this.btnSair.Location = new System.Drawing.Point(528, 624);
        this.btnSair.Name = "btnSair";
        this.btnSair.Size = new System.Drawing.Size(75, 23);
        this.btnSair.TabIndex = 50;
        this.btnSair.Text = "Sair";
        this.btnSair.UseVisualStyleBackColor = true;
        this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
        // 
        // btnAlterar
        // 
        this.btnAlterar.Location = new System.Drawing.Point(406, 624);
        this.btnAlterar.Name = "btnAlterar";
        this.btnAlterar.Size = new System.Drawing.Size(75, 23);
        this.btnAlterar.TabIndex = 48;
        this.btnAlterar.Text = "Visualizar";
        this.btnAlterar.UseVisualStyleBackColor = true;
        this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
        // 
        // grid
        // 
        this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grid.Location = new System.Drawing.Point(15, 7);
        this.grid.Name = "grid";
        this.grid.RowTemplate.Height = 24;
        this.grid.Size = new System.Drawing.Size(981, 599);
        this.grid.TabIndex = 46;
        this.grid.Visible = false;
        // 
        // frmHistoricoLista
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ScrollBar;
        this.ClientSize = new System.Drawing.Size(1008, 730);
        this.Controls.Add(this.btnSair);
        this.Controls.Add(this.btnAlterar);
        this.btnIncluir = new System.Windows.Forms.Button { Location = new System.Drawing.Point(325, 624), Name = "btnIncluir", Size = new System.Drawing.Size(75, 23), TabIndex = 47, Text = "Incluir", UseVisualStyleBackColor = true };
        this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
        this.Controls.Add(this.btnIncluir);
        this.Controls.Add(this.grid);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "frmHistoricoLista";
        this.Text = "Lista de históricos";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
    #endregion
}

}
