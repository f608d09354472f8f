using System;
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

        /// <summary>
        /// Lotes (coluna 1) e vencimentos (coluna 2) das linhas selecionadas do grid, separados por
        /// vírgula, para a confirmação de um pagamento em grupo.
        /// </summary>
        public static void listarSelecionados(DataGridView grid, out string lotes, out string vencimentos)
        {
            lotes = vencimentos = string.Empty;
            foreach (DataGridViewRow linha in grid.Rows)
            {
                if (linha.Selected && linha.Cells[0].Value != null)
                {
                    lotes += (lotes == string.Empty ? "" : ", ") + linha.Cells[1].Value.ToString();
                    vencimentos += (vencimentos == string.Empty ? "" : ", ") + Convert.ToDateTime(linha.Cells[2].Value).ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Lê um período digitado como "mês/ano", por exemplo "03/2024"; false quando o texto não é
        /// um mês de um ano válido.
        /// </summary>
        public static bool lerPeriodo(string periodo, out int mes, out int ano)
        {
            string[] partes = periodo.Split('/');
            mes = ano = 0;
            return partes.Length == 2 && int.TryParse(partes[0], out mes) && int.TryParse(partes[1], out ano)
                && mes >= 1 && mes <= 12 && ano >= 1 && ano <= 9999;
        }

        private static bool confirmar(string texto)
        {
            return MessageBox.Show(texto, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
