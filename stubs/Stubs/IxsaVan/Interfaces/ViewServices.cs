// Stand-in for the framework's view services for WPF screens: cursors and messages shown with
// plain message boxes.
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
        bool Confirma(string pergunta);
    }

    /// <summary>A view model that filters its list by the text typed in a search box.</summary>
    public interface ISearchable
    {
        string TextToSearch { get; set; }
    }
}

namespace IxsaVan
{
    public class ViewServices : IxsaVan.Interfaces.IViewServices
    {
        public void ShowWaitCursor() => Cursor.Current = Cursors.WaitCursor;
        public void ShowDefaultCursor() => Cursor.Current = Cursors.Default;
        public void ShowError(Exception exception) => ShowError(exception.Message);
        public void ShowError(string message)
        {
            ShowDefaultCursor();
            MessageBox.Show(message, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void ShowInfo(string message)
        {
            ShowDefaultCursor();
            MessageBox.Show(message, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public bool Confirma(string pergunta) =>
            MessageBox.Show(pergunta, Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
}

namespace GRBase.Interfaces
{
    public interface IViewServices : IxsaVan.Interfaces.IViewServices { }
    public interface ISearchable : IxsaVan.Interfaces.ISearchable { }
}

namespace GRBase
{
    public class ViewServices : IxsaVan.ViewServices, GRBase.Interfaces.IViewServices { }
}
