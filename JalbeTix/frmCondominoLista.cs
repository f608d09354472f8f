/*
 * Maintains condominium owners, their lot and their dependants on one screen. The owner's text
 * boxes are created at run time from rotulos and kept in campos under the eCondomino property
 * names, so loading and saving copy every field by reflection. The codigo field is the state all
 * handlers share: selecting a grid row sets it, limpar resets it to 0, and Salvar inserts when it
 * is 0 and updates otherwise. Saving also records lot ownership through gravarProprietarioLote,
 * and the dependants grid is filled from every lot the owner holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Classes.Entidades;
using BancodeDados.Persistencia;

namespace JalbeTix
{
    public partial class frmCondominoLista : Form
    {
        /// <summary>
        /// Owner being edited; 0 while a new one is typed.
        /// </summary>
        private int codigo = 0;

        /// <summary>
        /// Every eCondomino text field with its label; montarCampos adds one box per item to pnlDados.
        /// </summary>
        private static readonly string[] rotulos = { "NomeProprietario|Nome do proprietário", "Telefone|Telefone",
            "CPFouCGC|CPF ou CGC", "RG|RG", "EmissorRG|Emissor do RG", "DataNascimento|Data de nascimento", "Sexo|Sexo",
            "Naturalidade|Naturalidade", "Nacionalidade|Nacionalidade", "Filiacao|Filiação", "Endereco|Endereço",
            "Bairro|Bairro", "Cidade|Cidade", "Estado|Estado", "CEP|CEP", "ReferenciaCondominio|Referência no condomínio",
            "EnderecoCorrespondencia|Endereço de correspondência", "BairroCorrespondencia|Bairro (correspondência)",
            "CidadeCorrespondencia|Cidade (correspondência)", "EstadoCorrespondencia|Estado (correspondência)",
            "CEPCorrespondencia|CEP (correspondência)", "NomeConjugue|Nome do cônjuge", "RGConjugue|RG do cônjuge",
            "CPFConjugue|CPF do cônjuge", "EmissorRGConjugue|Emissor do RG do cônjuge",
            "DataEmissaoRGConjugue|Data de emissão do RG do cônjuge", "NaturalidadeConjugue|Naturalidade do cônjuge",
            "DataNascimentoConjugue|Data de nascimento do cônjuge" };
        /// <summary>
        /// Keys are eCondomino property names; the reflection in grid_SelectionChanged and
        /// btnSalvar_Click needs each key to name a string property.
        /// </summary>
        private readonly Dictionary<string, TextBox> campos = new Dictionary<string, TextBox>();

        public frmCondominoLista()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // The boxes are built first because limpar, which carregarGrid calls on an empty
            // result, reads campos.
            montarCampos();
            configurarEstiloDataGrid();
            // btnBuscar_Click uses this index to pick its query, so it must be set before any
            // search.
            cbxBusca.SelectedIndex = 0;
            carregarGrid(bdCondomino.selecionarCondominosGrid());
        }

        private void montarCampos()
        {
            for (int i = 0; i < rotulos.Length; i++)
            {
                string[] r = rotulos[i].Split('|');
                // Two columns 240 px apart and 40 px per row: item 5 goes to (240, 80), with its
                // box 15 px lower at (240, 95).
                Point p = new Point((i % 2) * 240, (i / 2) * 40);
                pnlDados.Controls.Add(new Label { Text = r[1], Location = p, AutoSize = true });
                campos[r[0]] = new TextBox { Name = "txt" + r[0], Location = new Point(p.X, p.Y + 15), Width = 230 };
                pnlDados.Controls.Add(campos[r[0]]);
            }
        }

        #region Configurações data grid

        private void configurarEstiloDataGrid()
        {
            // Both grids show only these columns, which are added once and kept across rebindings.
            grid.AutoGenerateColumns = gridDependentes.AutoGenerateColumns = false;
            UTIL.adicionarColuna(grid, "Código", "CondominoID", 50);
            UTIL.adicionarColuna(grid, "Lote", "LoteID", 50);
            UTIL.adicionarColuna(grid, "Nome do proprietário", "NomeProprietario", 220);
            UTIL.adicionarColuna(grid, "Telefone", "Telefone", 80);
            UTIL.adicionarColuna(grid, "CPF ou CGC", "CPFouCGC", 100);
            UTIL.adicionarColuna(gridDependentes, "Código", "DependenteID", 50);
            UTIL.adicionarColuna(gridDependentes, "Lote", "LoteID", 50);
            UTIL.adicionarColuna(gridDependentes, "Nome do dependente", "NomeDependente", 250);
            UTIL.adicionarColuna(gridDependentes, "Parentesco", "Parentesco", 130);
        }
        #endregion

        private void carregarGrid(DataTable dt)
        {
            grid.DataSource = dt;
            // An empty result hides the grid and clears the editor, since no row remains to
            // select.
            grid.Visible = dt.Rows.Count > 0;
            if (dt.Rows.Count == 0)
            {
                limpar();
                UTIL.exibirMensagemdeAlerta("Nenhum registro encontrado");
            }
        }

        private void limpar()
        {
            // Resetting codigo makes the next Salvar insert a new owner instead of updating one.
            codigo = 0;
            foreach (TextBox txt in campos.Values)
                txt.Text = string.Empty;
            txtLote.Text = txtNomeDependente.Text = txtParentesco.Text = string.Empty;
            gridDependentes.DataSource = new List<eDependentes>();
        }

        /// <summary>
        /// Dependants of every lot of the owner. T_DEPENDENTE.LoteID is text, so the lots go quoted.
        /// </summary>
        private void carregarDependentes()
        {
            List<eDependentes> lista = new List<eDependentes>();
            // For lots 3 and 7 the filter is "'3','7'"; an owner without lots skips the query and
            // gets an empty grid.
            System.Collections.ArrayList lotes = bdLotes.retornarlistaLotesdoProprietario(codigo);
            if (lotes.Count > 0)
                bdDependentes.retornarDependentes("'" + string.Join("','", lotes.ToArray()) + "'", lista);
            gridDependentes.DataSource = lista;
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // Skips a missing current row or an empty ID cell.
            if (grid.CurrentRow == null || grid.CurrentRow.Cells[0].Value == null)
                return;
            codigo = int.Parse(grid.CurrentRow.Cells[0].Value.ToString());
            eCondomino condomino = bdCondomino.selecionarCondomino(codigo, new eCondomino());
            foreach (KeyValuePair<string, TextBox> campo in campos)
                campo.Value.Text = (string)typeof(eCondomino).GetProperty(campo.Key).GetValue(condomino, null);
            // The lot comes from column 1 of the grid row, not from the loaded record.
            txtLote.Text = grid.CurrentRow.Cells[1].Value.ToString();
            carregarDependentes();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Index i of cbxBusca selects entry i here, so this order must follow the combo's
            // items.
            Func<string, DataTable>[] buscas = { bdCondomino.selecionarCondominoporNome, bdCondomino.selecionarCondominoporCPF,
                bdCondomino.selecionarCondominoporLote, bdCondomino.selecionarCondominoporLoteIntervalo };
            carregarGrid(buscas[cbxBusca.SelectedIndex](txtBusca.Text.Trim()));
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            txtBusca.Text = string.Empty;
            carregarGrid(bdCondomino.selecionarCondominosGrid());
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            limpar();
            campos["NomeProprietario"].Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int lote;
            // The name is required and the lot must be an integer; otherwise nothing is saved.
            if (campos["NomeProprietario"].Text.Trim() == string.Empty)
                UTIL.exibirMensagemdeErro("Por favor! Informe o nome do proprietário");
            else if (!int.TryParse(txtLote.Text.Trim(), out lote))
                UTIL.exibirMensagemdeErro("Por favor! Informe um lote válido");
            else
            {
                eCondomino condomino = new eCondomino { CondominoID = codigo };
                foreach (KeyValuePair<string, TextBox> campo in campos)
                    typeof(eCondomino).GetProperty(campo.Key).SetValue(condomino, campo.Value.Text.Trim(), null);
                if (codigo == 0)
                {
                    bdCondomino.inserirCondomino(condomino);
                    // For a new owner, the code used from here on comes from this lookup by name
                    // and lot and is kept in codigo for gravarProprietarioLote.
                    codigo = bdLotes.retornarNovoProprietarioLoteID(condomino.NomeProprietario, lote);
                }
                else
                    bdCondomino.alterarCondomino(condomino);
                // Runs for both new and existing owners; if the lot already belongs to this owner,
                // the call returns early.
                gravarProprietarioLote(lote, codigo);
                UTIL.exibirMensagemdeAlerta("Proprietário salvo com sucesso!");
                carregarGrid(bdCondomino.selecionarCondominosGrid());
            }
        }

        /// <summary>
        /// Makes the given owner the lot's owner: the former owner's history row is closed and a
        /// new one opened, both with the current date. A new lot number is created. Cadastro de
        /// lotes (frmLoteLista) records its changes through here too.
        /// </summary>
        internal static void gravarProprietarioLote(int lote, int codigo)
        {
            // One timestamp serves both the closing and the opening history rows, so they meet at
            // the same instant.
            DateTime agora = DateTime.Now;
            if (bdLotes.existeLote(lote, false))
            {
                int antigo = bdLotes.selecionarLote(lote, null).CondominoID;
                // Saving the lot's current owner again records nothing.
                if (antigo == codigo)
                    return;
                bdLotes.gravarAtualProprietarioLote(codigo, lote);
                bdHistoricoProprietarioLote.alterarHistoricoPriprietarioLote(lote, antigo, agora);
            }
            else
                bdLotes.incluirLote(new eLotes { LoteID = lote, CondominoID = codigo });
            bdHistoricoProprietarioLote.incluirHistoricoPriprietarioLote(lote, codigo, agora);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // 0 means no owner is selected or a new one is being typed.
            if (codigo == 0)
            {
                UTIL.exibirMensagemdeErro("Por favor! Selecione o proprietário na lista");
                return;
            }
            // Dependants are removed lot by lot before the owner record.
            foreach (object lote in bdLotes.retornarlistaLotesdoProprietario(codigo))
                bdDependentes.excluirDependentesDoProprietario(lote.ToString());
            bdCondomino.excluirCondomino(codigo);
            UTIL.exibirMensagemdeAlerta("Proprietário excluído com sucesso!");
            carregarGrid(bdCondomino.selecionarCondominosGrid());
        }

        private void gridDependentes_SelectionChanged(object sender, EventArgs e)
        {
            // Fills the dependant boxes only when the row is bound to an eDependentes; otherwise
            // the boxes keep their text.
            eDependentes dependente = gridDependentes.CurrentRow == null ? null : gridDependentes.CurrentRow.DataBoundItem as eDependentes;
            if (dependente != null)
            {
                txtNomeDependente.Text = dependente.NomeDependente;
                txtParentesco.Text = dependente.Parentesco;
            }
        }

        /// <summary>
        /// Incluir, Alterar and Excluir of the dependants; a new one goes to the lot shown in txtLote.
        /// </summary>
        private void btnDependente_Click(object sender, EventArgs e)
        {
            // sender decides the action; Incluir discards the selection for a new dependant, or
            // for null when codigo is 0.
            eDependentes dependente = gridDependentes.CurrentRow == null ? null : gridDependentes.CurrentRow.DataBoundItem as eDependentes;
            if (sender == btnIncluirDependente)
                dependente = codigo == 0 ? null : new eDependentes { LoteID = txtLote.Text.Trim() };
            // A null dependant fails every action; Excluir needs no name, while saving needs one.
            if (dependente == null)
                UTIL.exibirMensagemdeErro("Por favor! Selecione o proprietário e o dependente na lista");
            else if (sender == btnExcluirDependente)
                bdDependentes.excluirDependentes(dependente.DependenteID);
            else if (txtNomeDependente.Text.Trim() == string.Empty)
                UTIL.exibirMensagemdeErro("Por favor! Informe o nome do dependente");
            else
            {
                // The bound object is changed in place before saving.
                dependente.NomeDependente = txtNomeDependente.Text.Trim();
                dependente.Parentesco = txtParentesco.Text.Trim();
                // A new dependant still has DependenteID 0 and is inserted; a selected one is
                // updated.
                if (dependente.DependenteID == 0)
                    bdDependentes.incluirDependente(dependente);
                else
                    bdDependentes.alterarDependentes(dependente);
            }
            // Reloads in every branch, including after an error message.
            carregarDependentes();
        }

        private void btnHistorico_Click(object sender, EventArgs e)
        {
            // The history form receives the lot as text, whatever txtLote holds.
            frmHistoricoLista form = new frmHistoricoLista(txtLote.Text.Trim());
            form.ShowDialog();
            form.Dispose();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
