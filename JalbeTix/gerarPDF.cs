/*
 * Builds A2 PDF reports with iTextSharp from WinForms grids, data tables or a list of strings,
 * saves each one under a fixed folder on drive C and then opens it with the program the shell
 * links to .pdf files. Most public methods follow the same path. They build heading paragraphs
 * from the three shared static fonts and fill a PdfPTable from the visible grid headers and cell
 * values. Then they create the file, add the logo through inserirImagem, add the content in order
 * and close the document before opening it. The two agreement reports and the revenue report parse
 * currency columns by grid index and write the formatted text back into the caller's grid cells.
 * The two agreement reports also add those values into totals. On any exception the message goes
 * to UTIL.exibirMensagemdeErro and the method ends without opening a report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Classes;
using System.Collections;
using System.Drawing.Printing;
using BancodeDados;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace JalbeTix
{
    /// <summary>
    /// Holds no state of its own apart from the three static fonts. Each method makes its own
    /// Document and FileStream, so calls affect one another only through those fonts and through
    /// the grid cells that the totals reports rewrite.
    /// </summary>
    public static class gerarPDF
    {
        /// <summary>
        /// Shared by every report method. The renegotiation report sets them to 14 pt while it runs
        /// and puts these sizes back when it ends.
        /// </summary>
        private static iTextSharp.text.Font fontNegrito = iTextSharp.text.FontFactory.GetFont("Arial", 16, iTextSharp.text.Font.BOLD);
        /// <summary>
        /// Body text of every grid table uses this font, so its size sets the height of every data
        /// row.
        /// </summary>
        private static iTextSharp.text.Font fontNormal = iTextSharp.text.FontFactory.GetFont("Arial", 16, iTextSharp.text.Font.NORMAL);
        /// <summary>
        /// Only the totals paragraphs of the two agreement reports use fontTotal; the revenue
        /// report prints its totals in fontNegrito.
        /// </summary>
        private static iTextSharp.text.Font fontTotal = iTextSharp.text.FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.NORMAL);

        /// <summary>
        /// Exports a grid into a table fixed at five columns. The headers come from the visible
        /// columns, but the body takes every cell from column index 1 onward whether it is visible
        /// or not. PdfPTable starts a new row after every fifth cell, so the rows line up under the
        /// headers only when the visible headers and the body cells of each row both number five.
        /// </summary>
        public static void exportarHistoricoProprietarioRelatorioPDF(System.Windows.Forms.DataGridView grid, String nomePDF, String nomeRelatorio)
        {
            try
            {
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                // Three spaces make a paragraph with height, which serves as a blank line between
                // the headings and the table.
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                PdfPTable dataTable = new PdfPTable(5);
                // DefaultCell settings apply to the body cells, which are added as Paragraphs. The
                // header cells are built as PdfPCell objects and keep their own padding and
                // border.
                dataTable.DefaultCell.Padding = 3;
                dataTable.WidthPercentage = 100;
                dataTable.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTable.DefaultCell.BorderWidth = 1;
                PdfPCell cell;


               

               
                // The gray 240,240,240 background marks the header row. Hidden columns get no
                // header cell.
                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                    if (coluna.Visible)
                    {
                        cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTable.AddCell(cell);
                    }
                }
                // linhaPDF holds the cell text after any date trimming.
                String linhaPDF = String.Empty;

                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell cell2 in row.Cells)
                    {
                        // Column 0 is left out of the body for every row, even when the column is
                        // visible and so has a header.
                        if (cell2.ColumnIndex != 0)
                        {
                            // Null cells get an empty cell, so the later cells of the row stay
                            // under their headers.
                            if (cell2.Value != null)
                            {
                                linhaPDF = cell2.Value.ToString();
                                // Text containing 00:00:00 is treated as a date at midnight.
                                // Remove(10, 9) drops the nine characters from index 10, so text
                                // in the form dd/MM/yyyy 00:00:00 becomes dd/MM/yyyy. Text shorter
                                // than 19 characters makes Remove throw, and the catch reports
                                // that error.
                                if (cell2.Value.ToString().Contains("00:00:00"))
                                {
                                    linhaPDF = cell2.Value.ToString();
                                    linhaPDF = linhaPDF.Remove(10, 9);
                                    _temp = new iTextSharp.text.Paragraph(linhaPDF, fontNormal);

                                    dataTable.AddCell(_temp);
                                }
                                else
                                {
                                    _temp = new iTextSharp.text.Paragraph(cell2.Value.ToString(), fontNormal);
                                    dataTable.AddCell(_temp);
                                }
                            }
                            else if (!row.IsNewRow)
                            {
                                _temp = new iTextSharp.text.Paragraph("", fontNormal);
                                dataTable.AddCell(_temp);
                            }
                        }
                      
                    }

                }


                // Every grid export writes to this folder. inserirImagem also reads the logo from
                // this folder.
                string pdfPath = "C:\\Relatorios\\";

              
                // CreateDirectory builds the folder on first use, so the file stream below never
                // fails for a missing folder.
                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                // The report file name comes from nomePDF, so a second export with the same name
                // replaces the first one. If another program holds the old file open, the delete
                // throws, and the catch reports it.
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                // FileMode.Create creates the file or truncates an existing one. The using block
                // releases the handle even when adding content throws.
                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    // A2 page with margins of 10 points on the left, right and top and none at the
                    // bottom.
                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    // The writer must be attached before Open. Content added to the document is
                    // then written to the stream.
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    // Elements appear on the page in the order they are added: logo, fixed
                    // heading, report name, blank line, then the table.
                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTable);
                    // Closing the document writes the end of the PDF. This has to happen before
                    // the file is handed to the viewer below.
                    pdfDoc.Close();
                    stream.Close();
                }

                // Process.Start with a file path opens it in the program the system links to .pdf
                // files.
                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. A file created before the failure stays in
                // the folder.
                UTIL.exibirMensagemdeErro(ex.Message);
            }

        }

         /// <summary>
         /// Generic grid export. The table has one column per visible grid column, with its header
         /// and the visible cells of each row.
         /// </summary>
         public static void exportarPDF(System.Windows.Forms.DataGridView grid, String nomePDF, String nomeRelatorio)
        {
            try
            {
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                // The column count matches the number of visible columns, which is also the number
                // of header cells added by the loop below.
                PdfPTable dataTable = new PdfPTable(grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                dataTable.DefaultCell.Padding = 3;
                dataTable.WidthPercentage = 100;
                dataTable.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTable.DefaultCell.BorderWidth = 1;
                PdfPCell cell;




                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                    if (coluna.Visible)
                    {
                        cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTable.AddCell(cell);
                    }
                }
                String linhaPDF = String.Empty;

                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell cell2 in row.Cells)
                    {
                        // Each visible cell gives exactly one table cell, with or without a value,
                        // so every grid row fills exactly one table row. Hidden cells give none,
                        // which matches the header loop.
                        if (cell2.Value != null && cell2.Visible)
                        {
                            linhaPDF = cell2.Value.ToString();
                            // Same midnight-date trimming as in the first export: dd/MM/yyyy
                            // 00:00:00 becomes dd/MM/yyyy, and text shorter than 19 characters
                            // throws.
                            if (cell2.Value.ToString().Contains("00:00:00"))
                            {
                                linhaPDF = cell2.Value.ToString();
                                linhaPDF = linhaPDF.Remove(10, 9);
                                _temp = new iTextSharp.text.Paragraph(linhaPDF, fontNormal);

                                dataTable.AddCell(_temp);
                            }
                            else
                            {
                                _temp = new iTextSharp.text.Paragraph(cell2.Value.ToString(), fontNormal);
                                dataTable.AddCell(_temp);
                            }
                        }
                        else if (cell2.Visible && !row.IsNewRow)
                        {
                            _temp = new iTextSharp.text.Paragraph("", fontNormal);
                            dataTable.AddCell(_temp);
                        }
                    }

                }


                string pdfPath = "C:\\Relatorios\\";


                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTable);
                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }

        }

         /// <summary>
         /// Prints two tables, one from grid and one from dgPagas. Each is followed by a block of
         /// totals summed from fixed column indices. A last line gives total owed minus total paid.
         /// The currency cells of both grids are rewritten in place as formatted text, so the user
         /// sees the formatted values after the export.
         /// </summary>
         public static void gerarRelatoriodeAcordoRenegociacaoPDF(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridView dgPagas, String nomePDF, String nomeRelatorio)
        {
            try
            {
                // The two Labels are never shown. Their Text is only used to build up the totals
                // strings line by line.
                Label lblTotais = new Label();
                Label lblPaga = new Label();
                


                // The headings are built here, before the fonts are swapped below, so they keep
                // the 16 pt bold font while the tables use 14 pt.
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                // The table widths are fixed at 13 and 11 columns. CompleteRow after each grid row
                // pads any short row with empty default cells, so the next grid row starts on a
                // new table row.
                PdfPTable dataTable = new PdfPTable(13);
                PdfPTable dataTableP = new PdfPTable(11);
                dataTable.DefaultCell.Padding = 3;
                dataTable.WidthPercentage = 100;
                dataTable.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTable.DefaultCell.BorderWidth = 1;
                
                dataTableP.DefaultCell.Padding = 3;
                dataTableP.WidthPercentage = 100;
                dataTableP.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTableP.DefaultCell.BorderWidth = 1;



                // These assignments replace the shared static fonts, not local copies. The finally
                // block below puts back the 16/16/12 of the field initialisers for later reports.
                fontNegrito = iTextSharp.text.FontFactory.GetFont("Arial", 14, iTextSharp.text.Font.BOLD);
                fontNormal = iTextSharp.text.FontFactory.GetFont("Arial", 14, iTextSharp.text.Font.NORMAL);
                fontTotal = iTextSharp.text.FontFactory.GetFont("Arial", 14, iTextSharp.text.Font.NORMAL);



                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                    if (coluna.Visible)
                    {
                        PdfPCell cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTable.AddCell(cell);
                    }
                }
                // Pads the header row when fewer than 13 columns are visible. Without this, the
                // first data cells would fill the rest of the header row.
                dataTable.CompleteRow();
                String linhaPDF = string.Empty;

                // valor holds the last parsed amount. The five double totals add up their columns
                // over all rows, and the three strings keep the last rate text read.
                double valor = 0;
                double valorInicialTotal = 0;
                double valorCorrigidoTotal = 0;
                double total_Devido = 0;
                String Jurostxt = "";
                String Multatxt = "";
                String Honortxt = "";
                double jurosTotal = 0;
                double multaTotal = 0;
                double honorarioTotal = 0;

                // Column indices here are grid positions, not visible order. Column 5 holds the
                // initial value, column 8 the corrected value, columns 10, 12 and 14 hold
                // interest, fine and fee amounts, column 15 holds the total owed, and columns 9,
                // 11 and 13 hold their rates.
                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Null cells are skipped here without an empty placeholder, unlike the
                        // other grid exports. A row with gaps is closed off by CompleteRow, but
                        // its later values shift left under earlier headers.
                        if (cell.Value != null )
                        {
                            if (cell.Visible == true)
                            {
                                // For each currency column: remove a leading "R$ " left by an
                                // earlier export, parse with the current culture, format with "c",
                                // and write the text back to the cell. For example, values 100 and
                                // 250.5 in column 5 give valorInicialTotal = 350.5.
                                if (cell.ColumnIndex == 5)
                                { 
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    // Text that is not a number makes double.Parse throw a
                                    // FormatException. Cells already rewritten keep their new
                                    // text, and the finally block still restores the fonts.
                                    valor = double.Parse(cell.Value.ToString());
                                    linhaPDF = valor.ToString("c");
                                    cell.Value = linhaPDF;

                                    valorInicialTotal = valorInicialTotal + valor;
                                }
                                else if (cell.ColumnIndex == 8)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valor = double.Parse(cell.Value.ToString());
                                    linhaPDF = valor.ToString("c");
                                    cell.Value = linhaPDF;

                                    valorCorrigidoTotal = valorCorrigidoTotal + valor;
                                }

                                else if (cell.ColumnIndex == 9)
                                {
                                    // The rate is kept as text and overwritten on every row, so
                                    // the totals show the rate from the last row that has a value
                                    // in column 9.
                                    Jurostxt = cell.Value.ToString();
                                }
                                else if (cell.ColumnIndex == 10)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valor = double.Parse(cell.Value.ToString());
                                    linhaPDF = valor.ToString("c");
                                    cell.Value = linhaPDF;
                                    
                                    jurosTotal = jurosTotal + valor;
                                }

                                else if (cell.ColumnIndex == 11)
                                {
                                    Multatxt = cell.Value.ToString();
                                }
                                else if (cell.ColumnIndex == 12)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valor = double.Parse(cell.Value.ToString());
                                    linhaPDF = valor.ToString("c");
                                    cell.Value = linhaPDF;

                                    multaTotal = multaTotal + valor;
                                }

                                else if (cell.ColumnIndex == 13)
                                {
                                    Honortxt = cell.Value.ToString();                                    
                                }
                                else if (cell.ColumnIndex == 14)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valor = double.Parse(cell.Value.ToString());
                                    linhaPDF = valor.ToString("c");
                                    cell.Value = linhaPDF;

                                    honorarioTotal = honorarioTotal + valor;
                                }
                                else if (cell.ColumnIndex == 15)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valor = double.Parse(cell.Value.ToString());
                                    linhaPDF = valor.ToString("c");
                                    cell.Value = linhaPDF;

                                    total_Devido = total_Devido + valor;
                                }
                                // This check runs after currency formatting, so it only catches
                                // date columns. Currency text never contains 00:00:00.
                                if (cell.Value.ToString().Contains("00:00:00"))
                                {
                                    linhaPDF = cell.Value.ToString();
                                    linhaPDF = linhaPDF.Remove(10, 9);
                                    _temp = new iTextSharp.text.Paragraph(linhaPDF, fontNormal);

                                    dataTable.AddCell(_temp);
                                }
                                else
                                {
                                    _temp = new iTextSharp.text.Paragraph(cell.Value.ToString(), fontNormal);
                                    dataTable.AddCell(_temp);
                                }
                            }
                        
                        }
                       
                    }
                    // Ends the table row for this grid row. If the grid row had no printable
                    // cells, there is no partial row to pad.
                    dataTable.CompleteRow();
                }
                 
                // Lines are joined with \r\n so the one paragraph prints as several lines.
                lblTotais.Text = "Totais: "+
                                 "\r\n"+
                                 "Valor Inicial: " + valorInicialTotal.ToString("c") + " - Valor corrigido: " + valorCorrigidoTotal.ToString("c") + "\r\n";

                // A rate of exactly "0" leaves its line out. If no row gave a rate, the text stays
                // empty, which is not "0", so the line prints as "Juros( %)". With rate "2" and
                // jurosTotal 30, the line shows the rate 2 followed by 30 in currency format.
                if (Jurostxt !="0")
                {
                lblTotais.Text = lblTotais.Text +
                                 "Juros(" + Jurostxt + " %): " + jurosTotal.ToString("c") + "\r\n";
                }
                if (Multatxt != "0")
                {
                lblTotais.Text = lblTotais.Text +
                                 "Multa(" + Multatxt + " %): " + multaTotal.ToString("c") + "\r\n";
                }
                if (Honortxt != "0")
                {
                lblTotais.Text = lblTotais.Text +
                                 "Honor(" + Honortxt + " %): " + honorarioTotal.ToString("c") + "\r\n";
                }

                // total_Devido is the sum of column 15, not computed from the other totals.
                lblTotais.Text = lblTotais.Text +
                                  "Total devido: " + total_Devido.ToString("c");

                // fontTotal is 14 pt at this point because of the swap above.
                Paragraph _tempTotal = new iTextSharp.text.Paragraph(lblTotais.Text, fontTotal);

               

               
               
                // Header row of the second table, built from dgPagas with the same gray
                // background.
                foreach (DataGridViewColumn coluna in dgPagas.Columns)
                {
                    if (coluna.Visible)
                    {
                        PdfPCell cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTableP.AddCell(cell);
                    }
                }
                dataTableP.CompleteRow();
                String linhaPDFP = string.Empty;

                // These totals mirror the first grid's but are kept separate. Only total_DevidoP
                // is used again, in the difference line.
                double valorP = 0;
                double valorInicialTotalP = 0;
                double valorCorrigidoTotalP = 0;
                double total_DevidoP = 0;
                String JurostxtP = "";
                String MultatxtP = "";
                String HonortxtP = "";
                double jurosTotalP = 0;
                double multaTotalP = 0;
                double honorarioTotalP = 0;

                // Same steps as the first grid, with every index one lower: 4 initial value, 7
                // corrected value, 8, 10 and 12 rates, 9, 11 and 13 amounts, and 14 total paid.
                foreach (DataGridViewRow row in dgPagas.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            if (cell.Visible == true)
                            {

                                if (cell.ColumnIndex == 4)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    // Same parse and write-back as in the first grid. Non-numeric
                                    // text throws and ends the report.
                                    valorP = double.Parse(cell.Value.ToString());
                                    linhaPDFP = valorP.ToString("c");
                                    cell.Value = linhaPDFP;

                                    valorInicialTotalP = valorInicialTotalP + valorP;
                                }
                                else if (cell.ColumnIndex == 7)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valorP = double.Parse(cell.Value.ToString());
                                    linhaPDFP = valorP.ToString("c");
                                    cell.Value = linhaPDFP;

                                    valorCorrigidoTotalP = valorCorrigidoTotalP + valorP;
                                }

                                else if (cell.ColumnIndex == 8)
                                {
                                    // Overwritten on every row, so the last paid row's rate is the
                                    // one printed.
                                    JurostxtP = cell.Value.ToString();
                                }
                                else if (cell.ColumnIndex == 9)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valorP = double.Parse(cell.Value.ToString());
                                    linhaPDFP = valorP.ToString("c");
                                    cell.Value = linhaPDFP;

                                    jurosTotalP = jurosTotalP + valorP;
                                }

                                else if (cell.ColumnIndex == 10)
                                {
                                    MultatxtP = cell.Value.ToString();
                                }
                                else if (cell.ColumnIndex == 11)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valorP = double.Parse(cell.Value.ToString());
                                    linhaPDFP = valorP.ToString("c");
                                    cell.Value = linhaPDFP;

                                    multaTotalP = multaTotalP + valorP;
                                }

                                else if (cell.ColumnIndex == 12)
                                {
                                    HonortxtP = cell.Value.ToString();
                                }
                                else if (cell.ColumnIndex == 13)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valorP = double.Parse(cell.Value.ToString());
                                    linhaPDFP = valorP.ToString("c");
                                    cell.Value = linhaPDFP;

                                    honorarioTotalP = honorarioTotalP + valorP;
                                }
                                else if (cell.ColumnIndex == 14)
                                {
                                    if (cell.Value.ToString().Contains("R$ "))
                                    {
                                        cell.Value = cell.Value.ToString().Remove(0, 3);
                                    }
                                    valorP = double.Parse(cell.Value.ToString());
                                    linhaPDFP = valorP.ToString("c");
                                    cell.Value = linhaPDFP;

                                    total_DevidoP = total_DevidoP + valorP;
                                }
                                
                                // Dates at midnight are trimmed to their first ten characters, as
                                // in the first table.
                                if (cell.Value.ToString().Contains("00:00:00"))
                                {
                                    linhaPDFP = cell.Value.ToString();
                                    linhaPDFP = linhaPDFP.Remove(10, 9);
                                    _temp = new iTextSharp.text.Paragraph(linhaPDFP, fontNormal);

                                    dataTableP.AddCell(_temp);
                                }
                                else
                                {
                                    _temp = new iTextSharp.text.Paragraph(cell.Value.ToString(), fontNormal);
                                    dataTableP.AddCell(_temp);
                                }
                            }
                            }
                    }
                    // Closes the paid table's row so that a short row does not run into the next
                    // one.
                    dataTableP.CompleteRow();

                }
                 
                // Same line-by-line build as the first totals block, with the sums from dgPagas.
                lblPaga.Text = "Totais Pagas: " +
                                 "\r\n" +
                                 "Valor pago inicial: " + valorInicialTotalP.ToString("c") + " - Valor pago corrigido: " + valorCorrigidoTotalP.ToString("c") + "\r\n";

                // The juros, multa and honor lines of the paid block are shown or hidden by the
                // rates read from the paid grid, as the rates printed inside those lines.
                if (JurostxtP != "0")
                {
                    lblPaga.Text = lblPaga.Text +
                                     "Juros(" + JurostxtP + " %): " + jurosTotalP.ToString("c") + "\r\n";
                }
                if (MultatxtP != "0")
                {
                    lblPaga.Text = lblPaga.Text +
                                     "Multa(" + MultatxtP + " %): " + multaTotalP.ToString("c") + "\r\n";
                }
                if (HonortxtP != "0")
                {
                    lblPaga.Text = lblPaga.Text +
                                     "Honor(" + HonortxtP + " %): " + honorarioTotalP.ToString("c") + "\r\n";
                }

                // total_DevidoP is the sum of column 14 of dgPagas.
                lblPaga.Text = lblPaga.Text +
                                  "Total pago: " + total_DevidoP.ToString("c");

                // Difference between the two column sums. For example, owed 1500 and paid 400
                // gives 1100; if more was paid than owed, the value comes out negative.
                lblPaga.Text = lblPaga.Text + "\r\n" + 
                               "Total(Devido - Pago) " + (total_Devido-total_DevidoP).ToString("c");

                Paragraph _tempPaga = new iTextSharp.text.Paragraph(lblPaga.Text, fontTotal);


                // Same folder, delete and create steps as the other grid exports.
                string pdfPath = "C:\\Relatorios\\";


                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    // Order on the page: logo, headings, blank line, first table and its totals,
                    // blank line, paid table and its totals.
                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTable);
                    pdfDoc.Add(_tempTotal);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTableP);
                    pdfDoc.Add(_tempPaga);
                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }
            finally
            {
                fontNegrito = iTextSharp.text.FontFactory.GetFont("Arial", 16, iTextSharp.text.Font.BOLD);
                fontNormal = iTextSharp.text.FontFactory.GetFont("Arial", 16, iTextSharp.text.Font.NORMAL);
                fontTotal = iTextSharp.text.FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.NORMAL);
            }

        }

        /// <summary>
        /// Exports the visible columns like exportarPDF, but formats column 1 as currency. The
        /// totals text is not computed here; it is taken as given from the caller's lblTotais
        /// label.
        /// </summary>
        public static void gerarRelatoriodeReceitasPDF(System.Windows.Forms.DataGridView grid, String nomePDF, String nomeRelatorio, System.Windows.Forms.Label lblTotais)
        {
            try
            {
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                PdfPTable dataTable = new PdfPTable(grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                dataTable.DefaultCell.Padding = 3;
                dataTable.WidthPercentage = 100;
                dataTable.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTable.DefaultCell.BorderWidth = 1;
                PdfPCell cell;




                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                    if (coluna.Visible)
                    {
                        cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTable.AddCell(cell);
                    }
                }
                String linhaPDF = String.Empty;

                // Holds only the current column 1 value; nothing is added up.
                double valor = 0;

                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell cell2 in row.Cells)
                    {
                        if (cell2.Value != null && cell2.Visible)
                        {
                            linhaPDF = cell2.Value.ToString();

                            if (cell2.ColumnIndex == 1)
                            {
                                // Column 1 holds numeric text. A value already formatted as
                                // "R$ …" by an earlier export loses its prefix before the parse.
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                // double.Parse uses the current culture, so column 1 must hold
                                // text in that culture's number format, and text that is not a
                                // number throws.
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                // Writes the formatted value back into the grid cell; the prefix
                                // strip above lets a second export parse it again.
                                cell2.Value = linhaPDF;
                            }
                            // The date check sees the text after any currency formatting. Column 1
                            // text in currency form never matches.
                            if (cell2.Value.ToString().Contains("00:00:00"))
                            {
                                linhaPDF = cell2.Value.ToString();
                                linhaPDF = linhaPDF.Remove(10, 9);
                                _temp = new iTextSharp.text.Paragraph(linhaPDF, fontNormal);

                                dataTable.AddCell(_temp);
                            }
                            else
                            {
                                _temp = new iTextSharp.text.Paragraph(cell2.Value.ToString(), fontNormal);
                                dataTable.AddCell(_temp);
                            }
                        }
                        else if (cell2.Visible && !row.IsNewRow)
                        {
                            _temp = new iTextSharp.text.Paragraph("", fontNormal);
                            dataTable.AddCell(_temp);
                        }
                    }
                }

                // Unlike the agreement reports, the totals line is printed in the bold heading
                // font at its current size.
                Paragraph _tempTotal = new Paragraph(lblTotais.Text, fontNegrito);
                string pdfPath = "C:\\Relatorios\\";


                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTable);
                    pdfDoc.Add(_tempTotal);
                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }

        }

         /// <summary>
         /// Exports every grid column, hidden ones included, under headings that add the lot and
         /// the agreement date read from acordo. A null acordo throws when the headings are built,
         /// before any file is touched, and the catch reports it.
         /// </summary>
         public static void exportarPDFAcordo(System.Windows.Forms.DataGridView grid, String nomePDF, String nomeRelatorio, Classes.Entidades.eAcordo acordo)
        {
            try
            {
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                // LoteID and DataAcordo are joined as text with their default ToString form.
                Paragraph TitleLote = new Paragraph("Lote: " + acordo.LoteID, fontNegrito);
                Paragraph TitleData = new Paragraph("Data do acordo: " + acordo.DataAcordo, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                // ColumnCount counts hidden columns too. That matches the header loop below, which
                // adds a cell for every column.
                PdfPTable dataTable = new PdfPTable(grid.ColumnCount);
                dataTable.DefaultCell.Padding = 3;
                dataTable.WidthPercentage = 100;
                dataTable.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTable.DefaultCell.BorderWidth = 1;
                PdfPCell cell;




                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                   
                        cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTable.AddCell(cell);
                    
                }
                String linhaPDF = String.Empty;

                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell cell2 in row.Cells)
                    {
                        // Every cell goes into the table, visible or not, so each grid row fills
                        // exactly ColumnCount table cells.
                        if (cell2.Value != null)
                        {
                            linhaPDF = cell2.Value.ToString();
                            if (cell2.Value.ToString().Contains("00:00:00"))
                            {
                                linhaPDF = cell2.Value.ToString();
                                linhaPDF = linhaPDF.Remove(10, 9);
                                _temp = new iTextSharp.text.Paragraph(linhaPDF, fontNormal);

                                dataTable.AddCell(_temp);
                            }
                            else
                            {
                                _temp = new iTextSharp.text.Paragraph(cell2.Value.ToString(), fontNormal);
                                dataTable.AddCell(_temp);
                            }
                        }
                        else if (!row.IsNewRow)
                        {
                            _temp = new iTextSharp.text.Paragraph("", fontNormal);
                            dataTable.AddCell(_temp);
                        }
                    }

                }


                string pdfPath = "C:\\Relatorios\\";


                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(TitleLote);
                    pdfDoc.Add(TitleData);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTable);
                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }

        }

          /// <summary>
          /// Overload taking a DataTable. It writes a short text report in the PDFs folder instead
          /// of the reports folder. Only the first row is read, using item positions 0, 1, 2 and 4.
          /// Position 3 is not printed.
          /// </summary>
          public static void exportarPDF(DataTable dt, String nomePDF, String nomeRelatorio)
        {
            try
            {
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                // This folder is also used by exportarPrint and
                // exportarHistoricoProprietarioLotePDF.
                string pdfPath = "C:\\PDFs\\";
               
                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    // These paragraphs have no font argument, so they use the library's default
                    // font rather than the shared fonts. An empty table makes Rows[0] throw after
                    // the document is open; the using block releases the file and the catch
                    // reports the error.
                    _temp = new iTextSharp.text.Paragraph("Nome do proprietário inadimplente: " + dt.Rows[0].ItemArray[0].ToString());
                    pdfDoc.Add(_temp);
                    _temp = new iTextSharp.text.Paragraph("Telefone(s): " + dt.Rows[0].ItemArray[1].ToString());
                    pdfDoc.Add(_temp);
                    _temp = new iTextSharp.text.Paragraph("Documento: " + dt.Rows[0].ItemArray[2].ToString());
                    pdfDoc.Add(_temp);
                    _temp = new iTextSharp.text.Paragraph("Lote: " + dt.Rows[0].ItemArray[4].ToString());
                    pdfDoc.Add(_temp);
                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }
        }

        /// <summary>
        /// Writes every string in lista as a large paragraph with a wide spacer after it, to a
        /// fixed file name in the PDFs folder, so each call replaces the last printout. There is no
        /// logo or heading.
        /// </summary>
        public static void exportarPrint(System.Collections.ArrayList lista)
        {
            try
            {
                string pdfPath = "C:\\PDFs\\";
                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + "Print.pdf"))
                    File.Delete(pdfPath + "Print.pdf");

                using (FileStream stream = new FileStream(pdfPath + "Print.pdf", FileMode.Create))
                {
                    // The left margin is 100 points, against 10 in the other reports. The top and
                    // bottom margins are zero.
                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 100f, 10f, 0f, 0f);
                
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();
                    Paragraph temp;
                    Paragraph espaco;
                    // The foreach casts each element to String, so a non-string element throws an
                    // InvalidCastException, and the catch reports it.
                    foreach (String s in lista)
                    {
                        temp = new Paragraph(s, new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 20));
                        pdfDoc.Add(temp);

                        // A 32 pt line break separates the entries. Its font size sets the height
                        // of the gap.
                        espaco = new Paragraph("\r\n", new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 32));
                        pdfDoc.Add(espaco);
                    }

                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + "Print.pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }
        }

         /// <summary>
         /// Prints one block per row of the DataTable: owner name from position 2, start date from
         /// position 3, and end date from position 4, with a blank line after each block. The rows
         /// are printed in the table's order.
         /// </summary>
         public static void exportarHistoricoProprietarioLotePDF(DataTable dt, String nomePDF, String nomeRelatorio)
        {
            try
            {
                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                string pdfPath = "C:\\PDFs\\";
               
                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    foreach (DataRow row in dt.Rows)
                    {
                        _temp = new iTextSharp.text.Paragraph("Nome do proprietário: " + row.ItemArray[2].ToString());
                        pdfDoc.Add(_temp);
                        // The value is turned into text and parsed back with the current culture,
                        // then printed as dd/MM/yyyy. An empty or non-date value at position 3
                        // throws and ends the report.
                        _temp = new iTextSharp.text.Paragraph("Data inicial: " + System.Convert.ToDateTime(row.ItemArray[3].ToString()).ToString("dd/MM/yyyy"));
                        pdfDoc.Add(_temp);
                        // A database null at position 4 gives an empty string through ToString.
                        // Such a row prints the current-owner text instead of an end date.
                        if (!String.IsNullOrEmpty(row.ItemArray[4].ToString()))
                        {
                            _temp = new iTextSharp.text.Paragraph("Data final: " + System.Convert.ToDateTime(row.ItemArray[4].ToString()).ToString("dd/MM/yyyy"));
                        }
                        else
                        {
                            _temp = new iTextSharp.text.Paragraph("Atual proprietário");
                        }
                        pdfDoc.Add(_temp);
                        pdfDoc.Add(VAZIO);
                    }
              
                    pdfDoc.Close();
                    stream.Close();
                }

                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }
        }

          /// <summary>
          /// Adds the logo at the top left of the page. Every report except exportarPrint calls it
          /// right after Open. The image file is read from disk on each call; if it is missing, the
          /// read throws inside the caller's try, after the document has been opened.
          /// </summary>
          private static void inserirImagem(iTextSharp.text.Document doc)
          {
              iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(File.ReadAllBytes("C:/Relatorios/logo.jpg"));
              // ScaleToFit keeps the aspect ratio and shrinks the longer side to 180 points, so a
              // 600 by 300 image is drawn at 180 by 90.
              logo.ScaleToFit(180, 180);
              logo.SpacingBefore = 10;
              logo.SpacingAfter = 1;
              logo.Alignment = Element.ALIGN_LEFT;
              doc.Add(logo);
          }

          /// <summary>
          /// Single-grid version of the renegotiation report. It uses the visible-column table of
          /// exportarPDF, adds currency columns by index and prints one totals block headed
          /// "Total:". The shared fonts are used at whatever size they hold at the time of the
          /// call, 16/16/12 unless changed.
          /// </summary>
          public static void gerarRelatoriodeAcordoMensalidadesPDF(System.Windows.Forms.DataGridView grid, String nomePDF, String nomeRelatorio)
        {
            try
            {
                // This Label is never shown; its Text only builds the totals string.
                Label lblTotais = new Label();


                Paragraph Title = new Paragraph("Residencial Monte Claro", fontNegrito);
                Paragraph TitleRelatorio = new Paragraph(nomeRelatorio, fontNegrito);
                Paragraph VAZIO = new Paragraph("   ");
                Title.Font = new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12);
                Paragraph _temp;

                // One table column per visible grid column, with its header and the visible cells
                // of each row.
                PdfPTable dataTable = new PdfPTable(grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                dataTable.DefaultCell.Padding = 3;
                dataTable.WidthPercentage = 100;
                dataTable.HorizontalAlignment = Element.ALIGN_LEFT;
                dataTable.DefaultCell.BorderWidth = 1;
                PdfPCell cell;




                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                    if (coluna.Visible)
                    {
                        cell = new PdfPCell(new Phrase(coluna.HeaderText, fontNegrito));
                        cell.BackgroundColor = new iTextSharp.text.BaseColor(240, 240, 240);
                        dataTable.AddCell(cell);
                    }
                }
                String linhaPDF = String.Empty;

                // Same accumulators as the renegotiation report, read from different indices.
                double valor = 0;
                double valorInicialTotal = 0;
                double valorCorrigidoTotal = 0;
                double total_Devido = 0;
                String Jurostxt = "";
                String Multatxt = "";
                String Honortxt = "";
                double jurosTotal = 0;
                double multaTotal = 0;
                double honorarioTotal = 0;

                foreach (DataGridViewRow row in grid.Rows)
                {
                    foreach (DataGridViewCell cell2 in row.Cells)
                    {
                        if (cell2.Value != null && cell2.Visible)
                        {

                            // Indices are grid positions: 2 initial value, 4 corrected value, 5, 7
                            // and 9 rate text, 6, 8 and 10 amounts, and 11 total. Each currency
                            // cell loses a leading "R$ ", is parsed, is added to its total and is
                            // written back in "c" format.
                            if (cell2.ColumnIndex == 2)
                            {
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                // Text that is not a number in the current culture throws here.
                                // Cells rewritten in earlier rows keep their formatted text.
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                cell2.Value = linhaPDF;

                                valorInicialTotal = valorInicialTotal + valor;
                            }
                            else if (cell2.ColumnIndex == 4)
                            {
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                cell2.Value = linhaPDF;

                                valorCorrigidoTotal = valorCorrigidoTotal + valor;
                            }

                            else if (cell2.ColumnIndex == 5)
                            {
                                // Overwritten on each row, so the printed rate comes from the last
                                // row with a value in column 5.
                                Jurostxt = cell2.Value.ToString();
                            }
                            else if (cell2.ColumnIndex == 6)
                            {
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                cell2.Value = linhaPDF;

                                jurosTotal = jurosTotal + valor;
                            }

                            else if (cell2.ColumnIndex == 7)
                            {
                                Multatxt = cell2.Value.ToString();
                            }
                            else if (cell2.ColumnIndex == 8)
                            {
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                cell2.Value = linhaPDF;

                                multaTotal = multaTotal + valor;
                            }

                            else if (cell2.ColumnIndex == 9)
                            {
                                Honortxt = cell2.Value.ToString();
                            }
                            else if (cell2.ColumnIndex == 10)
                            {
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                cell2.Value = linhaPDF;

                                honorarioTotal = honorarioTotal + valor;
                            }
                            else if (cell2.ColumnIndex == 11)
                            {
                                if (cell2.Value.ToString().Contains("R$ "))
                                {
                                    cell2.Value = cell2.Value.ToString().Remove(0, 3);
                                }
                                valor = double.Parse(cell2.Value.ToString());
                                linhaPDF = valor.ToString("c");
                                cell2.Value = linhaPDF;

                                total_Devido = total_Devido + valor;
                            }

                            // Midnight dates lose their time part through Remove(10, 9), as in the
                            // other exports.
                            if (cell2.Value.ToString().Contains("00:00:00"))
                            {
                                linhaPDF = cell2.Value.ToString();
                                linhaPDF = linhaPDF.Remove(10, 9);
                                _temp = new iTextSharp.text.Paragraph(linhaPDF, fontNormal);

                                dataTable.AddCell(_temp);
                            }
                            else
                            {
                                _temp = new iTextSharp.text.Paragraph(cell2.Value.ToString(), fontNormal);
                                dataTable.AddCell(_temp);
                            }
                        }else if (cell2.Visible){
                            // A null cell still gets an empty paragraph here. This keeps each grid
                            // row lined up with the table columns.
                            _temp = new iTextSharp.text.Paragraph("", fontNormal);
                            dataTable.AddCell(_temp);
                        
                        }
                    }
                }

                // The totals block is built line by line with \r\n between lines and printed as
                // one paragraph.
                lblTotais.Text = "Totais: " +
                                 "\r\n" +
                                 "Valor Inicial: " + valorInicialTotal.ToString("c") + " - Valor corrigido: " + valorCorrigidoTotal.ToString("c") + "\r\n";

                // A rate text of exactly "0" hides its line. An empty rate, when no row had a
                // value, still prints the line with blank parentheses.
                if (Jurostxt != "0")
                {
                    lblTotais.Text = lblTotais.Text +
                                     "Juros(" + Jurostxt + " %): " + jurosTotal.ToString("c") + "\r\n";
                }
                if (Multatxt != "0")
                {
                    lblTotais.Text = lblTotais.Text +
                                     "Multa(" + Multatxt + " %): " + multaTotal.ToString("c") + "\r\n";
                }
                if (Honortxt != "0")
                {
                    lblTotais.Text = lblTotais.Text +
                                     "Honor(" + Honortxt + " %): " + honorarioTotal.ToString("c") + "\r\n";
                }

                // total_Devido is the sum of column 11 as read from the grid, not computed from
                // the other totals.
                lblTotais.Text = lblTotais.Text +
                                  "Total: " + total_Devido.ToString("c");

                // fontTotal is 12 pt here, unless a report running at the same moment has swapped
                // the shared fonts.
                Paragraph _tempTotal = new iTextSharp.text.Paragraph(lblTotais.Text, fontTotal);

                string pdfPath = "C:\\Relatorios\\";


                if (!Directory.Exists(pdfPath))
                {
                    Directory.CreateDirectory(pdfPath);
                }
                if (File.Exists(pdfPath + nomePDF + ".pdf"))
                    File.Delete(pdfPath + nomePDF + ".pdf");

                using (FileStream stream = new FileStream(pdfPath + nomePDF + ".pdf", FileMode.Create))
                {

                    iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A2, 10f, 10f, 10f, 0f);
                    PdfWriter.GetInstance(pdfDoc, stream);
                    pdfDoc.Open();

                    // Order on the page: logo, headings, blank line, table, then the totals
                    // paragraph directly under the table.
                    inserirImagem(pdfDoc);
                    pdfDoc.Add(Title);
                    pdfDoc.Add(TitleRelatorio);
                    pdfDoc.Add(VAZIO);
                    pdfDoc.Add(dataTable);
                    pdfDoc.Add(_tempTotal);
                    pdfDoc.Close();
                    stream.Close();
                }

                // Opens the finished file in the program the system links to .pdf files. The
                // document was closed above, so the file is complete.
                System.Diagnostics.Process.Start(pdfPath + nomePDF + ".pdf");
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }

        }
               
    }
   }
