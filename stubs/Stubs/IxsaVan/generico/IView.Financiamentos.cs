// Stand-in for the UI framework's view contract: the dialog that the financing screens open
// through IView (the customer/supplier record).
using DataTransfer.DTO;

namespace IxsaVan.generico
{
    public partial interface IView
    {
        bool EditaClienteFornecedor(ClienteFornecedorDTO clienteFornecedor, bool somenteLeitura);
    }
}
