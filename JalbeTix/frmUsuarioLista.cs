/*
 * A user maintenance form built around one grid. The grid lists users from bdUsuario, and picking
 * a row copies that user's name, login and password into the three text boxes. Incluir, Alterar
 * and Excluir validate the boxes or the selection, call bdUsuario, show a confirmation and reload
 * through carregarGrid, which also empties the selection and the boxes. Columns are defined in the
 * constructor, before Load binds any data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class frmUsuarioLista : Form
    {
        public frmUsuarioLista()
        {
            InitializeComponent();
            // This runs before Load sets DataSource. Because AutoGenerateColumns is false by then,
            // the grid shows only the three columns added here and not one per eUsuario property.
            configurarEstiloDataGrid();
        }

        private void frmUsuarioLista_Load(object sender, EventArgs e)
        {
            carregarGrid();
        }

        private void carregarGrid()
        {
            // The grid is rebound to whatever selecionarUsuarios returns, so each reload replaces
            // the rows with a fresh read.
            grid.DataSource = bdUsuario.selecionarUsuarios(new List<eUsuario>());
            // Clearing the selection raises SelectionChanged with no rows selected, and that
            // handler then returns early. The boxes are blanked on the next line instead.
            grid.ClearSelection();
            txtNome.Text = txtLogin.Text = txtSenha.Text = string.Empty;
        }

        private void configurarEstiloDataGrid()
        {
            grid.AutoGenerateColumns = false;
            UTIL.adicionarColuna(grid, "Código", "UsuarioID", 50);
            UTIL.adicionarColuna(grid, "Nome", "NomeUsuario", 250);
            UTIL.adicionarColuna(grid, "Login", "Login", 150);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged also fires when the selection is cleared, for example during
            // carregarGrid, so the handler returns when no row is selected.
            if (grid.SelectedRows.Count == 0)
                return;
            // The cast only holds while the DataSource yields eUsuario items. The password is
            // taken from the bound object because no grid column shows it.
            eUsuario usuario = (eUsuario)grid.SelectedRows[0].DataBoundItem;
            txtNome.Text = usuario.NomeUsuario;
            txtLogin.Text = usuario.Login;
            txtSenha.Text = usuario.Senha;
        }

        private eUsuario lerCampos()
        {
            // Only the first empty field is reported, in the order name, login, password. Text
            // made only of spaces passes the check.
            if (txtNome.Text == string.Empty)
                UTIL.exibirMensagemdeErro("Por favor! Informe o nome do usuário");
            else if (txtLogin.Text == string.Empty)
                UTIL.exibirMensagemdeErro("Por favor! Informe o login");
            else if (txtSenha.Text == string.Empty)
                UTIL.exibirMensagemdeErro("Por favor! Informe a senha");
            else
            {
                eUsuario usuario = new eUsuario();
                usuario.NomeUsuario = txtNome.Text;
                usuario.Login = txtLogin.Text;
                usuario.Senha = txtSenha.Text;
                return usuario;
            }
            // Null tells callers that validation failed and a message was already shown. Each
            // caller stops without touching the database.
            return null;
        }

        private bool selecionado()
        {
            if (grid.SelectedRows.Count > 0)
                return true;
            UTIL.exibirMensagemdeErro("Por favor! Selecione o usuário na tabela");
            return false;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            eUsuario usuario = lerCampos();
            if (usuario == null)
                return;
            bdUsuario.incluirUsuario(usuario);
            UTIL.exibirMensagemdeAlerta("Usuário incluído com sucesso");
            carregarGrid();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // The selection is checked first, so with no row selected only the selection message
            // appears, even if the boxes are empty.
            if (!selecionado())
                return;
            eUsuario usuario = lerCampos();
            if (usuario == null)
                return;
            // Cell 0 belongs to the "Código" column bound to UsuarioID, which is the first column
            // added in configurarEstiloDataGrid. Its value is turned into text and parsed back to
            // an int.
            usuario.UsuarioID = int.Parse(grid.SelectedRows[0].Cells[0].Value.ToString());
            bdUsuario.alterarUsuario(usuario);
            UTIL.exibirMensagemdeAlerta("Usuário alterado com sucesso");
            carregarGrid();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            // Deletion needs only the ID from cell 0 and does not validate the text boxes.
            bdUsuario.excluirUsuario(int.Parse(grid.SelectedRows[0].Cells[0].Value.ToString()));
            UTIL.exibirMensagemdeAlerta("Usuário excluído com sucesso");
            carregarGrid();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
