/*
 * Drives the user, employee and service-provider list forms through their buttons. Fields are set
 * by control name, buttons are clicked by name, and the resulting rows are read back with SQL
 * through Consultar. The last test checks that a missing field or selection produces its message
 * and writes no row.
 */
using System.Linq;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Xunit;

namespace JalbeTix.Tests
{
    public class UsuarioListaTests : TestBase
    {
        [Fact]
        public void IncluiAlteraEExcluiUsuario()
        {
            var form = new frmUsuarioLista();
            form.Show();
            Campo<TextBox>(form, "txtNome").Text = "Maria";
            Campo<TextBox>(form, "txtLogin").Text = "maria";
            Campo<TextBox>(form, "txtSenha").Text = "123";
            Clicar(form, "btnIncluir");
            var grid = Campo<DataGridView>(form, "grid");
            // Row 1 is used because one user already exists before the test. The deletion below
            // leaves one row, and the query filters UsuarioID > 1.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            // Selecting the row makes Maria the target of btnAlterar. Only the password is
            // retyped, and the stored name and login are expected unchanged.
            Campo<TextBox>(form, "txtSenha").Text = "456";
            Clicar(form, "btnAlterar");
            // The || concatenation packs the three columns into one string, so one comparison
            // covers them all.
            Assert.Equal("Maria|maria|456", Consultar("SELECT NomeUsuario || '|' || Login || '|' || Senha FROM T_USUARIOS WHERE UsuarioID > 1").Rows[0][0]);
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Clicar(form, "btnExcluir");
            Assert.Equal(1, Consultar("SELECT * FROM T_USUARIOS").Rows.Count);
        }
    }

    public class FuncionariosListaTests : TestBase
    {
        [Fact]
        public void IncluiBuscaAlteraEExcluiFuncionario()
        {
            var form = new frmFuncionariosLista();
            form.Show();
            // The apostrophe in the first name checks that quoted text reaches T_FUNCIONARIO
            // intact.
            foreach (var nome in new[] { "João D'Avila", "Ana" })
            {
                Campo<TextBox>(form, "txtNome").Text = nome;
                Campo<TextBox>(form, "txtDataAdmissao").Text = "01/02/2020";
                Clicar(form, "btnIncluir");
            }
            // The lowercase "jo" still finds "João D'Avila", and Ana has no match, so exactly one
            // row is expected.
            Campo<TextBox>(form, "txtBusca").Text = "jo";
            Clicar(form, "btnBuscar");
            var grid = Campo<DataGridView>(form, "grid");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Campo<TextBox>(form, "txtConta").Text = "123-4";
            Clicar(form, "btnAlterar");
            Assert.Equal("João D'Avila|01/02/2020|123-4", Consultar("SELECT NomeFuncionario || '|' || DataAdmissao || '|' || Conta FROM T_FUNCIONARIO WHERE NomeFuncionario LIKE 'J%'").Rows[0][0]);
            // After btnAlterar the grid lists both employees again with João in row 1, so deleting
            // that row leaves only Ana.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Clicar(form, "btnExcluir");
            Assert.Equal("Ana", Consultar("SELECT NomeFuncionario FROM T_FUNCIONARIO").Rows[0][0]);
            Assert.Equal(1, Consultar("SELECT * FROM T_FUNCIONARIO").Rows.Count);
        }
    }

