// Stand-in for the framework's view services contract used by WPF view models: cursors,
// errors, information and confirmations.
using System;

namespace IxsaVan.Interfaces
{
    public interface IViewServices
    {
        void ShowDefaultCursor();
        void ShowWaitCursor();
        void ShowError(Exception exception);
        void ShowInfo(string message);
        bool Confirm(string message);
    }
}

namespace GRBase.Interfaces
{
    public interface IViewServices : IxsaVan.Interfaces.IViewServices { }
}
