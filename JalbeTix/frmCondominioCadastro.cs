/*
 * Maintains the monthly condominium charges: the grid lists them, and the boxes on the right are
 * both the input for new charges and the editor of the selected one. Clicking a row copies its
 * date and amounts into the boxes, and lerMensalidade turns the boxes into an
 * eMensalidadeCondominio or shows an error and returns null. Gerar inserts that charge once per
 * target lot, Alterar overwrites the selected charge and Excluir deletes it, and each then reloads
 * the grid. Rows are identified by MensalidadeCondominioID in the hidden column 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmCondominioCadastro : Form
    {
        public frmCondominioCadastro()
        {
            InitializeComponent();
            grid.AutoGenerateColumns = false;
            this.AutoScroll = true;
            carregarGrid();
        }

        private void carregarGrid()
        {
            // With AutoGenerateColumns off, the grid shows only the columns rebuilt next, in the
            // order grid_CellClick reads them.
            grid.DataSource = bdMensalidadeCondominio.selecionarCondominios(new List<eMensalidadeCondominio>());
            configurarEstiloDataGrid();
        }

        private void configurarEstiloDataGrid()
        {
            grid.Columns.Clear();
            UTIL.adicionarColuna(grid, "Código", "MensalidadeCondominioID", 60);
            UTIL.adicionarColuna(grid, "Data de vencimento", "DataVencimento", 150);
            UTIL.adicionarColuna(grid, "Valor", "Valor", 100);
            UTIL.adicionarColuna(grid, "Cota extra", "CotaExtra", 100);
            UTIL.adicionarColuna(grid, "Fundo 13º", "Fundo13", 100);
        }

        private eMensalidadeCondominio lerMensalidade()
        {
            DateTime vencimento;
            double valor, cotaExtra, fundo13;
            // Parsed with the current culture, so "05/03/2024" means 5 March under a day-first
            // culture such as pt-BR; grid_CellClick writes dates in that dd/MM/yyyy form.
            if (!DateTime.TryParse(txtDataVencimento.Text, out vencimento))
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe uma data de vencimento válida");
                return null;
            }
            // All three amounts must parse under the current culture; with a comma decimal
            // separator the default "0,00" is 0 and "150,50" is 150.5.
            if (!double.TryParse(txtValor.Text, out valor) || !double.TryParse(txtCotaExtra.Text, out cotaExtra) || !double.TryParse(txtFundo13.Text, out fundo13))
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe valor, cota extra e fundo 13º válidos");
                return null;
            }
            eMensalidadeCondominio mensalidade = new eMensalidadeCondominio();
            mensalidade.DataVencimento = vencimento;
            mensalidade.Valor = valor;
            mensalidade.CotaExtra = cotaExtra;
            mensalidade.Fundo13 = fundo13;
            return mensalidade;
        }

        private bool selecionada()
        {
            if (grid.CurrentRow != null)
                return true;
            UTIL.exibirMensagemdeErro("Por favor! Selecione na tabela a mensalidade");
            return false;
        }

        /// <summary>
        /// Gera uma mensalidade por lote: os lotes informados (todos cadastrados) ou, em branco, todos os lotes.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            eMensalidadeCondominio mensalidade = lerMensalidade();
            if (mensalidade == null)
                return;
            List<int> lotes = new List<int>();
            try
            {
                if (txtLotes.Text.Trim() == string.Empty)
                    foreach (eLotes lote in bdLotes.retornarLotes(new List<eLotes>()))
                        lotes.Add(lote.LoteID);
                else
                    foreach (string lote in txtLotes.Text.Split(','))
                    {
                        // A missing lot becomes a FormatException so it shares the catch with a
                        // non-numeric entry or a failing lookup; one bad entry rejects the whole
                        // list before any charge is inserted.
                        if (!bdLotes.LoteExiste(lote))
                            throw new FormatException();
                        lotes.Add(int.Parse(lote));
                    }
            }
            catch (Exception)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe lotes cadastrados, separados por vírgula");
                return;
            }
            // A non-blank text always yields at least one entry or an error, so an empty list here
            // means no lots are registered.
            if (lotes.Count == 0)
            {
                UTIL.exibirMensagemdeErro("Não existem lotes cadastrados");
                return;
            }
            foreach (int lote in lotes)
            {
                // The same object is reused and only LoteID changes before each insert: "3,7"
                // inserts one charge for lot 3 and one for lot 7.
                mensalidade.LoteID = lote;
                bdMensalidadeCondominio.incluirMensalidadeCondominio(mensalidade);
            }
            UTIL.exibirMensagemdeAlerta(lotes.Count + " mensalidade(s) gerada(s) com sucesso!");
            carregarGrid();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // lerMensalidade runs only when a row is selected; either failure ends the click
            // without saving.
            eMensalidadeCondominio mensalidade = selecionada() ? lerMensalidade() : null;
            if (mensalidade == null)
                return;
            // The ID comes from the hidden column 0 of the current row, while the other values
            // come from the boxes.
            mensalidade.MensalidadeCondominioID = int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
            bdMensalidadeCondominio.alterarCondominio(mensalidade);
            UTIL.exibirMensagemdeAlerta("Mensalidade alterada com sucesso!");
            carregarGrid();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!selecionada())
                return;
            bdMensalidadeCondominio.excluirMensalidadeCondominio(int.Parse(grid.CurrentRow.Cells[0].Value.ToString()));
            UTIL.exibirMensagemdeAlerta("Mensalidade excluída com sucesso!");
            carregarGrid();
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is clicked.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow linha = grid.Rows[e.RowIndex];
            // Cells 1 to 4 follow the column order in configurarEstiloDataGrid; the date is
            // written in the dd/MM/yyyy form that lerMensalidade parses.
            txtDataVencimento.Text = Convert.ToDateTime(linha.Cells[1].Value).ToString("dd/MM/yyyy");
            txtValor.Text = linha.Cells[2].Value.ToString();
            txtCotaExtra.Text = linha.Cells[3].Value.ToString();
            txtFundo13.Text = linha.Cells[4].Value.ToString();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
