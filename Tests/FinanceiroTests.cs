/*
 * Tests the monthly-fee generator, the IndiceTJRJ list, and the payment forms. Each class inserts
 * its lots with raw SQL before opening a form, clicks its buttons, then checks
 * T_MENSALIDADE_CONDOMINIO, T_INDICE_TJRJ or T_PAGAMENTO through SQL and the bd classes. Amounts
 * typed with a decimal comma, such as "150,50", are expected back as decimals such as 150.5. A
 * rejected click is expected to add one message and write nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Xunit;

namespace JalbeTix.Tests
{
    public class CondominioCadastroTests : TestBase
    {
        private frmCondominioCadastro Form(string vencimento, string valor, string lotes)
        {
            // Lots 1 to 3 are created with CondominoID 1, so an empty lot list or "1, 3" has real
            // lots to match.
            foreach (int lote in new[] { 1, 2, 3 })
                Execute.inserir("INSERT INTO T_LOTE(LoteID, CondominoID) VALUES (" + lote + ", 1)");
            var form = new frmCondominioCadastro();
            Campo<TextBox>(form, "txtDataVencimento").Text = vencimento;
            Campo<TextBox>(form, "txtValor").Text = valor;
            Campo<TextBox>(form, "txtLotes").Text = lotes;
            return form;
        }

        [Fact]
        public void GerarParaTodosOsLotesCriaMensalidadesNaoPagas()
        {
            // An empty lot list means every lot, giving one unpaid fee each for lots 1, 2 and 3.
            var form = Form("10/01/2025", "150,50", "");
            Clicar(form, "btnGerar");
            var dt = Consultar("SELECT LoteID, Valor, DataVencimento FROM T_MENSALIDADE_CONDOMINIO WHERE DataPagamentoEfetuado IS NULL ORDER BY LoteID");
            Assert.Equal(new[] { "1", "2", "3" }, dt.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            Assert.Equal(150.5m, dt.Rows[0][1]);
            Assert.Equal(new DateTime(2025, 1, 10), dt.Rows[0][2]);
            Assert.Equal(3, bdMensalidadeCondominio.retornarMensalidadeCondominioTodasNaoPagas().Rows.Count);
            Assert.Equal(new[] { "3 mensalidade(s) gerada(s) com sucesso!" }, Mensagens);
            // After generating, the grid shows the three new fees.
            Assert.Equal(3, form.grid.Rows.Count);
        }

        [Fact]
        public void LotesInformadosDevemExistirEDadosValidos()
        {
            // The space after the comma is accepted, and only lots 1 and 3 get fees.
            var form = Form("10/01/2025", "100", "1, 3");
            Clicar(form, "btnGerar");
            Assert.Equal(new[] { "1", "3" }, Consultar("SELECT LoteID FROM T_MENSALIDADE_CONDOMINIO ORDER BY LoteID").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            // Lot 9 does not exist, so the whole list is refused and lot 2 gets nothing either.
            Campo<TextBox>(form, "txtLotes").Text = "2,9";
            Clicar(form, "btnGerar");
            // A trailing comma leaves an empty entry, which is refused the same way.
            Campo<TextBox>(form, "txtLotes").Text = "2,";
            Clicar(form, "btnGerar");
            // An impossible calendar day is refused as a due date.
            Campo<TextBox>(form, "txtDataVencimento").Text = "31/02/2025";
            Clicar(form, "btnGerar");
            // Only the two fees from the first click exist after the three refused clicks.
            Assert.Equal(2, Consultar("SELECT * FROM T_MENSALIDADE_CONDOMINIO").Rows.Count);
            Assert.Equal(new[] { "2 mensalidade(s) gerada(s) com sucesso!", "Por favor! Informe lotes cadastrados, separados por vírgula",
                "Por favor! Informe lotes cadastrados, separados por vírgula", "Por favor! Informe uma data de vencimento válida" }, Mensagens);
        }

        [Fact]
        public void AlterarEExcluirAMensalidadeSelecionada()
        {
            var form = Form("10/01/2025", "100", "2");
            Clicar(form, "btnGerar");
            Campo<TextBox>(form, "txtValor").Text = "120";
            Campo<TextBox>(form, "txtCotaExtra").Text = "30";
            // No row is selected by the test, yet Alterar and the first Excluir both act on the
            // single fee just generated.
            Clicar(form, "btnAlterar");
            var dt = Consultar("SELECT LoteID, Valor, CotaExtra FROM T_MENSALIDADE_CONDOMINIO");
            // LoteID reads back as a long, while Valor and CotaExtra read back as decimals.
            Assert.Equal(new object[] { 2L, 120m, 30m }, dt.Rows[0].ItemArray);
            Clicar(form, "btnExcluir");
            Assert.Empty(Consultar("SELECT * FROM T_MENSALIDADE_CONDOMINIO").Rows);
            // Once the table is empty, Excluir has nothing selected and gives the selection
            // message.
            Clicar(form, "btnExcluir");
            Assert.Equal("Por favor! Selecione na tabela a mensalidade", Mensagens.Last());
        }
    }

    public class IndiceTJRJTests : TestBase
    {
        [Fact]
        public void IndiceDoMesAtualEAchadoPelasTelasDeAcordo()
        {
            var form = new frmIndiceTJRJLista();
            Campo<TextBox>(form, "txtIndice").Text = "1,0523";
            Clicar(form, "btnIncluir");
            // With the month and year combos at their defaults, the index is found by the
            // current-month lookup and comes back as the typed text.
            Assert.Equal("1,0523", bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno(""));
            Assert.Equal(new[] { "Índice incluído com sucesso!" }, Mensagens);
        }

        [Fact]
        public void IndiceDeOutroMesOuInvalidoNaoServeAoMesAtual()
        {
            var form = new frmIndiceTJRJLista();
            var mes = Campo<ComboBox>(form, "cbxMes");
            // This picks the month after the current one, wrapping December to January: 12 % 12 +
            // 1 = 1, while 5 gives 6.
            mes.SelectedItem = DateTime.Now.Month % 12 + 1;
            Campo<TextBox>(form, "txtIndice").Text = "1,2";
            Clicar(form, "btnIncluir");
            // An index stored for another month is not returned for the current one.
            Assert.Null(bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno(""));
            // Text that is not a number is refused, leaving the single row from the previous
            // click.
            Campo<TextBox>(form, "txtIndice").Text = "abc";
            Clicar(form, "btnIncluir");
            Assert.Equal("Por favor! Informe um índice válido", Mensagens.Last());
            Assert.Single(Consultar("SELECT * FROM T_INDICE_TJRJ").Rows);
        }

        [Fact]
        public void AlterarLevaOIndiceAoMesAtualEExcluirORemove()
        {
            var form = new frmIndiceTJRJLista();
            // The index is first stored for the previous year. Alterar with the current year then
            // moves it, so the current-month lookup finds the new value "1,3".
            Campo<ComboBox>(form, "cbxAno").SelectedItem = DateTime.Now.Year - 1;
            Campo<TextBox>(form, "txtIndice").Text = "1,1";
            Clicar(form, "btnIncluir");
            Campo<ComboBox>(form, "cbxAno").SelectedItem = DateTime.Now.Year;
            Campo<TextBox>(form, "txtIndice").Text = "1,3";
            Clicar(form, "btnAlterar");
            Assert.Equal("1,3", bdIndiceTJRJ.selecionarIndiceTJRJdoMesAno(""));
            Clicar(form, "btnExcluir");
            Assert.Empty(Consultar("SELECT * FROM T_INDICE_TJRJ").Rows);
        }
    }

    public class PagamentosListaTests : TestBase
    {
        private frmPagamentosLista Form()
        {
            // Lots 7 and 8 exist but 9 does not, which the lot check below relies on.
            Execute.inserir("INSERT INTO T_LOTE(LoteID, CondominoID) VALUES (7, 1)");
            Execute.inserir("INSERT INTO T_LOTE(LoteID, CondominoID) VALUES (8, 1)");
            var form = new frmPagamentosLista();
            Campo<TextBox>(form, "txtLote").Text = "7";
            Campo<TextBox>(form, "txtValor").Text = "80,50";
            Campo<TextBox>(form, "txtDataVencimento").Text = "10/01/2025";
            Campo<TextBox>(form, "txtDescricao").Text = "Taxa de obra";
            // The payment form is typed into the combo as text. It only becomes a valid choice
            // after btnNovaForma registers it.
            Campo<ComboBox>(form, "cbxFormaPagamento").Text = "Boleto";
            return form;
        }

        [Fact]
        public void ContaNovaComFormaNovaFicaNaoPagaEEPagaEmContasAReceber()
        {
            var form = Form();
            Clicar(form, "btnNovaForma");
            Clicar(form, "btnIncluir");
            var dt = Consultar("SELECT LoteID, Valor, DescricaoPagamento, FormaPagamento FROM T_PAGAMENTO WHERE DataPagamentoEfetuado IS NULL");
            // LoteID reads as a long and Valor as a decimal. The typed description and form are
            // stored as they were entered.
            Assert.Equal(new object[] { 7L, 80.5m, "Taxa de obra", "Boleto" }, dt.Rows[0].ItemArray);
            Assert.Equal("Boleto", Consultar("SELECT TipodePagamento FROM T_TIPO_PAGAMENTO").Rows[0][0]);
            Assert.Single(bdPagamento.selecionarTodosPagamentosNaoPagos().Rows);
            var receber = new frmPagamentosConsultarNaoPagas();
            receber.Show();
            // Selecting the unpaid row and saving in the receivables form records its payment,
            // which leaves no unpaid rows.
            receber.grid.Rows[0].Selected = true;
            Clicar(receber, "btnSalvar");
            Assert.Empty(Consultar("SELECT * FROM T_PAGAMENTO WHERE DataPagamentoEfetuado IS NULL").Rows);
            // The third message lists the lot and due date of the paid item and ends with a
            // newline.
            Assert.Equal(new[] { "Forma de pagamento incluída com sucesso!", "Pagamento incluído com sucesso!", "Lote: 7 - Vencimento: 10/01/2025\n", "Pagamento efetuado com sucesso!" }, Mensagens.Take(4));
        }

        [Fact]
        public void LoteFormaEFormaRepetidaSaoConferidos()
        {
            var form = Form();
            // Including before any form is registered fails. The first btnNovaForma succeeds, and
            // the second is refused as a duplicate.
            Clicar(form, "btnIncluir");
            Clicar(form, "btnNovaForma");
            Clicar(form, "btnNovaForma");
            Campo<TextBox>(form, "txtLote").Text = "9";
            // Lot 9 is not registered, so no payment is written.
            Clicar(form, "btnIncluir");
            Assert.Empty(Consultar("SELECT * FROM T_PAGAMENTO").Rows);
            Assert.Single(Consultar("SELECT * FROM T_TIPO_PAGAMENTO").Rows);
            Assert.Equal(new[] { "Por favor! Selecione a forma de pagamento", "Forma de pagamento incluída com sucesso!",
                "Por favor! Digite uma forma de pagamento ainda não cadastrada", "Por favor! Informe um lote cadastrado" }, Mensagens);
        }

        [Fact]
        public void AlterarMantemOPagamentoEBuscaPorLotes()
        {
            var form = Form();
            Clicar(form, "btnNovaForma");
            Clicar(form, "btnIncluir");
            Campo<TextBox>(form, "txtLote").Text = "8";
            Clicar(form, "btnIncluir");
            int id = Convert.ToInt32(Consultar("SELECT PagamentoID FROM T_PAGAMENTO WHERE LoteID = 7").Rows[0][0]);
            // Paying lot 7 directly sets its payment date and amount paid before the edit below.
            bdPagamento.efetuarPagamento(id, "15/01/2025", "80,50");
            Campo<TextBox>(form, "txtLotesemMassa").Text = "7";
            Clicar(form, "btnBuscar");
            Campo<TextBox>(form, "txtLote").Text = "7";
            Campo<TextBox>(form, "txtValor").Text = "90";
            // After Buscar loads lot 7, Alterar changes only Valor and must keep the payment date
            // and amount paid.
            Clicar(form, "btnAlterar");
            var dt = Consultar("SELECT Valor, DataPagamentoEfetuado, ValorPago FROM T_PAGAMENTO WHERE LoteID = 7");
            Assert.Equal(new object[] { 90m, new DateTime(2025, 1, 15), 80.5m }, dt.Rows[0].ItemArray);
            Campo<TextBox>(form, "txtLotesemMassa").Text = "7,8";
            Clicar(form, "btnBuscar");
            // A list of two lots shows both payments.
            Assert.Equal(2, form.grid.Rows.Count);
            Campo<TextBox>(form, "txtLotesemMassa").Text = "7,x";
            Clicar(form, "btnBuscar");
            // A non-numeric entry in the lot list is refused with its own message.
            Assert.Equal("Por favor! Informe lotes válidos, separados por vírgula", Mensagens.Last());
        }
    }
}
