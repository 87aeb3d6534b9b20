using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Facilities.Caches;
using Facilities.classes;
using WebserviceClients;

namespace PelvoVo.Tests
{
    /// <summary>
    /// Runs the tests' UI work on one thread, as a user's session would, on fresh seed data, and
    /// answers the modal dialogs that the screens open.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> fila = new BlockingCollection<Action>();
        private static Exception erroNaResposta;
        private static readonly List<object> respondedores = new List<object>();

        static Ui()
        {
            // The program runs in pt-BR whatever the machine's culture (Program.Main); so do its tests.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture =
                new System.Globalization.CultureInfo("pt-BR");
            var thread = new Thread(() =>
            {
                // An answer that fails inside a dialog's message loop fails the test that gave it.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => erroNaResposta = erroNaResposta ?? e.Exception;
                foreach (var acao in fila.GetConsumingEnumerable()) acao();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Signs in again on the seed data and runs acao on the UI thread.</summary>
        public static void Run(Action acao)
        {
            Exception erro = null;
            using (var pronto = new ManualResetEventSlim())
            {
                fila.Add(() =>
                {
                    try
                    {
                        ErpServer.Reinicia();
                        Login.Entra();
                        CacheLocal.ContasCorrentes = null;
                        CacheLocal.ContratosDeMutuo = null;
                        erroNaResposta = null;
                        acao();
                        if (erroNaResposta != null)
                            throw erroNaResposta;
                    }
                    catch (Exception ex) { erro = ex; }
                    finally
                    {
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                            form.Dispose();
                        // Finalizers of images and fonts run now, while nothing draws: Mono's
                        // drawing library is not safe to use from two threads at once.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        pronto.Set();
                    }
                });
                if (!pronto.Wait(TimeSpan.FromSeconds(60)))
                {
                    // A dialog that nothing answers would block the session: cancel what is open.
                    while (!pronto.Wait(500))
                        foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.Cancel));
                    throw new TimeoutException("A dialog was left unanswered.", erro);
                }
            }
            if (erro != null)
                throw new Exception(erro.Message, erro);
        }

        /// <summary>
        /// Runs acao; each modal dialog that it opens is given, in turn, to the next answer, which
        /// fills it in and closes it as a user would. Returns the texts of the dialogs answered.
        /// </summary>
        public static List<string> Answering(Action acao, params Action<Form>[] respostas)
        {
            var respondidos = new List<string>();
            var pendentes = new Queue<Action<Form>>(respostas);
            var vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            var vez = new object();
            respondedores.Add(vez);
            timer.Tick += (s, e) =>
            {
                // Where one answer opens another Answering, the innermost one answers.
                if (respondedores.LastOrDefault() != vez)
                    return;
                var dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !vistos.Contains(f));
                if (dialogo == null)
                    return;
                vistos.Add(dialogo);
                respondidos.Add(dialogo.Text + ": " + Texto(dialogo));
                var resposta = pendentes.Count > 0 ? pendentes.Dequeue() : Close(DialogResult.Cancel);
                // Posted, not called, so that a dialog that the answer opens is answered too.
                dialogo.BeginInvoke(resposta, dialogo);
            };
            timer.Start();
            try { acao(); }
            finally { timer.Stop(); timer.Dispose(); respondedores.Remove(vez); }
            return respondidos;
        }

        /// <summary>A dialog's text: a message box's message, else its controls' texts.</summary>
        public static string Texto(Form dialogo) =>
            dialogo.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(dialogo) as string
            ?? string.Join(" ", dialogo.Controls.Cast<Control>().Select(c => c.Text));

        /// <summary>The toolbar or menu item of a form, by name.</summary>
        public static ToolStripItem Item(Control raiz, string nome) =>
            raiz.Controls.Find(nome, true).Length > 0 ? null : Todos(raiz).OfType<ToolStrip>()
                .SelectMany(t => t.Items.Cast<ToolStripItem>().SelectMany(Descendentes)).First(i => i.Name == nome);

        private static IEnumerable<Control> Todos(Control raiz) =>
            raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        private static IEnumerable<ToolStripItem> Descendentes(ToolStripItem item) =>
            new[] { item }.Concat(item is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>().SelectMany(Descendentes) : Enumerable.Empty<ToolStripItem>());

        /// <summary>An answer that closes the dialog with the given result (OK, Yes, Cancel …).</summary>
        public static Action<Form> Close(DialogResult resultado) => f => f.DialogResult = resultado;

        /// <summary>Pumps the UI's messages for a moment, so bindings and timers run.</summary>
        public static void Pump(int milissegundos = 100)
        {
            var fim = DateTime.Now.AddMilliseconds(milissegundos);
            while (DateTime.Now < fim) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>The newest file written by the export stand-ins with the given extension.</summary>
        public static FileInfo LastExport(string extensao) =>
            new DirectoryInfo(FileWriter.Pasta).GetFiles("*" + extensao).OrderBy(f => f.LastWriteTimeUtc).LastOrDefault();

        /// <summary>Types the text as a user does: the box takes the focus, the text is typed, Tab leaves it (it validates).</summary>
        public static void Digita(Control caixa, string texto)
        {
            caixa.Focus();
            caixa.Text = texto;
            caixa.FindForm().SelectNextControl(caixa, true, true, true, true);
        }

        /// <summary>Chooses the item as a user does: the combo takes the focus, the item is picked, Tab leaves it (it validates).</summary>
        public static void Escolhe(ComboBox combo, object item)
        {
            combo.Focus();
            combo.SelectedItem = item;
            combo.FindForm().SelectNextControl(combo, true, true, true, true);
        }

        /// <summary>Picks the record by its name in the list that the lookup box's button opens, as a user does.</summary>
        public static void EscolheNaLista(IxsaVan.components.LookupTextBox lookup, string nome) =>
            Answering(lookup.Controls.OfType<Button>().Single().PerformClick, lista =>
            {
                var itens = lista.Controls.OfType<ListBox>().Single();
                itens.SelectedIndex = itens.Items.IndexOf(nome);
                ((Button)lista.AcceptButton).PerformClick();
            });

        public static T Find<T>(Control raiz, string nome) where T : Control =>
            (T)raiz.Controls.Find(nome, true).First();
    }
}
