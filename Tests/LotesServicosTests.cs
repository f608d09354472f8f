/*
 * Exercises the lot and service screens end to end by filling their text boxes, clicking their
 * buttons and then checking two things: the rows left in the database and the ordered list of
 * messages shown. Lot tests cover inclusion, search, deletion, and a change of owner with the
 * history periods it closes and opens. They also cover refusals that must leave the table
 * untouched. Service tests cover inclusion, alteration, listing by lot and deletion, plus blank,
 * non-numeric and impossible input.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;
using Xunit;

namespace JalbeTix.Tests
{
    public class LoteListaTests : TestBase
    {
        /// <summary>
        /// Registers an owner and returns its CondominoID as text, looked up by name, so each name
        /// used within one test must be unique.
        /// </summary>
        private static string proprietario(string nome)
        {
            bdCondomino.inserirCondomino(new eCondomino { NomeProprietario = nome });
            return Consultar("SELECT CondominoID FROM T_CONDOMINO WHERE NomeProprietario = '" + nome + "'").Rows[0][0].ToString();
        }

        /// <summary>
        /// Fills the lot and owner boxes that the lot buttons read; the owner is matched by its
        /// full registered name.
        /// </summary>
        private static void preencher(Form form, string lote, string nome)
        {
            Campo<TextBox>(form, "txtLote").Text = lote;
            Campo<TextBox>(form, "txtProprietario").Text = nome;
        }

        [Fact]
        public void IncluiBuscaTrocaProprietarioEExcluiLote()
        {
            string ana = proprietario("Ana Souza"), bruno = proprietario("Bruno Lima");
            var form = new frmLoteLista();
            preencher(form, "8", "Ana Souza");
            Clicar(form, "btnIncluir");
            preencher(form, "7", "Ana Souza");
            Clicar(form, "btnIncluir");
            // Both inclusions went to the same owner, so that owner now holds two lots.
            Assert.Equal(2, Consultar("SELECT * FROM T_LOTE WHERE CondominoID = " + ana).Rows.Count);
            // The lot box still holds 7, so the search lists only that lot.
            Clicar(form, "btnBuscar");
            Assert.Single(form.grid.Rows);
            preencher(form, "7", "Bruno Lima");
            // Alteration moves lot 7 to the second owner.
            Clicar(form, "btnAlterar");
            Assert.Equal(bruno, Consultar("SELECT CondominoID FROM T_LOTE WHERE LoteID = 7").Rows[0][0].ToString());
            // Deletion needs only the lot number; the owner box is left blank.
            preencher(form, "8", "");
            Clicar(form, "btnExcluir");
            Assert.Equal("7", ((DataRow)Assert.Single(Consultar("SELECT LoteID FROM T_LOTE").Rows))[0].ToString());
            Assert.Equal(new[] { "Lote incluído com sucesso", "Lote incluído com sucesso", "Lote alterado com sucesso", "Lote excluído com sucesso" }, Mensagens);
        }

        [Fact]
        public void TrocaDeProprietarioFechaUmPeriodoEAbreOutroNoHistorico()
        {
            proprietario("Ana Souza");
            proprietario("Bruno Lima");
            var form = new frmLoteLista();
            preencher(form, "103", "Ana Souza");
            Clicar(form, "btnIncluir");
            preencher(form, "103", "Bruno Lima");
            Clicar(form, "btnAlterar");
            // Repeating the change with the same owner must not open a third period, which is why
            // exactly two history rows are expected.
            Clicar(form, "btnAlterar");
            var lista = new frmHistoricoLista("103");
            Assert.Equal(new object[] { "Ana Souza", "Bruno Lima" }, new[] { lista.grid.Rows[0].Cells[2].Value, lista.grid.Rows[1].Cells[2].Value });
            DataTable h = Consultar("SELECT DataInicio, DataFim FROM T_HISTORICO_PROPRIETARIO_LOTE ORDER BY HistoricoProprietarioLoteID");
            Assert.Equal(2, h.Rows.Count);
            // The first period's DataFim equals the second period's DataInicio, and the current
            // period stays open with a NULL end.
            Assert.Equal(h.Rows[1][0], h.Rows[0][1]);
            Assert.Equal(DBNull.Value, h.Rows[1][1]);
        }

        [Fact]
        public void LoteRepetidoNaoNumericoVazioOuDonoDesconhecidoNadaGrava()
        {
            string ana = proprietario("Ana Souza");
            proprietario("Bruno Lima");
            // Lot 7 is stored directly through the data class so that the form's inclusion hits a
            // lot that already exists.
            bdLotes.incluirLote(new eLotes { LoteID = 7, CondominoID = int.Parse(ana) });
            var form = new frmLoteLista();
            preencher(form, "7", "Bruno Lima");
            Clicar(form, "btnIncluir");
            // '7a' is refused as a lot number, both by inclusion and by the alteration that
            // follows.
            preencher(form, "7a", "Bruno Lima");
            Clicar(form, "btnIncluir");
            Clicar(form, "btnAlterar");
            // An empty lot gets the message asking for both fields, not the lot-specific one.
            preencher(form, "", "Bruno Lima");
            Clicar(form, "btnIncluir");
            // The partial name matches no registered owner, so inclusion is refused; the
            // alteration after it reports the lot instead, since lot 9 was never stored.
            preencher(form, "9", "Carla");
            Clicar(form, "btnIncluir");
            Clicar(form, "btnAlterar");
            Assert.Equal(new[] { "Este lote já está cadastrado", "Por favor! Informe um lote válido", "Por favor! Informe um lote válido",
                "Por favor! Informe o lote e o proprietário", "Por favor! Informe o nome completo de um proprietário cadastrado", "Este lote não está cadastrado" }, Mensagens);
            // After six refused actions the only row is the seeded lot, still with its first
            // owner.
            var lotes = Consultar("SELECT LoteID, CondominoID FROM T_LOTE");
            Assert.Single(lotes.Rows);
            Assert.Equal(ana, lotes.Rows[0][1].ToString());
        }
    }

    public class ServicoListaTests : TestBase
    {
        /// <summary>
        /// Fills the lot and the start and end date boxes; an empty end date leaves the service
        /// open.
        /// </summary>
        private static void preencher(Form form, string lote, string inicio, string fim)
        {
            Campo<TextBox>(form, "txtLote").Text = lote;
            Campo<TextBox>(form, "txtDataServico").Text = inicio;
            Campo<TextBox>(form, "txtDataTermino").Text = fim;
        }

        [Fact]
        public void IncluiAlteraListaPorLoteEExcluiServico()
        {
            bdPrestadordeServicos.gerarPrestadordeServicos(new ePrestadordeServicos { NomePrestadordeServicos = "Carlos Pintor" });
            bdPrestadordeServicos.gerarPrestadordeServicos(new ePrestadordeServicos { NomePrestadordeServicos = "Davi Eletricista" });
            var form = new frmServicoLista();
            form.Show();
            // Selecting index 1 leads to provider id 1 in the row checked below.
            Campo<ComboBox>(form, "cbxPrestador").SelectedIndex = 1;
            preencher(form, "7", "10/03/2025", "");
            Clicar(form, "btnIncluir");
            // The empty DataTermino reads back as DBNull, which joins as an empty string and
            // leaves the trailing space.
            Assert.Equal("1 7 10/03/2025 00:00:00 ", string.Join(" ", Consultar("SELECT PrestadordeServicosID, LoteID, DataServico, DataTermino FROM T_SERVICOS").Rows[0].ItemArray));
            Campo<ComboBox>(form, "cbxPrestador").SelectedIndex = 0;
            preencher(form, "7", "10/03/2025", "15/03/2025");
            Clicar(form, "btnAlterar");
            // Alteration switches to the provider at index 0 and sets the end date on the same
            // row.
            Assert.Equal("0 15/03/2025 00:00:00", string.Join(" ", Consultar("SELECT PrestadordeServicosID, DataTermino FROM T_SERVICOS").Rows[0].ItemArray));
            Clicar(form, "btnServicosLote");
            // Listing by lot shows the provider's name, not its id, in column 2.
            Assert.Equal("Carlos Pintor", form.grid.Rows[0].Cells[2].Value);
            Clicar(form, "btnExcluir");
            Assert.Empty(Consultar("SELECT * FROM T_SERVICOS").Rows);
            Assert.Equal(new[] { "Serviço incluído com sucesso", "Serviço alterado com sucesso", "Serviço excluído com sucesso" }, Mensagens);
        }

        [Fact]
        public void CampoVazioLoteNaoNumericoOuDataInvalidaNadaGrava()
        {
            bdPrestadordeServicos.gerarPrestadordeServicos(new ePrestadordeServicos { NomePrestadordeServicos = "Carlos Pintor" });
            var form = new frmServicoLista();
            // A blank start date is refused first, with the message that names every required
            // field.
            preencher(form, "7", "", "");
            Clicar(form, "btnIncluir");
            preencher(form, "7a", "10/03/2025", "");
            Clicar(form, "btnIncluir");
            // A day that does not exist in February is refused as an invalid end date, and none of
            // the three attempts writes a row.
            preencher(form, "7", "10/03/2025", "31/02/2025");
            Clicar(form, "btnIncluir");
            Assert.Equal(new[] { "Por favor! Informe o prestador, o lote e a data do serviço", "Por favor! Informe um lote válido", "Por favor! Informe datas válidas" }, Mensagens);
            Assert.Empty(Consultar("SELECT * FROM T_SERVICOS").Rows);
        }
    }
}
