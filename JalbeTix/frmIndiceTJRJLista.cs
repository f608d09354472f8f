/*
 * Lists, adds, changes and deletes TJRJ index values kept per month and year, and reloads the grid
 * from bdIndiceTJRJ after every change. The constructor fills the year combo from the current year
 * down to 1990 and the month combo with 1 to 12, selects the current month and year, then loads
 * the grid. lerIndice turns the combos and text box into an entity, and grid_CellClick copies a
 * clicked row back into those same controls. The change and delete handlers take the record id
 * from column 0 of the current row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmIndiceTJRJLista : Form
    {
        public frmIndiceTJRJLista()
        {
            InitializeComponent();
            // Only the three columns added by configurarEstiloDataGrid appear; none are generated
            // from the bound objects.
            grid.AutoGenerateColumns = false;
            this.AutoScroll = true;
            // Years are added newest first as boxed ints, which is why lerIndice can cast
            // SelectedItem straight to int.
            for (int ano = DateTime.Now.Year; ano >= 1990; ano--)
                cbxAno.Items.Add(ano);
            for (int mes = 1; mes <= 12; mes++)
                cbxMes.Items.Add(mes);
            cbxMes.SelectedItem = DateTime.Now.Month;
            cbxAno.SelectedItem = DateTime.Now.Year;
            carregarGrid();
        }

        private void carregarGrid()
        {
            // A fresh empty list is passed on every load, and whatever comes back becomes the grid
            // source.
            grid.DataSource = bdIndiceTJRJ.retornarIndices(new List<eIndiceTJRJ>());
            configurarEstiloDataGrid();
        }

        private void configurarEstiloDataGrid()
        {
            // carregarGrid runs after every include, change and delete, so without this clear the
            // columns would pile up on each reload.
            grid.Columns.Clear();
            // Column 0 holds IndiceID for the change and delete handlers, column 1 the date and
            // column 2 the value for grid_CellClick.
            UTIL.adicionarColuna(grid, "Código", "IndiceID", 50);
            UTIL.adicionarColuna(grid, "Data", "Data", 150);
            UTIL.adicionarColuna(grid, "Índice", "IndiceTJRJ", 150);
        }

        /// <summary>
        /// O índice de um mês é gravado no primeiro dia dele, a data que selecionarIndiceTJRJdoMesAno procura.
        /// </summary>
        private eIndiceTJRJ lerIndice()
        {
            double valor;
            // TryParse uses the current culture, so whether "1,25" or "1.25" is accepted depends
            // on the machine's settings.
            if (!double.TryParse(txtIndice.Text, out valor))
            {
                UTIL.exibirMensagemdeErro("Por favor! Informe um índice válido");
                return null;
            }
            eIndiceTJRJ indice = new eIndiceTJRJ();
            // Month 3 of the selected year becomes a string beginning "01/03/".
            indice.Data = new DateTime((int)cbxAno.SelectedItem, (int)cbxMes.SelectedItem, 1).ToString("dd/MM/yyyy");
            indice.IndiceTJRJ = valor.ToString();
            return indice;
        }

        private bool selecionado()
        {
            if (grid.CurrentRow != null)
                return true;
            UTIL.exibirMensagemdeErro("Por favor! Selecione na tabela o índice");
            return false;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            eIndiceTJRJ indice = lerIndice();
            if (indice == null)
                return;
            bdIndiceTJRJ.incluirIndiceTJRJ(indice);
            UTIL.exibirMensagemdeAlerta("Índice incluído com sucesso!");
            carregarGrid();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // The condition keeps lerIndice from running, and from showing a second error, when no
            // row is selected; either failure leaves null.
            eIndiceTJRJ indice = selecionado() ? lerIndice() : null;
            if (indice == null)
                return;
            // The id comes from the selected row while the month, year and value come from the
            // editors, so an edit means selecting the row first and then changing the fields.
            indice.IndiceID = int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
            bdIndiceTJRJ.alterarIndice(indice);
            UTIL.exibirMensagemdeAlerta("Índice alterado com sucesso!");
            carregarGrid();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!selecionado())
                return;
            bdIndiceTJRJ.excluirIndiceTJRJ(int.Parse(grid.CurrentRow.Cells[0].Value.ToString()));
            UTIL.exibirMensagemdeAlerta("Índice excluído com sucesso!");
            carregarGrid();
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a column header gives a RowIndex of -1.
            if (e.RowIndex < 0)
                return;
            DateTime data = Convert.ToDateTime(grid.Rows[e.RowIndex].Cells[1].Value);
            cbxMes.SelectedItem = data.Month;
            cbxAno.SelectedItem = data.Year;
            txtIndice.Text = grid.Rows[e.RowIndex].Cells[2].Value.ToString();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
