using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    /// <summary>
    /// Gera as etiquetas de correspondência dos proprietários de todos os lotes ou de uma lista de lotes ("3, 12").
    /// </summary>
    public partial class frmGeracaodeEtiquetas : Form
    {
        public frmGeracaodeEtiquetas()
        {
            InitializeComponent();
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            // The test is an exact comparison, so a field holding only spaces counts as filled and
            // goes on to the filtered query.
            if (txtLote.Text != String.Empty)
                gerarEtiquetas();
            else
                UTIL.exibirMensagemdeAlerta("Informe o(s) lote(s)");
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            // Clearing the field before the call is what makes gerarEtiquetas pick the all-lots
            // query.
            txtLote.Text = String.Empty;
            gerarEtiquetas();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uma etiqueta por lote: nome, endereço, bairro - cidade - estado e CEP de correspondência
        /// </summary>
        private void gerarEtiquetas()
        {
            try
            {
                DataTable dt;
                if (String.IsNullOrEmpty(txtLote.Text))
                    dt = bdLotes.retornarDadosEtiquetasTodosLotes();
                else
                    dt = bdLotes.retornarDadosEtiquetasFiltrandoLotes(txtLote.Text);

                if (dt.Rows.Count > 0)
                {
                    ArrayList lista = new ArrayList();
                    foreach (DataRow row in dt.Rows)
                        lista.Add(row[0] + "\n" + row[1] + "\n" + row[2] + " - " + row[3] + " - " + row[4] + "\nCEP: " + row[5]);
                    gerarPDF.exportarPrint(lista);
                }
                else
                    UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
            }
            catch (Exception)
            {
                // This catch also receives failures from building the list or exporting it, and
                // shows the same invalid-lot message for them.
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            }
        }
    }
}
