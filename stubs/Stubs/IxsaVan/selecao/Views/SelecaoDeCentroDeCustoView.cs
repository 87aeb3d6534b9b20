// Stand-in for the framework's cost-centre selection dialog (the server stand-in's table
// CentroDeCustoDTO).
using DataTransfer.DTO;
using WebserviceClients;

namespace IxsaVan.selecao.Views
{
    public class SelecaoDeCentroDeCustoView : SelecaoDeRegistroView<CentroDeCustoDTO>
    {
        public SelecaoDeCentroDeCustoView() : base("Seleção de centro de custo", ErpServer.Lista<CentroDeCustoDTO>()) { }
        public CentroDeCustoDTO CentroDeCustoSelecionado => RegistroSelecionado;
    }
}
