// Stand-in: GRBase is the same UI framework as IxsaVan under its other name; each piece is
// written once under IxsaVan and takes the GRBase name here.
namespace GRBase.generico
{
    public interface IView : IxsaVan.generico.IView { }

    public class GenericFormModal : IxsaVan.generico.GenericFormModal { }

    public class GenericFormChild : IxsaVan.generico.GenericFormChild { }
}

namespace GRBase.viewModel
{
    public abstract class VmBase : IxsaVan.viewModel.VmBase { }
}
