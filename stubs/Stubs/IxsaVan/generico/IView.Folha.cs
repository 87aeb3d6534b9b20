// Stand-in for the UI framework's view contract: the dialogs that the payroll screens open
// through IView (attached documents, cost centre choice).
using DataTransfer.DTO;

namespace IxsaVan.generico
{
    public partial interface IView
    {
        CentroDeCustoDTO SelecionaCentroDeCusto();
    }
}
