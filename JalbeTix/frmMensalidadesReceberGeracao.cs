/*
 * Loads a table of installments into a grid of eMensalidadeReceber rows. For each overdue row it
 * looks up a monthly TJRJ index, corrects the initial value by that index and then adds interest,
 * a penalty and a fee, using the percentages typed in the form. The table comes from the second
 * constructor, and "Atualizar valores" rebuilds the whole list from that table with the current
 * inputs. After loading, the agreement button is enabled only when every row has the same lot. The
 * grid can also be exported to a spreadsheet, or passed with the installment ids to the agreement
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmMensalidadesReceberGeracao : Form
    {
        #region atributos

        /// <summary>
        /// Overwritten with each row's percentages while loading, so after a load these hold the
        /// last row's values.
        /// </summary>
        string juros = "0";
        string multa = "0";
        string hon = "0";
        /// <summary>
        /// Source table that every reload reads: column 0 is the installment id, 1 the lot, 2 the
        /// due date and 4 the initial value.
        /// </summary>
        DataTable dt;
        string nomePDF;
        string nomeRelatorio;
        #endregion

        #region construtores

        /// <summary>
        /// Sets no table, so only the other constructor loads rows.
        /// </summary>
        public frmMensalidadesReceberGeracao()
        {
            InitializeComponent();
            // Lets the maximized window scroll when the screen is smaller than the fixed-size grid
            // and buttons.
            this.AutoScroll = true;
        }

        /// <summary>
        /// The table must be stored before loading. On this first load the percentage boxes are
        /// still empty, so overdue rows get zero interest, penalty and fee, and their total is the
        /// corrected value.
        /// </summary>
        public frmMensalidadesReceberGeracao(DataTable _dt, string _nomePDF, string _nomeRelatorio)
        {
            InitializeComponent();
            this.AutoScroll = true;
            this.dt = _dt;
            this.nomePDF = _nomePDF;
            this.nomeRelatorio = _nomeRelatorio;
            this.carregarGrid();
        }
        #endregion

        #region metodos

        /// <summary>
        /// Rebuilds the list from dt each time it is called, so values typed later only take effect
        /// after another call. Each overdue row is corrected first, because interest and penalty
        /// are percentages of the corrected value.
        /// </summary>
        private void carregarGrid()
        {
            // configurar grid
            this.configurarEstiloDataGrid();

            List<eMensalidadeReceber> list = new List<eMensalidadeReceber>();

            eMensalidadeReceber mensal = new eMensalidadeReceber();
            string mesSelecionado = string.Empty;

            Cursor.Current = Cursors.WaitCursor;
            // These two values cache the index of the previous row's month, so consecutive rows
            // due in the same month and year reuse one lookup.
            string indicePerAnt = string.Empty;
            string dataInicio = string.Empty;
            try
            {
                foreach (DataRow r in this.dt.Rows)
                {
                    mensal = new eMensalidadeReceber();
                    mensal.LoteID = r.ItemArray[1].ToString();
                    // The date string is parsed with the current culture. A bad value throws
                    // FormatException, which the first catch turns into a message.
                    mensal.DataVencimento = Convert.ToDateTime(r.ItemArray[2].ToString());
                    mensal.ValorInicial = r.ItemArray[4].ToString();


                    // Only installments past due today get an index, interest, penalty, fee and a
                    // corrected total. A row that falls due today or later is still added to the
                    // list, with its initial value as total and the other fields left as the
                    // entity sets them.
                    if (DateTime.Now.Date > mensal.DataVencimento)
                    {
                        // The month is zero-padded so the key reads "01/03/" plus the year for
                        // March. It is then used both as the lookup argument and as the cache key.
                        mesSelecionado = mensal.DataVencimento.Month.ToString();
                        if (mesSelecionado.Length == 1)
                        {
                            mesSelecionado = "0" + mesSelecionado;
                        }
                        // Only the previous key is kept, so a month that comes back after a
                        // different month is looked up again.
                        if (dataInicio != ("01/" + mesSelecionado + "/" + mensal.DataVencimento.Year.ToString()))
                        {
                            mensal.IndiceTJRJ = bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno("01/" + mesSelecionado + "/" + mensal.DataVencimento.Year.ToString());
                            indicePerAnt = mensal.IndiceTJRJ;
                        }
                        else
                        {
                            mensal.IndiceTJRJ = indicePerAnt;
                        }
                        // Set after the comparison, so the next row is compared with this row's
                        // month.
                        dataInicio = "01/" + mesSelecionado + "/" + mensal.DataVencimento.Year.ToString();
                        // ATUALIZAR VALOR CORRIGIDO
                        mensal.ValorCorrigido = this.retornarValorCorrigido(mensal);

                        // ATUALIZAR JUROS
                        if (string.IsNullOrEmpty(this.txtPercentualJuros.Text))
                        {
                            mensal.Juros = "0";
                            mensal.JurosMonetarios = "0";
                        }
                        else
                        {
                            mensal.Juros = this.txtPercentualJuros.Text;
                            // Non-numeric text in any of the three boxes makes double.Parse throw
                            // FormatException. The grid then keeps its previous data and the
                            // cursor is still restored.
                            mensal.JurosMonetarios = this.calcularJuros(mensal);
                        }

                        // ATUALIZAR MULTA
                        if (string.IsNullOrEmpty(this.txtPercentualMulta.Text))
                        {
                            mensal.Multa = "0";
                            mensal.MultaMonetaria = "0";
                        }
                        else
                        {
                            mensal.Multa = this.txtPercentualMulta.Text;
                            mensal.MultaMonetaria = this.calcularMulta(mensal);
                        }

                        // ATUALIZAR HON
                        if (string.IsNullOrEmpty(this.txtValorHonorarios.Text))
                        {
                            mensal.Honorarios = "0";
                            mensal.HonorariosMonetario = "0";
                        }
                        else
                        {
                            mensal.Honorarios = this.txtValorHonorarios.Text;
                            mensal.HonorariosMonetario = this.calcularHonorarios(mensal);
                        }

                        // ATUALIZAR TOTAL
                        mensal.TOTAL = this.calcularTotal(mensal);
                    }
                    else
                    {
                        mensal.TOTAL = mensal.ValorInicial;
                    }

                    this.juros = mensal.Juros;
                    this.multa = mensal.Multa;
                    this.hon = mensal.Honorarios;
                    
                    list.Add(mensal);
                }

                if (list.Count > 0)
                {
                    // A new list is bound on each load, replacing the previous rows.
                    this.grid.DataSource = list;
                    this.grid.Visible = true;

                    // Walks the rows until a lot differs from the first one seen. An empty LoteID
                    // is ignored only while no lot has been seen yet.
                    string lote = "";
                    bool loteDiferenteEncontrado = false; ;
                    foreach (eMensalidadeReceber linha in list)
                    {
                        if (lote != linha.LoteID && lote != "")
                        {
                            loteDiferenteEncontrado = true;
                            break;
                        }
                        else
                        {
                            lote = linha.LoteID;
                        }
                    }

                    if (loteDiferenteEncontrado)
                    {
                        // Only Enabled changes here. The designer leaves this button hidden.
                        btnAcordo.Enabled = false;
                    }
                    else
                    {
                        btnAcordo.Enabled = true;
                    }
                }
                else
                {
                    // An empty table shows an alert and closes the form, even when this runs from
                    // the constructor.
                    UTIL.exibirMensagemdeAlerta("Nenhum registro processado");
                    this.grid.Visible = false;
                    this.Close();
                }
            }
            catch (FormatException)
            {
                UTIL.exibirMensagemdeErro("Informe somente valores numéricos válidos");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }
            // Both catches swallow the exception, so this line is reached on success and on
            // failure.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The index is a percentage added to the initial value. With 200 and an index of 1.5, the
        /// result is 200 + 3 = 203. With no index, the initial value passes through unchanged.
        /// </summary>
        private string retornarValorCorrigido(eMensalidadeReceber mensal)
        {
            string valorCorrigido = "0";

            if (mensal.IndiceTJRJ != null)
            {
                double percentualCorrigido = double.Parse(mensal.IndiceTJRJ);
                double valorInicial = double.Parse(mensal.ValorInicial);

                // Numbers are stored as strings in the current culture's format and parsed back in
                // that same culture.
                valorCorrigido = (valorInicial + ((valorInicial * percentualCorrigido) / 100)).ToString();
            }
            else
            {
                valorCorrigido = mensal.ValorInicial;
            }

            return valorCorrigido;
        }

        /// <summary>
        /// Simple interest: one percentage per started or full 30-day block of delay, applied to
        /// the corrected value. At 75 days late, 75 / 30 = 2 blocks, so 1% gives 2% of 203 = 4.06.
        /// </summary>
        private string calcularJuros(eMensalidadeReceber mensal)
        {
            string jurosCalculado = "0";
            TimeSpan dif;
            int mesesAtraso;

            DateTime agora = DateTime.Now;

            agora = agora.Date;

            dif = agora.Subtract(mensal.DataVencimento);
            mesesAtraso = 0;

            // Integer division drops the remainder. Delays of 1 to 29 days give 0, which the next
            // check raises to 1.
            mesesAtraso = dif.Days / 30;

            if (dif.Days > 0 && mesesAtraso == 0)
            {
                mesesAtraso = 1;
            }

            if (!string.IsNullOrEmpty(this.txtPercentualJuros.Text))
            {
                double percentual = double.Parse(this.txtPercentualJuros.Text);
                double valorCorrigido = double.Parse(mensal.ValorCorrigido);

                percentual = percentual * mesesAtraso;

                // The result stays unrounded and is later shown and summed as a double string.
                jurosCalculado = ((valorCorrigido * percentual) / 100).ToString();
            }

            return jurosCalculado;
        }

        /// <summary>
        /// A flat charge that ignores how late the payment is. For example, 2% of a corrected 203
        /// is 4.06.
        /// </summary>
        private string calcularMulta(eMensalidadeReceber mensal)
        {
            string multaCalulada = "0";

            if (!string.IsNullOrEmpty(this.txtPercentualMulta.Text))
            {
                double percentual = double.Parse(this.txtPercentualMulta.Text);
                double valorCorrigido = double.Parse(mensal.ValorCorrigido);

                multaCalulada = ((valorCorrigido * percentual) / 100).ToString();
            }

            return multaCalulada;
        }

        /// <summary>
        /// The fee is a percentage of the initial value, not the corrected one. For example, 10% of
        /// 200 is 20, even though the box is labelled as a value.
        /// </summary>
        private string calcularHonorarios(eMensalidadeReceber mensal)
        {
            string honorariosCalculado = "0";

            if (!string.IsNullOrEmpty(this.txtValorHonorarios.Text))
            {
                double hon = double.Parse(this.txtValorHonorarios.Text);
                double valorInicial = double.Parse(mensal.ValorInicial);

                honorariosCalculado = (((valorInicial * hon) / 100)).ToString();
            }

            return honorariosCalculado;
        }

        /// <summary>
        /// Sums the corrected value with each monetary amount whose percentage field is non-empty.
        /// With 203 corrected, 20 fee, 4.06 interest and 4.06 penalty, the total is 231.12.
        /// </summary>
        private string calcularTotal(eMensalidadeReceber mensal)
        {
            double total = 0;

            total = double.Parse(mensal.ValorCorrigido);
            if (!string.IsNullOrEmpty(mensal.Honorarios))
            {
                total = total + double.Parse(mensal.HonorariosMonetario);
            }
            if (!string.IsNullOrEmpty(mensal.Juros))
            {
                total = total + double.Parse(mensal.JurosMonetarios);
            }
            if (!string.IsNullOrEmpty(mensal.Multa))
            {
                total = total + double.Parse(mensal.MultaMonetaria);
            }

            return total.ToString();
        }
        #endregion

        #region eventos

        /// <summary>
        /// Showing or hiding the box does not recalculate anything. The grid changes only when
        /// "Atualizar valores" is clicked.
        /// </summary>
        private void ckbJuros_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbJuros.Checked)
            {
                this.lblPercentualJuros.Visible = true;
                this.txtPercentualJuros.Visible = true;
                this.txtPercentualJuros.Focus();
            }
            else
            {
                this.lblPercentualJuros.Visible = false;
                this.txtPercentualJuros.Visible = false;
                // Clearing the text makes the next reload treat interest as zero.
                this.txtPercentualJuros.Text = string.Empty;
            }
        }

        private void ckbMulta_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbMulta.Checked)
            {
                this.lblPercentualMulta.Visible = true;
                this.txtPercentualMulta.Visible = true;
                this.txtPercentualMulta.Focus();
            }
            else
            {
                this.lblPercentualMulta.Visible = false;
                this.txtPercentualMulta.Visible = false;
                // Clearing the text makes the next reload treat the penalty as zero.
                this.txtPercentualMulta.Text = string.Empty;
            }
        }

        private void ckbHonorarios_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbHonorarios.Checked)
            {
                this.lblValorHonorarios.Visible = true;
                this.txtValorHonorarios.Visible = true;
                this.txtValorHonorarios.Focus();
            }
            else
            {
                this.lblValorHonorarios.Visible = false;
                this.txtValorHonorarios.Visible = false;
                // Clearing the text makes the next reload treat the fee as zero.
                this.txtValorHonorarios.Text = string.Empty;
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.carregarGrid();
            
        }

        /// <summary>
        /// Columns are cleared first so that repeated reloads do not add duplicates. Each
        /// DataPropertyName must match an eMensalidadeReceber property name for its column to fill.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            // ZERAR AS COLUNAS
            this.grid.Columns.Clear();

            // CONFIGURAR A COLUNA DO LOTE
            DataGridViewTextBoxColumn formato = new DataGridViewTextBoxColumn();
            formato.HeaderText = "Lote";
            formato.DataPropertyName = "LoteID";
            formato.Width = 35;
            this.grid.Columns.Add(formato);

            // CONFIGURAR A COLUNA DA DATA DE VENCIMENTO
            DataGridViewTextBoxColumn formato2 = new DataGridViewTextBoxColumn();
            formato2.HeaderText = "Data de Venc";
            formato2.DataPropertyName = "DataVencimento";
            formato2.Width = 100;
            this.grid.Columns.Add(formato2);

            // CONFIGURAR A COLUNA DO VALOR INICIAL
            DataGridViewTextBoxColumn formato3 = new DataGridViewTextBoxColumn();
            formato3.HeaderText = "Valor inicial";
            formato3.DataPropertyName = "ValorInicial";
            formato3.Width = 85;
            this.grid.Columns.Add(formato3);

            // COLUNA INDICE TJ/RJ
            DataGridViewTextBoxColumn formato4 = new DataGridViewTextBoxColumn();
            formato4.HeaderText = "Ind TJ/RJ";
            formato4.DataPropertyName = "IndiceTJRJ";
            formato4.Width = 90;
            this.grid.Columns.Add(formato4);

            // COLUNA VALOR CORRIGIDO A PARTIR DO INDICE
            DataGridViewTextBoxColumn formato5 = new DataGridViewTextBoxColumn();
            formato5.HeaderText = "Valor corrigido";
            formato5.DataPropertyName = "ValorCorrigido";
            formato5.Width = 90;
            this.grid.Columns.Add(formato5);

            // CONFIGURAR A COLUNA DO JUROS
            DataGridViewTextBoxColumn formato6 = new DataGridViewTextBoxColumn();
            formato6.HeaderText = "Juros %";
            formato6.DataPropertyName = "Juros";
            formato6.Width = 70;
            this.grid.Columns.Add(formato6);


            DataGridViewTextBoxColumn formato12 = new DataGridViewTextBoxColumn();
            formato12.HeaderText = "Juros R$";
            formato12.DataPropertyName = "JurosMonetarios";
            formato12.Width = 85;
            this.grid.Columns.Add(formato12);

            // MULTA %
            DataGridViewTextBoxColumn formato10 = new DataGridViewTextBoxColumn();
            formato10.HeaderText = "Multa %";
            formato10.DataPropertyName = "Multa";
            formato10.Width = 70;
            this.grid.Columns.Add(formato10);

            // MULTA R$
            DataGridViewTextBoxColumn formato11 = new DataGridViewTextBoxColumn();
            formato11.HeaderText = "Multa R$";
            formato11.DataPropertyName = "MultaMonetaria";
            formato11.Width = 85;
            this.grid.Columns.Add(formato11);

            // CONFIGURAR A COLUNA HONORARIOS %
            DataGridViewTextBoxColumn formato8 = new DataGridViewTextBoxColumn();
            formato8.HeaderText = "Honor %";
            formato8.DataPropertyName = "Honorarios";
            formato8.Width = 80;
            this.grid.Columns.Add(formato8);

            DataGridViewTextBoxColumn formato13 = new DataGridViewTextBoxColumn();
            formato13.HeaderText = "Honor R$";
            formato13.DataPropertyName = "HonorariosMonetario";
            formato13.Width = 90;
            this.grid.Columns.Add(formato13);

            DataGridViewTextBoxColumn formato7 = new DataGridViewTextBoxColumn();
            formato7.HeaderText = "Total R$";
            formato7.DataPropertyName = "TOTAL";
            formato7.Width = 90;
            this.grid.Columns.Add(formato7);

            //formatar o grid
            for (int i = 0; i < this.grid.Columns.Count; i++)
            {
                this.grid.Columns[i].ReadOnly = true;
                // DisplayedCells sizing fits each column to its visible cells, so the widths set
                // above act only as starting values.
                this.grid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

            this.grid.AllowUserToOrderColumns = true;
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the grid itself, so the export shows the rows computed by the latest
                // load.
                gerarExcel.gerarRelatorio(this.grid, "MensalidadesaReceber.xls");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This joins the fee ids (column 0 of the table behind the grid) as "id,id,", the list the
        /// agreement settles. The other three values are passed on empty.
        /// </summary>
        private void btnAcordo_Click(object sender, EventArgs e)
        {
            string listaMensalidadesID = string.Empty;

            // The ids come from the source table rather than the grid, so rows not yet due are
            // included as well.
            foreach (DataRow r in this.dt.Rows)
            {
                listaMensalidadesID = listaMensalidadesID + r.ItemArray[0].ToString() + ",";
            }

            // Opened modally and disposed after it closes. The grid is passed so the agreement
            // form receives the computed values.
            frmAcordoCadastro form = new frmAcordoCadastro(this.grid, listaMensalidadesID, string.Empty, string.Empty, string.Empty);
            form.ShowDialog();
            form.Dispose();
        }
        #endregion

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Closes without saving anything, since this form keeps no data beyond the loaded
            // grid.
            this.Close();
        }
    }
}
