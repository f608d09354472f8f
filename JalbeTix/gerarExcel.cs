/*
 * Exports a grid to an .xls workbook with one sheet. Row 0 holds the headers of the visible
 * columns, and each data row goes one sheet row below its grid index, with the new-row placeholder
 * skipped. The file is written into a fixed folder, which is created if missing, and then opened
 * through the shell. Any exception along the way becomes an error message instead of propagating.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace JalbeTix
{
    /// <summary>
    /// Grava as colunas visíveis de um grid numa planilha .xls na mesma pasta dos relatórios em PDF
    /// e a abre com o programa associado a .xls.
    /// </summary>
    public static class gerarExcel
    {
        public static void gerarRelatorio(DataGridView grid, string nome)
        {
            try
            {
                HSSFWorkbook planilha = new HSSFWorkbook();
                ISheet folha = planilha.CreateSheet("Relatorio");
                IRow cabecalho = folha.CreateRow(0);
                // The counter only advances on visible columns, so hidden columns leave no empty
                // gaps. With columns A(hidden), B and C, B lands in cell 0 and C in cell 1.
                int coluna = 0;
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    if (c.Visible)
                        cabecalho.CreateCell(coluna++).SetCellValue(c.HeaderText);
                }

                foreach (DataGridViewRow linha in grid.Rows)
                {
                    if (linha.IsNewRow)
                        continue;
                    // The offset of one leaves sheet row 0 for the header, so grid row 0 becomes
                    // sheet row 1.
                    IRow row = folha.CreateRow(linha.Index + 1);
                    coluna = 0;
                    foreach (DataGridViewColumn c in grid.Columns)
                    {
                        if (c.Visible)
                            row.CreateCell(coluna++).SetCellValue(Convert.ToString(linha.Cells[c.Index].Value));
                    }
                }

                string pasta = "C:\\Relatorios\\";
                if (!Directory.Exists(pasta))
                {
                    Directory.CreateDirectory(pasta);
                }
                // FileMode.Create overwrites any file of the same name already in the folder.
                using (FileStream stream = new FileStream(pasta + nome, FileMode.Create))
                {
                    planilha.Write(stream);
                }

                // The full path is handed to Process.Start, which opens the file with the program
                // associated with its extension.
                System.Diagnostics.Process.Start(pasta + nome);
            }
            catch (Exception ex)
            {
                UTIL.exibirMensagemdeErro(ex.Message);
            }
        }
    }
}
