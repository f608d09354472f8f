using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmAcordoCadastroRenegociacao : Form
    {
        #region Atributos
        private Color corPadrao;
        #endregion
        #region Declarações

         
        public bool alteracao = false;
        public eAcordo acordo = new eAcordo();
        DataGridView grid = new DataGridView();
        DataGridView gridDebitos = new DataGridView();
        Button btnAlterarGlobal = new Button();
        Button btnExcluir = new Button();
        string listaAcordosIDsAnteriores = string.Empty; //string contendo os ids do acordo anterior, quitado ao finalizar a renegociação
        string listaMensalidadesID = string.Empty; //string contendo os ids das mensalidades que constam no acordo para a devida atualização do status da divida para 'Acordo'
        string juros = string.Empty, multa = string.Empty, honorarios = string.Empty;
        #endregion

        #region Métodos

        public frmAcordoCadastroRenegociacao()
        {
            InitializeComponent();
            this.AutoScroll = true;
        }
        public frmAcordoCadastroRenegociacao(DataGridView dgMensalidadesReceber)
        {
            InitializeComponent();
            grid = dgMensalidadesReceber;
            // The grid from the fee list has the lot in column 0, and the fee value is summed from
            // column 11 of every row.
            lblLote.Text = "Lote: " + grid.CurrentRow.Cells[0].Value.ToString();
            txtDataAcordo.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            this.AutoScroll = true;
            double valorDivida = 0; 
            string valor = string.Empty;
            foreach (DataGridViewRow dr in grid.Rows)
            {
                valor = dr.Cells[11].Value.ToString(); //valor da mensalidade
                valorDivida += Convert.ToDouble(valor);
            }
            txtValorTotal.Text = valorDivida.ToString("c");
            txtValorTotal.Enabled = false;
          
        }
        /// <summary>
        /// The interest, fine and fees strings are kept only to be copied into the new agreement
        /// when it is saved.
        /// </summary>
        public frmAcordoCadastroRenegociacao(DataGridView dgDebitosReceber, DataGridView dgPagas, string debitos, string acordosIDs, string MensalIDs, string _juros, string _multa, string _honorarios)
        {
            InitializeComponent();
            this.AutoScroll = true;
            grid = dgDebitosReceber;
            // This grid has the lot in column 1. Column 15 holds the updated debt value, and
            // column 14 of the paid grid holds the paid amount; the report (Relatório) rewrites
            // both as currency ("R$ 117,63"), so the "R$ " prefix is cut before parsing.
            lblLote.Text = "Lote: " + grid.CurrentRow.Cells[1].Value.ToString();
            txtDataAcordo.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            this.juros = _juros;
            this.multa = _multa;
            this.honorarios = _honorarios;
            double valorDivida = 0;
            string valor = string.Empty;

            foreach (DataGridViewRow dr in grid.Rows)
            {
                valor = dr.Cells[15].Value.ToString().Replace("R$ ", ""); //vlr atualizado do débito
                valorDivida += Convert.ToDouble(valor);
            }
            txtValorTotal.Text = valorDivida.ToString("c");

            double pagas = 0;
            string pago = string.Empty;
            listaAcordosIDsAnteriores = acordosIDs;
            listaMensalidadesID = MensalIDs;
            foreach (DataGridViewRow dr in dgPagas.Rows)
            {
                pago = dr.Cells[14].Value.ToString().Replace("R$ ", "");
                pagas += Convert.ToDouble(pago);
            }

            txtValorParcelasPagas.Text = pagas.ToString("c");
            // The agreement value is the updated debt minus what was already paid. For example,
            // 1500 - 300 = 1200, shown as currency.
            txtValorAcordo.Text = (valorDivida - pagas).ToString("c");
        }

        /// <summary>
        /// Edit mode keeps the caller's grid so it can be refilled with the updated agreement list
        /// after saving.
        /// </summary>
        public frmAcordoCadastroRenegociacao(bool update,eAcordo _acordo,DataGridView dg, Button _btnAlterar, Button _btnExcluir )
       {
            InitializeComponent();
            alteracao = update;
            acordo = _acordo;
            grid = dg;
            btnAlterarGlobal = _btnAlterar;
            btnExcluir = _btnExcluir;
            lblLote.Text = "Lote: " + grid.CurrentRow.Cells[1].Value.ToString();
            carregarDados();
            this.AutoScroll = true;
        }
        private void carregarDados()
        {
               txtValorTotal.Text = acordo.ValorTotal;
               txtValorAcordo.Text = acordo.ValorAcordo;
               txtDataAcordo.Text = acordo.DataAcordo;
               txtDescricaoDivida.Text = acordo.DescricaoDivida;
               txtFormaPagamento.Text = acordo.FormaPagamentoAcordo;



               txtParcela.Enabled = false;
               // In edit mode the installment count comes from the stored agreement and cannot be
               // changed here.
               txtParcela.Text = bdParcela.retornarParcelasdoAcordoInteger(acordo.AcordoID);
        }
        
        private void calendario_DateChanged(object sender, DateRangeEventArgs e)
        {
            txtDataAcordo.Text = e.Start.ToString("dd/MM/yyyy");
            calendario.Visible = false;
        }

        private void txtDataAcordo_Click(object sender, EventArgs e)
        {
            calendario.Visible = true;
        }
        /*   SE VALORACORDO estiver em BRANCO, assumir o valorTotal, caso contrario o valorAcordo
         *   - Exibir a Panel de parcelas
           */
        
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Resizes and repositions the installment panel over the form before it is filled.
            panelParcelas.Size = new System.Drawing.Size(854, 696);
            panelParcelas.Location = new Point(56, 25);
            if (txtValorAcordo.Text == string.Empty)
            {
                // An empty agreement value falls back to the full debt value.
                txtValorAcordo.Text = txtValorTotal.Text;
            }
            exibirPanelParcelas(false);
        }
      

        /// <summary>
        /// EXIBIR o painel de parcelas.
        /// </summary>
        /// <param name="visualizacao">quando true poupa alteração nos dados, apenas visualizando</param>
        private void exibirPanelParcelas(bool visualizacao)
        {
            // The current colour is saved before the form is darkened, so esconderPainelParcelas
            // can restore it.
            corPadrao = this.BackColor;
            this.BackColor = Color.Black;
            int parcelas = 0;

            //FORMULARIO EM ALTERAÇÂO (só ao salvar; a visualização das parcelas não grava nada)
            if (alteracao && !visualizacao)
            {
                // The label text is "Lote: " plus the ID, so removing five characters leaves "
                // 12", and Int32.Parse accepts the leading space.
                string loteID = lblLote.Text.Remove(0, 5);
                bdAcordo.alterarAcordo(new eAcordo() { DataAcordo = txtDataAcordo.Text,DescricaoDivida = txtDescricaoDivida.Text,FormaPagamentoAcordo = txtFormaPagamento.Text,LoteID = Int32.Parse(loteID),ValorTotal = txtValorTotal.Text,ValorAcordo = txtValorAcordo.Text,Desconto = acordo.Desconto,AcordoID = acordo.AcordoID });
                List<eAcordo> acordos = new List<eAcordo>();
                acordos = bdAcordo.retornarAcordos(acordos);
                // The columns are rebuilt before the data is bound, because the caller's grid may
                // have had other columns.
                configurarEstiloDataGrid();
                grid.DataSource = acordos;
            }

            if (!visualizacao)
            {
                if (string.IsNullOrEmpty(txtParcela.Text))
                {
                    UTIL.exibirMensagemdeErro("Por favor! Informe o número da(s) parcela(s). Se for pagamento a vista, informe uma parcela");
                    this.BackColor = corPadrao;
                }
                else
                {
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
                            // In edit mode the header has already been saved above, so the form
                            // closes without building the installment panel.
                            Close();
                            
                        }
                    }
                    catch(Exception)
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Verifique e valide os dados informados.");
                        this.BackColor = corPadrao;
                        habilitarControlesFormulario();
                    }
                }
            }
            else
            {
                parcelas = Int32.Parse(txtParcela.Text);
                montarPanelParcelas(parcelas, true);
                desabilitarControlesFormulario();
            }
        }

        /// <summary>
        /// Desabilitar todos os controles do formulários para prevenção de alterações  e ou envio de solicitações duplicadas.
        /// Acionado logo após o preenchimento dos dados do acordo. Será avaliado se o acordo terá multiplas parcelas ou não.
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
        /// Habilita novamente os campos do formulário.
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
        /// Configura o estilo do datagridview para melhor visualização das informações em grids.
        /// </summary>
        private void configurarEstiloDataGrid()
        {
            //CONFIGURANDO ESTILO DA DATAGRID
            grid.Columns.Clear(); //limpa a grid para alimentar com os valores da consulta
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = "Código";
            col.DataPropertyName = "AcordoID";
            col.Width = 70;
            col.Visible = false;
            grid.Columns.Add(col);

            DataGridViewTextBoxColumn lote = new DataGridViewTextBoxColumn();
            lote.HeaderText = "Lote";
            lote.DataPropertyName = "LoteID";
            lote.Width = 50;
            grid.Columns.Add(lote);

            DataGridViewTextBoxColumn data = new DataGridViewTextBoxColumn();
            data.HeaderText = "Data";
            data.DataPropertyName = "DataAcordo";
            data.Width = 80;
            grid.Columns.Add(data);

            DataGridViewTextBoxColumn vlrTotal = new DataGridViewTextBoxColumn();
            vlrTotal.HeaderText = "Valor";
            vlrTotal.DataPropertyName = "ValorTotal";
            vlrTotal.Width = 100;
            grid.Columns.Add(vlrTotal);

            DataGridViewTextBoxColumn formaPagamento = new DataGridViewTextBoxColumn();
            formaPagamento.HeaderText = "Forma de Pgto";
            formaPagamento.DataPropertyName = "FormaPagamentoAcordo";
            formaPagamento.Width = 200;
            grid.Columns.Add(formaPagamento);

            DataGridViewTextBoxColumn descricao = new DataGridViewTextBoxColumn();
            descricao.HeaderText = "Descrição da Divida";
            descricao.DataPropertyName = "DescricaoDivida";
            descricao.Width = 200;
            grid.Columns.Add(descricao);



            //deixando os campos somente leitura para evitar edições de campos inadequados
            for (int x = 0; x < grid.Columns.Count; x++)
            {
                grid.Columns[x].ReadOnly = true;//deixando readonly
                if (grid.Columns[x].HeaderText.Equals("Código"))
                {
                    grid.Columns[x].Visible = false; // deixando invisível
                }
            }
        }

        //Montar quantas textbox em acordo o número de parcelas.
        /// <summary>
        /// Montar a quantidades de caixas de textos equivalentes ao número de prestações de pagamentos do acordo.
        /// </summary>
        /// <param name="parcelas">numero de parcelas informado no formulário.</param>
        /// <param name="visualizacao">quando true, não permite alterações nos valores das parcelas.</param>
        private void montarPanelParcelas(int parcelas, bool visualizacao)
        {
            //limpar o panel: remove as caixas e rótulos de uma exibição anterior
            foreach (Control c in panelParcelas.Controls.Cast<Control>().ToList())
            {
                if (c is TextBox || (c is Label && c != lblParcelasdoAcordo))
                {
                    panelParcelas.Controls.Remove(c);
                }
            }
            panelParcelas.Visible = true;
            panelParcelas.BringToFront();
            int x = lblParcelasdoAcordo.Location.X;
            int y = lblParcelasdoAcordo.Location.Y;
            int aux = 28;
            TextBox txtValor = new TextBox();
            TextBox txtData = new TextBox();
            Label lblParcela = new Label();
            //recuperar o valor do acordo 
            string valorAcordo = txtValorAcordo.Text;
            if(valorAcordo.Contains("R$"))
                 valorAcordo = valorAcordo.Remove(0, 3);
            double valor = Convert.ToDouble(valorAcordo);

            //calcular o valor de cada parcela em centavos; a última leva a diferença do arredondamento
            double valorCadaParcela = Math.Round(valor / parcelas, 2);

            List<eParcelaAcordo> parcelasAcordo = new List<eParcelaAcordo>();
            // In edit mode the stored installments are loaded so their values and due dates can
            // fill the boxes by installment number.
            if (alteracao)
            {
                parcelasAcordo = bdParcela.retornarParcelasdoAcordo(parcelasAcordo, acordo.AcordoID);
            }

            // Each installment row sits 28 pixels below the previous one, with the label at x, the
            // value box at x + 120 and the date box at x + 330.
            for (int i = 1; i <= parcelas; i++)
            {
                txtValor = new TextBox();
                txtData = new TextBox();
                lblParcela = new Label();
                // The Tag pairs this box with its date box, and the Name identifies it as a value
                // box when saving.
                txtValor.Tag = i.ToString();
                txtValor.Name = i.ToString();
                txtValor.Width = 200;
                lblParcela.Text = "Valor e data da parcela " + i;
                lblParcela.Size = new System.Drawing.Size(120, 23);
                lblParcela.Location =  new Point(x, y + aux);
                txtValor.Location = new Point(x +120, y + aux);
                txtData.Tag = i.ToString();
                txtData.Width = 200;
                txtData.Name = "txtDataParcela" + i.ToString();
                txtData.Location = new Point(x + 330, y + aux);
                if (!alteracao)
                {
                    txtValor.Text = (i < parcelas ? valorCadaParcela : Math.Round(valor - valorCadaParcela * (parcelas - 1), 2)).ToString();
                }
                else
                {
                    foreach (eParcelaAcordo p in parcelasAcordo)
                    {
                        // Installments are matched by their number as text. A box with no stored
                        // match stays empty, and saving then stops on the empty-field check.
                        if (p.ParcelaNumero == i.ToString())
                        {
                            txtValor.Text = p.Valor;
                            txtData.Text = p.DataVencimento;
                        }
                    }
                }
                aux += 28;
                if (visualizacao)
                {
                    txtValor.Enabled = false;
                    txtData.Enabled = false;
                }
                else
                {
                    txtValor.Enabled = true;
                    txtData.Enabled = true;
                }

                panelParcelas.Controls.Add(txtValor);
                panelParcelas.Controls.Add(txtData);

                panelParcelas.Controls.Add(lblParcela);
            }


        }

        //ESCONDER CALENDÁRIO SE SELECIONAR OUTRO CAMPO
        /// <summary>
        /// Esconder o calendário caso algum campo seja clicado, reduz o acúmulo de campos em tela e melhora a visualização e interação com o formulário.
        /// </summary>
        /// <param name="sender">objeto sender</param>
        /// <param name="e">evento e</param>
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
        /// Persistir as informações do acordo no banco de dados.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // The panel is hidden first, which re-enables the main form's controls whatever the
            // outcome of validation.
            esconderPainelParcelas();

            int parcelas = Int32.Parse(txtParcela.Text);
            string valorParcela = string.Empty;
            bool existeErro = false;
            string parcelaNum = string.Empty;
            //verificar se existe algum campo sem preenchimento
            DateTime dt;
            double valorDigitado;
            // Both value boxes and date boxes are checked here, so one empty or invalid box of
            // either kind stops the whole save before anything is written.
            foreach (Control c in panelParcelas.Controls)
            {
                if (c is TextBox)
                {
                    if (c.Text == string.Empty)
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Informe o valor de todas as parcelas");
                        existeErro = true;
                        break;
                    }
                    if (c.Name.StartsWith("txtDataParcela") ? !DateTime.TryParse(c.Text, out dt) : !Double.TryParse(c.Text, out valorDigitado))
                    {
                        UTIL.exibirMensagemdeErro("Por favor! Reveja se os valores e as datas de todas as parcelas são válidos.");
                        existeErro = true;
                        break;
                    }
                }
            }
            //Validar campo da data do acordo
            if (txtDataAcordo.Text != string.Empty)
            {
                try
                {
                    dt = Convert.ToDateTime(txtDataAcordo.Text);
                }
                catch
                {
                    existeErro = true;
                    UTIL.exibirMensagemdeErro("Por favor! Informe uma data do acordo válida.");
                }
            }
            else
            {
                existeErro = true;
                UTIL.exibirMensagemdeErro("Por favor! Informe uma data do acordo válida.");
            }
            // When any check fails, nothing is written and the form stays open to be corrected.
            if (!existeErro)
            {
               //incluir o acordo no banco de dados
                    if (!alteracao)
                    {
                        // This uses the same "Lote: " prefix stripping as in the edit path, so the
                        // label must keep that exact prefix.
                        string loteID = lblLote.Text.Remove(0, 5);
                        eAcordo a = new eAcordo();
                        a.DataAcordo = txtDataAcordo.Text;
                        a.DescricaoDivida = txtDescricaoDivida.Text;
                        a.FormaPagamentoAcordo = txtFormaPagamento.Text;
                        a.NumeroParcelas = txtParcela.Text;
                        a.LoteID = Int32.Parse(loteID);
                        a.ValorTotal = txtValorTotal.Text;
                        a.ValorAcordo = txtValorAcordo.Text;
                        a.Desconto = txtDescontos.Text;
                        a.Juros = juros;
                        a.Multa = multa;
                        a.Honorarios = honorarios;
                        bdAcordo.incluirAcordo(a);

                        //atualizar o acordo para que possua o id criado.
                        //recuperar o acordo criado para inclusão dos dados nas parcelas relacionadas
                        acordo = a;
                        // The new agreement's ID is read back right after the insert and before
                        // the installments are saved, because each eParcelaAcordo is stored with
                        // acordo.AcordoID.
                        acordo.AcordoID = Int32.Parse(bdAcordo.selecionarAcordoInserido());
                        List<eAcordo> acordos = new List<eAcordo>();
                        acordos = bdAcordo.retornarAcordos(acordos);
                        configurarEstiloDataGrid();
                        grid.DataSource = acordos;


                        //alterar o status da parcela de 'DEVEDOR' para 'ACORDO' nas mensalidades e debitos relacionados
                        bdMensalidadeCondominio.darBaixaMensalidadeAcordo(listaMensalidadesID, txtDataAcordo.Text);
                        //quitar o acordo anterior, renegociado por este
                        foreach (string acordoAnterior in listaAcordosIDsAnteriores.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            bdAcordo.QuitarAcordo(Int32.Parse(acordoAnterior));
                    }

                

                //Recuperar valores dos campos de parcela e a data de vencimento da mesma
                eParcelaAcordo parcela = null;
                DateTime data = new DateTime();
                bool possuiErro = false;
                // An edit keeps the stored payment dates, which alterarParcela writes back.
                List<eParcelaAcordo> parcelasGravadas = alteracao ? bdParcela.retornarParcelasdoAcordo(new List<eParcelaAcordo>(), acordo.AcordoID) : null;
                foreach (Control c in panelParcelas.Controls)
                {
                    possuiErro = false;
                    if (c is TextBox)
                    {
                        // Installment value boxes are named only by their number ("1", "2", …),
                        // while the date boxes are named "txtDataParcelaN" and the designer
                        // controls have longer names. A name of three characters or fewer is
                        // therefore what marks a value box, which holds as long as there are no
                        // more than 999 installments.
                        if (c.Name.Length <= 3)
                        {
                            valorParcela = c.Text;
                            parcelaNum = c.Tag.ToString();
                            parcela = new eParcelaAcordo();
                            parcela.AcordoID = acordo.AcordoID;
                            parcela.Valor = valorParcela;
                            parcela.ParcelaNumero = parcelaNum;
                            if (alteracao)
                                parcela.DataPagamento = parcelasGravadas.First(p => p.ParcelaNumero == parcelaNum).DataPagamento;

                            //recuperar a data de vencimento da parcela se data for valida
                            try
                            {
                                foreach (Control cc in panelParcelas.Controls)
                                {
                                    // A value box and its date box share the same Tag, the
                                    // installment number. Labels and designer controls have no Tag
                                    // and are skipped by the null check. The value box itself is
                                    // excluded so that its own text is not read as the date.
                                    if (cc != c && cc.Tag != null && cc.Tag.ToString().Equals(c.Tag.ToString()))
                                    {
                                        // If no matching date box is found, the date from the
                                        // previous installment, or DateTime's default, carries
                                        // over into this installment.
                                        data = Convert.ToDateTime(cc.Text);
                                        break;
                                    }
                                }
                                parcela.DataVencimento = data.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                possuiErro = true;
                                UTIL.exibirMensagemdeErro("Por favor! Verifique as datas informadas se são datas válidas");
                            }
                            // The dates were checked above, so no installment is skipped here.
                            if (!possuiErro)
                            {
                                if (!alteracao)
                                    bdParcela.incluirParcela(parcela);
                                else
                                    bdParcela.alterarParcela(parcela);
                            }
                         }
                    }
                }
                
                Close();
            }
        }

        /// <summary>
        /// fechar o painel de criar parcelas - close panel
        /// </summary>
        private void btnSairParcelas_Click(object sender, EventArgs e)
        {
            esconderPainelParcelas();
        }
        /// <summary>
        /// Método para esconder o panel e desbloquear os controles do formulário
        /// </summary>
        private void esconderPainelParcelas() 
        {
            this.BackColor = corPadrao;
            panelParcelas.Visible = false;
            panelParcelas.SendToBack();
            habilitarControlesFormulario();
        }
        /// <summary>
        /// Fechar o formulário
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Opens the installments in read-only mode. Nothing is persisted from this path except an
        /// edit-mode header save.
        /// </summary>
        private void btnVisualizarParcelas_Click(object sender, EventArgs e)
        {
            exibirPanelParcelas(true);
        }
        #endregion


    }
}
