/*
 * Principal is the main window: the designer builds a menu strip whose items are wired to the
 * click handlers below, and a greeting label. Each handler follows one pattern: it creates a new
 * instance of a dialog form, shows it modally with ShowDialog, and then disposes it. Only one of
 * these dialogs is open at a time, and control returns to the main menu once it closes. No state
 * is shared between the handlers; each click gets a fresh form.
 */
using System;
using System.Windows.Forms;
using Classes.Entidades;

namespace JalbeTix
{
    public partial class Principal : Form
    {
        /// <summary>
        /// Leaves the greeting label with its designer placeholder text, since nothing here
        /// replaces it.
        /// </summary>
        public Principal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when a user is known; the user must not be null, because NomeUsuario is read from
        /// it directly.
        /// </summary>
        public Principal(eUsuario user)
        {
            // Must run first, because the designer code is what creates lblSaudacao; assigning its
            // Text before this call would hit a null field.
            InitializeComponent();
            // The label is AutoSize, so it widens to fit the name. For example, a NomeUsuario of
            // "Ana" shows "Olá Ana!".
            lblSaudacao.Text = "Olá " + user.NomeUsuario + "!";
        }

        private void cadastroDeUsuáriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUsuarioLista frmUsuarioLista = new frmUsuarioLista();
            // ShowDialog blocks until the dialog closes. A form shown this way is only hidden when
            // it closes, not disposed, so the explicit Dispose that follows releases its
            // resources. Every handler below repeats this show-then-dispose order.
            frmUsuarioLista.ShowDialog();
            frmUsuarioLista.Dispose();
        }

        private void cadastroDeProprietáriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCondominoLista frmCondominoLista = new frmCondominoLista();
            frmCondominoLista.ShowDialog();
            frmCondominoLista.Dispose();
        }

        private void cadastroDeFuncionáriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFuncionariosLista frmFuncionariosLista = new frmFuncionariosLista();
            frmFuncionariosLista.ShowDialog();
            frmFuncionariosLista.Dispose();
        }

        private void cadastroDeLotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoteLista frmLoteLista = new frmLoteLista();
            frmLoteLista.ShowDialog();
            frmLoteLista.Dispose();
        }

        private void cadastroDePrestadoresDeServiçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPrestadordeServicosLista frmPrestadordeServicosLista = new frmPrestadordeServicosLista();
            frmPrestadordeServicosLista.ShowDialog();
            frmPrestadordeServicosLista.Dispose();
        }

        private void cadastroDeServiçosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmServicoLista frmServicoLista = new frmServicoLista();
            frmServicoLista.ShowDialog();
            frmServicoLista.Dispose();
        }

        private void receberCondomínioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensalidadeCondominio frmMensalidadeCondominio = new frmMensalidadeCondominio();
            frmMensalidadeCondominio.ShowDialog();
            frmMensalidadeCondominio.Dispose();
        }

        private void gerarMensalidadesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "Gerar mensalidades" menu item opens frmCondominioCadastro, not a form whose
            // name refers to mensalidades.
            frmCondominioCadastro frmCondominioCadastro = new frmCondominioCadastro();
            frmCondominioCadastro.ShowDialog();
            frmCondominioCadastro.Dispose();
        }

        /// <summary>
        /// The designer sets this menu item's Visible to false, so this handler is reached only if
        /// that setting is changed.
        /// </summary>
        private void mensalidadesRecebidasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensalidadesRecebidas frmMensalidadesRecebidas = new frmMensalidadesRecebidas();
            frmMensalidadesRecebidas.ShowDialog();
            frmMensalidadesRecebidas.Dispose();
        }

        /// <summary>
        /// This menu item is also hidden by the designer (Visible = false).
        /// </summary>
        private void mensalidadesAReceberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensalidadesReceber frmMensalidadesReceber = new frmMensalidadesReceber();
            frmMensalidadesReceber.ShowDialog();
            frmMensalidadesReceber.Dispose();
        }

        /// <summary>
        /// This item sits under Relatórios and is hidden by the designer. It opens
        /// frmHistoricoProprietarioLote, while the Cadastros item with similar text opens
        /// frmHistoricoLista.
        /// </summary>
        private void históricoDeProprietáriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHistoricoProprietarioLote frmHistoricoProprietarioLote = new frmHistoricoProprietarioLote();
            frmHistoricoProprietarioLote.ShowDialog();
            frmHistoricoProprietarioLote.Dispose();
        }

        private void índiceTJRJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmIndiceTJRJLista frmIndiceTJRJLista = new frmIndiceTJRJLista();
            frmIndiceTJRJLista.ShowDialog();
            frmIndiceTJRJLista.Dispose();
        }

        private void lançamentoDeContasEPagamentosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPagamentosLista frmPagamentosLista = new frmPagamentosLista();
            frmPagamentosLista.ShowDialog();
            frmPagamentosLista.Dispose();
        }

        /// <summary>
        /// The "Receber pagamentos" menu item that triggers this handler starts hidden (Visible =
        /// false).
        /// </summary>
        private void contasEPagamentosAReceberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPagamentosConsultarNaoPagas frmPagamentosConsultarNaoPagas = new frmPagamentosConsultarNaoPagas();
            frmPagamentosConsultarNaoPagas.ShowDialog();
            frmPagamentosConsultarNaoPagas.Dispose();

        }

        /// <summary>
        /// This handler is attached directly to a top-level menu item with no drop-down, so a
        /// single click on "Etiquetas" opens the dialog.
        /// </summary>
        private void etiquetasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGeracaodeEtiquetas frmGeracaodeEtiquetas = new frmGeracaodeEtiquetas();
            frmGeracaodeEtiquetas.ShowDialog();
            frmGeracaodeEtiquetas.Dispose();
        }

        private void cadastroDeHistóricoDeProprietáriosDoLoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHistoricoLista frmHistoricoLista = new frmHistoricoLista();
            frmHistoricoLista.ShowDialog();
            frmHistoricoLista.Dispose();
        }

        private void acordoDeDébitosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAcordoLista frmAcordoLista = new frmAcordoLista();
            frmAcordoLista.ShowDialog();
            frmAcordoLista.Dispose();
        }

        private void acordoRenegociarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAcordoRenegociacao frmAcordoRenegociacao = new frmAcordoRenegociacao();
            frmAcordoRenegociacao.ShowDialog();
            frmAcordoRenegociacao.Dispose();
        }

        private void relatórioGeralDeReceitasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReceitas frmReceitas = new frmReceitas();
            frmReceitas.ShowDialog();
            frmReceitas.Dispose();
        }
    }
}
