// Stand-in: the framework's search box under its GRBase name (written once under IxsaVan).
namespace GRBase.UserControls
{
    public class TextBoxLocalizarUserControl : IxsaVan.UserControls.TextBoxLocalizarUserControl { }
}
