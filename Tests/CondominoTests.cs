/*
 * Tests the owner list form and the lot-history forms. They check how saving an owner with a lot
 * writes T_CONDOMINO, points T_LOTE at that owner, and opens or closes periods in
 * T_HISTORICO_PROPRIETARIO_LOTE. CondominoBase holds the shared steps used by both test classes.
 * HistoricoTests begins each test with lot 7 passed from one owner to a second. It drives the
 * record form opened by a button through actions put in AoAbrir before the click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalbeTix.Tests
{
    public abstract class CondominoBase : TestBase
    {
        protected static Dictionary<string, TextBox> Campos(frmCondominoLista f)
        {
            // The dictionary is keyed by T_CONDOMINO column name, as the keys used with it and the
            // columns read back show.
            return Campo<Dictionary<string, TextBox>>(f, "campos");
        }

        /// <summary>Types a new owner with a lot into the list form and saves it.</summary>
        protected static frmCondominoLista Salvar(frmCondominoLista f, string nome, string lote, string cpf = "")
        {
            // btnNovo is clicked only once the form is visible. On a fresh, unshown form it is
            // skipped, so fields typed before the first Salvar are kept. Later calls clear the
            // selection, so the save creates another owner instead of updating the selected one.
            if (f.Visible)
                Clicar(f, "btnNovo");
            Campos(f)["NomeProprietario"].Text = nome;
            Campos(f)["CPFouCGC"].Text = cpf;
            Campo<TextBox>(f, "txtLote").Text = lote;
            Clicar(f, "btnSalvar");
            return f;
        }

        protected static string[] Nomes(DataGridView grid)
        {
            // The grid's new-row placeholder is skipped, and column 2 holds the owner's name.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].Value.ToString()).ToArray();
        }
    }

    public class CondominoListaTests : CondominoBase
    {
        [Fact]
        public void ProprietarioNovoComLoteEListadoEBuscado()
        {
            var f = new frmCondominoLista();
            // These fields are set before Salvar, and they are stored because the first call does
            // not click btnNovo.
            Campos(f)["EnderecoCorrespondencia"].Text = "Caixa Postal 9";
            Campos(f)["NomeConjugue"].Text = "Carlos Souza";
            Salvar(f, "Ana Souza", "7", "123.456.789-00");

            DataTable c = Consultar("SELECT CondominoID, NomeProprietario, CPFouCGC, EnderecoCorrespondencia, NomeConjugue FROM T_CONDOMINO");
            // Skip(1) drops the generated CondominoID, which is checked separately against T_LOTE.
            Assert.Equal(new object[] { "Ana Souza", "123.456.789-00", "Caixa Postal 9", "Carlos Souza" }, c.Rows[0].ItemArray.Skip(1));
            Assert.Equal(c.Rows[0][0].ToString(), Consultar("SELECT CondominoID FROM T_LOTE WHERE LoteID = 7").Rows[0][0].ToString());
            // Exactly one open period, with DataFim null, must exist for the new owner on lot 7.
            Assert.Single(Consultar("SELECT * FROM T_HISTORICO_PROPRIETARIO_LOTE WHERE LoteID = 7 AND DataFim IS NULL AND CondominoID = " + c.Rows[0][0]).Rows);
            Assert.Equal(new[] { "Ana Souza" }, Nomes(f.grid));

            Salvar(f, "Bruno Lima", "3", "987.654.321-00");
            var tipo = Campo<ComboBox>(f, "cbxBusca");
            var busca = Campo<TextBox>(f, "txtBusca");
            // Combo index min(i,3) pairs with each text. Indexes 0 to 2 each find only Ana. Index
            // 3 with "3, 7" finds both owners. The same index with "12, 15", lots nobody owns,
            // finds no one, so Take yields 1, 1, 1, 2 and 0 names.
            string[] buscas = { "An", "123.4", "7", "3, 7", "12, 15" };
            for (int i = 0; i < buscas.Length; i++)
            {
                tipo.SelectedIndex = Math.Min(i, 3);
                busca.Text = buscas[i];
                Clicar(f, "btnBuscar");
                // Names are sorted before comparing because the grid's order is not asserted.
                Assert.Equal(new[] { "Ana Souza", "Bruno Lima" }.Take(i < 3 ? 1 : i == 3 ? 2 : 0), Nomes(f.grid).OrderBy(n => n));
            }
            // The empty last search hides the grid and leaves the empty-list message as the latest
            // one.
            Assert.False(f.grid.Visible);
            Assert.Equal("Nenhum registro encontrado", Mensagens.Last());
        }

        [Fact]
        public void LoteDadoAOutroProprietarioFechaOHistoricoDoPrimeiro()
        {
            var f = Salvar(new frmCondominoLista(), "Ana Souza", "7");
            // Saving a second owner with the same lot must close Ana's period, give Bruno an open
            // one, and repoint T_LOTE.
            Salvar(f, "Bruno Lima", "7");

            DataTable h = Consultar("SELECT C.NomeProprietario, H.DataFim FROM T_HISTORICO_PROPRIETARIO_LOTE H INNER JOIN T_CONDOMINO C ON H.CondominoID = C.CondominoID ORDER BY H.HistoricoProprietarioLoteID");
            Assert.Equal("Ana Souza", h.Rows[0][0]);
            // Ana's DataFim is a DateTime, meaning it was set, while Bruno's stays DBNull.
            Assert.IsType<DateTime>(h.Rows[0][1]);
            Assert.Equal("Bruno Lima", h.Rows[1][0]);
            Assert.Equal(DBNull.Value, h.Rows[1][1]);
            Assert.Equal("Bruno Lima", Consultar("SELECT C.NomeProprietario FROM T_LOTE L INNER JOIN T_CONDOMINO C ON L.CondominoID = C.CondominoID WHERE L.LoteID = 7").Rows[0][0]);
            Assert.Equal(new[] { "Bruno Lima" }, Nomes(f.grid));
        }

        [Fact]
        public void LoteRevendidoFechaSoOPeriodoAbertoDoProprietario()
        {
            var f = Salvar(new frmCondominoLista(), "Dora Reis", "31");
            Action<string> darLote30 = nome =>
            {
                // The row is found by name in column 2, and making it current turns btnSalvar into
                // an update of Dora.
                f.grid.CurrentCell = f.grid.Rows.Cast<DataGridViewRow>().First(r => nome.Equals(r.Cells[2].Value)).Cells[2];
                Campo<TextBox>(f, "txtLote").Text = "30";
                Clicar(f, "btnSalvar");
            };
            // The sequence builds four periods on lot 30: Dora, Edu, Dora again, Fabio. Each new
            // owner must close only the open period, never Dora's first one, which is already
            // closed.
            darLote30("Dora Reis");
            Salvar(f, "Edu Alves", "30");
            darLote30("Dora Reis");
            // The pause keeps Fabio's save more than a second after the earlier ones, so the chain
            // check below can tell which of Dora's periods was closed.
            System.Threading.Thread.Sleep(1100);
            Salvar(f, "Fabio Melo", "30");
            DataTable h = Consultar("SELECT DataInicio, DataFim FROM T_HISTORICO_PROPRIETARIO_LOTE WHERE LoteID = 30 ORDER BY HistoricoProprietarioLoteID");
            Assert.Equal(4, h.Rows.Count);
            // Each period must start exactly when the previous one ended, and only the last one
            // stays open.
            for (int i = 1; i < h.Rows.Count; i++)
                Assert.Equal(h.Rows[i][0], h.Rows[i - 1][1]);
            Assert.Equal(DBNull.Value, h.Rows[3][1]);
        }

        [Fact]
        public void ProprietarioNovoComNomeRepetidoFicaComOLote()
        {
            // Both owners are named Bruno Lima. Lot 50 must go to the one saved with it, found by
            // the document, not to the first matching name.
            var f = Salvar(Salvar(new frmCondominoLista(), "Bruno Lima", "20", "555.666.777-88"), "Bruno Lima", "50", "123.123.123-12");
            string novo = Consultar("SELECT CondominoID FROM T_CONDOMINO WHERE CPFouCGC = '123.123.123-12'").Rows[0][0].ToString();
            Assert.Equal(novo, Consultar("SELECT CondominoID FROM T_LOTE WHERE LoteID = 50").Rows[0][0].ToString());
            Assert.Equal(novo, Consultar("SELECT CondominoID FROM T_HISTORICO_PROPRIETARIO_LOTE WHERE LoteID = 50").Rows[0][0].ToString());
            Assert.Equal(new[] { "Bruno Lima", "Bruno Lima" }, Nomes(f.grid));
        }

        [Fact]
        public void ProprietarioAlteradoSemNovoHistoricoEExcluidoComDependentes()
        {
            var f = Salvar(new frmCondominoLista(), "Ana Souza", "7");
            Campos(f)["Telefone"].Text = "9999-0000";
            // Saving without btnNovo updates the current owner. Because the lot is unchanged, no
            // second history row appears.
            Clicar(f, "btnSalvar");
            Assert.Equal("9999-0000", Consultar("SELECT Telefone FROM T_CONDOMINO").Rows[0][0]);
            Assert.Single(Consultar("SELECT * FROM T_HISTORICO_PROPRIETARIO_LOTE").Rows);

            Campo<TextBox>(f, "txtNomeDependente").Text = "Pedro";
            // A dependent is added first, so the delete also shows that dependents are removed
            // with their owner.
            Clicar(f, "btnIncluirDependente");
            Clicar(f, "btnExcluir");
            Assert.Empty(Consultar("SELECT * FROM T_CONDOMINO").Rows);
            Assert.Empty(Consultar("SELECT * FROM T_DEPENDENTE").Rows);
            // The last two messages are the confirmation, then the empty-list notice from the list
            // that was reloaded after the delete.
            Assert.Equal(new[] { "Proprietário excluído com sucesso!", "Nenhum registro encontrado" }, Mensagens.Skip(Mensagens.Count - 2));
        }

        [Fact]
        public void DependenteIncluidoAlteradoEExcluidoNoLoteDoProprietario()
        {
            var f = Salvar(new frmCondominoLista(), "Ana Souza", "7");
            var deps = Campo<DataGridView>(f, "gridDependentes");
            Campo<TextBox>(f, "txtNomeDependente").Text = "Pedro";
            Campo<TextBox>(f, "txtParentesco").Text = "FILHO";
            Clicar(f, "btnIncluirDependente");
            // The dependent takes the owner's lot 7, which comes back here as the text "7".
            Assert.Equal(new object[] { "7", "Pedro", "FILHO" }, Consultar("SELECT LoteID, NomeDependente, Parentesco FROM T_DEPENDENTE").Rows[0].ItemArray);

            // Selecting the row loads it for btnAlterarDependente. The grid shows Parentesco in
            // column 3.
            deps.CurrentCell = deps.Rows[0].Cells[2];
            Campo<TextBox>(f, "txtParentesco").Text = "CONVIDADO";
            Clicar(f, "btnAlterarDependente");
            Assert.Equal("CONVIDADO", Consultar("SELECT Parentesco FROM T_DEPENDENTE").Rows[0][0]);
            Assert.Equal("CONVIDADO", deps.Rows[0].Cells[3].Value);

            // The delete acts on the dependent that is still selected, and it empties both the
            // table and the grid.
            Clicar(f, "btnExcluirDependente");
            Assert.Empty(Consultar("SELECT * FROM T_DEPENDENTE").Rows);
            Assert.Equal(0, deps.Rows.Count);
        }

        [Fact]
        public void SemNomeLoteOuSelecaoNadaEGravado()
        {
            var f = new frmCondominoLista();
            // With an empty table, the first recorded message is the empty-list notice. The
            // missing-name message follows it.
            Clicar(f, "btnSalvar");
            Campos(f)["NomeProprietario"].Text = "Ana";
            // "7a" is not a valid lot number, so the save is refused even though a name is
            // present.
            Campo<TextBox>(f, "txtLote").Text = "7a";
            Clicar(f, "btnSalvar");
            Clicar(f, "btnExcluir");
            Campo<TextBox>(f, "txtNomeDependente").Text = "Pedro";
            Clicar(f, "btnIncluirDependente");
            // Excluding with no selection and adding a dependent with no owner selected each yield
            // their own message, and nothing is written.
            Assert.Equal(new[] { "Nenhum registro encontrado", "Por favor! Informe o nome do proprietário", "Por favor! Informe um lote válido",
                "Por favor! Selecione o proprietário na lista", "Por favor! Selecione o proprietário e o dependente na lista" }, Mensagens);
            Assert.Empty(Consultar("SELECT * FROM T_CONDOMINO").Rows);
            Assert.Empty(Consultar("SELECT * FROM T_DEPENDENTE").Rows);
        }
    }

    public class HistoricoTests : CondominoBase
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// Clearing Mensagens leaves each test only its own messages.
        /// </summary>
        public HistoricoTests()
        {
            Salvar(Salvar(new frmCondominoLista(), "Ana Souza", "7"), "Bruno Lima", "7").Dispose();
            Mensagens.Clear();
        }

        [Fact]
        public void HistoricoDoLoteListaOsDoisEVisualizarSalvaAlteracao()
        {
            // The history list for lot 7 shows Ana's closed period first and Bruno's open one
            // second.
            var lista = new frmHistoricoLista("7");
            Assert.Equal(new[] { "Ana Souza", "Bruno Lima" }, Nomes(lista.grid));
            string fim = null;
            // The action is queued before the click that opens the record form. It captures the
            // DataFim the form shows for Ana's selected period.
            AoAbrir.Enqueue(f =>
            {
                fim = Campo<TextBox>(f, "txtDataFim").Text;
                Campo<TextBox>(f, "txtRegistroAnterior").Text = "Matrícula 123";
                Campo<TextBox>(f, "txtEscrituraDefinitiva").Text = "Livro 2";
                Clicar(f, "btnSalvar");
            });
            Clicar(lista, "btnAlterar");
            Assert.NotEqual(string.Empty, fim);
            DataTable h = Consultar("SELECT RegistroAnterior, EscrituraDefinitiva, DataFim FROM T_HISTORICO_PROPRIETARIO_LOTE ORDER BY HistoricoProprietarioLoteID");
            // The saved row keeps the shown DataFim, parsed back to a DateTime, and gains both new
            // text fields.
            Assert.Equal(new object[] { "Matrícula 123", "Livro 2", DateTime.Parse(fim) }, h.Rows[0].ItemArray);
            // Bruno's period is not touched by the edit.
            Assert.Equal(DBNull.Value, h.Rows[1][0]);
            Assert.Equal(new[] { "Histórico salvo com sucesso!" }, Mensagens);
        }

        [Fact]
        public void IncluirBuscaOProprietarioAtualDoLoteESalva()
        {
            var lista = new frmHistoricoLista();
            string dono = null;
            AoAbrir.Enqueue(f =>
            {
                Campo<TextBox>(f, "txtLote").Text = "7";
                // Buscar fills in the current owner of lot 7, and btnSalvar writes to that owner's
                // open period.
                Clicar(f, "btnBuscar");
                dono = Campo<TextBox>(f, "txtProprietario").Text;
                Campo<TextBox>(f, "txtPromessaCompraeVenda").Text = "Promessa 55";
                Clicar(f, "btnSalvar");
            });
            Clicar(lista, "btnIncluir");
            Assert.Equal("Bruno Lima", dono);
            Assert.Equal("Promessa 55", Consultar("SELECT PromessaCompraeVenda FROM T_HISTORICO_PROPRIETARIO_LOTE WHERE DataFim IS NULL").Rows[0][0]);
            // Saving lists lot 7's periods, hides the id column, labels the name column, and
            // enables btnAlterar.
            Assert.Equal(new[] { "Ana Souza", "Bruno Lima" }, Nomes(lista.grid));
            Assert.False(lista.grid.Columns[0].Visible);
            Assert.Equal("Nome do proprietário", lista.grid.Columns[2].HeaderText);
            Assert.True(Campo<Button>(lista, "btnAlterar").Enabled);
        }

        [Fact]
        public void LoteSemProprietarioAtualOuInvalidoNaoAbreRegistro()
        {
            // An invalid lot text gives the "lote válido" message and leaves btnAlterar disabled.
            var invalido = new frmHistoricoLista("x");
            Assert.False(Campo<Button>(invalido, "btnAlterar").Enabled);
            invalido.Dispose();
            var lista = new frmHistoricoLista();
            AoAbrir.Enqueue(f =>
            {
                // Lot 8 has no owner, so Buscar finds no one and the save that follows is refused
                // before the form is closed.
                Campo<TextBox>(f, "txtLote").Text = "8";
                Clicar(f, "btnBuscar");
                Clicar(f, "btnSalvar");
                f.Close();
            });
            Clicar(lista, "btnIncluir");
            Assert.Equal(new[] { "Por favor! Informe um lote válido", "Nenhum proprietário atual encontrado para o lote informado",
                "Por favor! Informe o lote e clique em Buscar" }, Mensagens);
            // Nothing was listed, so the grid stays hidden.
            Assert.False(lista.grid.Visible);
        }
    }
}
