/*
 * A form that records a payment agreement for a lot's overdue monthly fees, or edits an existing
 * one. The create constructor sums the caller's fee grid into the debt total. The edit constructor
 * loads a stored eAcordo. The "Parcelas" button works out the discount and an even installment
 * value, then opens a panel with one value box and one due-date box per installment. In edit mode
 * that button instead writes the agreement header and closes the form. Finalizar checks the panel
 * against the agreement value, then inserts the agreement, writes off the fees and saves each
 * installment. Both save paths rebind the caller's grid, which is shared through the grid field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;
using Classes;

namespace JalbeTix
{
    public partial class frmAcordoCadastro : Form
    {
        #region Variaveis
        /// <summary>
        /// True only when the edit constructor opened the form; it makes exibirPanelParcelas,
        /// montarPanelParcelas and btnFinalizar_Click update stored rows instead of inserting new
        /// ones.
        /// </summary>
        public bool alteracao = false;
        /// <summary>
        /// Interest, fine and fee texts received by the create constructor. They are copied
        /// unchanged onto the new eAcordo in btnFinalizar_Click and stay empty in edit mode.
        /// </summary>
        private String juros = String.Empty;
        private String multa = String.Empty;
        private String honorarios = String.Empty;
      
        /// <summary>
        /// Background colour saved by exibirPanelParcelas before it paints the form black behind
        /// the installment panel; esconderPainelParcelas and the error paths restore it.
        /// </summary>
        Color corPadrao;
        /// <summary>
        /// In edit mode, the agreement being changed. After an insert it holds the new agreement
        /// with its database ID, so that the installments can point to it.
        /// </summary>
        public eAcordo acordo = null;
        /// <summary>
        /// The caller's grid. The create constructor expects it to list fees to receive, the edit
        /// constructor expects it to list agreements. After a save it is rebuilt by
        /// configurarEstiloDataGrid and bound to a fresh list of agreements.
        /// </summary>
        DataGridView grid = null;
        Button btnAlterarGlobal, btnExcluir;

        /// <summary>
        /// Fee IDs passed through, as received, to darBaixaMensalidadeAcordo once a new agreement
        /// is inserted.
        /// </summary>
        private String listaMensalidadesID;
        #endregion

        #region Construtores
        /// <summary>
        /// Only lays out the controls; grid, acordo and the lot label are left unset.
        /// </summary>
        public frmAcordoCadastro()
        {
            InitializeComponent();
            this.AutoScroll = true;
        }

        /// <summary>
        /// Create mode. The current row of dgMensalidadesReceber must exist, with the lot in column
        /// 0, and every row must carry a number in column 11.
        /// </summary>
        public frmAcordoCadastro(DataGridView dgMensalidadesReceber, String _listaMensalidadesID, String _juros, String _multa, String _honorarios)
        {
            InitializeComponent();
            grid = dgMensalidadesReceber;
            listaMensalidadesID = _listaMensalidadesID;
            lblLote.Text = "Lote: " + grid.CurrentRow.Cells[0].Value.ToString();
            // Defaults the agreement date to today, in the same dd/MM/yyyy form the calendar
            // writes.
            txtDataAcordo.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            this.AutoScroll = true;
            
            double valorTotal = 0;
            String valor = String.Empty;
            juros = _juros;
            multa = _multa;
            honorarios = _honorarios;


            // Adds column 11 of every grid row, not only the selected ones, using the current
            // culture. For example, rows of 500 and 1000 give 1500. A null cell or non-numeric
            // text throws.
            foreach (DataGridViewRow linha in grid.Rows)
            {
                valor = linha.Cells[11].Value.ToString();
                valorTotal += Convert.ToDouble(valor);
            }

            // The currency format follows the current culture. Later steps strip a leading "R$ "
            // from this text, so they expect a culture that writes, for example, "R$ 1.500,00".
            txtValorTotal.Text = valorTotal.ToString("c");
            txtValorTotal.Enabled = false;
            txtValorAcordo.Focus();
        }

        /// <summary>
        /// Edit mode. The lot comes from column 1 because configurarEstiloDataGrid puts the hidden
        /// Código column first and Lote second.
        /// </summary>
        public frmAcordoCadastro(Boolean update, eAcordo _acordo, DataGridView dg, Button _btnAlterar, Button _btnExcluir)
        {
            InitializeComponent();
            txtValorAcordo.Focus();
            this.AutoScroll = true;
            alteracao = update;
            acordo = _acordo;
            grid = dg;
            btnAlterarGlobal = _btnAlterar;
            btnExcluir = _btnExcluir;
            lblLote.Text = "Lote: " + grid.CurrentRow.Cells[1].Value.ToString();
            carregarDados();          
        }

        /// <summary>
        /// Fills the boxes with the stored strings as they are, so the total here has no "R$ "
        /// prefix. The installment count is read from the stored installments and cannot be edited.
        /// </summary>
        private void carregarDados()
        {
            txtValorTotal.Text = acordo.ValorTotal;
            txtValorAcordo.Text = acordo.ValorAcordo;
            txtDataAcordo.Text = acordo.DataAcordo;
            txtDescricaoDivida.Text = acordo.DescricaoDivida;
            txtFormaPagamento.Text = acordo.FormaPagamentoAcordo;
            txtParcela.Enabled = false;
            txtParcela.Text = bdParcela.retornarParcelasdoAcordoInteger(acordo.AcordoID);
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Writes the picked date as dd/MM/yyyy and hides the calendar again. The other text boxes
        /// hide it when clicked.
        /// </summary>
        private void calendario_DateChanged(object sender, DateRangeEventArgs e)
        {
            txtDataAcordo.Text = e.Start.ToString("dd/MM/yyyy");
            calendario.Visible = false;
        }

        private void txtDataAcordo_Click(object sender, EventArgs e)
        {
            calendario.Visible = true;
        }

        /// <summary>
        /// Handler of the button captioned "Parcelas". When no installment value is present it
        /// tries calcularParcela first. That method clears the box on failure, so the second check
        /// catches a count or value that could not be used.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtValorParcelaCalculada.Text == String.Empty)
                calcularParcela();

            if (txtValorParcelaCalculada.Text == String.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o valor das parcelas");
                txtValorParcelaCalculada.Focus();
            }
            else {
                // Drops the "R$ " prefix when the agreement value was copied from the currency
                // total, so that double.Parse below sees a bare number.
                if (txtValorAcordo.Text.Contains("R$ "))
                    txtValorAcordo.Text = txtValorAcordo.Text.Remove(0, 3);

                // With no agreement value the full total is used and no discount is worked out, so
                // txtDescontos keeps what it held before.
                if (txtValorAcordo.Text == String.Empty)
                {
                    txtValorAcordo.Text = txtValorTotal.Text;
                }
                else 
                {
                    if (!String.IsNullOrEmpty(txtValorTotal.Text))
                    {
                        // The create constructor writes the total as currency ("R$ 1500,00"), the
                        // edit one as the stored number ("1500"), so only the "R$ " prefix is cut.
                        // A total of 1500 and an agreement of "1200,00" give a discount of 300.
                        double descontos = (double.Parse(txtValorTotal.Text.Replace("R$ ", "")) - double.Parse(txtValorAcordo.Text));
                        txtDescontos.Text = descontos.ToString();
                    }
                }

                int quantidadeParcelas;

                // Fewer than three installments need an explicit confirmation. If the user
                // declines, the panel is not opened and focus returns to the count. An empty or
                // non-numeric count goes on to exibirPanelParcelas, which shows its message.
                if (int.TryParse(txtParcela.Text, out quantidadeParcelas) && quantidadeParcelas < 3)
                {
                    Boolean retorno = UTIL.confirmarQuantidadeParcelas("Confirma a quantidade de parcelas menor que 3?");

                    if (retorno) exibirPanelParcelas(false);
                    else txtParcela.Focus();
                }
                else {
                    exibirPanelParcelas(false);
                }
            }           
        }

        /// <summary>
        /// With visualizacao set, the stored installments are shown read-only and nothing is
        /// written. Otherwise this is the save step called from the "Parcelas" button.
        /// </summary>
        private void exibirPanelParcelas(Boolean visualizacao)
        {
            corPadrao = this.BackColor;
            this.BackColor = Color.Black;
            int parcelas = 0;

            // In edit mode Save updates the agreement header and reloads the grid before any
            // installment handling, and closes the form below. Viewing the installments writes
            // nothing.
            if (alteracao && !visualizacao)
            {
                // Remove(0, 5) drops "Lote:" and leaves a leading space, which Int32.Parse accepts
                // with its default number style. For example, "Lote: 12" becomes " 12", which
                // parses to 12.
                String lote = lblLote.Text.Remove(0, 5);
                bdAcordo.alterarAcordo(new eAcordo
                {
                    DataAcordo = txtDataAcordo.Text,
                    DescricaoDivida = txtDescricaoDivida.Text,
                    FormaPagamentoAcordo = txtFormaPagamento.Text,
                    LoteID = Int32.Parse(lote),
                    ValorTotal = txtValorTotal.Text,
                    ValorAcordo = txtValorAcordo.Text,
                    Desconto = txtDescontos.Text,
                    AcordoID = acordo.AcordoID
                });

                // Reloads every agreement so the caller's grid shows the updated row.
                List<eAcordo> acordos = new List<eAcordo>();
                acordos = bdAcordo.retornarAcordos(acordos);
                configurarEstiloDataGrid();
                grid.DataSource = acordos;
            }

            if (!visualizacao)
            {
                // An empty count restores the colour and leaves the panel closed.
                if (String.IsNullOrEmpty(txtParcela.Text))
                {
                    UTIL.exibirMensagemdeErro("Por favor! Informe o número da(s) parcela(s). Se for pagamento a vista, informe uma parcela");
                    this.BackColor = corPadrao;
                }
                else 
                {
                    // A count that is not an integer throws in Int32.Parse. The catch then
                    // restores the colour and re-enables the header.
                    try
                    {
                        if (!alteracao)
                        {
                            parcelas = Int32.Parse(txtParcela.Text);
                            montarPanelParcelas(parcelas, false);
                            desabilitarControlesFormulario();
                        }
                        else
                        {
                            // The edit path closes right after the header update; the installments
                            // are not rewritten here.
                            this.Close();
                        }                      

                    }
                    catch (Exception)
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Verifique e valide os dados informados.");
                        this.BackColor = corPadrao;
                        habilitarControlesFormulario();
                    }

                }
            }
            else 
            {
                // View mode has no try around the parse; the count here comes from the stored
                // installments via carregarDados.
                parcelas = Int32.Parse(txtParcela.Text);
                montarPanelParcelas(parcelas, true);
                desabilitarControlesFormulario();
            }
            
        }

        /// <summary>
        /// Freezes the header while the panel is open. txtValorAcordo and txtValorParcelaCalculada
        /// stay editable.
        /// </summary>
        private void desabilitarControlesFormulario()
        {
            txtDataAcordo.Enabled = false;
            txtDescricaoDivida.Enabled = false;
            txtFormaPagamento.Enabled = false;
            txtParcela.Enabled = false;
            txtValorTotal.Enabled = false;
            btnSair.Enabled = false;
            btnSalvar.Enabled = false;
           
        }

        /// <summary>
        /// Undoes desabilitarControlesFormulario except for txtValorTotal, which stays disabled.
        /// </summary>
        private void habilitarControlesFormulario()
        {
            txtDataAcordo.Enabled = true;
            txtDescricaoDivida.Enabled = true;
            txtFormaPagamento.Enabled = true;
            txtParcela.Enabled = true;
            btnSair.Enabled = true;
            btnSalvar.Enabled = true;
        }

        /// <summary>
        /// Replaces the caller's columns with ones bound by property name to eAcordo, so the list
        /// from bdAcordo.retornarAcordos shows only these fields. The resulting order puts Lote at
        /// index 1.
        /// </summary>
        private void configurarEstiloDataGrid() {

            grid.Columns.Clear();

            DataGridViewTextBoxColumn coluna1 = new DataGridViewTextBoxColumn();
            coluna1.HeaderText = "Código";
            coluna1.DataPropertyName = "AcordoID";
            coluna1.Width = 70;
            coluna1.Visible = false;
            grid.Columns.Add(coluna1);

            DataGridViewTextBoxColumn coluna2 = new DataGridViewTextBoxColumn();
            coluna2.HeaderText = "Lote";
            coluna2.DataPropertyName = "LoteID";
            coluna2.Width = 50;
            grid.Columns.Add(coluna2);

            DataGridViewTextBoxColumn coluna3 = new DataGridViewTextBoxColumn();
            coluna3.HeaderText = "Data";
            coluna3.DataPropertyName = "DataAcordo";
            coluna3.Width = 80;
            grid.Columns.Add(coluna3);

            DataGridViewTextBoxColumn coluna4 = new DataGridViewTextBoxColumn();
            coluna4.HeaderText = "Valor";
            coluna4.DataPropertyName = "ValorTotal";
            coluna4.Width = 100;
            grid.Columns.Add(coluna4);

            DataGridViewTextBoxColumn coluna6 = new DataGridViewTextBoxColumn();
            coluna6.HeaderText = "Forma de Pgto";
            coluna6.DataPropertyName = "FormaPagamentoAcordo";
            coluna6.Width = 200;
            grid.Columns.Add(coluna6);

            DataGridViewTextBoxColumn coluna7 = new DataGridViewTextBoxColumn();
            coluna7.HeaderText = "Descrição da Divida";
            coluna7.DataPropertyName = "DescricaoDivida";
            coluna7.Width = 200;
            grid.Columns.Add(coluna7);

            // Makes every column read-only and hides Código again by its header text.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
                if (grid.Columns[i].HeaderText.Equals("Código"))
                {
                    grid.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds one row per installment, each 28 pixels below the previous one, starting under
        /// the header label. The label is at X, the value box at X+180 and the date box at X+420.
        /// With the label at (7, 7), installment 1 sits at Y 35 and installment 2 at Y 63.
        /// btnFinalizar_Click finds the boxes again by the name prefixes "ParcelaAcordo" and
        /// "txtDataParcela" and pairs them by a Tag equal to the installment number.
        /// </summary>
        private void montarPanelParcelas(int parcelas, Boolean visualizacao)
        {           
            // Removes the boxes and labels left from an earlier display of the panel before new
            // rows are added.
            foreach (Control control in panelParcelas.Controls.Cast<Control>().ToList())
            {
                // The header label and the buttons stay; only the generated boxes and labels go.
                if (control is TextBox || (control is Label && control != lblParcelasdoAcordo))
                {
                    panelParcelas.Controls.Remove(control);
                }
            }

            panelParcelas.Visible = true;                        
            panelParcelas.BringToFront();
            int localizacaoX = lblParcelasdoAcordo.Location.X;
            int localizacaoY = lblParcelasdoAcordo.Location.Y;
            int localizacaoYAux = 28;
            TextBox txt = new TextBox();
            TextBox txtDatas = new TextBox();
            Label lbl = new Label();
         
            
            List<eParcelaAcordo> parcelasAcordo = new List<eParcelaAcordo>();

            // In edit mode the stored installments are loaded once, before the loop, to fill the
            // rows.
            if (alteracao) {
                parcelasAcordo = bdParcela.retornarParcelasdoAcordo(parcelasAcordo, acordo.AcordoID);            
            }

            for (int i = 1; i <= parcelas; i++)
            {
                txt = new TextBox();
                txtDatas = new TextBox();
                lbl = new Label();
               
                txt.Tag = i.ToString();
                txt.Name = "ParcelaAcordo" + i.ToString();
                txt.Width = 200;
                txtDatas.MaxLength = 10;
                lbl.Text = "Valor e data da parcela " + i;
                lbl.Size = new Size(150, 23);
                lbl.Location = new Point(localizacaoX, localizacaoY + localizacaoYAux);
                txt.Location = new Point(localizacaoX + 180, localizacaoY + localizacaoYAux);

                txtDatas.Tag = i.ToString();
                txtDatas.Width = 200;
                txtDatas.MaxLength = 10;
                txtDatas.Name = "txtDataParcela" + i.ToString();
                txtDatas.Location = new Point(localizacaoX + 420, localizacaoY + localizacaoYAux);

                // New agreements pre-fill every installment with the calculated even value. Edits
                // fill the value and the due date from the stored installment with the same number.
                if (!alteracao)
                {
                    txt.Text = txtValorParcelaCalculada.Text;                 
                }             
                else {
                    foreach (eParcelaAcordo p in parcelasAcordo) {
                        // Matched by the installment number held as text; a number with no stored
                        // installment leaves both boxes empty.
                        if (p.ParcelaNumero == i.ToString()) {
                            txt.Text = p.Valor;
                            txtDatas.Text = p.DataVencimento;
                        }
                    }
                }
                localizacaoYAux += 28;

                // View mode locks both boxes of every row; other modes leave them editable.
                if (visualizacao)
                {
                    txt.Enabled = false;
                    txtDatas.Enabled = false;
                }
                else 
                {
                    txt.Enabled = true;
                    txtDatas.Enabled = true;
                }
              
                panelParcelas.Controls.Add(txt);           
                panelParcelas.Controls.Add(txtDatas);
                panelParcelas.Controls.Add(lbl);
            }
        }

        private void txtFormaPagamento_Click(object sender, EventArgs e)
        {
            calendario.Visible = false;
        }

        private void txtValorTotal_Click(object sender, EventArgs e)
        {
            calendario.Visible = false;
        }

        private void txtDescricaoDivida_Click(object sender, EventArgs e)
        {
            calendario.Visible = false;
        }

        private void txtParcela_Click(object sender, EventArgs e)
        {
            calendario.Visible = false;
        }

        /// <summary>
        /// Runs three checks in turn: every value box is non-empty and numeric, the agreement date
        /// parses, and every due date parses. Each check stops at its first failure. Then the
        /// rounded sum is compared with the agreement value, and only if all checks pass is
        /// anything written.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // Throws if the count text is not an integer.
            int quantidadeParcelas = Int32.Parse(txtParcela.Text);
            String valorParcela = String.Empty;
            Boolean existeErro = false;
            String parcela = String.Empty;
            double valorTotal = 0;

            // Sums the values in the current culture. For example, "400" three times gives 1200.
            foreach(Control control in panelParcelas.Controls)
            {
                if (control is TextBox && control.Name.Contains("ParcelaAcordo"))
                {
                    if (control.Text == String.Empty) 
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Informe o valor de todas as parcelas");
                        existeErro = true;
                        break;
                    }
                    try
                    {
                        valorTotal += Convert.ToDouble(control.Text);
                    }
                    catch
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Reveja se os valores de todas as parcelas são valores válidos.");
                        existeErro = true;
                        break;
                    }
                }
            }

            // An empty agreement date sets the error flag without showing a message.
            if (txtDataAcordo.Text != String.Empty)
            {
                try
                {
                    DateTime dataAcordo = Convert.ToDateTime(txtDataAcordo.Text);
                }
                catch 
                {
                    existeErro = true;
                    UTIL.exibirMensagemdeErro("Por favor! Reveja se todas as datas das parcelas são válidas.");
                }
            }
            else 
            {
                existeErro = true;
            }

            // Each due date must parse in the current culture; the parsed value itself is
            // discarded here.
            DateTime dataParcela = new DateTime();
            foreach (Control control in panelParcelas.Controls)
            {
                if (control is TextBox && control.Name.Contains("txtDataParcela"))
                {
                    if (control.Text == String.Empty)
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Reveja se todas as datas das parcelas são válidas.");
                        existeErro = true;
                        break;
                    }
                    else 
                    {
                        try
                        {
                            dataParcela = new DateTime();
                            dataParcela = Convert.ToDateTime(control.Text);
                        }
                        catch {
                            existeErro = true;
                            UTIL.exibirMensagemdeErro("Por favor! Reveja se todas as datas das parcelas são válidas.");
                            break;
                        }
                    }                    
                }
            }

            if (!existeErro) {
                double valorTotalAcordo = 0;

                // The agreement value can still carry the "R$ " prefix when it was copied from the
                // currency total, so the first three characters are cut before parsing.
                if (txtValorAcordo.Text.Contains("R$"))
                {
                    valorTotalAcordo = Convert.ToDouble(txtValorAcordo.Text.Remove(0,3));
                }
                else
                {
                    valorTotalAcordo = Convert.ToDouble(txtValorAcordo.Text);
                }

                // The sum of the installments must equal the agreement value in cents. For example,
                // 3 × 400 or 3 × 33,3333333333333 against 1200 or 100 pass, while 399 + 400 + 400
                // against 1200 is rejected as smaller.
                valorTotal = Math.Round(valorTotal, 2);
                valorTotalAcordo = Math.Round(valorTotalAcordo, 2);
                if (valorTotal > valorTotalAcordo)
                {
                    UTIL.exibirMensagemdeErro("Por favor! A soma das parcelas é maior que o valor do acordo. Verifique os valores das parcelas. O total do acordo é R$ " + txtValorAcordo.Text + " e a soma das parcelas é R$ " + valorTotal);
                    existeErro = true;
                }
                else if (valorTotal < valorTotalAcordo)
                {
                    UTIL.exibirMensagemdeErro("Por favor! A soma das parcelas é menor que o valor do acordo. Verifique os valores das parcelas. O total do acordo é R$ " + (txtValorAcordo.Text + " e a soma das parcelas é R$ " + valorTotal));
                    existeErro = true;
                }
            }

            if (!existeErro)
            {
                // The create path inserts the agreement and reads back its new ID. It then rebinds
                // the caller's grid to the agreement list and writes off the fees. Installments
                // are saved after this, so they can carry the new AcordoID.
                if (!alteracao)
                {
                    // As in exibirPanelParcelas, the leading space left after "Lote:" is accepted
                    // by Int32.Parse.
                    String loteCodigo = lblLote.Text.Remove(0, 5);


                    eAcordo ac = new eAcordo();
                    {
                        ac.DataAcordo = txtDataAcordo.Text;
                        ac.DescricaoDivida = txtDescricaoDivida.Text;
                        ac.FormaPagamentoAcordo = txtFormaPagamento.Text;
                        ac.NumeroParcelas = txtParcela.Text;
                        ac.LoteID = Int32.Parse(loteCodigo);
                        ac.ValorTotal = txtValorTotal.Text;
                        ac.ValorAcordo = txtValorAcordo.Text;
                        ac.Desconto = txtDescontos.Text;
                        ac.Juros = juros;
                        ac.Multa = multa;
                        ac.Honorarios = honorarios;

                    };

                    bdAcordo.incluirAcordo(ac);

                    acordo = ac;
                    // The new ID is taken from bdAcordo.selecionarAcordoInserido and must parse as
                    // an integer.
                    acordo.AcordoID = Int32.Parse(bdAcordo.selecionarAcordoInserido());


                    List<eAcordo> acordos = new List<eAcordo>();
                    acordos = bdAcordo.retornarAcordos(acordos);
                    configurarEstiloDataGrid();
                    grid.DataSource = acordos;

                    // Marks the fees in listaMensalidadesID as settled, using the agreement date.
                    bdMensalidadeCondominio.darBaixaMensalidadeAcordo(listaMensalidadesID,txtDataAcordo.Text);
                }
                                
                // For each value box the date box with the same Tag is found, and its date is
                // written as dd/MM/yyyy. An installment whose date fails to parse is not written
                // and the loop goes on with the rest. New agreements insert installments; edits
                // update them.
                eParcelaAcordo p = null;
                DateTime dataVencimento = new DateTime();
                Boolean possuiErro = false;
                // An edit keeps the stored payment dates, which alterarParcela writes back.
                List<eParcelaAcordo> parcelasGravadas = alteracao ? bdParcela.retornarParcelasdoAcordo(new List<eParcelaAcordo>(), acordo.AcordoID) : null;
                foreach (Control control in panelParcelas.Controls)
                {
                    possuiErro = false;
                    if (control is TextBox && control.Name.Contains("ParcelaAcordo"))
                    {
                        valorParcela = control.Text;
                        parcela = control.Tag.ToString();

                         p = new eParcelaAcordo();
                        {
                            p.AcordoID = acordo.AcordoID;
                            p.Valor = valorParcela;
                            p.ParcelaNumero = parcela;
                            if (alteracao)
                                p.DataPagamento = parcelasGravadas.First(s => s.ParcelaNumero == parcela).DataPagamento;
                            try
                            {
                                foreach (Control c in panelParcelas.Controls)
                                {
                                    if (c is TextBox && c.Name.Contains("txtDataParcela"))
                                    {
                                        if (c.Tag.ToString().Equals(control.Tag.ToString()))
                                        {
                                            dataVencimento = Convert.ToDateTime(c.Text);
                                            break;
                                        }
                                    }
                                }
                                // If no date box had a matching Tag, dataVencimento keeps the
                                // previous installment's date, or DateTime's default on the first
                                // pass.
                                p.DataVencimento = dataVencimento.ToString("dd/MM/yyyy");
                            }
                            catch 
                            {
                                possuiErro = true;
                                UTIL.exibirMensagemdeErro("Por favor! Verifique as datas informadas se são datas válidas");
                            }


                            if (!possuiErro) {
                                if (!alteracao)
                                    bdParcela.incluirParcela(p);
                                else 
                                    bdParcela.alterarParcela(p);
                            }
                        };                        
                    }
                }

                // Restores the colour and the header controls before closing the form.
                UTIL.exibirMensagemdeAlerta("Acordo cadastrado com sucesso");
                esconderPainelParcelas();
                this.Close();
            }
            
        }

        /// <summary>
        /// Closes the whole form, not only the panel.
        /// </summary>
        private void btnSairParcelas_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void esconderPainelParcelas()
        {
            this.BackColor = corPadrao;
            panelParcelas.Visible = false;
            panelParcelas.SendToBack();
            habilitarControlesFormulario();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the panel read-only through exibirPanelParcelas(true).
        /// </summary>
        private void btnVisualizarParcelas_Click(object sender, EventArgs e)
        {
            exibirPanelParcelas(true);
        }

        private void btnCalcularParcelaDinamica_Click(object sender, EventArgs e)
        {
            calcularParcela();
        }

        /// <summary>
        /// Fills txtValorParcelaCalculada with the agreement value divided by the count. Any
        /// failure, including a non-numeric value or count, shows the message and empties the box.
        /// btnSalvar_Click uses that empty box to stop.
        /// </summary>
        private void calcularParcela()
        {
            try
            {
                // Copies the total without its first three characters. That removes "R$ " from the
                // create-mode currency text, so 1500 shown as "R$ 1.500,00" becomes "1.500,00".
                if (String.IsNullOrEmpty(txtValorAcordo.Text))
                    txtValorAcordo.Text = txtValorTotal.Text.Remove(0, 3);

                double valorTotal = Convert.ToDouble(txtValorAcordo.Text);
                int parcelas = Int32.Parse(txtParcela.Text);
                // Example: 1200 over 3 installments gives "400". A count below one has no
                // installment value and ends in the message below.
                if (parcelas < 1)
                    throw new DivideByZeroException();
                // The value is not rounded and uses the current culture, so 100 over 3 gives
                // "33,3333333333333" in a comma-decimal culture. montarPanelParcelas copies it
                // into every value box.
                txtValorParcelaCalculada.Text = (valorTotal / parcelas).ToString();
            }           
            catch
            {
                UTIL.exibirMensagemdeErro("Por favor, verifique o valor total do acrodo e a quantidade de parcelas para efetuar o cálculo do valor da parcela");
                txtValorParcelaCalculada.Text = String.Empty;
            }
        }
        #endregion
    }
}
