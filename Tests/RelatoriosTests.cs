/*
 * Tests the report screens that write PDF files, using helpers that read those files back. Dados
 * seeds owners and lots through the data classes and turns a generated PDF or XLS file into text
 * so assertions can search it. Output files are read from fixed paths, deleted beforehand where a
 * fresh copy is needed. The tests cover the lot ownership history, grid reports printed straight
 * from a DataGridView, and address labels for a typed list of lots. They also check that lot lists
 * that are not numbers are refused.
 */
using System;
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
    static class Dados
    {
        /// <summary>
        /// Registers an owner with a fixed neighbourhood, state and postal code, so only name,
        /// street and city vary, and returns the id that bdLotes finds for that name.
        /// </summary>
        public static int Proprietario(string nome, string endereco = null, string cidade = null)
        {
            bdCondomino.inserirCondomino(new eCondomino { NomeProprietario = nome, EnderecoCorrespondencia = endereco, BairroCorrespondencia = "Centro", CidadeCorrespondencia = cidade, EstadoCorrespondencia = "RJ", CEPCorrespondencia = "25600-000" });
            return bdLotes.retornarNovoProprietarioLoteID(nome, 0);
        }

        /// <summary>
        /// Stores lot number lote for the owner whose id is condomino.
        /// </summary>
        public static void Lote(int lote, int condomino)
        {
            bdLotes.incluirLote(new eLotes { LoteID = lote, CondominoID = condomino });
        }

        /// <summary>Text drawn on the PDF's pages (plain Helvetica strings sit literally in the content).</summary>
        public static string TextoPdf(string arquivo)
        {
            var leitor = new PdfReader(arquivo);
            var texto = new StringBuilder();
            for (int p = 1; p <= leitor.NumberOfPages; p++)
                texto.Append(Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(p)));
            return texto.ToString();
        }

        /// <summary>The sheet's rows, each as its cells joined by '|'.</summary>
        public static string[] Planilha(string arquivo)
        {
            var folha = new HSSFWorkbook(File.OpenRead(arquivo)).GetSheetAt(0);
            // Rows run from 0 through LastRowNum, header first, and each cell is rendered with its
            // own ToString, so numbers and dates appear as NPOI formats them.
            return Enumerable.Range(0, folha.LastRowNum + 1).Select(i => string.Join("|", folha.GetRow(i).Cells.Select(c => c.ToString()))).ToArray();
        }
    }

    public class HistoricoProprietarioLoteTests : TestBase
    {
        [Fact]
        public void LoteComDoisProprietariosMostraAmbosEGravaOPdf()
        {
            int ana = Dados.Proprietario("Ana Lima"), bruno = Dados.Proprietario("Bruno Rocha");
            Dados.Lote(7, ana);
            // The first period is closed on the same day the second one opens, so the two periods
            // meet without a gap.
            bdHistoricoProprietarioLote.incluirHistoricoPriprietarioLote(7, ana, new DateTime(2020, 2, 1));
            bdHistoricoProprietarioLote.alterarHistoricoPriprietarioLote(7, ana, new DateTime(2022, 3, 15));
            bdHistoricoProprietarioLote.incluirHistoricoPriprietarioLote(7, bruno, new DateTime(2022, 3, 15));
            string pdf = "C:\\Relatorios\\Relatorio de historico de proprietarios do lote 7.pdf";
            // Deleting first ensures the text read below comes from this run's file.
            File.Delete(pdf);

            var form = new frmHistoricoProprietarioLote();
            Campo<TextBox>(form, "txtLote").Text = "7";
            Clicar(form, "btnGerar");
            // The grid lists both owners, the earlier one first.
            Assert.Equal(new object[] { "Ana Lima", "Bruno Rocha" }, new[] { form.grid.Rows[0].Cells[2].Value, form.grid.Rows[1].Cells[2].Value });
            Clicar(form, "btnImprimir");

            string texto = Dados.TextoPdf(pdf);
            // 'Nome do propriet' stops before the accented letter, so the check does not depend on
            // how that letter is encoded.
            foreach (string s in new[] { "Ana Lima", "01/02/2020", "15/03/2022", "Bruno Rocha", "Nome do propriet" })
                Assert.Contains(s, texto);
        }

        [Fact]
        public void LoteQueNaoENumeroDaMensagem()
        {
            var form = new frmHistoricoProprietarioLote();
            Campo<TextBox>(form, "txtLote").Text = "sete";
            Clicar(form, "btnGerar");
            // Only the second item of '3, x' is bad, yet the whole entry is refused.
            Campo<TextBox>(form, "txtLote").Text = "3, x";
            Clicar(form, "btnGerar");
            Assert.Equal(new[] { "Por favor! Informe um lote válido", "Por favor! Informe um lote válido" }, Mensagens);
            // After two refusals the grid has never been made visible.
            Assert.False(form.grid.Visible);
        }
    }

    /// <summary>Grid reports of gerarPDF that no screen prints today.</summary>
    public class RelatoriosDeGradeTests : TestBase
    {
        [Fact]
        public void ColunaOcultaFicaForaEAMesmaGradeImprimeDuasVezes()
        {
            var grid = new DataGridView();
            foreach (string c in new[] { "Código", "Valor", "Parcela" })
                grid.Columns.Add(c, c);
            // Only the hidden first column carries 'oculto', so its absence from the text shows
            // that hidden columns are skipped.
            grid.Columns[0].Visible = false;
            grid.Rows.Add("oculto", "150,5", "80");
            // The same grid is printed twice, and the second pass must still skip the hidden
            // column and format the value, so printing must leave the grid fit to print again.
            foreach (int vez in new[] { 1, 2 })
            {
                File.Delete("C:\\Relatorios\\receitas.pdf");
                gerarPDF.gerarRelatoriodeReceitasPDF(grid, "receitas", "Receitas", new Label { Text = "Total" });
                string texto = Dados.TextoPdf("C:\\Relatorios\\receitas.pdf");
                // The text value '150,5' comes out with two decimals.
                Assert.Contains("150,50", texto);
                Assert.DoesNotContain("oculto", texto);
            }
            gerarPDF.gerarRelatoriodeAcordoMensalidadesPDF(grid, "parcelas", "Parcelas");
            Assert.DoesNotContain("oculto", Dados.TextoPdf("C:\\Relatorios\\parcelas.pdf"));
        }
    }

    public class EtiquetasTests : TestBase
    {
        [Fact]
        public void EtiquetasDosLotesInformadosTrazemNomeEEndereco()
        {
            // Three lots exist, but only two of them are asked for below.
            Dados.Lote(3, Dados.Proprietario("Carla Dias", "Rua das Flores 10", "Petropolis"));
            Dados.Lote(12, Dados.Proprietario("Davi Costa", "Av. Central 200", "Teresopolis"));
            Dados.Lote(5, Dados.Proprietario("Eva Nunes", "Rua Sete 7", "Mage"));
            File.Delete("C:\\PDFs\\Print.pdf");

            var form = new frmGeracaodeEtiquetas();
            Campo<TextBox>(form, "txtLote").Text = "3, 12";
            Clicar(form, "btnGerar");

            string texto = Dados.TextoPdf("C:\\PDFs\\Print.pdf");
            // Neighbourhood, city and state are joined by ' - ' on one line, and the postal code
            // is prefixed with 'CEP: '.
            foreach (string s in new[] { "Carla Dias", "Rua das Flores 10", "Centro - Petropolis - RJ", "CEP: 25600-000", "Davi Costa", "Av. Central 200" })
                Assert.Contains(s, texto);
            // The lot left out of the typed list gets no label.
            Assert.DoesNotContain("Eva Nunes", texto);
        }

        [Fact]
        public void LoteQueNaoENumeroDaMensagem()
        {
            var form = new frmGeracaodeEtiquetas();
            // One word among numbers makes the whole list fail, with a single message.
            Campo<TextBox>(form, "txtLote").Text = "3, doze";
            Clicar(form, "btnGerar");
            Assert.Equal(new[] { "Por favor! Informe um lote válido" }, Mensagens);
        }
    }
}
