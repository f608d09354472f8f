/*
 * Loads the owner history of one lot, of a comma-separated list of lots or of all lots into the
 * grid, and prints it to PDF. carregarGrid rebuilds the six grid columns and picks a query from
 * the lot text: empty means all lots, a comma means the list, otherwise a single int.Parse lot. It
 * also sets the PDF file name and title that Imprimir reads later. Imprimir is enabled only after
 * a load returns rows, and a load that fails or finds nothing hides the grid and disables it
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    /// <summary>
    /// Relatório do histórico de proprietários de um lote, de uma lista de lotes ("3, 12") ou de todos.
    /// </summary>
    public partial class frmHistoricoProprietarioLote : Form
    {
        /// <summary>
        /// Set by carregarGrid and read only by btnImprimir_Click.
        /// </summary>
        private String nomePDF = String.Empty;
        private String nomeRelatorio = String.Empty;

        public frmHistoricoProprietarioLote()
        {
            InitializeComponent();
            // Stays disabled until a load returns rows, so the PDF names are always set before any
            // print.
            btnImprimir.Enabled = false;
            // Lets the form scroll when its window is smaller than the grid's 988x588 layout.
            this.AutoScroll = true;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // A field holding only spaces passes this test; int.Parse then throws, and the catch
            // in carregarGrid reports an invalid lot.
            if (txtLote.Text != String.Empty)
                carregarGrid();
            else
                UTIL.exibirMensagemdeAlerta("Informe o(s) lote(s)");
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            txtLote.Text = String.Empty;
            carregarGrid();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, with the names stored by the last load.
            gerarPDF.exportarHistoricoProprietarioRelatorioPDF(grid, nomePDF, nomeRelatorio);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Carrega o grid com o histórico do lote, da lista de lotes ou de todos os lotes
        /// </summary>
        private void carregarGrid()
        {
            try
            {
                // Columns are rebuilt before each binding so that every load starts from the same
                // six columns.
                configurarEstiloDataGrid();
                DataTable dt;

                if (String.IsNullOrEmpty(txtLote.Text))
                {
                    dt = bdHistoricoProprietarioLote.selecionarTodosHistoricoPriprietariosRelatorio();
                    nomePDF = "Relatorio de historico de proprietarios";
                    nomeRelatorio = "Relatório de histórico de proprietários";
                }
                else
                {
                    // "3, 12" goes to the list query. " 12 " parses as 12 because int.Parse allows
                    // surrounding spaces, while "3 12" or "12a" throw into the catch.
                    if (txtLote.Text.Contains(","))
                        dt = bdHistoricoProprietarioLote.selecionarHistoricoPriprietariosdoIntervalodeLotes(txtLote.Text);
                    else
                        dt = bdHistoricoProprietarioLote.selecionarHistoricoPriprietariosdoLote(int.Parse(txtLote.Text));
                    // The names embed the raw text, so "3, 12" gives "...do lote 3, 12". They are
                    // set even when the query returns no rows.
                    nomePDF = "Relatorio de historico de proprietarios do lote " + txtLote.Text;
                    nomeRelatorio = "Relatório de histórico de proprietários do lote " + txtLote.Text;
                }

                // An empty result leaves the grid's previous DataSource in place but hides it and
                // blocks printing.
                if (dt.Rows.Count > 0)
                {
                    grid.DataSource = dt;
                    grid.Visible = true;
                    btnImprimir.Enabled = true;
                }
                else
                {
                    grid.Visible = false;
                    btnImprimir.Enabled = false;
                    UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
                }
            }
            catch (Exception)
            {
                // Parse errors and query errors both end here with the same message.
                grid.Visible = false;
                btnImprimir.Enabled = false;
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            }
        }

        /// <summary>
        /// Mesmas colunas de frmHistoricoLista; o PDF tem 5 colunas: as visíveis, sem a coluna 0
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            // Clear drops any columns left from the previous load before the six bound ones are
            // added again.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.HeaderText = "Código";
            colCodigo.DataPropertyName = "HistoricoProprietarioLoteID";
            colCodigo.Width = 50;
            grid.Columns.Add(colCodigo);

            DataGridViewTextBoxColumn colLote = new DataGridViewTextBoxColumn();
            colLote.HeaderText = "Lote";
            colLote.DataPropertyName = "LoteID";
            colLote.Width = 70;
            grid.Columns.Add(colLote);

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

            // All columns are read-only, and only the Código column is hidden, by its header text.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                    grid.Columns[i].Visible = false;
            }
        }
    }
}
