// Stand-in: the framework's WPF user controls under the name GRBase (written under IxsaVan).
namespace GRBase.UserControls
{
    public class TextBoxLocalizarUserControl : IxsaVan.UserControls.TextBoxLocalizarUserControl { }

    public class SelecaoDeEmpresasUserControl : IxsaVan.UserControls.SelecaoDeEmpresasUserControl { }

    public class SelecaoDeClientesFornecedoresUserControl : IxsaVan.UserControls.SelecaoDeClientesFornecedoresUserControl { }
}
