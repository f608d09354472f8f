/*
 * Tests the fee, bill and receivables screens against rows written through the same data classes
 * the program uses. TelasBase seeds monthly fees and bills, reads back a row's payment, and reads
 * or selects grid rows. Tests fill in the screens, click their buttons and set the answer that
 * confirmation prompts receive. They also queue handlers for the forms those clicks open.
 * Assertions check which rows a filter lists and in what order, which rows get paid and with what
 * value, totals and corrected amounts, the text of generated PDFs and XLS sheets, and the exact
 * order of messages shown.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;
using iTextSharp.text.pdf;
using NPOI.HSSF.UserModel;
using Xunit;

namespace JalbeTix.Tests
{
    /// <summary>Fees, bills and instalments as the program writes them, for the screens that read them.</summary>
    public abstract class TelasBase : TestBase
    {
        /// <summary>
        /// Stores one monthly fee for lote and returns its id; when pagoEm is given, the fee is
        /// paid on that day with its full value, so the row counts as received rather than open.
        /// </summary>
        protected static int Mensalidade(int lote, DateTime vencimento, double valor, string pagoEm = null)
        {
            bdMensalidadeCondominio.incluirMensalidadeCondominio(new eMensalidadeCondominio { LoteID = lote, DataVencimento = vencimento, Valor = valor });
            // The id is taken as the largest one in the table, which holds as long as each
            // insertion gets a larger id than the rows before it.
            int id = Convert.ToInt32(Consultar("SELECT MAX(MensalidadeCondominioID) FROM T_MENSALIDADE_CONDOMINIO").Rows[0][0]);
            if (pagoEm != null)
                bdMensalidadeCondominio.efetuarPagamentoMensalidadeCondominio(id, pagoEm, valor.ToString());
            return id;
        }

        protected static void Conta(int lote, DateTime vencimento, string valor, string descricao)
        {
            // Stores one unpaid bill for a lot; valor is text, so '45,5' keeps its comma.
            bdPagamento.incluirPagamento(new ePagamento { LoteID = lote, DataVencimento = vencimento, Valor = valor, DescricaoPagamento = descricao, FormaPagamento = "Boleto" });
        }

        /// <summary>
        /// Returns the row's payment as day/month/year and ValorPago separated by a space, or an
        /// empty string while DataPagamentoEfetuado is NULL; tabela and id name the table and its
        /// key column, and valor is the key's value.
        /// </summary>
        protected static string Pago(string tabela, string id, int valor)
        {
            var r = Consultar("SELECT DataPagamentoEfetuado, ValorPago FROM " + tabela + " WHERE " + id + " = " + valor).Rows[0];
            return r[0] is DBNull ? "" : ((DateTime)r[0]).ToString("dd/MM/yyyy") + " " + r[1];
        }

        protected static string[] Coluna(DataGridView grid, int coluna)
        {
            // Rows flagged IsNewRow are left out, and each value goes through Convert.ToString, so
            // a null cell becomes an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[coluna].Value)).ToArray();
        }

        protected static DataGridView Grade(Form form)
        {
            // These screens are reached here through the control named 'grid'.
            return Campo<DataGridView>(form, "grid");
        }

        protected static void Selecionar(DataGridView grid, params int[] linhas)
        {
            // Clearing first means only the listed rows end up selected; a call with no row
            // numbers leaves nothing selected.
            grid.ClearSelection();
            foreach (int i in linhas)
                grid.Rows[i].Selected = true;
        }
    }

    public class MensalidadeCondominioTests : TelasBase
    {
        [Fact]
        public void PagaAMensalidadeSelecionadaQueSaiDaListaDeAbertas()
        {
            int antiga = Mensalidade(10, new DateTime(2026, 9, 10), 150);
            int nova = Mensalidade(10, new DateTime(2026, 10, 10), 150);
            var form = new frmMensalidadeCondominio();
            form.Show();
            // Open fees are listed with the latest due date first, so the older fee is row 1.
            Assert.Equal(new[] { "10/10/2026 00:00:00", "10/09/2026 00:00:00" }, Coluna(form.grid, 2));
            // Selecting the row fills the payment value box from that fee, as the check below
            // shows.
            Selecionar(form.grid, 1);
            Campo<TextBox>(form, "txtDataPagamento").Text = "05/10/2026";
            Assert.Equal("150", Campo<TextBox>(form, "txtValorPago").Text);
            // Only the selected fee is paid, on the typed day and with its own value; the newer
            // fee stays open.
            Clicar(form, "btnSalvar");
            Assert.Equal("05/10/2026 150", Pago("T_MENSALIDADE_CONDOMINIO", "MensalidadeCondominioID", antiga));
            Assert.Equal("", Pago("T_MENSALIDADE_CONDOMINIO", "MensalidadeCondominioID", nova));
            Clicar(form, "btnTodosLotes");
            // Listing all lots again shows just the unpaid fee, in a grid of seven columns.
            Assert.Equal(new[] { "10" }, Coluna(form.grid, 1));
            Assert.Equal(7, form.grid.ColumnCount);
            // For one fee, the summary text carries no question, and payment goes ahead.
            Assert.Equal(new[] { "Lote: 10 - Vencimento: 10/09/2026\n", "Pagamento da mensalidade efetuado com sucesso!" }, Mensagens);
        }

        [Fact]
        public void BuscaPorLotesEMesSelecionaEPagaTodasDeUmaVez()
        {
            int a = Mensalidade(10, new DateTime(2026, 11, 10), 150);
            int b = Mensalidade(20, new DateTime(2026, 11, 25), 200);
            int outroMes = Mensalidade(10, new DateTime(2026, 10, 10), 150);
            int outroLote = Mensalidade(30, new DateTime(2026, 11, 10), 180);
            var form = new frmMensalidadeCondominio();
            form.Show();
            // Lots may be separated by ' e ', and the month and year narrow the search to fees due
            // in that month.
            Campo<TextBox>(form, "txtLotesemMassa").Text = "10 e 20";
            Campo<ComboBox>(form, "cbxMes").Text = "11";
            Campo<ComboBox>(form, "cbxAno").Text = "2026";
            Clicar(form, "btnLotes");
            // The other month's fee and the fee of lot 30 are filtered out; the later due date
            // comes first.
            Assert.Equal(new[] { "20", "10" }, Coluna(form.grid, 1));
            // Answering No to the prompt must leave both fees unpaid.
            Resposta = DialogResult.No;
            Clicar(form, "btnSalvar");
            Assert.Equal("", Pago("T_MENSALIDADE_CONDOMINIO", "MensalidadeCondominioID", a));
            Resposta = DialogResult.Yes;
            Clicar(form, "btnSalvar");
            string hoje = DateTime.Now.ToString("dd/MM/yyyy");
            // With Yes, both selected fees are paid today with their own values, 150 and 200,
            // while the two filtered-out fees stay open.
            Assert.Equal(new[] { hoje + " 150", hoje + " 200", "", "" }, new[] { a, b, outroMes, outroLote }.Select(id => Pago("T_MENSALIDADE_CONDOMINIO", "MensalidadeCondominioID", id)));
            // The prompt lists lots and due dates in grid order, separated by commas.
            string confirmacao = "Lote: 20, 10 - Vencimento: 25/11/2026, 10/11/2026\nConfirma o pagamento das mensalidades selecionadas?";
            Assert.Equal(new[] { confirmacao, "Ação cancelada pelo usuário", confirmacao, "Pagamento das mensalidades efetuado com sucesso!" }, Mensagens);
        }
    }

    public class PagamentosNaoPagasTests : TelasBase
    {
        [Fact]
        public void PagaAContaSelecionadaQueSaiDaLista()
        {
            Conta(10, new DateTime(2026, 11, 5), "80", "Taxa de obra");
            Conta(20, new DateTime(2026, 11, 20), "45,5", "Segunda via");
            var form = new frmPagamentosConsultarNaoPagas();
            form.Show();
            // Bills are listed with the latest due date first, so row 1 is the bill of lot 10.
            Selecionar(form.grid, 1);
            Clicar(form, "btnSalvar");
            // The bill is paid today with its own value.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy") + " 80", Pago("T_PAGAMENTO", "LoteID", 10));
            Assert.Equal("", Pago("T_PAGAMENTO", "LoteID", 20));
            Assert.Equal(new[] { "20" }, Coluna(form.grid, 1));
            // The remaining unpaid bill is listed in a grid of eight columns.
            Assert.Equal(8, form.grid.ColumnCount);
            Assert.Equal(new[] { "Lote: 10 - Vencimento: 05/11/2026\n", "Pagamento efetuado com sucesso!" }, Mensagens);
        }

        [Fact]
        public void VariasContasDosLotesBuscadosSaoPagasComSeuValorAposConfirmacaoERecusaCancelada()
        {
            Conta(10, new DateTime(2026, 11, 5), "80", "Taxa de obra");
            Conta(20, new DateTime(2026, 11, 20), "45,5", "Segunda via");
            Conta(30, new DateTime(2026, 12, 1), "120", "Limpeza");
            var form = new frmPagamentosConsultarNaoPagas();
            form.Show();
            // This No also reaches the one-bill summary, so the first attempt cancels without
            // paying.
            Resposta = DialogResult.No;
            // Row 2 is the earliest of the three bills, the one for lot 10.
            Selecionar(form.grid, 2);
            Clicar(form, "btnSalvar");
            Campo<TextBox>(form, "txtLotesemMassa").Text = "20, 30";
            // ', ' separates the lots, and the search lists their two bills, latest due first.
            Clicar(form, "btnLotes");
            Selecionar(form.grid, 0, 1);
            // The typed value 100 does not decide what is paid, as the result below shows.
            Campo<TextBox>(form, "txtValorPago").Text = "100";
            Clicar(form, "btnSalvar");
            Assert.Equal("", Pago("T_PAGAMENTO", "LoteID", 30));
            Resposta = DialogResult.Yes;
            Selecionar(form.grid, 0, 1);
            Clicar(form, "btnSalvar");
            // Lots 20 and 30 are paid with their own values, 45,5 and 120, not the typed 100, and
            // the bill of lot 10 stays open; the last space-separated piece of each result is its
            // value or an empty string.
            Assert.Equal(new[] { "", "45,5", "120" }, new[] { 10, 20, 30 }.Select(l => Pago("T_PAGAMENTO", "LoteID", l)).Select(s => s.Split(' ').Last()));
            // The prompt lists lot 30 before lot 20, following the grid order.
            string confirmacao = "Lote: 30, 20 - Vencimento: 01/12/2026, 20/11/2026\nConfirma o pagamento das contas selecionadas?";
            Assert.Equal(new[] { "Lote: 10 - Vencimento: 05/11/2026\n", "Ação cancelada pelo usuário", confirmacao, "Ação cancelada pelo usuário", confirmacao, "Pagamento efetuado com sucesso!" }, Mensagens);
        }
    }

    public class MensalidadesRecebidasTests : TelasBase
    {
        /// <summary>The end of the PDF's name: " - " and today as day, month name and year.</summary>
        private static string Hoje()
        {
            string mes = CultureInfo.GetCultureInfo("pt-BR").DateTimeFormat.GetMonthName(DateTime.Now.Month);
            // The day number has no leading zero, followed by the pt-BR month name with its first
            // letter raised, so 'março' becomes 'Março', then the year and the extension.
            return " - " + DateTime.Now.Day + " " + char.ToUpper(mes[0]) + mes.Substring(1) + " " + DateTime.Now.Year + ".pdf";
        }

        [Fact]
        public void TodasAsPagasVaoParaGridPdfEPlanilha()
        {
            // Two fees are received and one is still open; only the received ones belong in this
            // report.
            Mensalidade(10, new DateTime(2026, 9, 10), 150, "12/09/2026");
            Mensalidade(20, new DateTime(2026, 10, 10), 200, "15/10/2026");
            Mensalidade(20, new DateTime(2026, 11, 10), 200);
            string pdf = "C:\\Relatorios\\Relatorio de mensalidades recebidas" + Hoje();
            File.Delete(pdf);
            var form = new frmMensalidadesRecebidas();
            Clicar(form, "btnTodos");
            // The received fees are listed by lot.
            Assert.Equal(new[] { "10", "20" }, Coluna(Grade(form), 1));
            Clicar(form, "btnImprimir");
            string texto = Dados.TextoPdf(pdf);
            // Literal strings in a PDF content stream sit between parentheses, so wrapping each
            // value in them matches whole strings.
            foreach (string s in new[] { "(10/09/2026)", "(12/09/2026)", "(10/10/2026)", "(15/10/2026)", "(Valor pago)" })
                Assert.Contains(s, texto);
            // The open fee's due date must not appear anywhere in the report.
            Assert.DoesNotContain("10/11/2026", texto);
            // The header comes first, then one row per received fee; both dates carry the time
            // part, and the extra quota and 13th fund columns are zero.
            Assert.Equal(new[] { "Lote|Data do vencimento|Data do pagamento|Valor|Cota extra|Fundo 13º|Valor pago",
                "10|10/09/2026 00:00:00|12/09/2026 00:00:00|150|0|0|150", "20|10/10/2026 00:00:00|15/10/2026 00:00:00|200|0|0|200" },
                Dados.Planilha("C:\\Relatorios\\MensalidadesRecebidas.xls"));
        }

        [Fact]
        public void PeriodoAteFevereiroVaiAteOUltimoDiaDoMesComValorPago()
        {
            // The leap-day fee is received in March but still counts, because the period filters
            // on the due date; the fee due on the first of March is left out, and lot 20 is left
            // out while lot 10 is typed.
            Mensalidade(10, new DateTime(2024, 1, 31), 150, "31/01/2024");
            Mensalidade(10, new DateTime(2024, 2, 29), 150, "01/03/2024");
            Mensalidade(10, new DateTime(2024, 3, 1), 150, "01/03/2024");
            Mensalidade(20, new DateTime(2024, 2, 10), 200, "10/02/2024");
            var form = new frmMensalidadesRecebidas();
            form.Show();
            Campo<ComboBox>(form, "cbxPeriodoInicial").Text = "01/2024";
            Campo<ComboBox>(form, "cbxPeriodoFinal").Text = "02/2024";
            Campo<TextBox>(form, "txtLote").Text = "10";
            Clicar(form, "btnGerarPorPeriodo");
            Assert.Equal(new[] { "29/02/2024 00:00:00", "31/01/2024 00:00:00" }, Coluna(Grade(form), 2));
            // Column 7 holds the paid value, 150 for each fee.
            Assert.Equal(new[] { "150", "150" }, Coluna(Grade(form), 7));
            // When a lot is typed, the report's title and file name mention it.
            string pdf = "C:\\Relatorios\\Relatorio de mensalidades recebidas do lote 10" + Hoje();
            File.Delete(pdf);
            Clicar(form, "btnImprimir");
            Assert.Contains("(Relat\u00f3rio de mensalidades recebidas do lote 10)", Dados.TextoPdf(pdf));
            // The second run also lists lot 20, so the lot filter does not carry over to it.
            Clicar(form, "btnGerarPorPeriodo");
            Assert.Equal(new[] { "29/02/2024 00:00:00", "10/02/2024 00:00:00", "31/01/2024 00:00:00" }, Coluna(Grade(form), 2));
            File.Delete(pdf = "C:\\Relatorios\\Relatorio de mensalidades recebidas" + Hoje());
            Clicar(form, "btnImprimir");
            // Without a lot, the title ends in a bare space.
            Assert.Contains("(Relat\u00f3rio de mensalidades recebidas )", Dados.TextoPdf(pdf));
            // Neither run came back empty.
            Assert.DoesNotContain("Nenhum resultado encontrado", Mensagens);
        }

        [Fact]
        public void PeriodoDigitadoInvalidoEAvisadoSemErro()
        {
            var form = new frmMensalidadesRecebidas();
            form.Show();
            Campo<ComboBox>(form, "cbxPeriodoInicial").Text = "01/2024";
            // 'fev/2024' is not in digit month/year form and '13/2024' has no month 13; each must
            // produce a message rather than an error.
            foreach (string periodo in new[] { "fev/2024", "13/2024" })
            {
                Campo<ComboBox>(form, "cbxPeriodoFinal").Text = periodo;
                Clicar(form, "btnGerarPorPeriodo");
            }
            // There is one message per bad period, each naming the expected format.
            Assert.Equal(2, Mensagens.Count(m => m.Contains("mês/ano")));
        }
    }

    public class MensalidadesReceberTests : TelasBase
    {
        [Fact]
        public void TodasAbertasSeguemParaORelatorioCorrigidoEPlanilha()
        {
            // Registers an index of 1,5 for the first day of the current month, which gives the
            // 1,5% correction seen in the expected totals.
            bdIndiceTJRJ.incluirIndiceTJRJ(new eIndiceTJRJ { IndiceTJRJ = "1,5", Data = DateTime.Today.ToString("01/MM/yyyy") });
            // Only the first two fees are both open and overdue; the third is paid and the fourth
            // is not yet due, so the sheet holds a header and two rows.
            Mensalidade(10, DateTime.Today.AddDays(-65), 200);
            Mensalidade(20, DateTime.Today.AddDays(-3), 150);
            Mensalidade(20, DateTime.Today.AddDays(-40), 100, "01/01/2026");
            Mensalidade(30, DateTime.Today.AddDays(5), 100);
            var form = new frmMensalidadesReceber();
            string[] totais = null;
            AoAbrir.Enqueue(f =>
            {
                // In the opened form, interest, fine and fees are switched on at 1, 2 and 10
                // before recalculating.
                Campo<CheckBox>(f, "ckbJuros").Checked = Campo<CheckBox>(f, "ckbMulta").Checked = Campo<CheckBox>(f, "ckbHonorarios").Checked = true;
                Campo<TextBox>(f, "txtPercentualJuros").Text = "1";
                Campo<TextBox>(f, "txtPercentualMulta").Text = "2";
                Campo<TextBox>(f, "txtValorHonorarios").Text = "10";
                Clicar(f, "btnAtualizar");
                // The grid is bound to eMensalidadeReceber objects, so the amounts are read from
                // them rather than from the cells.
                totais = Grade(f).Rows.Cast<DataGridViewRow>().Select(r => (eMensalidadeReceber)r.DataBoundItem)
                    .Select(m => string.Join(" ", m.LoteID, m.ValorCorrigido, m.JurosMonetarios, m.MultaMonetaria, m.HonorariosMonetario, m.TOTAL)).ToArray();
                Clicar(f, "btnGerarRelatorio");
                f.Close();
            });
            Clicar(form, "btnTodos");
            Assert.Equal(new[] { "10", "20" }, Coluna(form.grid, 1));
            Clicar(form, "btnImprimir");
            // Lot 10: 200 × 1,015 = 203; interest 4,06 is twice 1% of 203 for a fee 65 days late;
            // fine 2% = 4,06; fees 10% = 20; total 231,12. Lot 20, 3 days late: 152,25, interest
            // 1,5225 once, fine 3,045, fees 15, total 171,8175.
            Assert.Equal(new[] { "10 203 4,06 4,06 20 231,12", "20 152,25 1,5225 3,045 15 171,8175" }, totais);
            string[] planilha = Dados.Planilha("C:\\Relatorios\\MensalidadesaReceber.xls");
            Assert.Equal("Lote|Data de Venc|Valor inicial|Ind TJ/RJ|Valor corrigido|Juros %|Juros R$|Multa %|Multa R$|Honor %|Honor R$|Total R$", planilha[0]);
            // The row ends with the initial value, the index, the corrected value, and each
            // percentage beside its amount.
            Assert.EndsWith("|200|1,5|203|1|4,06|2|4,06|10|20|231,12", planilha[1]);
            Assert.Equal(3, planilha.Length);
            // The receivables screen is disposed once the report flow has finished.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PeriodoDeLotesAteFevereiroIncluiODia29()
        {
            // The leap-day fee of lot 20 and the January fee of lot 30 fall in the period; lot
            // 30's March fee does not, and lot 40 is not among the typed lots.
            Mensalidade(20, new DateTime(2024, 2, 29), 200);
            Mensalidade(30, new DateTime(2024, 1, 31), 180);
            Mensalidade(30, new DateTime(2024, 3, 1), 180);
            Mensalidade(40, new DateTime(2024, 2, 1), 100);
            var form = new frmMensalidadesReceber();
            form.Show();
            Campo<ComboBox>(form, "cbxPeriodoInicial").Text = "01/2024";
            Campo<ComboBox>(form, "cbxPeriodoFinal").Text = "02/2024";
            // Here the lots are separated by a bare comma.
            Campo<TextBox>(form, "txtLote").Text = "20,30";
            Clicar(form, "btnGerarPorPeriodo");
            Assert.Equal(new[] { "20", "30" }, Coluna(form.grid, 1));
            // As on the received screen, the second run drops the lot filter and adds lot 40, with
            // the latest due date first.
            Clicar(form, "btnGerarPorPeriodo");
            Assert.Equal(new[] { "29/02/2024 00:00:00", "01/02/2024 00:00:00", "31/01/2024 00:00:00" }, Coluna(form.grid, 2));
            Assert.Empty(Mensagens);
        }

        [Fact]
        public void PeriodoDigitadoInvalidoEAvisadoSemErro()
        {
            var form = new frmMensalidadesReceber();
            form.Show();
            Campo<ComboBox>(form, "cbxPeriodoFinal").Text = "02/2024";
            foreach (string periodo in new[] { "2024", "13/2024" })
            {
                Campo<ComboBox>(form, "cbxPeriodoInicial").Text = periodo;
                Clicar(form, "btnGerarPorPeriodo");
            }
            Assert.Equal(2, Mensagens.Count(m => m.Contains("mês/ano")));
        }

        [Fact]
        public void AcordoDeUmLoteBaixaAsMensalidadesDaGrade()
        {
            int a = Mensalidade(10, DateTime.Today.AddDays(-40), 200);
            int b = Mensalidade(10, DateTime.Today.AddDays(20), 200);
            var form = new frmMensalidadesReceber();
            AoAbrir.Enqueue(g =>
            {
                Campo<Button>(g, "btnAcordo").Visible = true; // the designer hides it
                Clicar(g, "btnAcordo");
                g.Close();
            });
            AoAbrir.Enqueue(c =>
            {
                // 400 covers the two fees of 200 shown in the grid.
                Campo<TextBox>(c, "txtValorAcordo").Text = "400";
                Clicar(c, "btnSalvar");
                // Saving creates one date box per instalment inside panelParcelas; the first one
                // gets a date 30 days ahead.
                Campo<Panel>(c, "panelParcelas").Controls["txtDataParcela1"].Text = DateTime.Today.AddDays(30).ToString("dd/MM/yyyy");
                Clicar(c, "btnFinalizar");
            });
            // The period runs from the month 40 days back to the month 20 days ahead, so both fees
            // of lot 10, the overdue one and the one not yet due, are listed.
            Campo<ComboBox>(form, "cbxPeriodoInicial").Text = DateTime.Today.AddDays(-40).ToString("MM/yyyy");
            Campo<ComboBox>(form, "cbxPeriodoFinal").Text = DateTime.Today.AddDays(20).ToString("MM/yyyy");
            Campo<TextBox>(form, "txtLote").Text = "10";
            Clicar(form, "btnGerarPorPeriodo");
            Clicar(form, "btnImprimir");
            // Both fees from the grid are marked Renegociada = 'SIM'; their ids come back from the
            // query as long.
            Assert.Equal(new object[] { (long)a, (long)b }, Consultar("SELECT MensalidadeCondominioID FROM T_MENSALIDADE_CONDOMINIO WHERE Renegociada = 'SIM' ORDER BY 1").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }
    }

    public class ReceitasTests : TelasBase
    {
        [Fact]
        public void TodasPendenciasListaMensalidadesParcelasEContasComTotalEPlanilha()
        {
            DateTime hoje = DateTime.Today;
            // The paid fee is left out; the open fee, the unpaid instalment and the bill make up
            // the three listed items.
            Mensalidade(20, hoje.AddDays(-30), 200);
            Mensalidade(20, hoje.AddDays(-60), 200, "10/03/2026");
            bdAcordo.incluirAcordo(new eAcordo { LoteID = 30, DataAcordo = "01/06/2026", DescricaoDivida = "Cotas", FormaPagamentoAcordo = "Boleto", ValorAcordo = "300", Desconto = "0", Juros = "1", Multa = "2", Honorarios = "10", NumeroParcelas = "1", ValorTotal = "300" });
            // The instalment is linked to the agreement just stored, whose id
            // selecionarAcordoInserido returns as text.
            bdParcela.incluirParcela(new eParcelaAcordo { AcordoID = int.Parse(bdAcordo.selecionarAcordoInserido()), DataVencimento = hoje.AddDays(-20).ToString("dd/MM/yyyy"), Valor = "150", ParcelaNumero = "1" });
            Conta(10, hoje.AddDays(-10), "45,5", "Taxa");
            var form = new frmReceitas();
            Clicar(form, "btnTodos");
            // Rows are grouped as fees, then instalments, then bills.
            Assert.Equal(new[] { "Mensalidade não paga", "Parcela de acordo não paga", "Pagamento não efetuado" }, Coluna(form.grid, 4));
            Assert.Equal(new[] { "20", "30", "10" }, Coluna(form.grid, 0));
            // 200 + 150 + 45,50 = 395,50, shown with two decimals.
            Assert.Equal("Total: R$ 395,50", Campo<Label>(form, "lblTotais").Text);
            // The total label sits directly on the form.
            Assert.Same(form, Campo<Label>(form, "lblTotais").Parent);
            Clicar(form, "btnImprimir");
            Assert.Equal("10|45,5|" + hoje.AddDays(-10).ToString("dd/MM/yyyy") + " ||Pagamento não efetuado", Dados.Planilha("C:\\Relatorios\\ReceitasDebitosePgtos.xls")[3]);
        }

        [Fact]
        public void FiltroPorTipoEPeriodoSomaSoOsVencimentosDoIntervalo()
        {
            // The January and leap-day fees fall in the period; the March fee does not, and the
            // February fee of lot 40 is already paid.
            Mensalidade(10, new DateTime(2024, 1, 31), 180);
            Mensalidade(20, new DateTime(2024, 2, 29), 200.5);
            Mensalidade(30, new DateTime(2024, 3, 15), 180);
            Mensalidade(40, new DateTime(2024, 2, 5), 90, "05/02/2024");
            var form = new frmReceitas();
            form.Show();
            Campo<ComboBox>(form, "cbxPeriodoInicial").Text = "01/2024";
            Campo<ComboBox>(form, "cbxPeriodoFinal").Text = "02/2024";
            // Choosing the type alone runs the search, without a button click.
            Campo<ComboBox>(form, "cbxTipo").SelectedItem = "Mensalidades não pagas";
            Assert.Equal(new[] { "10", "20" }, Coluna(form.grid, 0));
            // 180 + 200,5 = 380,50.
            Assert.Equal("Total: R$ 380,50", Campo<Label>(form, "lblTotais").Text);
            Campo<TextBox>(form, "txtLote").Text = "99";
            Clicar(form, "btnGerar");
            // A lot with no fees clears the total and shows a message.
            Assert.Equal("", Campo<Label>(form, "lblTotais").Text);
            // A blank end period is refused before any search runs.
            Campo<ComboBox>(form, "cbxPeriodoFinal").Text = "";
            Clicar(form, "btnGerar");
            Assert.Equal(new[] { "Nenhum registro encontrado", "Por favor! Informe os períodos" }, Mensagens);
        }
    }
}
