// Stand-in: the framework's WPF user controls under the name GRBase (written under IxsaVan).
namespace GRBase.UserControls
{
    public class TextBoxLocalizarUserControl : IxsaVan.UserControls.TextBoxLocalizarUserControl { }

    public abstract class AbstractSelecaoDeEmpresasViewModel : IxsaVan.UserControls.AbstractSelecaoDeEmpresasViewModel { }

    public class SelecaoDeEmpresasUserControl : IxsaVan.UserControls.SelecaoDeEmpresasUserControl { }

    public class SelecaoDeClientesFornecedoresUserControl : IxsaVan.UserControls.SelecaoDeClientesFornecedoresUserControl { }
}

namespace GRBase.generico
{
    using System.Windows.Controls;

    public static class DataGridExtensions
    {
        public static DataGridColumn FindColumn(this DataGrid grid, string nomeDaPropriedade) => IxsaVan.generico.DataGridExtensions.FindColumn(grid, nomeDaPropriedade);
    }
}
