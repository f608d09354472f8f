using System.Windows.Forms;

namespace JalbeTix
{
    /// <summary>
    /// Mensagens e confirmações exibidas pelos forms.
    /// </summary>
    public static class UTIL
    {
        public static void exibirMensagemdeErro(string texto)
        {
            MessageBox.Show(texto, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void exibirMensagemdeAlerta(string texto)
        {
            MessageBox.Show(texto, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static bool confirmarQuantidadeParcelas(string texto)
        {
            return confirmar(texto);
        }

        public static bool confirmarPagamentoConta(string dataVencimento, string texto, string lote)
        {
            return confirmar("Lote: " + lote + " - Vencimento: " + dataVencimento + "\n" + texto);
        }

        public static bool confirmarPagamentoMensalidade(string dataVencimento, string texto, string lote)
        {
            return confirmar("Lote: " + lote + " - Vencimento: " + dataVencimento + "\n" + texto);
        }

        /// <summary>
        /// Coluna somente leitura de um grid; a coluna "Código" é ocultada depois de entrar no grid,
        /// para que o grid já ligado aos dados mantenha a linha atual.
        /// </summary>
        public static void adicionarColuna(DataGridView grid, string titulo, string campo, int largura)
        {
            DataGridViewTextBoxColumn coluna = new DataGridViewTextBoxColumn();
            coluna.HeaderText = titulo;
            coluna.DataPropertyName = campo;
            coluna.Width = largura;
            coluna.ReadOnly = true;
            grid.Columns.Add(coluna);
            coluna.Visible = !titulo.Equals("Código");
        }

        private static bool confirmar(string texto)
        {
            return MessageBox.Show(texto, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
