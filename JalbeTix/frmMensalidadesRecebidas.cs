/*
 * Lists paid condominium fee records in a grid and exports that grid to PDF and Excel. Records can
 * be filtered by the lot text, by a month/year range, or not at all. Both load paths rebuild the
 * grid columns, then pick a bdMensalidadeCondominio query from the lot text: empty, containing a
 * comma, or a single value. They also set nomePDF and nomeRelatorio, which btnImprimir_Click reads
 * later. The print button is enabled only while the grid holds rows, so an export always follows a
 * load that returned data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using BancodeDados;

namespace JalbeTix
{
    public partial class frmMensalidadesRecebidas : Form
    {
        /// <summary>
        /// The PDF file name and the report title. Each load method overwrites them, and
        /// btnImprimir_Click reads them, so they always describe the most recent query.
        /// </summary>
        private String nomePDF = String.Empty;
        private String nomeRelatorio = String.Empty;


        public frmMensalidadesRecebidas()
        {
            InitializeComponent();
            // Printing stays off until a query fills the grid; carregarGrid and
            // carregarGridporPeriodo are what turn it back on.
            btnImprimir.Enabled = false;
            this.AutoScroll = true;
            // The period lists are built once, here, so they reach the month the form was opened
            // in and do not grow while it stays open.
            carregarCombosPeriodo();
        }


        /// <summary>
        /// Fills both combos with the same "MM/yyyy" items, newest first. If the current month is
        /// 3, the current year gives 03, 02, 01. Every earlier year gives 12 down to 01, ending at
        /// 01/1990.
        /// </summary>
        private void carregarCombosPeriodo()
        {
            // Clearing first keeps a repeat call from appending a second copy of the list.
            cbxPeriodoInicial.Items.Clear();
            cbxPeriodoFinal.Items.Clear();

            for (Int32 i = DateTime.Now.Year; i >= 1990; i--)
            {
                // Only the current year is cut short at the current month, so no future period can
                // be picked.
                if (i == DateTime.Now.Year)
                {
                    for (Int32 j = DateTime.Now.Month; j >= 1; j--)
                    {
                        // Single-digit months get a leading zero, so 7 becomes "07" while 10 stays
                        // "10". Every item then has a two-digit month before the '/'.
                        if (j.ToString().Length == 1)
                        {
                            cbxPeriodoInicial.Items.Add("0" + j.ToString() + "/" + i.ToString());
                            cbxPeriodoFinal.Items.Add("0" + j.ToString() + "/" + i.ToString());
                        }
                        else
                        {
                            cbxPeriodoInicial.Items.Add(j.ToString() + "/" + i.ToString());
                            cbxPeriodoFinal.Items.Add(j.ToString() + "/" + i.ToString());
                        }

                    }
                }
                else
                {
                    for (Int32 j = 12; j >= 1; j--)
                    {
                        if (j.ToString().Length == 1)
                        {
                            cbxPeriodoInicial.Items.Add("0" + j.ToString() + "/" + i.ToString());
                            cbxPeriodoFinal.Items.Add("0" + j.ToString() + "/" + i.ToString());
                        }
                        else
                        {
                            cbxPeriodoInicial.Items.Add(j.ToString() + "/" + i.ToString());
                            cbxPeriodoFinal.Items.Add(j.ToString() + "/" + i.ToString());
                        }
                    }
                }

            }
        }


        private void btnLimpar_Click(object sender, EventArgs e)
        {
            txtLote.Text = String.Empty;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // With an empty lot box this button does nothing; loading every lot is left to
            // btnTodos_Click_1.
            if (txtLote.Text != String.Empty)
            {
                carregarGrid();
            }
            Cursor.Current = Cursors.Default;
        }

        private Boolean verificarLote()
        {
            Boolean existe = false;

            existe = bdLotes.LoteExiste(txtLote.Text);

            return existe;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The PDF is written first. If it throws, the Excel export on the next line is
                // skipped and only the exception message is shown.
                gerarPDF.exportarPDF(grid, nomePDF.Replace('/', ' '), nomeRelatorio);
                // The Excel output always uses this fixed name, whatever the query was.
                gerarExcel.gerarRelatorio(grid, "MensalidadesRecebidas.xls");
            }
            catch (Exception p)
            {
                MessageBox.Show(p.Message);
            }
        }

        private void carregarGrid()
        {
            // The columns are rebuilt before the data is bound, so each DataPropertyName is in
            // place when the DataSource is set.
            configurarEstiloDataGrid();
            DataTable dtbl;

            if (!String.IsNullOrEmpty(txtLote.Text))
            {
                //Existe algo no texLote
                if (txtLote.Text.Contains(","))
                {
                    dtbl = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLotePagasIntervalo(txtLote.Text);
                    // The PDF name carries today's date as day/month name/year, e.g.
                    // "5/Março/2015", built with retornaMes; Imprimir writes the '/' as spaces,
                    // since in a file name it would be a folder separator.
                    nomePDF = "Relatorio de mensalidades recebidas do lote(s) " + txtLote.Text + " - " + DateTime.Now.Date.Day + "/" + retornaMes(DateTime.Now.Date.Month) + "/" + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades recebidas do lote(s) " + txtLote.Text;
                }
                else
                {
                    dtbl = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLotePagas(txtLote.Text);
                    nomePDF = "Relatorio de mensalidades recebidas do lote " + txtLote.Text + " - " + DateTime.Now.Date.Day + "/" + retornaMes(DateTime.Now.Date.Month) + "/" + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades recebidas do lote " + txtLote.Text;
                }
            }
            else
            {
                dtbl = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasPagas();
                nomePDF = "Relatorio de mensalidades recebidas" + " - " + DateTime.Now.Date.Day + "/" + retornaMes(DateTime.Now.Date.Month) + "/" + DateTime.Now.Date.Year;
                nomeRelatorio = "Relatório de mensalidades recebidas ";
            }


            // With no rows, the grid is hidden and printing is disabled, so stale results from an
            // earlier query can neither be seen nor exported.
            if (dtbl.Rows.Count > 0)
            {
                grid.DataSource = dtbl;
                grid.Visible = true;
                btnImprimir.Enabled = true;
            }
            else
            {
                grid.Visible = false;
                btnImprimir.Enabled = false;
                UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                txtLote.Text = String.Empty;
            }
        }


        private void configurarEstiloDataGrid()
        {
            // Clearing first stops repeated loads from stacking duplicate column sets.
            grid.Columns.Clear();

            DataGridViewTextBoxColumn colMensalidadeCondominioID = new DataGridViewTextBoxColumn();
            colMensalidadeCondominioID.HeaderText = "Código";
            // DataPropertyName binds the column to the DataTable column of that name. The query
            // results must therefore use these exact names, including the upper-case VALORPAGO.
            colMensalidadeCondominioID.DataPropertyName = "MensalidadeCondominioID";
            colMensalidadeCondominioID.Width = 50;
            grid.Columns.Add(colMensalidadeCondominioID);

            DataGridViewTextBoxColumn colLote = new DataGridViewTextBoxColumn();
            colLote.HeaderText = "Lote";
            colLote.DataPropertyName = "LoteID";
            colLote.Width = 100;
            grid.Columns.Add(colLote);

            DataGridViewTextBoxColumn colDataVencimento = new DataGridViewTextBoxColumn();
            colDataVencimento.HeaderText = "Data do vencimento";
            colDataVencimento.DataPropertyName = "DataVencimento";
            colDataVencimento.Width = 170;
            grid.Columns.Add(colDataVencimento);

            DataGridViewTextBoxColumn colDataPag = new DataGridViewTextBoxColumn();
            colDataPag.HeaderText = "Data do pagamento";
            colDataPag.DataPropertyName = "DataPagamentoEfetuado";
            colDataPag.Width = 170;
            grid.Columns.Add(colDataPag);

            DataGridViewTextBoxColumn colValor = new DataGridViewTextBoxColumn();
            colValor.HeaderText = "Valor";
            colValor.DataPropertyName = "Valor";
            colValor.Width = 80;
            grid.Columns.Add(colValor);


            DataGridViewTextBoxColumn colCotaExtra = new DataGridViewTextBoxColumn();
            colCotaExtra.HeaderText = "Cota extra";
            colCotaExtra.DataPropertyName = "CotaExtra";
            colCotaExtra.Width = 80;
            grid.Columns.Add(colCotaExtra);


            DataGridViewTextBoxColumn colFundo13 = new DataGridViewTextBoxColumn();
            colFundo13.HeaderText = "Fundo 13º";
            colFundo13.DataPropertyName = "Fundo13";
            colFundo13.Width = 80;
            grid.Columns.Add(colFundo13);


            DataGridViewTextBoxColumn colValorPago = new DataGridViewTextBoxColumn();
            colValorPago.HeaderText = "Valor pago";
            colValorPago.DataPropertyName = "VALORPAGO";
            colValorPago.Width = 120;
            grid.Columns.Add(colValorPago);

            // Every column is made read-only. The ID column is found by its header text and
            // hidden, so renaming "Código" above would leave the ID visible.
            for (Int32 i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;

                if (grid.Columns[i].HeaderText.Equals("Código"))
                {
                    grid.Columns[i].Visible = false;
                }
            }
        }



        private void btnTodos_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Emptying the lot box makes carregarGrid take its branch for all paid fees.
            txtLote.Text = String.Empty;
            carregarGrid();
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Maps 1 to "Janeiro" through 12 to "Dezembro", and returns an empty string for any other
        /// value. Its only callers pass DateTime.Now.Month, which is always 1 to 12.
        /// </summary>
        private String retornaMes(Int32 mes)
        {
            String retorno = String.Empty;
            if (mes == 1)
                retorno = "Janeiro";
            else if (mes == 2)
                retorno = "Fevereiro";
            else if (mes == 3)
                retorno = "Março";
            else if (mes == 4)
                retorno = "Abril";
            else if (mes == 5)
                retorno = "Maio";
            else if (mes == 6)
                retorno = "Junho";
            else if (mes == 7)
                retorno = "Julho";
            else if (mes == 8)
                retorno = "Agosto";
            else if (mes == 9)
                retorno = "Setembro";
            else if (mes == 10)
                retorno = "Outubro";
            else if (mes == 11)
                retorno = "Novembro";
            else if (mes == 12)
                retorno = "Dezembro";

            return retorno;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The combo text is split on '/', so an item such as "07/2014" gives month 7 and year
        /// 2014. The combos accept free text, so typed text that is not a valid month/year is
        /// reported instead of reaching the query.
        /// </summary>
        private void btnGerarPorPeriodo_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(cbxPeriodoInicial.Text) || String.IsNullOrEmpty(cbxPeriodoFinal.Text))
            {
                UTIL.exibirMensagemdeAlerta("Por favor! Informe os períodos");
            }
            else
            {
                // These raw split pieces, such as "07" and "2014", are what go to the query. The
                // numbers from lerPeriodo below are used only for the order check.
                String[] periodoIni = cbxPeriodoInicial.Text.Split('/');
                String[] periodoFim = cbxPeriodoFinal.Text.Split('/');

                Int32 mesInicial, anoInicial, mesFinal, anoFinal;
                if (!UTIL.lerPeriodo(cbxPeriodoInicial.Text, out mesInicial, out anoInicial) || !UTIL.lerPeriodo(cbxPeriodoFinal.Text, out mesFinal, out anoFinal))
                {
                    UTIL.exibirMensagemdeAlerta("Informe os períodos no formato mês/ano (MM/AAAA)");
                    return;
                }

                // Years are compared first and months only when the years match. For 11/2013 to
                // 02/2014 the later year passes at once. For 05/2014 to 03/2014 the years match
                // and month 3 < 5 is rejected. An equal start and end is accepted.
                if (anoFinal < anoInicial)
                {
                    UTIL.exibirMensagemdeAlerta("O Período final é menor que o período inicial");
                }
                else if (anoFinal == anoInicial)
                {
                    if (mesFinal < mesInicial)
                    {
                        UTIL.exibirMensagemdeAlerta("O Período final é menor que o período inicial");
                    }
                    else
                    {
                        carregarGridporPeriodo(periodoIni[0], periodoIni[1], periodoFim[0], periodoFim[1]);
                    }
                }
                else
                {
                    carregarGridporPeriodo(periodoIni[0], periodoIni[1], periodoFim[0], periodoFim[1]);
                }

            }
        }


        /// <summary>
        /// Works like carregarGrid, but every query also gets the month and year bounds as the
        /// strings picked in the combos.
        /// </summary>
        private void carregarGridporPeriodo(String MesInicial, string AnoInicial, string MesFinal, string AnoFinal)
        {
            configurarEstiloDataGrid();
            DataTable dtbl;

            if (!String.IsNullOrEmpty(txtLote.Text))
            {
                //Existe algo no texLote
                if (txtLote.Text.Contains(","))
                {
                    dtbl = bdMensalidadeCondominio.retornarMensalidadeCondominioPorIntervaloPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal, txtLote.Text);
                    nomePDF = "Relatorio de mensalidades recebidas dos lotes " + txtLote.Text + " - " + DateTime.Now.Date.Day + "/" + retornaMes(DateTime.Now.Date.Month) + "/" + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades recebidas do lotes " + txtLote.Text;
                }
                else
                {
                    dtbl = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLotePagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal, txtLote.Text);
                    nomePDF = "Relatorio de mensalidades recebidas do lote " + txtLote.Text + " - " + DateTime.Now.Date.Day + "/" + retornaMes(DateTime.Now.Date.Month) + "/" + DateTime.Now.Date.Year;
                    nomeRelatorio = "Relatório de mensalidades recebidas do lote " + txtLote.Text;
                }
                // Unlike carregarGrid, this clears the lot box even when rows are found. A second
                // click therefore queries every lot for the period.
                txtLote.Text = String.Empty;
            }
            else
            {
                dtbl = bdMensalidadeCondominio.retornarMensalidadeCondominioTodasPagasPorPeriodo(MesInicial, AnoInicial, MesFinal, AnoFinal);
                nomePDF = "Relatorio de mensalidades recebidas - " + DateTime.Now.Date.Day + "/" + retornaMes(DateTime.Now.Date.Month) + "/" + DateTime.Now.Date.Year;
                nomeRelatorio = "Relatório de mensalidades recebidas ";
            }


            // The same result handling as carregarGrid: bind and enable printing only when rows
            // exist.
            if (dtbl.Rows.Count > 0)
            {
                grid.DataSource = dtbl;
                grid.Visible = true;
                btnImprimir.Enabled = true;
            }
            else
            {
                grid.Visible = false;
                btnImprimir.Enabled = false;
                UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                txtLote.Text = String.Empty;
            }
        }
    }
}
