// Stand-in for the UI framework's view contract (IxsaVan.generico.IView): the messages,
// confirmations and cursors that the view models call.
using System;

namespace IxsaVan.generico
{
    public interface IView
    {
        void showMessage(Exception exception);
        void showMessage(string message);
        void showInfo(string message);
        void showWaitCursor();
        void showDefaultCursor();
        bool Confirma(string pergunta);
        void Fecha(bool resultado);
    }
}
