// Stand-in for the framework's services of a WPF screen (cursors and error messages), and
// their plain implementation.
using System;
using System.Windows;
using System.Windows.Input;

namespace GRBase.Interfaces
{
    public interface IViewServices
    {
        void ShowWaitCursor();
        void ShowDefaultCursor();
        void ShowError(Exception exception);
    }
}

namespace GRBase
{
    public class ViewServices : Interfaces.IViewServices
    {
        public void ShowWaitCursor() => Mouse.OverrideCursor = Cursors.Wait;

        public void ShowDefaultCursor() => Mouse.OverrideCursor = null;

        public void ShowError(Exception exception)
        {
            ShowDefaultCursor();
            MessageBox.Show(exception.Message, "Erro", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
