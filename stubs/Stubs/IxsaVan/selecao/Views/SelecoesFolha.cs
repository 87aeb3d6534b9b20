// Stand-in for the framework's selection dialogs of companies and of cost centres (plain
// Windows Forms lists over the server stand-in's records).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using IxsaVan.generico.Views;
using WebserviceClients;

namespace IxsaVan.selecao.Views
{
    public class SelecaoDeEmpresaView : SelecaoDeRegistroView<EmpresaDTO>
    {
        /// <summary>The company of idEmpresaInicial starts chosen.</summary>
        public SelecaoDeEmpresaView(List<EmpresaDTO> empresas, int idEmpresaInicial)
            : base("Seleção de empresa", empresas)
        {
            var inicial = ItensVisiveis.FindIndex(i => ((EmpresaDTO)i.Item).Id == idEmpresaInicial);
            if (inicial >= 0)
                Load += (s, e) => Marca(inicial);
        }

        public EmpresaDTO EmpresaSelecionada => RegistroSelecionado;
    }

    /// <summary>Several cost centres are checked; those of idsJaUtilizados are left out.</summary>
    public class SelecaoDeCentrosDeCustosView : SelecionaMultiplosItensView
    {
        public SelecaoDeCentrosDeCustosView(List<int> idsJaUtilizados)
            : base("Seleção de centros de custos",
                new ExtendedSelectableListFactory().Create(ErpServer.Lista<CentroDeCustoDTO>().Where(c => !idsJaUtilizados.Contains(c.Id)))) { }

        public List<CentroDeCustoDTO> CentrosSelecionados => ItensSelecionados.Select(i => (CentroDeCustoDTO)i.Item).ToList();
    }
}

namespace GRBase.selecao.Views
{
    public class SelecaoDeCentrosDeCustosView : IxsaVan.selecao.Views.SelecaoDeCentrosDeCustosView
    {
        public SelecaoDeCentrosDeCustosView(System.Collections.Generic.List<int> idsJaUtilizados) : base(idsJaUtilizados) { }
    }
}
