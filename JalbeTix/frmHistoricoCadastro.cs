/*
 * Edits the five registry text fields of one owner-history record of a lot. The plain constructor
 * leaves historico null until Buscar loads the lot's open record, the one whose DataFim is null.
 * The alterar constructor loads a given record at once and takes its owner name and dates from a
 * row of a DataTable. Salvar copies the text boxes onto historico, writes it through
 * bdHistoricoProprietarioLote, rebinds the caller's grid to that lot's history, retitles the
 * columns and closes. The grid and button belong to the calling form and are changed from here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    /// <summary>
    /// One ownership record of a lot: lot, owner and period are shown, the registry fields are
    /// edited. Saving refreshes the list's grid and enables its view button.
    /// </summary>
    public partial class frmHistoricoCadastro : Form
    {
        /// <summary>
        /// The calling form's grid, which is rebound to the saved lot's history on save.
        /// </summary>
        private DataGridView grid;
        /// <summary>
        /// The calling form's button, which is enabled on save.
        /// </summary>
        private Button btnAlterar;
        /// <summary>
        /// Null until mostrar runs, and Salvar refuses to save while it is null.
        /// </summary>
        private eHistoricoProprietarioLote historico = null;

        /// <summary>
        /// Incluir: the record is the current owner's one of the lot typed and searched.
        /// </summary>
        public frmHistoricoCadastro(DataGridView grid, Button btnAlterar)
        {
            InitializeComponent();
            this.grid = grid;
            this.btnAlterar = btnAlterar;
        }

        /// <summary>
        /// Alterar: dados comes from the database; its owner and dates from the list's table.
        /// </summary>
        public frmHistoricoCadastro(bool alterar, eHistoricoProprietarioLote dados, DataGridView grid, Button btnAlterar, string nomeProprietario, string codigoLote, DataTable dt)
            : this(grid, btnAlterar)
        {
            // With alterar true, the lot is locked and Buscar is hidden, so another lot's record
            // cannot replace the one passed in.
            txtLote.ReadOnly = alterar;
            btnBuscar.Visible = !alterar;
            // When dt is null, the grid's DataSource is cast to DataTable. If no row has this ID,
            // [0] throws and the form is not built.
            mostrar(dados, (dt ?? (DataTable)grid.DataSource).Select("HistoricoProprietarioLoteID = " + dados.HistoricoProprietarioLoteID)[0]);
        }

        /// <summary>
        /// The entity supplies the lot and the registry texts; the row supplies the owner and dates
        /// through ToString, so a DBNull DataFim shows as empty text.
        /// </summary>
        private void mostrar(eHistoricoProprietarioLote dados, DataRow linha)
        {
            historico = dados;
            txtLote.Text = dados.LoteID.ToString();
            txtProprietario.Text = linha["NomeProprietario"].ToString();
            txtDataInicio.Text = linha["DataInicio"].ToString();
            txtDataFim.Text = linha["DataFim"].ToString();
            txtRegistroAnterior.Text = dados.RegistroAnterior;
            txtRegistrosPosteriores.Text = dados.RegistrosPosteriores;
            txtPromessaCompraeVenda.Text = dados.PromessaCompraeVenda;
            txtEscrituraDefinitiva.Text = dados.EscrituraDefinitiva;
            txtOutrasEscriturasLavradas.Text = dados.OutrasEscriturasLavradas;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            int lote;
            // Text that is not numeric gives an empty array without a query. Otherwise the lot's
            // history is filtered to open records; for example, " 12 " is trimmed and parsed as
            // 12.
            DataRow[] atual = int.TryParse(txtLote.Text.Trim(), out lote) ? bdHistoricoProprietarioLote.selecionarHistoricoPriprietariosdoLote(lote).Select("DataFim IS NULL") : new DataRow[0];
            if (atual.Length == 0)
                UTIL.exibirMensagemdeAlerta("Nenhum proprietário atual encontrado para o lote informado");
            else
                mostrar(bdHistoricoProprietarioLote.selecionarHistoricoProprietario(int.Parse(atual[0][0].ToString())), atual[0]);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // With the plain constructor, Buscar must succeed before anything can be saved.
            if (historico == null)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o lote e clique em Buscar");
                return;
            }
            // Only these five fields change on the entity; the lot, owner and dates shown are not
            // written back.
            historico.RegistroAnterior = txtRegistroAnterior.Text;
            historico.RegistrosPosteriores = txtRegistrosPosteriores.Text;
            historico.PromessaCompraeVenda = txtPromessaCompraeVenda.Text;
            historico.EscrituraDefinitiva = txtEscrituraDefinitiva.Text;
            historico.OutrasEscriturasLavradas = txtOutrasEscriturasLavradas.Text;
            bdHistoricoProprietarioLote.alterarDadosHistoricoPriprietarioLote(historico);
            // The chained assignment enables the button first, then makes the grid visible.
            grid.Visible = btnAlterar.Enabled = true;
            // The grid is rebound to the saved record's lot alone, replacing whatever list it
            // showed before.
            grid.DataSource = bdHistoricoProprietarioLote.selecionarHistoricoPriprietariosdoLote(historico.LoteID);
            // Titling has to come after the binding, because the columns to title come from the
            // new DataSource.
            configurarEstiloDataGrid();
            UTIL.exibirMensagemdeAlerta("Histórico salvo com sucesso!");
            this.Close();
        }

        /// <summary>
        /// The list opened without a lot has no columns yet; the bound ones get the list's titles.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            // Titles are matched by position and the loop stops at the shorter count; with six
            // bound columns, all six get titles and column 0 (Código) is hidden.
            string[] titulos = { "Código", "Lote", "Nome do proprietário", "CPF ou CGC", "Data de Início", "Data Final" };
            for (int i = 0; i < grid.Columns.Count && i < titulos.Length; i++)
            {
                grid.Columns[i].HeaderText = titulos[i];
                grid.Columns[i].ReadOnly = true;
                grid.Columns[i].Visible = i > 0;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
