// Stand-in for the framework's view services, the messages and cursors that the WPF screens'
// view models call. Written with Windows Forms message boxes and cursors so that it runs
// wherever the module runs.
using System;
using System.Windows.Forms;

namespace IxsaVan.Interfaces
{
    public interface IViewServices
    {
        void ShowWaitCursor();
        void ShowDefaultCursor();
        void ShowError(Exception exception);
        void ShowError(string message);
        void ShowInfo(string message);
        bool Confirm(string question);
    }
}

namespace IxsaVan
{
    public class ViewServices : Interfaces.IViewServices, GRBase.Interfaces.IViewServices
    {
        public void ShowWaitCursor() => Cursor.Current = Cursors.WaitCursor;

        public void ShowDefaultCursor() => Cursor.Current = Cursors.Default;

        public void ShowError(Exception exception)
        {
            ShowDefaultCursor();
            MessageBox.Show(exception.Message, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowError(string message) => ShowError(new Exception(message));

        public void ShowInfo(string message)
        {
            ShowDefaultCursor();
            MessageBox.Show(message, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool Confirm(string question) =>
            MessageBox.Show(question, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
}

namespace GRBase.Interfaces
{
    public interface IViewServices : IxsaVan.Interfaces.IViewServices { }
}

namespace GRBase
{
    public class ViewServices : IxsaVan.ViewServices { }
}
