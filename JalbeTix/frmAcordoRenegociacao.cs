/*
 * Loads a lot's unpaid "Mensalidade" debts and, when some agreement installment is overdue, the
 * broken "Acordo" entries, then recalculates each overdue debt with a TJ/RJ index correction,
 * monthly interest, a flat fine and a lawyer's percentage, and hands the result to the
 * renegotiation registration form. A search runs carregarGridporLote, which builds Lista from the
 * database and ends with atualizarValores, then carregarPagas, which builds ListaPagas and runs
 * atualizarValoresPagas for the lower grid. The recalculation methods bind fresh copies and leave
 * Lista and ListaPagas as loaded, so Atualizar and unticking a rate can be repeated from the same
 * base values. Rates are read from the three text boxes on every pass, and amounts travel as
 * strings parsed with double.Parse in the current culture. atualizarValores also leaves behind the
 * ID lists and rates that Próximo passes on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BancodeDados.Persistencia;
using Classes;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmAcordoRenegociacao : Form
    {
        /// <summary>
        /// Debts of the searched lot at their stored values. Recalculation copies each entry rather
        /// than editing it, so pressing Atualizar twice with 1% interest still gives 1% of the base
        /// value, not interest on interest.
        /// </summary>
        List<eDebito> Lista = new List<eDebito>();
        /// <summary>
        /// Paid installments of the searched lot, the base for the lower grid. Its count decides
        /// whether the checkbox handlers and Atualizar also recompute that grid; carregarPagas
        /// replaces it on every search.
        /// </summary>
        List<eParcela> ListaPagas = new List<eParcela>();
        DataTable dtGlobal;
        /// <summary>
        /// Rates handed to the registration form. Starting at "0" means Próximo sends zeros when no
        /// overdue entry has been processed.
        /// </summary>
        string juros = "0";
        string multa = "0";
        string hon = "0";
        /// <summary>
        /// Comma-terminated ID lists, e.g. "12,15,", of the debts on screen. They are rebuilt on
        /// every recalculation and handed to the registration form; with no overdue fee the fee
        /// list is empty (not null), which bdMensalidadeCondominio.darBaixaMensalidadeAcordo takes.
        /// </summary>
        string listaAcordosIDs;
        string listaMensalidadesIDs = string.Empty;

        /// <summary>
        /// The calculation controls start hidden and the two action buttons disabled; only a search
        /// that finds rows enables them.
        /// </summary>
        public frmAcordoRenegociacao()
        {
            InitializeComponent();
            this.AutoScroll = true;
            ocultarCalculos();
            btnProximo.Enabled = false;
            btnRelatorio.Enabled = false;
        }

        /// <summary>
        /// Bound to "Buscar débitos", which is also the form's AcceptButton, so Enter in the lot
        /// box runs it. carregarPagas runs second and sets the debt grid's height last, so its size
        /// wins: 318 with paid rows, 575 without.
        /// </summary>
        private void btnGerarPorPeriodo_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtLote.Text))
            {
                carregarGridporLote();
                carregarPagas();
            }
            else{
                UTIL.exibirMensagemdeErro("Por favor! Informe o lote");
            }
        }

        /// <summary>
        /// Unticking a box that was ticked raises its CheckedChanged, which hides its label and
        /// text box and recalculates; a box already unticked raises nothing. The rate boxes are
        /// cleared either way, so a later recalculation uses zeros.
        /// </summary>
        private void ocultarCalculos()
        {
            btnAtualizar.Visible = false;
            ckbHonorarios.Visible = false;
            ckbJuros.Visible = false;
            ckbMulta.Visible = false;
            ckbHonorarios.Checked = false;
            ckbJuros.Checked = false;
            ckbMulta.Checked = false;
            txtPercentualJuros.Text = "";
            txtPercentualMulta.Text = "";
            txtValorHonorarios.Text = "";
        }

        /// <summary>
        /// Leaves tick states and typed rates as they are, so showing the controls again after a
        /// recalculation keeps the user's input.
        /// </summary>
        private void exibirCalculos()
        {
            btnAtualizar.Visible = true;
            ckbHonorarios.Visible = true;
            ckbJuros.Visible = true;
            ckbMulta.Visible = true;

        }

        /// <summary>
        /// Bound to "Próximo". It passes both grids plus the ID lists and rates left by the last
        /// atualizarValores, which carregarGridporLote runs before enabling this button. ShowDialog
        /// does not dispose the form on close, hence the explicit Dispose.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmAcordoCadastroRenegociacao frm = new frmAcordoCadastroRenegociacao(grid, gridPagas, "debitos", listaAcordosIDs,listaMensalidadesIDs,juros,multa,hon);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Rebuilds the debt grid's columns, each bound by DataPropertyName to an eDebito property.
        /// Clearing first keeps repeated calls from stacking duplicate columns; Código, Data do
        /// pagamento and Ind TJ/RJ stay hidden.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            this.grid.Columns.Clear();
   
            DataGridViewTextBoxColumn dgCodigo = new DataGridViewTextBoxColumn();
            dgCodigo.HeaderText = "Código";
            dgCodigo.DataPropertyName = "Indice";
            dgCodigo.Width = 50;
            dgCodigo.Visible = false;
            this.grid.Columns.Add(dgCodigo);

            DataGridViewTextBoxColumn dgLote = new DataGridViewTextBoxColumn();
            dgLote.HeaderText = "Lote";
            dgLote.DataPropertyName = "LoteID";
            dgLote.Width = 50;
            this.grid.Columns.Add(dgLote);

            DataGridViewTextBoxColumn dgDataVencimento = new DataGridViewTextBoxColumn();
            dgDataVencimento.HeaderText = "Data do vencimento";
            dgDataVencimento.DataPropertyName = "DataVencimento";
            dgDataVencimento.Width = 150;
            this.grid.Columns.Add(dgDataVencimento);

            DataGridViewTextBoxColumn dgDataAcordo = new DataGridViewTextBoxColumn();
            dgDataAcordo.HeaderText = "Data do acordo";
            dgDataAcordo.DataPropertyName = "DataAcordo";
            dgDataAcordo.Width = 150;
            this.grid.Columns.Add(dgDataAcordo);

            DataGridViewTextBoxColumn dgDataPagamento = new DataGridViewTextBoxColumn();
            dgDataPagamento.HeaderText = "Data do pagamento";
            dgDataPagamento.DataPropertyName = "DataPagamento";
            dgDataPagamento.Visible = false;
            dgDataPagamento.Width = 150;
            this.grid.Columns.Add(dgDataPagamento);

            DataGridViewTextBoxColumn dgValor = new DataGridViewTextBoxColumn();
            dgValor.HeaderText = "Valor";
            dgValor.DataPropertyName = "Valor";
            dgValor.Width = 120;
            this.grid.Columns.Add(dgValor);

            DataGridViewTextBoxColumn dgTipoDebito = new DataGridViewTextBoxColumn();
            dgTipoDebito.HeaderText = "Tipo do débito";
            dgTipoDebito.DataPropertyName = "TipoDebito";
            dgTipoDebito.Width = 120;
            this.grid.Columns.Add(dgTipoDebito);

            DataGridViewTextBoxColumn dgINDTJRJ = new DataGridViewTextBoxColumn();
            dgINDTJRJ.HeaderText = "Ind TJ/RJ";
            dgINDTJRJ.DataPropertyName = "IndiceTJRJ";
            dgINDTJRJ.Width = 90;
            dgINDTJRJ.Visible = false;
            this.grid.Columns.Add(dgINDTJRJ);

            DataGridViewTextBoxColumn dgValorCorrigido = new DataGridViewTextBoxColumn();
            dgValorCorrigido.HeaderText = "Corrigido";
            dgValorCorrigido.DataPropertyName = "ValorCorrigido";
            dgValorCorrigido.Width = 90;

            this.grid.Columns.Add(dgValorCorrigido);

            DataGridViewTextBoxColumn dgJuros = new DataGridViewTextBoxColumn();
            dgJuros.HeaderText = "Juros %";
            dgJuros.DataPropertyName = "Juros";
            dgJuros.Width = 70;
            this.grid.Columns.Add(dgJuros);

            DataGridViewTextBoxColumn dgJurosMonetarios = new DataGridViewTextBoxColumn();
            dgJurosMonetarios.HeaderText = "Juros R$";
            dgJurosMonetarios.DataPropertyName = "JurosMonetarios";
            dgJurosMonetarios.Width = 85;
            this.grid.Columns.Add(dgJurosMonetarios);

            DataGridViewTextBoxColumn dgMulta = new DataGridViewTextBoxColumn();
            dgMulta.HeaderText = "Multa %";
            dgMulta.DataPropertyName = "Multa";
            dgMulta.Width = 70;
            this.grid.Columns.Add(dgMulta);

            DataGridViewTextBoxColumn dgMultaMonetaria = new DataGridViewTextBoxColumn();
            dgMultaMonetaria.HeaderText = "Multa R$";
            dgMultaMonetaria.DataPropertyName = "MultaMonetaria";
            dgMultaMonetaria.Width = 85;
            this.grid.Columns.Add(dgMultaMonetaria);

            DataGridViewTextBoxColumn dgHonorarios = new DataGridViewTextBoxColumn();
            dgHonorarios.HeaderText = "Honor %";
            dgHonorarios.DataPropertyName = "Honorarios";
            dgHonorarios.Width = 80;
            this.grid.Columns.Add(dgHonorarios);

            DataGridViewTextBoxColumn dgHonorariosMonetario = new DataGridViewTextBoxColumn();
            dgHonorariosMonetario.HeaderText = "Honor R$";
            dgHonorariosMonetario.DataPropertyName = "HonorariosMonetario";
            dgHonorariosMonetario.Width = 90;
            this.grid.Columns.Add(dgHonorariosMonetario);

            DataGridViewTextBoxColumn dgTotal = new DataGridViewTextBoxColumn();
            dgTotal.HeaderText = "Total R$";
            dgTotal.DataPropertyName = "TOTAL";
            dgTotal.Width = 90;
            this.grid.Columns.Add(dgTotal);

            // Every column becomes read-only, so edits in the grid can't alter the figures passed
            // to the next form; Código is hidden a second time by its header text.
            for (int i = 0; i < this.grid.Columns.Count; i++)
            {
                this.grid.Columns[i].ReadOnly = true;

                if (this.grid.Columns[i].HeaderText.Equals("Código"))
                {
                    this.grid.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Same layout for eParcela rows of the paid-installment grid, adding the parcel and
        /// agreement IDs as hidden columns and hiding the due date.
        /// </summary>
        private void configurarEstiloDataGridPagas()
        {
            this.gridPagas.Columns.Clear();

            DataGridViewTextBoxColumn dgCodigo = new DataGridViewTextBoxColumn();
            dgCodigo.HeaderText = "Código";
            dgCodigo.DataPropertyName = "ParcelaID";
            dgCodigo.Width = 50;
            dgCodigo.Visible = false;
            this.gridPagas.Columns.Add(dgCodigo);

            DataGridViewTextBoxColumn dgAcordoID = new DataGridViewTextBoxColumn();
            dgAcordoID.HeaderText = "AcordoID";
            dgAcordoID.DataPropertyName = "AcordoID";
            dgAcordoID.Width = 50;
            dgAcordoID.Visible = false;
            this.gridPagas.Columns.Add(dgAcordoID);

            DataGridViewTextBoxColumn dgDataPagamento = new DataGridViewTextBoxColumn();
            dgDataPagamento.HeaderText = "Data do pagamento";
            dgDataPagamento.DataPropertyName = "DataPagamento";
            dgDataPagamento.Width = 150;
            this.gridPagas.Columns.Add(dgDataPagamento);

            DataGridViewTextBoxColumn dgDataVencimento= new DataGridViewTextBoxColumn();
            dgDataVencimento.HeaderText = "Data do vencimento";
            dgDataVencimento.DataPropertyName = "DataVencimento";
            dgDataVencimento.Visible = false ;
            dgDataVencimento.Width = 150;
            this.gridPagas.Columns.Add(dgDataVencimento);

            DataGridViewTextBoxColumn dgValor = new DataGridViewTextBoxColumn();
            dgValor.HeaderText = "Valor";
            dgValor.DataPropertyName = "Valor";
            dgValor.Width = 120;
            this.gridPagas.Columns.Add(dgValor);

            DataGridViewTextBoxColumn dgParcelaNumero = new DataGridViewTextBoxColumn();
            dgParcelaNumero.HeaderText = "ParcelaNumero";
            dgParcelaNumero.DataPropertyName = "ParcelaNumero";
            dgDataVencimento.Visible = false;
            dgParcelaNumero.Width = 120;
            this.gridPagas.Columns.Add(dgParcelaNumero);


            DataGridViewTextBoxColumn dgINDTJRJ = new DataGridViewTextBoxColumn();
            dgINDTJRJ.HeaderText = "Ind TJ/RJ";
            dgINDTJRJ.DataPropertyName = "IndiceTJRJ";
            dgINDTJRJ.Width = 90;
            this.gridPagas.Columns.Add(dgINDTJRJ);

            DataGridViewTextBoxColumn dgValorCorrigido = new DataGridViewTextBoxColumn();
            dgValorCorrigido.HeaderText = "Valor corrigido";
            dgValorCorrigido.DataPropertyName = "ValorCorrigido";
            dgValorCorrigido.Width = 90;

            this.gridPagas.Columns.Add(dgValorCorrigido);

            DataGridViewTextBoxColumn dgJuros = new DataGridViewTextBoxColumn();
            dgJuros.HeaderText = "Juros %";
            dgJuros.DataPropertyName = "Juros";
            dgJuros.Width = 70;
            this.gridPagas.Columns.Add(dgJuros);

            DataGridViewTextBoxColumn dgJurosMonetarios = new DataGridViewTextBoxColumn();
            dgJurosMonetarios.HeaderText = "Juros R$";
            dgJurosMonetarios.DataPropertyName = "JurosMonetarios";
            dgJurosMonetarios.Width = 85;
            this.gridPagas.Columns.Add(dgJurosMonetarios);

            DataGridViewTextBoxColumn dgMulta = new DataGridViewTextBoxColumn();
            dgMulta.HeaderText = "Multa %";
            dgMulta.DataPropertyName = "Multa";
            dgMulta.Width = 70;
            this.gridPagas.Columns.Add(dgMulta);

            DataGridViewTextBoxColumn dgMultaMonetaria = new DataGridViewTextBoxColumn();
            dgMultaMonetaria.HeaderText = "Multa R$";
            dgMultaMonetaria.DataPropertyName = "MultaMonetaria";
            dgMultaMonetaria.Width = 85;
            this.gridPagas.Columns.Add(dgMultaMonetaria);

            DataGridViewTextBoxColumn dgHonorarios = new DataGridViewTextBoxColumn();
            dgHonorarios.HeaderText = "Honor %";
            dgHonorarios.DataPropertyName = "Honorarios";
            dgHonorarios.Width = 80;
            this.gridPagas.Columns.Add(dgHonorarios);

            DataGridViewTextBoxColumn dgHonorariosMonetario = new DataGridViewTextBoxColumn();
            dgHonorariosMonetario.HeaderText = "Honor R$";
            dgHonorariosMonetario.DataPropertyName = "HonorariosMonetario";
            dgHonorariosMonetario.Width = 90;
            this.gridPagas.Columns.Add(dgHonorariosMonetario);

            DataGridViewTextBoxColumn dgTotal = new DataGridViewTextBoxColumn();
            dgTotal.HeaderText = "Total R$";
            dgTotal.DataPropertyName = "TOTAL";
            dgTotal.Width = 90;
            this.gridPagas.Columns.Add(dgTotal);

            for (int i = 0; i < this.gridPagas.Columns.Count; i++)
            {
                this.gridPagas.Columns[i].ReadOnly = true;

                if (this.gridPagas.Columns[i].HeaderText.Equals("Código"))
                {
                    this.gridPagas.Columns[i].Visible = false;
                }
                // This header check is what hides the ParcelaNumero column.
                if (this.gridPagas.Columns[i].HeaderText.Equals("ParcelaNumero"))
                {
                    this.gridPagas.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds Lista for the lot typed in txtLote: broken-agreement entries first, then unpaid
        /// fees, binds it, enables the action buttons and recalculates. With no overdue installment
        /// and no unpaid fee it clears Lista, hides the grid, warns and empties the lot box.
        /// </summary>
        private void carregarGridporLote()
        {
        
            eDebito debito= new eDebito();
       
            configurarEstiloDataGrid();

            // Both queries receive the lot text as typed; further down the same text must also
            // parse as an int for LoteID.
            DataTable dtMensalidades = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas(txtLote.Text);
            DataTable dtParcelas = bdParcela.retornarParcelasNaoPagasLote(txtLote.Text);
            DataTable dtAcordoQuebrado;

            // Installments not yet due are dropped, so only overdue ones count as broken. Column 4
            // (P.DataVencimento) is the due date; column 3 is the empty DataPagamento.
            foreach (DataRow linha in dtParcelas.Rows)
            {
                if (Convert.ToDateTime(linha.ItemArray[4].ToString()) > DateTime.Now.Date)
                {
                    linha.Delete();
                }
            }
            // Rows flagged by Delete are removed by AcceptChanges, so Rows.Count below counts only
            // installments due today or earlier. One due tomorrow is dropped; one due today stays,
            // yet atualizarValores gives it no correction because today is not strictly after its
            // date.
            dtParcelas.AcceptChanges();
            if (dtParcelas.Rows.Count > 0)
            {
                // Only the first remaining row's column 1 is queried, so every "Acordo" entry
                // comes from that single lookup, however many overdue installments were found.
                dtAcordoQuebrado = bdAcordo.selecionarAcordoQuebrado(dtParcelas.Rows[0].ItemArray[1].ToString());

                Lista = new List<eDebito>();
                foreach (DataRow dr in dtAcordoQuebrado.Rows)
                {
                    debito = new eDebito();
                    // Agreement rows take column 0 as Indice, column 1 as DataAcordo and column 5
                    // as both Valor and TOTAL; DataVencimento stays unset until atualizarValores
                    // copies DataAcordo into it.
                    debito.Indice = int.Parse(dr.ItemArray[0].ToString());
                    debito.LoteID = int.Parse(txtLote.Text);
                    debito.DataAcordo = dr.ItemArray[1].ToString();
                    debito.TipoDebito = "Acordo";
                    debito.Valor = dr.ItemArray[5].ToString();
                    debito.TOTAL = dr.ItemArray[5].ToString();
                    Lista.Add(debito);
                }

                // Fees are appended after the agreements only when present, so a broken agreement
                // alone is enough to fill the grid.
                if (dtMensalidades.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtMensalidades.Rows)
                    {
                        debito = new eDebito();
                      
                        debito.LoteID = int.Parse(txtLote.Text);
                        debito.Indice = int.Parse(dr.ItemArray[0].ToString());
                        debito.DataPagamento = dr.ItemArray[3].ToString();
                        // Replace drops a midnight time part from the date text, leaving the date
                        // with a trailing space that Convert.ToDateTime still parses later.
                        debito.DataVencimento = dr.ItemArray[2].ToString().Replace("00:00:00", "");
                        debito.TipoDebito = "Mensalidade";
                        debito.Valor = dr.ItemArray[4].ToString();
                        debito.TOTAL = dr.ItemArray[4].ToString();
                        Lista.Add(debito);
                    }
                }

                this.grid.DataSource = Lista;
                this.grid.Size = new Size(990, 318);
                this.grid.Visible = true;
                btnProximo.Enabled = true;
                btnRelatorio.Enabled = true;
                this.dtGlobal = dtMensalidades;
                exibirCalculos();
            }
            else
            {
                // No overdue agreement installment: the grid holds the lot's unpaid fees only,
                // built the same way as above.
                if (dtMensalidades.Rows.Count > 0)
                {
                    Lista = new List<eDebito>();
                    foreach (DataRow dr in dtMensalidades.Rows)
                    {
                        debito = new eDebito();
                      
                        debito.LoteID = int.Parse(txtLote.Text);
                        debito.Indice = int.Parse(dr.ItemArray[0].ToString());
                        debito.DataPagamento = dr.ItemArray[3].ToString();
                        debito.DataVencimento = dr.ItemArray[2].ToString().Replace("00:00:00", "");
                        debito.TipoDebito = "Mensalidade";
                        debito.Valor = dr.ItemArray[4].ToString();
                        debito.TOTAL = dr.ItemArray[4].ToString();
                        Lista.Add(debito);
                    }
                
                    this.grid.DataSource = Lista;
                    exibirCalculos();
                    this.grid.Visible = true;
                    this.grid.Size = new Size(990, 318);
                    btnProximo.Enabled = true;
                    btnRelatorio.Enabled = true;
                    this.dtGlobal = dtMensalidades;
                }
                else
                {
                    this.grid.Visible = false;
                    ocultarCalculos();
                    // Unticking a rate above recalculates and shows the previous lot's rows again;
                    // they are dropped and hidden here.
                    Lista = new List<eDebito>();
                    this.grid.Visible = false;
                    ocultarCalculos();
                    btnProximo.Enabled = false;
                    btnRelatorio.Enabled = false;
                    UTIL.exibirMensagemdeAlerta("Nenhum resultado encontrado");
                    this.txtLote.Text = string.Empty;
                    return;
                }
            }

            // Reached only by the two branches that found rows; this first calculation fills the
            // ID lists and rates that Próximo needs.
            atualizarValores();
        }

        /// <summary>
        /// Ticking only reveals the rate box; a typed rate takes effect when Atualizar is pressed.
        /// Unticking clears the box and recalculates at once, so that column returns to 0.
        /// </summary>
        private void ckbJuros_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbJuros.Checked)
            {
                this.lblPercentualJuros.Visible = true;
                this.txtPercentualJuros.Visible = true;
            }
            else {
                this.lblPercentualJuros.Visible = false;
                this.txtPercentualJuros.Visible = false;
                txtPercentualJuros.Text = string.Empty;
                atualizarValores();
                if (ListaPagas.Count > 0)
                    atualizarValoresPagas();
            }
        }

        /// <summary>
        /// Same show, clear and recalculate cycle as the interest box, for the fine percentage.
        /// </summary>
        private void ckbMulta_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbMulta.Checked)
            {
                this.lblPercentualMulta.Visible = true;
                this.txtPercentualMulta.Visible = true;
            }
            else
            {
                this.lblPercentualMulta.Visible = false;
                this.txtPercentualMulta.Visible = false;
                txtPercentualMulta.Text = string.Empty;
                atualizarValores();
                if (ListaPagas.Count > 0)
                    atualizarValoresPagas();
            }
        }

        /// <summary>
        /// Same cycle for the lawyer's percentage.
        /// </summary>
        private void ckbHonorarios_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbHonorarios.Checked)
            {
                this.lblValorHonorarios.Visible = true;
                this.txtValorHonorarios.Visible = true;
            }
            else
            {
                this.lblValorHonorarios.Visible = false;
                this.txtValorHonorarios.Visible = false;
                txtValorHonorarios.Text = string.Empty;
                atualizarValores();
                if (ListaPagas.Count > 0)
                    atualizarValoresPagas();
            }
        }

        /// <summary>
        /// Recomputes the debt grid from Lista with whatever rates are currently typed.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            atualizarValores();
            // The paid-instalment pass (and its "Nenhum registro processado") only where the lot has some.
            if (ListaPagas.Count > 0)
                atualizarValoresPagas();
        }

        /// <summary>
        /// Rebuilds the debt grid from copies of Lista: each entry's corrected value, interest,
        /// fine, fee and total, plus the comma-terminated ID lists and the rates that Próximo
        /// passes on. Entries not yet overdue keep ValorCorrigido null and show their plain value
        /// as TOTAL.
        /// </summary>
        private void atualizarValores()
        {
            configurarEstiloDataGrid();
            // Both ID lists restart empty so a repeated recalculation does not append the same IDs
            // twice.
            this.listaAcordosIDs = this.listaMensalidadesIDs = string.Empty;
            List<eDebito> lista = new List<eDebito>();
            eDebito debito = new eDebito();
            string mesCorrigir = string.Empty;

            Cursor.Current = Cursors.WaitCursor;
            string indTJRJAnterior = string.Empty;
            string mesAnterior = string.Empty;
            
            try
            {
                string data = string.Empty;
            foreach (eDebito m in this.Lista)
                {
                debito = new eDebito();
                debito.Indice = m.Indice;
                debito.LoteID = m.LoteID;
                debito.DataVencimento = m.DataVencimento;
                debito.DataAcordo = m.DataAcordo;
                debito.Valor = m.Valor ;
                debito.TipoDebito = m.TipoDebito;

                // Agreements are dated by DataAcordo; copying it into DataVencimento lets
                // calcularJuros measure their months of delay like a fee's.
                if (m.TipoDebito.Equals("Acordo"))
                {
                    data = debito.DataAcordo;
                    debito.DataVencimento = debito.DataAcordo;
                    this.listaAcordosIDs = this.listaAcordosIDs + debito.Indice.ToString() + ",";
                }
                else {
                    data = debito.DataVencimento;
                    this.listaMensalidadesIDs = this.listaMensalidadesIDs + debito.Indice.ToString() + ",";
                }

                // The month is zero-padded to build the "01/MM/yyyy" key the index lookup takes,
                // e.g. month 3 becomes "03" and the key "01/03/" plus the year.
                mesCorrigir = Convert.ToDateTime(data).Month.ToString();
                if (mesCorrigir.Length == 1)
                {
                    mesCorrigir = "0" + mesCorrigir;
                }

                // Strictly after today: an entry due today counts as not overdue and gets no
                // index, interest, fine or fee.
                if (DateTime.Now.Date > Convert.ToDateTime(data))
                {
                    // The index is reused only when consecutive entries share a month and year. A
                    // January, January, February, January run makes three lookups, not two.
                    if(mesAnterior != "01/" + mesCorrigir + "/" + Convert.ToDateTime(data).Year.ToString())
                    {
                        debito.IndiceTJRJ = bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno("01/" + mesCorrigir + "/" + Convert.ToDateTime(data).Year.ToString());
                        indTJRJAnterior = debito.IndiceTJRJ;
                    }
                    else
                    {
                        debito.IndiceTJRJ = indTJRJAnterior;
                    }

                    mesAnterior = "01/" + mesCorrigir + "/" + Convert.ToDateTime(data).Year.ToString();

                
                    // This must run before the fee and total steps: retornarValorCorrigido strips
                    // an "R$ " prefix from the copy's Valor, which calcularHonorarios and
                    // calcularTotal then parse.
                    debito.ValorCorrigido = retornarValorCorrigido(debito);
  
                    
                    // An empty box stores "0" for both the rate and the amount; a filled box
                    // stores the typed text as the rate and computes the amount from it.
                    if (string.IsNullOrEmpty(this.txtPercentualJuros.Text))
                    {
                        debito.Juros = "0";
                        debito.JurosMonetarios = "0";
                    }
                    else
                    {
                        debito.Juros = this.txtPercentualJuros.Text;
                        debito.JurosMonetarios = calcularJuros(debito);
                    }

                    if (string.IsNullOrEmpty(this.txtPercentualMulta.Text))
                    {
                        debito.Multa = "0";
                        debito.MultaMonetaria = "0";
                    }
                    else
                    {
                        debito.Multa = this.txtPercentualMulta.Text;
                        debito.MultaMonetaria = calcularMulta(debito);
                    }

                    if (string.IsNullOrEmpty(this.txtValorHonorarios.Text))
                    {
                        debito.Honorarios = "0";
                        debito.HonorariosMonetario = "0";
                    }
                    else{
                        debito.Honorarios = this.txtValorHonorarios.Text;
                        debito.HonorariosMonetario = calcularHonorarios(debito);
                    }
                }

                // juros, multa and hon end up holding the values of the last overdue entry
                // processed. Since every such entry reads the same text boxes, they all carry the
                // same values anyway; an entry not yet due carries none and leaves them as they are.
                debito.TOTAL = calcularTotal(debito);
                if (debito.ValorCorrigido != null)
                {
                    this.juros = debito.Juros;
                    this.multa = debito.Multa;
                    this.hon = debito.Honorarios;
                }
                lista.Add(debito);
            }

            // The list is empty only when Lista is, which then hides the grid and the calculation
            // controls.
            if (lista.Count > 0)
            {
                this.grid.DataSource = lista;
                this.grid.Visible = true;
                exibirCalculos();
            }
            else
            {
                UTIL.exibirMensagemdeAlerta("Nenhum registro processado");
                this.grid.Visible = false;
                ocultarCalculos();
            }
            }
            catch (Exception ex) {
                // A FormatException, from double.Parse on a typed rate or a stored value, gets a
                // plain numbers-only message; anything else shows its own text. The grid keeps its
                // previous DataSource.
                UTIL.exibirMensagemdeErro(ex is FormatException ? "Informe somente valores numéricos válidos" : ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Returns Valor raised by the TJ/RJ percentage, e.g. 200 with index 1.5 gives 200 + 200 *
        /// 1.5 / 100 = 203. With a null index the plain Valor comes back unchanged.
        /// </summary>
        private string retornarValorCorrigido(eDebito debito)
        {
            
            string total = "0";
            if (debito.Valor.Contains("R$ "))
            {
                debito.Valor = debito.Valor.Remove(0, 3);
            }
            if(debito.IndiceTJRJ != null)
            {
                double indTJRJ = double.Parse(debito.IndiceTJRJ);
                double valor = double.Parse(debito.Valor);
                total = (valor + ((valor * indTJRJ) / 100)).ToString();
            }
            else
            {
                total = debito.Valor;
            }

            return total;

        }

        /// <summary>
        /// Interest is the typed monthly rate times the whole months since DataVencimento, applied
        /// to the corrected value.
        /// </summary>
        private string calcularJuros(eDebito debito)
        {
            string total = "0";
       
            TimeSpan ts;
            int meses;
            double percentual;
            double valor;

            DateTime dataTime = DateTime.Now;
            dataTime = dataTime.Date;

            ts = dataTime.Subtract(Convert.ToDateTime(debito.DataVencimento));

            meses = 0;

            // Integer division counts 30-day months: 75 days gives 2. With 1% on a corrected 203
            // that is 203 * 2 / 100 = 4.06.
            meses = ts.Days / 30;

            // Any delay shorter than 30 days counts as one month, so 10 days still charges a full
            // month's rate.
            if (ts.Days > 0 && meses == 0)
            {
                meses = 1;
            }

            if (!string.IsNullOrEmpty(this.txtPercentualJuros.Text))
            {
                percentual = double.Parse(this.txtPercentualJuros.Text);
                valor =  double.Parse(debito.ValorCorrigido);
                percentual = percentual * meses;
                total = ((valor * percentual) / 100).ToString();
            }

            return total;
        }

        /// <summary>
        /// The fine is a single percentage of the corrected value with no time factor: 2% of 203
        /// gives 4.06.
        /// </summary>
        private string calcularMulta(eDebito debito)
        {
            string total = "0";
            if (!string.IsNullOrEmpty(this.txtPercentualMulta.Text))
            {
                double percentual = double.Parse(this.txtPercentualMulta.Text);
                double valor = double.Parse(debito.ValorCorrigido);
               
                total = ((valor * percentual) / 100).ToString();
            }

            return total;
        }

        /// <summary>
        /// The lawyer's share is taken on the original Valor, not the corrected one: 10% of 200
        /// gives 20, whatever the index.
        /// </summary>
        private string calcularHonorarios(eDebito debito)
        {
            string total = "0";
            if (!string.IsNullOrEmpty(this.txtValorHonorarios.Text))
            {
                double percentual = double.Parse(this.txtValorHonorarios.Text);
                double valor = double.Parse(debito.Valor);
                
                total = ((valor * percentual) / 100).ToString();
            }

            return total;
        }

        /// <summary>
        /// TOTAL is Valor for entries not overdue; otherwise the corrected value plus the three
        /// computed amounts. Continuing the examples: 203 + 20 + 4.06 + 4.06 = 231.12, formatted by
        /// double.ToString in the current culture.
        /// </summary>
        private string calcularTotal(eDebito debito)
        {
            double valorFinal;
               
                valorFinal = double.Parse(debito.Valor);
          
            if (debito.ValorCorrigido != null)
            {
                valorFinal = double.Parse(debito.ValorCorrigido);              

                if(!string.IsNullOrEmpty(debito.Honorarios))
                {
                    valorFinal = valorFinal + double.Parse(debito.HonorariosMonetario);
                }
                if (!string.IsNullOrEmpty(debito.Juros))
                {
                    valorFinal = valorFinal+ double.Parse(debito.JurosMonetarios);
                }
                if (!string.IsNullOrEmpty(debito.Multa))
                {
                    valorFinal = valorFinal + double.Parse(debito.MultaMonetaria);
                }
            }

            return valorFinal.ToString();
        }

        /// <summary>
        /// Loads the lot's paid installments into ListaPagas and shows them under the debt grid,
        /// recalculated with the current rates; without any, the lower grid and its label are
        /// hidden and the debt grid takes their space.
        /// </summary>
        private void carregarPagas()
        {
            configurarEstiloDataGridPagas();

            // A search that found nothing has emptied the lot box: no paid installments then.
            DataTable dtParcelaPagas = txtLote.Text == string.Empty ? new DataTable() : bdParcela.retornarParcelasPagasLote(txtLote.Text);

            this.ListaPagas = new List<eParcela>();
            eParcela parcela = new eParcela();
            foreach (DataRow dr in dtParcelaPagas.Rows)
            {
                parcela = new eParcela();
                // Columns 0 and 1 hold the parcel and agreement IDs, and both must parse as int.
                parcela.ParcelaID = int.Parse(dr.ItemArray[0].ToString());
                parcela.AcordoID = int.Parse(dr.ItemArray[1].ToString());
                // retornarParcelasPagasLote has A.LoteID in column 2, so the parcel's fields are 3 to 6.
                parcela.DataPagamento = dr.ItemArray[3].ToString();
                parcela.DataVencimento = dr.ItemArray[4].ToString();
                parcela.Valor = dr.ItemArray[5].ToString();
                parcela.ParcelaNumero = int.Parse(dr.ItemArray[6].ToString());
                ListaPagas.Add(parcela);
            }

            if (dtParcelaPagas.Rows.Count > 0)
            {
                this.gridPagas.DataSource = ListaPagas;
                this.gridPagas.Visible = true;
                this.lblParcelaPaga.Visible = true;
                this.grid.Size = new Size(990, 318);
                atualizarValoresPagas();
             }
            else
            {
                // 575 is the enlarged height that uses the space left by the hidden lower grid.
                this.grid.Size = new Size(990, 575);
                this.gridPagas.Visible = false;
                this.lblParcelaPaga.Visible = false;
            }
        }

        /// <summary>
        /// Same pass as atualizarValores, for the paid installments. Overdue here means today is
        /// after DataVencimento, but interest runs from DataPagamento. This pass builds no ID lists
        /// and leaves juros, multa and hon untouched.
        /// </summary>
        private void atualizarValoresPagas()
        {
            configurarEstiloDataGridPagas();

            List<eParcela> lista = new List<eParcela>();
            eParcela parcela = new eParcela();
            string mesCorrigir = string.Empty;

            Cursor.Current = Cursors.WaitCursor;
           
            string indTJRJAnterior = string.Empty;
            string mesAnterior = string.Empty;

            try
            {
                foreach (eParcela m in this.ListaPagas)
                {
                    parcela = new eParcela();

                    parcela.ParcelaID = m.ParcelaID;
                    parcela.AcordoID = m.AcordoID;
                    parcela.DataVencimento = m.DataVencimento;
                    parcela.DataPagamento = m.DataPagamento;
                    parcela.ParcelaNumero = m.ParcelaNumero;
                    parcela.Valor = m.Valor;
                    mesCorrigir = Convert.ToDateTime(parcela.DataVencimento).Month.ToString();
                    if (mesCorrigir.Length == 1)
                    {
                        mesCorrigir = "0" + mesCorrigir;
                    }

                    if (DateTime.Now.Date > Convert.ToDateTime(parcela.DataVencimento))
                    {
                        if (mesAnterior != "01/" + mesCorrigir + "/" + Convert.ToDateTime(parcela.DataVencimento).Year.ToString())
                        {
                            parcela.IndiceTJRJ = bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno("01/" + mesCorrigir + "/" + Convert.ToDateTime(parcela.DataVencimento).Year.ToString());
                            indTJRJAnterior = parcela.IndiceTJRJ;
                        }
                        else
                        {
                            parcela.IndiceTJRJ = indTJRJAnterior;
                        }

                        mesAnterior = "01/" + mesCorrigir + "/" + Convert.ToDateTime(parcela.DataVencimento).Year.ToString();
                        parcela.ValorCorrigido = retornarValorCorrigidodasPagas(parcela);

                        if (string.IsNullOrEmpty(this.txtPercentualJuros.Text))
                        {
                            parcela.Juros = "0";
                            parcela.JurosMonetarios = "0";
                        }
                        else
                        {
                            parcela.Juros = this.txtPercentualJuros.Text;
                            parcela.JurosMonetarios = calcularJurosdasPagas(parcela);
                        }

                        if (string.IsNullOrEmpty(this.txtPercentualMulta.Text))
                        {
                            parcela.Multa = "0";
                            parcela.MultaMonetaria = "0";
                        }
                        else
                        {
                            parcela.Multa = this.txtPercentualMulta.Text;
                            parcela.MultaMonetaria = calcularMultadasPagas(parcela);
                        }

                        if (string.IsNullOrEmpty(this.txtValorHonorarios.Text))
                        {
                            parcela.Honorarios = "0";
                            parcela.HonorariosMonetario = "0";
                        }
                        else
                        {
                            parcela.Honorarios = this.txtValorHonorarios.Text;
                            parcela.HonorariosMonetario = calcularHonorariosdasPagas(parcela);
                        }
                    }

                    parcela.TOTAL = calcularTotaldasPagas(parcela);
                    lista.Add(parcela);
                }

                if (lista.Count > 0)
                {
                    // Columns are rebuilt once more just before binding, so the grid always gets a
                    // fresh set of bound columns.
                    configurarEstiloDataGridPagas();
                    this.gridPagas.DataSource = lista;
                    this.gridPagas.Visible = true;
                    exibirCalculos();
                }
                else
                {
                    UTIL.exibirMensagemdeAlerta("Nenhum registro processado");
                    this.gridPagas.Visible = false;
                    ocultarCalculos();
                }
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex is FormatException ? "Informe somente valores numéricos válidos" : ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same TJ/RJ raise as retornarValorCorrigido; Valor is parsed as loaded, with no "R$ "
        /// stripping.
        /// </summary>
        private string retornarValorCorrigidodasPagas(eParcela parcela)
        {

            string total = "0";
            if (parcela.IndiceTJRJ != null)
            {
                double indTJRJ = double.Parse(parcela.IndiceTJRJ);
                double valor = double.Parse(parcela.Valor);
                total = (valor + ((valor * indTJRJ) / 100)).ToString();
            }
            else
            {
                total = parcela.Valor;
            }

            return total;

        }

        /// <summary>
        /// Months are counted from the payment date to today. An installment paid today gives 0
        /// days, hence 0 months and no interest; 45 days gives 1 month.
        /// </summary>
        private string calcularJurosdasPagas(eParcela parcela)
        {
            string total = "0";
         
            TimeSpan ts;
            int meses;
            double percentual;
            double valor;

            DateTime dataTime = DateTime.Now;
            dataTime = dataTime.Date;

            ts = dataTime.Subtract(Convert.ToDateTime(parcela.DataPagamento));

            meses = 0;

            meses = ts.Days / 30;

            if (ts.Days > 0 && meses == 0)
            {
                meses = 1;
            }

            if (!string.IsNullOrEmpty(this.txtPercentualJuros.Text))
            {
                percentual = double.Parse(this.txtPercentualJuros.Text);
                valor = double.Parse(parcela.ValorCorrigido);
                percentual = percentual * meses;
                total = ((valor * percentual) / 100).ToString();
            }

            return total;
        }

        /// <summary>
        /// Flat fine on the corrected value, as in calcularMulta.
        /// </summary>
        private string calcularMultadasPagas(eParcela parcela)
        {
            string total = "0";
            if (!string.IsNullOrEmpty(this.txtPercentualMulta.Text))
            {
                double percentual = double.Parse(this.txtPercentualMulta.Text);
                double valor = double.Parse(parcela.ValorCorrigido);

                total = ((valor * percentual) / 100).ToString();
            }

            return total;
        }

        /// <summary>
        /// Lawyer's share on the stored Valor, as in calcularHonorarios.
        /// </summary>
        private string calcularHonorariosdasPagas(eParcela parcela)
        {
            string total = "0";
            if (!string.IsNullOrEmpty(this.txtValorHonorarios.Text))
            {
                double percentual = double.Parse(this.txtValorHonorarios.Text);
                double valor = double.Parse(parcela.Valor);

                total = ((valor * percentual) / 100).ToString();
            }

            return total;
        }

        /// <summary>
        /// Same total rule as calcularTotal: the plain Valor when not overdue, else the corrected
        /// value plus interest, fine and fee.
        /// </summary>
        private string calcularTotaldasPagas(eParcela parcela)
        {
            double valorFinal;

            valorFinal = double.Parse(parcela.Valor);

            if (parcela.ValorCorrigido != null)
            {
                valorFinal = double.Parse(parcela.ValorCorrigido);

                if (!string.IsNullOrEmpty(parcela.Honorarios))
                {
                    valorFinal = valorFinal + double.Parse(parcela.HonorariosMonetario);
                }
                if (!string.IsNullOrEmpty(parcela.Juros))
                {
                    valorFinal = valorFinal + double.Parse(parcela.JurosMonetarios);
                }
                if (!string.IsNullOrEmpty(parcela.Multa))
                {
                    valorFinal = valorFinal + double.Parse(parcela.MultaMonetaria);
                }
            }

            return valorFinal.ToString();
        }

        /// <summary>
        /// Exports both grids to a PDF named and titled after the lot, then the debt grid alone to
        /// a spreadsheet with a fixed file name. Any exception is shown in a message box; one
        /// thrown by the PDF step skips the spreadsheet.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {

            try
            {
                string nomeArquivo;
                string titulo;

                if(!string.IsNullOrEmpty(this.txtLote.Text))
                {
                   nomeArquivo = "RelatorioRenegociacaoAcordoLote" + this.txtLote.Text;
                    titulo = "Relatorio de renegociação de acordo do Lote " + this.txtLote.Text;
                }
                else {
                   nomeArquivo = "RelatorioRenegociacaoAcordo";
                    titulo = "Relatorio de renegociação de acordo";
                }
                gerarPDF.gerarRelatoriodeAcordoRenegociacaoPDF(this.grid, this.gridPagas, nomeArquivo, titulo);
                gerarExcel.gerarRelatorio(this.grid, "MensalidadesaReceber.xls");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
