/*
 * Lists employees in a grid and edits them through the text boxes above it. Selecting a row copies
 * its fields into the boxes. The Incluir, Alterar and Excluir buttons read those boxes, call
 * bdFuncionario, and then rerun the Load handler to rebind the grid. Buscar rebinds the grid with
 * the name search result instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmFuncionariosLista : Form
    {
        public frmFuncionariosLista()
        {
            InitializeComponent();
            // Columns are built once, before any DataSource is set, and AutoGenerateColumns is
            // off, so only the nine listed properties ever appear in the grid.
            configurarEstiloDataGrid();
        }

        private void frmFuncionariosLista_Load(object sender, EventArgs e)
        {
            txtBusca.Text = string.Empty;
            // Every button that changes data reruns this handler, so a name filter typed in
            // txtBusca is cleared and the full list returned here is shown again.
            carregarGrid(bdFuncionario.retornarFuncionarios(new List<eFuncionarios>()));
        }

        private void carregarGrid(List<eFuncionarios> funcionarios)
        {
            grid.DataSource = funcionarios;
            // The selection is cleared before the boxes are emptied, so a SelectionChanged raised
            // by binding cannot refill them afterwards.
            grid.ClearSelection();
            foreach (TextBox campo in new TextBox[] { txtNome, txtCargo, txtDataAdmissao, txtDataDemissao, txtRG, txtCPF, txtAgencia, txtConta })
                campo.Text = string.Empty;
        }

        private void configurarEstiloDataGrid()
        {
            grid.AutoGenerateColumns = false;
            // This column stays first because Alterar and Excluir read the employee id from
            // Cells[0] of the selected row.
            UTIL.adicionarColuna(grid, "Código", "FuncionarioID", 50);
            UTIL.adicionarColuna(grid, "Nome", "NomeFuncionario", 220);
            UTIL.adicionarColuna(grid, "Cargo", "Cargo", 120);
            UTIL.adicionarColuna(grid, "Admissão", "DataAdmissao", 75);
            UTIL.adicionarColuna(grid, "Demissão", "DataDemissao", 75);
            UTIL.adicionarColuna(grid, "RG", "RG", 80);
            UTIL.adicionarColuna(grid, "CPF", "CPF", 100);
            UTIL.adicionarColuna(grid, "Agência", "Agencia", 50);
            UTIL.adicionarColuna(grid, "Conta", "Conta", 70);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // This event also fires when the selection is cleared; with no row selected, the boxes
            // are left as they are.
            if (grid.SelectedRows.Count == 0)
                return;
            // DataBoundItem is the eFuncionarios object from the bound list, so its properties map
            // straight to the boxes.
            eFuncionarios funcionario = (eFuncionarios)grid.SelectedRows[0].DataBoundItem;
            txtNome.Text = funcionario.NomeFuncionario;
            txtCargo.Text = funcionario.Cargo;
            txtDataAdmissao.Text = funcionario.DataAdmissao;
            txtDataDemissao.Text = funcionario.DataDemissao;
            txtRG.Text = funcionario.RG;
            txtCPF.Text = funcionario.CPF;
            txtAgencia.Text = funcionario.Agencia;
            txtConta.Text = funcionario.Conta;
        }

        /// <summary>
        /// Returns null after showing an error when the name is empty, and callers treat null as
        /// "stop". Only the name is checked; the dates go in as text of up to 10 characters, and
        /// FuncionarioID is left unset.
        /// </summary>
        private eFuncionarios lerCampos()
        {
            if (txtNome.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o nome do funcionário");
                return null;
            }
            eFuncionarios funcionario = new eFuncionarios();
            funcionario.NomeFuncionario = txtNome.Text;
            funcionario.Cargo = txtCargo.Text;
            funcionario.DataAdmissao = txtDataAdmissao.Text;
            funcionario.DataDemissao = txtDataDemissao.Text;
            funcionario.RG = txtRG.Text;
            funcionario.CPF = txtCPF.Text;
            funcionario.Agencia = txtAgencia.Text;
            funcionario.Conta = txtConta.Text;
            return funcionario;
        }

        private bool selecionado()
        {
            if (grid.SelectedRows.Count > 0)
                return true;
            UTIL.exibirMensagemdeErro("Por favor! Selecione o funcionário na tabela");
            return false;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            eFuncionarios funcionario = lerCampos();
            if (funcionario == null)
                return;
            bdFuncionario.incluirFuncionario(funcionario);
            UTIL.exibirMensagemdeAlerta("Funcionário incluído com sucesso");
            frmFuncionariosLista_Load(sender, e);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            eFuncionarios funcionario = lerCampos();
            if (funcionario == null)
                return;
            // The record is rebuilt from the boxes, so whatever is typed there replaces the stored
            // values for the id in the first cell.
            funcionario.FuncionarioID = int.Parse(grid.SelectedRows[0].Cells[0].Value.ToString());
            bdFuncionario.alterarFuncionario(funcionario);
            UTIL.exibirMensagemdeAlerta("Funcionário alterado com sucesso");
            frmFuncionariosLista_Load(sender, e);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            bdFuncionario.excluirFuncionario(int.Parse(grid.SelectedRows[0].Cells[0].Value.ToString()));
            UTIL.exibirMensagemdeAlerta("Funcionário excluído com sucesso");
            frmFuncionariosLista_Load(sender, e);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            List<eFuncionarios> funcionarios = bdFuncionario.retornarFuncionariosporNome(txtBusca.Text, new List<eFuncionarios>());
            // An empty result is still bound, which empties the grid and clears the boxes after
            // the alert.
            if (funcionarios.Count == 0)
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
            carregarGrid(funcionarios);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