    public class PrestadorListaTests : TestBase
    {
        [Fact]
        public void IncluiBuscaAlteraEExcluiPrestadorComSeusServicos()
        {
            var form = new frmPrestadordeServicosLista();
            form.Show();
            foreach (var nome in new[] { "Elétrica Silva", "Bombeiro" })
            {
                Campo<TextBox>(form, "txtNome").Text = nome;
                // Each provider gets a different document text, and only Bombeiro's starts with
                // the prefix searched below.
                Campo<TextBox>(form, "txtCPF").Text = nome == "Bombeiro" ? "111.222.333-44" : "12.345.678/0001-90";
                Clicar(form, "btnIncluir");
            }
            // Provider id 1 is Bombeiro, since the surviving Elétrica Silva has id 0. Deleting
            // Bombeiro must therefore also remove this T_SERVICOS row.
            Execute.inserir("INSERT INTO T_SERVICOS(PrestadordeServicosID, LoteID) VALUES (1, 5)");
            Campo<TextBox>(form, "txtBusca").Text = "111.";
            Clicar(form, "btnBuscarDocumento");
            var grid = Campo<DataGridView>(form, "grid");
            Assert.Equal("Bombeiro", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            // The second search button, reusing the same "111." text, must also narrow the grid to
            // the one provider.
            Clicar(form, "btnBuscarCPF");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // A checked box is stored as "Sim", while the untouched provider keeps "Não".
            Campo<CheckBox>(form, "chkProibidoAcesso").Checked = true;
            Campo<TextBox>(form, "txtObservacao").Text = "Só com aviso";
            Clicar(form, "btnAlterar");
            Assert.Equal("1|Bombeiro|111.222.333-44|Sim|Só com aviso", Consultar("SELECT PrestadordeServicosID || '|' || NomePrestadordeServicos || '|' || CPF || '|' || ProibidoAcesso || '|' || Observacao FROM T_PRESTADOR_SERVICOS WHERE PrestadordeServicosID = 1").Rows[0][0]);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // The delete removes Bombeiro and his service row, and leaves id 0 and its values
            // unchanged.
            Clicar(form, "btnExcluir");
            Assert.Equal("0|Elétrica Silva|Não", Consultar("SELECT PrestadordeServicosID || '|' || NomePrestadordeServicos || '|' || ProibidoAcesso FROM T_PRESTADOR_SERVICOS").Rows[0][0]);
            Assert.Equal(1, Consultar("SELECT * FROM T_PRESTADOR_SERVICOS").Rows.Count);
            Assert.Equal(0, Consultar("SELECT * FROM T_SERVICOS").Rows.Count);
        }
    }

    public class CadastrosPessoasValidacaoTests : TestBase
    {
        [Fact]
        public void CampoVazioOuNenhumaLinhaSelecionadaNadaGrava()
        {
            // Name and login are given but the password is left blank. btnAlterar is then clicked
            // with no row selected.
            var usuarios = new frmUsuarioLista();
            usuarios.Show();
            Campo<TextBox>(usuarios, "txtNome").Text = "Maria";
            Campo<TextBox>(usuarios, "txtLogin").Text = "maria";
            Clicar(usuarios, "btnIncluir");
            Clicar(usuarios, "btnAlterar");
            var funcionarios = new frmFuncionariosLista();
            funcionarios.Show();
            // Only the job title is filled, so the employee has no name.
            Campo<TextBox>(funcionarios, "txtCargo").Text = "Porteiro";
            Clicar(funcionarios, "btnIncluir");
            var prestadores = new frmPrestadordeServicosLista();
            prestadores.Show();
            // The provider gets a document but no name. btnExcluir is then clicked with no row
            // selected.
            Campo<TextBox>(prestadores, "txtCPF").Text = "111";
            Clicar(prestadores, "btnIncluir");
            Clicar(prestadores, "btnExcluir");
            // Each failed action adds one message, in the order of the clicks.
            Assert.Equal(new[] { "Por favor! Informe a senha", "Por favor! Selecione o usuário na tabela",
                "Por favor! Informe o nome do funcionário", "Por favor! Informe o nome do prestador de serviços",
                "Por favor! Selecione o prestador de serviços na tabela" }, Mensagens);
            // Only the user present before the test remains, and neither of the other two tables
            // gained a row.
            Assert.Equal(1, Consultar("SELECT * FROM T_USUARIOS").Rows.Count);
            Assert.Equal(0, Consultar("SELECT * FROM T_FUNCIONARIO").Rows.Count + Consultar("SELECT * FROM T_PRESTADOR_SERVICOS").Rows.Count);
        }
    }
}
