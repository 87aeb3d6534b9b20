using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>The jobs of contas a receber and boletos, run from the main window.</summary>
    public partial class ReceberTests
    {
        private readonly System.Collections.Generic.List<System.Exception> falhas = new System.Collections.Generic.List<System.Exception>();

        /// <summary>
        /// An answer that fills in the dialog; should it fail, the dialog is cancelled (so the
        /// test does not hang on it) and the failure is thrown when the test checks Falhas.
        /// </summary>
        private System.Action<Form> Responde(System.Action<Form> resposta) => f =>
        {
            try { resposta(f); }
            catch (System.Exception ex) { falhas.Add(ex); }
            if (f.Visible && f.DialogResult == DialogResult.None)
            {
                falhas.Add(new System.Exception("O diálogo \"" + f.Text + "\" ficou aberto. " + string.Join(" ", mensagens)));
                f.DialogResult = DialogResult.Cancel;
            }
        };

        /// <summary>The texts of the message boxes answered by Anota.</summary>
        private readonly System.Collections.Generic.List<string> mensagens = new System.Collections.Generic.List<string>();

        /// <summary>The text of a message box (Mono's message box draws it, so it is read from the box).</summary>
        private static string Mensagem(Form caixa) =>
            caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(caixa) as string ?? caixa.Text;

        /// <summary>An answer that notes the message box's text and closes it with the result given (OK by default).</summary>
        private System.Action<Form> Anota(DialogResult resultado = DialogResult.OK) => f =>
        {
            mensagens.Add(Mensagem(f));
            f.DialogResult = resultado;
        };

        private void SemFalhas()
        {
            if (falhas.Any())
                throw new System.Exception(falhas[0].ToString());
        }

        /// <summary>The entry of the main window's "Contas a receber" menu with the given text.</summary>
        private static ToolStripItem Item(MainWindow main, string texto) =>
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Contas a receber")
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == texto);
    }
}
