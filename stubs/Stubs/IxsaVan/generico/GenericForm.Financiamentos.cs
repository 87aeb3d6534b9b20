// Stand-in for the UI framework's base form: the customer/supplier record dialog that the
// financing screens open.
using System.Windows.Forms;
using DataTransfer.DTO;

namespace IxsaVan.generico
{
    public partial class GenericForm
    {
        public bool EditaClienteFornecedor(ClienteFornecedorDTO clienteFornecedor, bool somenteLeitura)
        {
            using (var view = new IxsaVan.cadastro.Views.ClienteFornecedorView(clienteFornecedor, somenteLeitura))
                return view.ShowDialog(this) == DialogResult.OK;
        }
    }
}
