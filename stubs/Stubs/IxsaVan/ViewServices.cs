// Stand-in for the framework's view services of WPF view models: cursors and message boxes.
using System;
using System.Windows.Forms;

namespace IxsaVan
{
    public class ViewServices : GRBase.Interfaces.IViewServices
    {
        public void ShowDefaultCursor() => Cursor.Current = Cursors.Default;
        public void ShowWaitCursor() => Cursor.Current = Cursors.WaitCursor;
        public void ShowError(Exception exception) => MessageBox.Show(exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        public void ShowInfo(string message) => MessageBox.Show(message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        public bool Confirm(string message) => MessageBox.Show(message, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
}

namespace GRBase
{
    public class ViewServices : IxsaVan.ViewServices { }
}
