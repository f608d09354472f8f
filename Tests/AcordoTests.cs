/*
 * xUnit tests that drive the agreement and renegotiation forms through their controls and then
 * check the database rows, grids, generated files and captured messages. The constructor seeds lot
 * 12 and a 2% TJ/RJ index for the current month. Small helpers build dated monthly fees and
 * agreements and fill in rate fields. Tests that open more forms queue one action per form on
 * AoAbrir before clicking the button that starts the chain. Those actions run in the order the
 * forms are expected to open, and the asserts after the click read what they recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Classes.Entidades;
using Xunit;

namespace JalbeTix.Tests
{
    /// <summary>
    /// Lote 12 com índice TJ/RJ de 2% no mês atual; juros 1%, multa 2% e honorários 10% onde se calcula.
    /// </summary>
    public class AcordoTests : TestBase
    {
        public AcordoTests()
        {
            // Lot 12 is created with CondominoID 1, and most tests attach their fees and
            // agreements to it.
            Execute.inserir("INSERT INTO T_LOTE(LoteID, CondominoID) VALUES (12, 1)");
            // The index is dated the first day of the current month, so fees evaluated now are
            // corrected by 2%: a fee of 100 becomes 102. GeracaoSemIndiceDoMesNaoCorrigeOValor
            // deletes this row to check the uncorrected case.
            bdIndiceTJRJ.incluirIndiceTJRJ(new eIndiceTJRJ { IndiceTJRJ = "2", Data = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("dd/MM/yyyy") });
        }

        private static string Dia(int dias)
        {
            // Gives a date relative to today in dd/MM/yyyy form. Negative offsets are in the past,
            // so Dia(-10) is ten days ago.
            return DateTime.Now.Date.AddDays(dias).ToString("dd/MM/yyyy");
        }

        private static void Mensalidade(int dias, int lote = 12)
        {
            // Every fee is worth 100 and belongs to lot 12 unless another lot is passed. A
            // negative day count makes it overdue.
            bdMensalidadeCondominio.incluirMensalidadeCondominio(new eMensalidadeCondominio { LoteID = lote, DataVencimento = DateTime.Now.Date.AddDays(dias), Valor = 100 });
        }

        /// <summary>
        /// Each installment string is "value;due date", for example "150;" + Dia(10).
        /// NumeroParcelas is the number of strings passed. The new AcordoID is read back from
        /// selecionarAcordoInserido so the installments can be numbered 1, 2 and so on under it.
        /// </summary>
        private static int Acordo(int lote, int diasData, string valor, params string[] parcelas)
        {
            bdAcordo.incluirAcordo(new eAcordo { LoteID = lote, DataAcordo = Dia(diasData), DescricaoDivida = "Dívida", FormaPagamentoAcordo = "Boleto", ValorTotal = valor, ValorAcordo = valor, NumeroParcelas = parcelas.Length.ToString() });
            int id = int.Parse(bdAcordo.selecionarAcordoInserido());
            for (int i = 0; i < parcelas.Length; i++)
            {
                string[] p = parcelas[i].Split(';');
                bdParcela.incluirParcela(new eParcelaAcordo { AcordoID = id, ParcelaNumero = (i + 1).ToString(), Valor = p[0], DataVencimento = p[1] });
            }
            return id;
        }

        private static void Marcar(Form f, string caixa, string campo, string valor)
        {
            // The box is checked before its text is set, so the rate field is filled for an option
            // that is already turned on.
            Campo<CheckBox>(f, caixa).Checked = true;
            Campo<TextBox>(f, campo).Text = valor;
        }

        private static void Taxas(Form f)
        {
            // These rates give juros of 1%, multa of 2% and honorários of 10%. Clicking
            // btnAtualizar afterwards makes the form recompute with them.
            Marcar(f, "ckbJuros", "txtPercentualJuros", "1");
            Marcar(f, "ckbMulta", "txtPercentualMulta", "2");
            Marcar(f, "ckbHonorarios", "txtValorHonorarios", "10");
            Clicar(f, "btnAtualizar");
        }

        private static frmAcordoRenegociacao Buscar(frmAcordoRenegociacao reneg, string lote)
        {
            // The same form is returned, so searches can be chained, as with Buscar(Buscar(reneg,
            // "20"), "12").
            Campo<TextBox>(reneg, "txtLote").Text = lote;
            Clicar(reneg, "btnBuscarDebitos");
            return reneg;
        }

        /// <summary>Próximo, then the new agreement in one installment due in 30 days.</summary>
        private void Finalizar(frmAcordoRenegociacao reneg)
        {
            // The action is queued before btnProximo is clicked because the form it fills comes
            // out of that click. It saves first so the installment fields exist, and then sets one
            // due date.
            AoAbrir.Enqueue(f =>
            {
                Clicar(f, "btnSalvar");
                Campo<Panel>(f, "panelParcelas").Controls["txtDataParcela1"].Text = Dia(30);
                Clicar(f, "btnFinalizar");
            });
            Clicar(reneg, "btnProximo");
        }

        [Fact]
        public void NovoAcordoGravaParcelasEBaixaAsMensalidadesEscolhidas()
        {
            // Three overdue fees are created: 40, 70 and 100 days old. The new-agreement flow
            // selects two of them, and the oldest must stay unpaid.
            Mensalidade(-40);
            Mensalidade(-70);
            Mensalidade(-100);
            var lista = new frmAcordoLista();
            // Stays at -1 unless the third queued action runs. That action stores how many
            // agreements existed after the rejected Finalizar.
            int antesDaSomaCerta = -1;
            AoAbrir.Enqueue(novo =>
            {
                Campo<TextBox>(novo, "txtLote").Text = "12";
                Clicar(novo, "btnGerarPorPeriodo");
                var grid = ((frmAcordoNovo)novo).grid;
                // Exactly two grid rows are selected. The later asserts show that these are the
                // fees due 70 and 40 days ago.
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                Clicar(novo, "btnProximo");
                novo.Close();
            });
            AoAbrir.Enqueue(geracao =>
            {
                Taxas(geracao);
                Clicar(geracao, "btnAcordo");
                geracao.Close();
            });
            AoAbrir.Enqueue(cadastro =>
            {
                Campo<TextBox>(cadastro, "txtValorAcordo").Text = "220";
                Campo<TextBox>(cadastro, "txtParcela").Text = "2";
                Clicar(cadastro, "btnSalvar");
                var painel = Campo<Panel>(cadastro, "panelParcelas").Controls;
                painel["txtDataParcela1"].Text = Dia(20);
                painel["txtDataParcela2"].Text = Dia(50);
                // The first installment keeps the value the form filled in. Setting the second to
                // 100 makes the total 210 instead of 220, so Finalizar must refuse to save; the
                // change to 110 afterwards makes the sum match.
                painel["ParcelaAcordo2"].Text = "100";
                Clicar(cadastro, "btnFinalizar");
                antesDaSomaCerta = Consultar("SELECT * FROM T_ACORDO").Rows.Count;
                painel["ParcelaAcordo2"].Text = "110";
                Clicar(cadastro, "btnFinalizar");
            });
            Clicar(lista, "btnNovo");
            // Zero agreements after the first Finalizar proves that the mismatched installments
            // were rejected without writing anything.
            Assert.Equal(0, antesDaSomaCerta);

            // 100 corrigido a 102 + juros de 1 e 2 meses + multa 2,04 + honorários 10 sobre 100: 115,06 + 116,08.
            Assert.Equal(new object[] { 12L, 231.14m, 220m, 11.14m, 1.0, 2.0, 10.0, 2L, 0L },
                Consultar("SELECT LoteID, ValorTotal, ValorAcordo, Desconto, Juros, Multa, Honorarios, NumeroParcelas, AcordoQuitado FROM T_ACORDO").Rows[0].ItemArray);
            // ValorTotal 231,14 is the sum 115,06 + 116,08, and Desconto 11,14 is 231,14 − 220.
            // The two installments are then read back in order.
            var parcelas = Consultar("SELECT ParcelaNumero, Valor, DataVencimento FROM T_PARCELA_ACORDO ORDER BY ParcelaNumero").Rows;
            Assert.Equal(new object[] { 2L, 110m, DateTime.Now.Date.AddDays(50) }, parcelas[1].ItemArray);
            Assert.Equal(2, parcelas.Count);
            var baixadas = Consultar("SELECT DataVencimento, DataPagamentoEfetuado FROM T_MENSALIDADE_CONDOMINIO WHERE Renegociada = 'SIM' ORDER BY DataVencimento").Rows;
            var hoje = DateTime.Now.Date;
            // Both renegotiated fees are marked as paid today, in order of due date.
            Assert.Equal(new object[] { hoje.AddDays(-70), hoje, hoje.AddDays(-40), hoje }, baixadas.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray));
            // Only the fee due 100 days ago is still open.
            Assert.Single(bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("12").Rows);
            Assert.Contains("Acordo cadastrado com sucesso", Mensagens);
            Assert.Equal("12", lista.grid.Rows[0].Cells[1].Value.ToString());
        }

        [Fact]
        public void CadastroSemQuantidadeDeParcelasAvisaEAceitaParcelasCalculadasQueNaoDividemExato()
        {
            Mensalidade(-10);
            // The form is built straight from lot 12's unpaid fees. The string "1," is passed as
            // the constructor's second argument.
            var geracao = new frmAcordoReceberGeracao(bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("12"), "1,");
            bool preto = true;
            AoAbrir.Enqueue(f =>
            {
                Campo<TextBox>(f, "txtValorAcordo").Text = "100";
                Campo<TextBox>(f, "txtValorParcelaCalculada").Text = "50";
                Campo<TextBox>(f, "txtParcela").Text = "";
                Clicar(f, "btnSalvar");
                // Records whether the form's background was black after the save that had no
                // installment count. The test requires that it was not.
                preto = f.BackColor == System.Drawing.Color.Black;
                // With the calculated installment cleared and 3 installments, 100 does not divide
                // evenly into three. Finalizar must still save all three.
                Campo<TextBox>(f, "txtValorParcelaCalculada").Text = "";
                Campo<TextBox>(f, "txtParcela").Text = "3";
                Clicar(f, "btnSalvar");
                for (int i = 1; i <= 3; i++)
                    Campo<Panel>(f, "panelParcelas").Controls["txtDataParcela" + i].Text = Dia(30 * i);
                Clicar(f, "btnFinalizar");
                Assert.Equal(3, Consultar("SELECT * FROM T_PARCELA_ACORDO").Rows.Count);
            });
            Clicar(geracao, "btnAcordo");
            Assert.False(preto);
            // The form must show exactly two messages in this order: one warning about the missing
            // count, then one success message.
            Assert.Equal(new[] { "Por favor! Informe o número da(s) parcela(s). Se for pagamento a vista, informe uma parcela", "Acordo cadastrado com sucesso" }, Mensagens);
        }

        [Fact]
        public void RenegociacaoComDadosInvalidosAvisaSemGravarNemFecharEReabreAsParcelas()
        {
            Mensalidade(-61);
            var reneg = Buscar(new frmAcordoRenegociacao(), "12");
            var preto = new List<bool>();
            var gravados = new List<int>();
            AoAbrir.Enqueue(f =>
            {
                var painel = Campo<Panel>(f, "panelParcelas").Controls;
                bool fechado = false;
                // The handler notes when the form starts closing. Each attempt then records the
                // agreement count plus 10 if the form closed.
                f.FormClosing += (s, e) => fechado = true;
                Action<string, string> finalizar = (data1, data2) =>
                {
                    Clicar(f, "btnSalvar");
                    painel["txtDataParcela1"].Text = data1;
                    painel["txtDataParcela2"].Text = data2;
                    Clicar(f, "btnFinalizar");
                    gravados.Add(Consultar("SELECT * FROM T_ACORDO").Rows.Count + (fechado ? 10 : 0));
                };
                // The non-numeric count "x" must be refused with a generic validation message, and
                // the background must not turn black.
                Campo<TextBox>(f, "txtParcela").Text = "x";
                Clicar(f, "btnSalvar");
                preto.Add(f.BackColor == System.Drawing.Color.Black);
                Campo<TextBox>(f, "txtParcela").Text = "2";
                Clicar(f, "btnSalvar");
                // The installment panel is left and then reopened by the next btnSalvar inside
                // finalizar, which checks that the installments can be edited again.
                Clicar(f, "btnSairParcelas");
                // The second installment's date does not exist on the calendar, so this attempt
                // must fail on the installment check.
                finalizar(Dia(30), "31/02/2027");
                // A non-date agreement date must be refused even when the installments are valid.
                Campo<TextBox>(f, "txtDataAcordo").Text = "ontem";
                finalizar(Dia(30), Dia(60));
                Campo<TextBox>(f, "txtDataAcordo").Text = Dia(0);
                finalizar(Dia(30), Dia(60));
                // The pattern 0, 0, 11 means the first two attempts neither wrote nor closed. The
                // third wrote one agreement and closed the form.
                Assert.Equal(new[] { 0, 0, 11 }, gravados);
            });
            Clicar(reneg, "btnProximo");
            Assert.Equal(new[] { false }, preto);
            // The three messages come in order: bad count, bad installments, bad agreement date.
            // Nothing else may appear.
            Assert.Equal(new[] { "Por favor! Verifique e valide os dados informados.", "Por favor! Reveja se os valores e as datas de todas as parcelas são válidos.", "Por favor! Informe uma data do acordo válida." }, Mensagens);
            Assert.Equal(2, Consultar("SELECT * FROM T_PARCELA_ACORDO").Rows.Count);
        }

        [Fact]
        public void AlterarImprimirEExcluirPelaLista()
        {
            // Lot 7's agreement is a distractor. The search for lot 12 must find one agreement
            // with its two installments, and only lot 7's single installment survives the
            // deletion.
            int id = Acordo(12, -5, "300", "150;" + Dia(10), "150;" + Dia(40));
            Acordo(7, -5, "90", "90;" + Dia(10));
            var lista = new frmAcordoLista();
            Campo<TextBox>(lista, "txtLote").Text = "12";
            Clicar(lista, "btnBuscar");
            Assert.Equal(1, lista.grid.Rows.Count);
            Assert.Equal(2, Campo<DataGridView>(lista, "gridParcelas").Rows.Count);

            string total = null, descontos = null;
            AoAbrir.Enqueue(f =>
            {
                total = Campo<TextBox>(f, "txtValorTotal").Text;
                Campo<TextBox>(f, "txtFormaPagamento").Text = "PIX";
                // Cutting the agreement value from 300 to 280 must show a discount of 20 and save
                // the new values without changing the total.
                Campo<TextBox>(f, "txtValorAcordo").Text = "280";
                Clicar(f, "btnSalvar");
                descontos = Campo<TextBox>(f, "txtDescontos").Text;
            });
            Clicar(lista, "btnAlterar");
            Assert.Equal(new[] { "300", "20" }, new[] { total, descontos });
            Assert.Equal(new object[] { "PIX", 300m, 280m }, Consultar("SELECT FormaPagamentoAcordo, ValorTotal, ValorAcordo FROM T_ACORDO WHERE AcordoID = " + id).Rows[0].ItemArray);
            // Column 0 holds AcordoID but is hidden. That is why the current cell set below is in
            // column 1 of the matching row.
            Assert.False(lista.grid.Columns[0].Visible);
            Assert.Equal("AcordoID", lista.grid.Columns[0].DataPropertyName);

            // Any old PDF is deleted first, so the assert can only pass on a file written by this
            // click.
            File.Delete("C:\\Relatorios\\AcordoLote12.pdf");
            lista.grid.CurrentCell = lista.grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id.ToString()).Cells[1];
            Clicar(lista, "btnImprimir");
            Assert.Contains("(Lote: 12)", Dados.TextoPdf("C:\\Relatorios\\AcordoLote12.pdf"));

            // Deletion must remove the agreement and its installments and leave the grid empty.
            Clicar(lista, "btnExcluir");
            Assert.Empty(Consultar("SELECT * FROM T_ACORDO WHERE AcordoID = " + id).Rows);
            Assert.Empty(Consultar("SELECT * FROM T_PARCELA_ACORDO WHERE AcordoID = " + id).Rows);
            Assert.Single(Consultar("SELECT * FROM T_PARCELA_ACORDO").Rows);
            Assert.Equal(0, lista.grid.Rows.Count);
        }

        [Fact]
        public void GeracaoCorrigePeloTJRJECobraJurosPorMesMultaEHonorarios()
        {
            Mensalidade(-10);
            Mensalidade(-61);
            var geracao = new frmAcordoReceberGeracao(bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("12"), "1,2,");
            Taxas(geracao);
            var linhas = ((List<eMensalidadeReceber>)geracao.grid.DataSource).Select(m => new[] { m.ValorCorrigido, m.JurosMonetarios, m.MultaMonetaria, m.HonorariosMonetario, m.TOTAL });
            // 10 dias contam 1 mês, 61 dias 2 meses; honorários sobre o valor inicial.
            Assert.Equal(new[] { new[] { "102", "1,02", "2,04", "10", "115,06" }, new[] { "102", "2,04", "2,04", "10", "116,08" } }, linhas);
        }

        [Fact]
        public void GeracaoSemIndiceDoMesNaoCorrigeOValor()
        {
            Execute.excluir("DELETE FROM T_INDICE_TJRJ");
            Mensalidade(-10);
            var geracao = new frmAcordoReceberGeracao(bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("12"), "1,");
            Assert.Equal("100", ((List<eMensalidadeReceber>)geracao.grid.DataSource).Single().ValorCorrigido);
        }

        [Fact]
        public void RenegociacaoSomaDebitosDescontaPagasCriaAcordoEGravaRelatorio()
        {
            // The debts are a 100 fee due 61 days ago and a 300 agreement from 45 days ago.
            // Installment 1 of that agreement, worth 150, is marked as paid 35 days ago.
            Mensalidade(-61);
            int antigo = Acordo(12, -45, "300", "150;" + Dia(-40), "150;" + Dia(-15));
            Execute.alterar("UPDATE T_PARCELA_ACORDO SET DataPagamento = '" + Dia(-35) + "' WHERE ParcelaNumero = 1");
            var reneg = new frmAcordoRenegociacao();
            Campo<TextBox>(reneg, "txtLote").Text = "12";
            Clicar(reneg, "btnBuscarDebitos");
            Taxas(reneg);
            // Acordo (data do acordo há 45 dias): 306 + 3,06 + 6,12 + 30; mensalidade: 116,08; parcela paga (juros desde o pagamento): 153 + 1,53 + 3,06 + 15.
            Assert.Equal(new[] { "345,18", "116,08" }, reneg.grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[15].Value.ToString()));
            // The paid installment's total is 172,59. The agreement value later saved is the total
            // debt minus this amount.
            Assert.Equal("172,59", Campo<DataGridView>(reneg, "gridPagas").Rows[0].Cells[14].Value.ToString());

            File.Delete("C:\\Relatorios\\RelatorioRenegociacaoAcordoLote12.pdf");
            Clicar(reneg, "btnRelatorio");
            string pdf = Dados.TextoPdf("C:\\Relatorios\\RelatorioRenegociacaoAcordoLote12.pdf");
            // The initial value of 400 is the 300 agreement plus the 100 fee. The amount owed,
            // 461,26, is 345,18 + 116,08.
            Assert.Contains("Valor Inicial: R$ 400,00", pdf);
            Assert.Contains("Total devido: R$ 461,26", pdf);
            // Sheet row 1 of the spreadsheet written alongside the report must show lot 12, value
            // R$ 300,00 and type Acordo in columns 0, 3 and 4.
            Assert.Equal("12|R$ 300,00|Acordo", string.Join("|", new[] { 0, 3, 4 }.Select(i => Dados.Planilha("C:\\Relatorios\\MensalidadesaReceber.xls")[1].Split('|')[i])));
            string total = null;
            AoAbrir.Enqueue(f =>
            {
                total = Campo<TextBox>(f, "txtValorTotal").Text;
                Campo<TextBox>(f, "txtParcela").Text = "2";
                Clicar(f, "btnSalvar");
                var painel = Campo<Panel>(f, "panelParcelas").Controls;
                painel["txtDataParcela1"].Text = Dia(30);
                painel["txtDataParcela2"].Text = Dia(60);
                Clicar(f, "btnFinalizar");
            });
            Clicar(reneg, "btnProximo");
            Assert.Equal("R$ 461,26", total);

            var novo = Consultar("SELECT AcordoID, ValorTotal, ValorAcordo, NumeroParcelas FROM T_ACORDO WHERE AcordoID <> " + antigo).Rows[0].ItemArray;
            // 288,67 is 461,26 − 172,59. Split into two, this gives 144,34 and 144,33, with the
            // odd cent going to the first installment.
            Assert.Equal(new object[] { 461.26m, 288.67m, 2L }, novo.Skip(1));
            Assert.Equal(new object[] { 144.34m, 144.33m }, Consultar("SELECT Valor FROM T_PARCELA_ACORDO WHERE AcordoID = " + novo[0]).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            Assert.Equal("SIM", Consultar("SELECT Renegociada FROM T_MENSALIDADE_CONDOMINIO").Rows[0][0]);
        }

        [Fact]
        public void RenegociacaoSemParcelasPagasAplicaEGravaJurosMultaEHonorarios()
        {
            Mensalidade(-61);
            // With no paid installments nothing is subtracted. The saved total is 461,26, and all
            // three rates are stored on the new agreement.
            Acordo(12, -45, "300", "300;" + Dia(-15));
            var reneg = Buscar(new frmAcordoRenegociacao(), "12");
            Taxas(reneg);
            Assert.Equal(new[] { "345,18", "116,08" }, reneg.grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[15].Value.ToString()));
            Assert.True(Campo<CheckBox>(reneg, "ckbJuros").Checked);
            // Applying the rates on the renegotiation form must not show any message.
            Assert.Empty(Mensagens);
            Finalizar(reneg);
            Assert.Equal(new object[] { 461.26m, 1.0, 2.0, 10.0 }, Consultar("SELECT ValorTotal, Juros, Multa, Honorarios FROM T_ACORDO ORDER BY AcordoID").Rows[1].ItemArray);
        }

        [Fact]
        public void RenegociacaoBaixaSoAsMensalidadesDoLoteNaTela()
        {
            Mensalidade(-61);
            Mensalidade(-40, 20);
            Mensalidade(-70, 20);
            // Lot 20 is searched first and then replaced by lot 12 on the same form. Finalizing
            // must close only lot 12's fees and leave lot 20's two fees unpaid.
            Finalizar(Buscar(Buscar(new frmAcordoRenegociacao(), "20"), "12"));
            Assert.Equal(2, bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("20").Rows.Count);
            Assert.Empty(bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("12").Rows);
        }

        [Fact]
        public void RenegociacaoQuitaOAcordoAnteriorQueNaoVoltaComoDebito()
        {
            int antigo = Acordo(12, -45, "300", "300;" + Dia(-15));
            var reneg = Buscar(new frmAcordoRenegociacao(), "12");
            Finalizar(reneg);
            // The replaced agreement must be marked as settled with AcordoQuitado 1.
            Assert.Equal(1L, Consultar("SELECT AcordoQuitado FROM T_ACORDO WHERE AcordoID = " + antigo).Rows[0][0]);
            Buscar(reneg, "12");
            // A new search of lot 12 must find no debt, so the settled agreement is not listed
            // again.
            Assert.Equal(new[] { "Nenhum resultado encontrado" }, Mensagens);
        }

        [Fact]
        public void ReceitasNaoContamAsParcelasDoAcordoRenegociado()
        {
            Acordo(12, -45, "300", "300;" + Dia(-15));
            Acordo(20, -45, "80", "80;" + Dia(-10));
            // Only lot 12's agreement is renegotiated. Lot 20's installment of 80 must remain the
            // only unpaid installment in the revenue report.
            Finalizar(Buscar(new frmAcordoRenegociacao(), "12"));
            var receitas = new frmReceitas();
            receitas.Show();
            Campo<ComboBox>(receitas, "cbxTipo").SelectedItem = "Parcelas de acordo não pagas";
            Assert.Equal(new[] { 20 }, receitas.Lista.Select(r => r.LoteID));
            // Messages from earlier steps are cleared so the next assert sees only the report's
            // own message.
            Mensagens.Clear();
            Campo<TextBox>(receitas, "txtLote").Text = "12";
            Clicar(receitas, "btnGerar");
            Assert.Equal(new[] { "Nenhum registro encontrado" }, Mensagens);
            Clicar(receitas, "btnTodos");
            Assert.Equal("Total: R$ 80,00", Campo<Label>(receitas, "lblTotais").Text);
        }

        [Fact]
        public void BuscaDeLoteSemDebitosSoAvisaELimpaATela()
        {
            Mensalidade(-61);
            var reneg = Buscar(new frmAcordoRenegociacao(), "12");
            Taxas(reneg);
            // Lot 30 has no debts. The search must warn, hide the grid and rate options, and
            // disable btnProximo even though lot 12 was loaded before.
            Buscar(reneg, "30");
            Assert.Equal(new[] { "Nenhum resultado encontrado" }, Mensagens);
            Assert.False(reneg.grid.Visible || Campo<CheckBox>(reneg, "ckbJuros").Visible);
            Assert.False(Campo<Button>(reneg, "btnProximo").Enabled);
        }

        [Fact]
        public void RenegociacaoDeAcordoAindaNaoVencidoGravaTaxasZeroEGuardaOsCodigosDasPagas()
        {
            // Acordo registrado hoje com parcelas de antes: ele mesmo ainda não está vencido.
            int antigo = Acordo(12, 0, "300", "150;" + Dia(-10), "150;" + Dia(-5));
            // Installment 1 is marked as paid, which puts it in gridPagas. Its ParcelaID and
            // AcordoID must show in that grid's first two cells.
            Execute.alterar("UPDATE T_PARCELA_ACORDO SET DataPagamento = '" + Dia(-10) + "' WHERE ParcelaNumero = 1");
            var reneg = Buscar(new frmAcordoRenegociacao(), "12");
            Taxas(reneg);
            var paga = Campo<DataGridView>(reneg, "gridPagas").Rows[0].Cells;
            Assert.Equal(Consultar("SELECT ParcelaID, AcordoID FROM T_PARCELA_ACORDO WHERE ParcelaNumero = 1").Rows[0].ItemArray.Select(v => v.ToString()), new[] { paga[0].Value.ToString(), paga[1].Value.ToString() });
            Finalizar(reneg);
            // Nada vencido: nenhuma taxa cobrada, e o acordo grava zero, não nulo.
            Assert.Equal(new object[] { 0.0, 0.0, 0.0 }, Consultar("SELECT Juros, Multa, Honorarios FROM T_ACORDO WHERE AcordoID <> " + antigo).Rows[0].ItemArray);
        }

        [Fact]
        public void GeracaoComMensalidadeAVencerPorUltimoAvisaPercentualInvalidoEGravaAsTaxas()
        {
            Mensalidade(-10);
            Mensalidade(5);
            // The table is ordered by due date, so the fee due in 5 days comes last.
            var geracao = new frmAcordoReceberGeracao(Consultar("SELECT MensalidadeCondominioID, LoteID, DataVencimento, DataPagamentoEfetuado, Valor FROM T_MENSALIDADE_CONDOMINIO ORDER BY DataVencimento"), "");
            // A non-numeric interest rate must produce only the numeric-value warning. The valid
            // rates are then applied.
            Marcar(geracao, "ckbJuros", "txtPercentualJuros", "x");
            Clicar(geracao, "btnAtualizar");
            Assert.Equal(new[] { "Informe somente valores numéricos válidos" }, Mensagens);
            Taxas(geracao);
            AoAbrir.Enqueue(cadastro =>
            {
                Campo<TextBox>(cadastro, "txtValorAcordo").Text = "200";
                Campo<TextBox>(cadastro, "txtParcela").Text = "1";
                Clicar(cadastro, "btnSalvar");
                Campo<Panel>(cadastro, "panelParcelas").Controls["txtDataParcela1"].Text = Dia(30);
                Clicar(cadastro, "btnFinalizar");
            });
            Clicar(geracao, "btnAcordo");
            // 115,06 da vencida (como acima) + 100 da que vence em 5 dias, sem correção.
            Assert.Equal(new object[] { 215.06m, 1.0, 2.0, 10.0 }, Consultar("SELECT ValorTotal, Juros, Multa, Honorarios FROM T_ACORDO").Rows[0].ItemArray);
        }

        [Fact]
        public void GeracaoSemMensalidadesAvisaENaoAbre()
        {
            var geracao = new frmAcordoReceberGeracao(bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteNaoPagas("12"), "");
            // With no unpaid fees for lot 12, opening the form must only show "Nenhum registro
            // processado".
            geracao.ShowDialog();
            Assert.Equal(new[] { "Nenhum registro processado" }, Mensagens);
        }

        [Fact]
        public void NovoAcordoComPeriodoInvalidoAvisa()
        {
            var novo = new frmAcordoNovo();
            // The three periods are missing the slash, have a non-numeric month, and have month
            // 13. Each one must produce the same format message.
            foreach (string periodo in new[] { "032015", "a/2015", "13/2015" })
            {
                Campo<TextBox>(novo, "txtLote").Text = "12";
                Campo<ComboBox>(novo, "cbxPeriodoInicial").Text = periodo;
                Campo<ComboBox>(novo, "cbxPeriodoFinal").Text = periodo;
                Clicar(novo, "btnGerarPorPeriodo");
            }
            Assert.Equal(Enumerable.Repeat("Informe os períodos no formato mês/ano (MM/AAAA)", 3), Mensagens);
        }
    }
}
