/*
 * Manages service providers: the grid lists them, selecting a row fills the edit fields, and the
 * buttons add, edit, delete and search through bdPrestadordeServicos. Every list passes through
 * carregarGrid, which binds it, clears the selection and empties all fields, so each load or
 * search leaves the form blank. After a change, the full list is reloaded by calling the Load
 * handler directly, which also clears the search box. Edit and delete read the provider id from
 * column 0 of the selected row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmPrestadordeServicosLista : Form
    {
        public frmPrestadordeServicosLista()
        {
            InitializeComponent();
            // Columns are built once here, before any list is bound; later reloads only change the
            // data source.
            configurarEstiloDataGrid();
        }

        private void frmPrestadordeServicosLista_Load(object sender, EventArgs e)
        {
            txtBusca.Text = string.Empty;
            carregarGrid(bdPrestadordeServicos.selecionarTodosPrestadoresdeServicos(new List<ePrestadordeServicos>()));
        }

        private void carregarGrid(List<ePrestadordeServicos> prestadores)
        {
            grid.DataSource = prestadores;
            grid.ClearSelection();
            // The fields are cleared after ClearSelection. This leaves the form empty even if
            // binding first selected a row and grid_SelectionChanged filled them.
            foreach (TextBox campo in new TextBox[] { txtNome, txtEndereco, txtBairro, txtCidade, txtTelefone, txtFiliacao, txtCPF, txtRG, txtCTPS, txtCertidaoNumero, txtObservacao })
                campo.Text = string.Empty;
            chkProibidoAcesso.Checked = false;
        }

        private void configurarEstiloDataGrid()
        {
            grid.AutoGenerateColumns = false;
            UTIL.adicionarColuna(grid, "Código", "PrestadordeServicosID", 50);
            UTIL.adicionarColuna(grid, "Nome", "NomePrestadordeServicos", 220);
            UTIL.adicionarColuna(grid, "Telefone", "Telefone", 90);
            UTIL.adicionarColuna(grid, "Cidade", "Cidade", 100);
            UTIL.adicionarColuna(grid, "CPF ou CNPJ", "CPF", 120);
            UTIL.adicionarColuna(grid, "RG", "RG", 80);
            UTIL.adicionarColuna(grid, "Proibido", "ProibidoAcesso", 60);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
                return;
            // Each row's DataBoundItem is the ePrestadordeServicos it was bound from. The fields
            // are filled from that object, including ones with no grid column, such as address and
            // observation.
            ePrestadordeServicos prestador = (ePrestadordeServicos)grid.SelectedRows[0].DataBoundItem;
            txtNome.Text = prestador.NomePrestadordeServicos;
            txtEndereco.Text = prestador.Endereco;
            txtBairro.Text = prestador.Bairro;
            txtCidade.Text = prestador.Cidade;
            txtTelefone.Text = prestador.Telefone;
            txtFiliacao.Text = prestador.Filiacao;
            txtCPF.Text = prestador.CPF;
            txtRG.Text = prestador.RG;
            txtCTPS.Text = prestador.CTPS;
            txtCertidaoNumero.Text = prestador.CertidaoNumero;
            // ProibidoAcesso is text, and only the exact value "Sim" ticks the box; any other
            // value, including null, leaves it unticked.
            chkProibidoAcesso.Checked = prestador.ProibidoAcesso == "Sim";
            txtObservacao.Text = prestador.Observacao;
        }

        /// <summary>
        /// Returns null after showing a message when the name is exactly empty; no other field is
        /// checked. Otherwise it returns a new provider with every field copied and no id set, so
        /// the edit handler must add the id.
        /// </summary>
        private ePrestadordeServicos lerCampos()
        {
            if (txtNome.Text == string.Empty)
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe o nome do prestador de serviços");
                return null;
            }
            ePrestadordeServicos prestador = new ePrestadordeServicos();
            prestador.NomePrestadordeServicos = txtNome.Text;
            prestador.Endereco = txtEndereco.Text;
            prestador.Bairro = txtBairro.Text;
            prestador.Cidade = txtCidade.Text;
            prestador.Telefone = txtTelefone.Text;
            prestador.Filiacao = txtFiliacao.Text;
            prestador.CPF = txtCPF.Text;
            prestador.RG = txtRG.Text;
            prestador.CTPS = txtCTPS.Text;
            prestador.CertidaoNumero = txtCertidaoNumero.Text;
            // Written as the same "Sim" or "Não" text that grid_SelectionChanged reads back.
            prestador.ProibidoAcesso = chkProibidoAcesso.Checked ? "Sim" : "Não";
            prestador.Observacao = txtObservacao.Text;
            return prestador;
        }

        private bool selecionado()
        {
            if (grid.SelectedRows.Count > 0)
                return true;
            UTIL.exibirMensagemdeErro("Por favor! Selecione o prestador de serviços na tabela");
            return false;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            ePrestadordeServicos prestador = lerCampos();
            if (prestador == null)
                return;
            bdPrestadordeServicos.gerarPrestadordeServicos(prestador);
            UTIL.exibirMensagemdeAlerta("Prestador de serviços incluído com sucesso");
            // Calling the Load handler reloads every provider and clears the search box and all
            // fields.
            frmPrestadordeServicosLista_Load(sender, e);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            // The selection is checked before the fields, so with no row selected only the
            // selection message appears.
            ePrestadordeServicos prestador = lerCampos();
            if (prestador == null)
                return;
            // Column 0 is bound to PrestadordeServicosID, so the edit targets the selected row
            // whatever was typed into the fields.
            prestador.PrestadordeServicosID = int.Parse(grid.SelectedRows[0].Cells[0].Value.ToString());
            bdPrestadordeServicos.alterarPrestadordeServicos(prestador);
            UTIL.exibirMensagemdeAlerta("Prestador de serviços alterado com sucesso");
            frmPrestadordeServicosLista_Load(sender, e);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            bdPrestadordeServicos.excluirPrestadordeServicos(int.Parse(grid.SelectedRows[0].Cells[0].Value.ToString()));
            UTIL.exibirMensagemdeAlerta("Prestador de serviços e seus serviços excluídos com sucesso");
            frmPrestadordeServicosLista_Load(sender, e);
        }

        private void buscar(List<ePrestadordeServicos> prestadores)
        {
            // An empty result is still bound, so after the message the grid and the fields are
            // emptied.
            if (prestadores.Count == 0)
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
            carregarGrid(prestadores);
        }

        private void btnBuscarNome_Click(object sender, EventArgs e)
        {
            // Each search passes the search box text as typed, without trimming, together with a
            // new empty list for the results.
            buscar(bdPrestadordeServicos.selecionarTodosPrestadoresdeServicosporNome(new List<ePrestadordeServicos>(), txtBusca.Text));
        }

        private void btnBuscarCPF_Click(object sender, EventArgs e)
        {
            buscar(bdPrestadordeServicos.selecionarTodosPrestadoresdeServicosporCPFouCNPJ(new List<ePrestadordeServicos>(), txtBusca.Text));
        }

        private void btnBuscarDocumento_Click(object sender, EventArgs e)
        {
            buscar(bdPrestadordeServicos.selecionarTodosPrestadoresdeServicosporDocumento(new List<ePrestadordeServicos>(), txtBusca.Text));
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            frmPrestadordeServicosLista_Load(sender, e);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
