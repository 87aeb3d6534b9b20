// Stand-in: the framework's WPF pickers under the assembly name GRBase, derived from the IxsaVan ones.
namespace GRBase.UserControls
{
    public class SelecaoDeEmpresasUserControl : IxsaVan.UserControls.SelecaoDeEmpresasUserControl { }

    public class SelecaoDeClientesFornecedoresUserControl : IxsaVan.UserControls.SelecaoDeClientesFornecedoresUserControl { }

    public class TextBoxLocalizarUserControl : IxsaVan.UserControls.TextBoxLocalizarUserControl { }
}
