using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BancodeDados.Persistencia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalbeTix.Tests
{
    /// <summary>
    /// Every test runs on one database file of its own run, emptied before each test (but the
    /// seeded user), in pt-BR. Message boxes are answered with Resposta and their texts kept in
    /// Mensagens; a dialog a form opens is handed to the action queued in AoAbrir.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly List<string> Mensagens = new List<string>();
        protected DialogResult Resposta = DialogResult.Yes;
        protected readonly Queue<Action<Form>> AoAbrir = new Queue<Action<Form>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<Form> abertos = new List<Form>();
        private Exception erro;

        static TestBase()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pt-BR");
            Global.conexao = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Path.GetTempPath(), "jalbetix-" + Guid.NewGuid() + ".mdb");
        }

        protected TestBase()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            foreach (DataRow t in Execute.selecionarDataTable("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name <> 'T_USUARIOS'").Rows)
                Execute.excluir("DELETE FROM " + t[0]);
            timer.Tick += (s, e) => responder();
            timer.Start();
        }

        private void responder()
        {
            Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !abertos.Contains(f));
            if (topo == null)
                return;
            abertos.Add(topo);
            if (topo.GetType().Name.Contains("MessageBox"))
            {
                Mensagens.Add(topo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(topo).ToString());
                topo.DialogResult = Resposta;
            }
            else
            {
                Assert.True(AoAbrir.Count > 0, "diálogo inesperado: " + topo.Text);
                // Run later in the dialog's own loop, where the timer can answer what it opens;
                // a failure closes the dialog and fails the test.
                Action<Form> acao = AoAbrir.Dequeue();
                topo.BeginInvoke((Action)(() =>
                {
                    try { acao(topo); }
                    catch (Exception e) { erro = erro ?? e; topo.Close(); }
                }));
            }
        }

        protected static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Shows the form if needed and clicks the named button as a user would.</summary>
        protected static void Clicar(Form form, string botao)
        {
            if (!form.Visible)
                form.Show();
            Campo<Button>(form, botao).PerformClick();
        }

        protected static DataTable Consultar(string sql)
        {
            return Execute.selecionarDataTable(sql);
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Assert.Null(erro);
        }
    }
}
