// Stand-ins for the framework's dialogs that the tesouraria screens open: the picker of one account or several
// (the document templates dialog is IxsaVan.generico.Views.ModelosDeDocumentosView).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using WebserviceClients;

namespace IxsaVan.selecao.Views
{
    /// <summary>Picks one account; the current one starts chosen.</summary>
    public class SelecaoDeContaCorrenteView : IxsaVan.generico.Views.SelecionaItemView
    {
        public SelecaoDeContaCorrenteView(List<ContaCorrenteDTO> contas, int idContaAtual)
            : base("Seleção de conta corrente", contas.Select(c => new SelectableItem(false, c.Id, c.Nome + " - " + c.NomeDaEmpresa, c))) { }

        public ContaCorrenteDTO ContaSelecionada => ItemSelecionado?.Item as ContaCorrenteDTO;
    }

    /// <summary>Checks several accounts; those given start checked.</summary>
    public class SelecaoDeContasCorrentesView : IxsaVan.generico.Views.SelecionaMultiplosItensView
    {
        public SelecaoDeContasCorrentesView(List<ContaCorrenteDTO> contas, List<int> idsSelecionados)
            : base("Seleção de contas correntes", contas.Select(c => new SelectableItem(idsSelecionados != null && idsSelecionados.Contains(c.Id), c.Id, c.Nome + " - " + c.NomeDaEmpresa, c))) { }

        public List<ContaCorrenteDTO> ContasCorrentesSelecionadas => ItensSelecionados.Select(i => (ContaCorrenteDTO)i.Item).ToList();
    }
}

namespace GRBase.selecao.Views
{
    using System.Collections.Generic;
    using DataTransfer.DTO;

    public class SelecaoDeContaCorrenteView : IxsaVan.selecao.Views.SelecaoDeContaCorrenteView
    {
        public SelecaoDeContaCorrenteView(List<ContaCorrenteDTO> contas, int idContaAtual) : base(contas, idContaAtual) { }
    }

    public class SelecaoDeContasCorrentesView : IxsaVan.selecao.Views.SelecaoDeContasCorrentesView
    {
        public SelecaoDeContasCorrentesView(List<ContaCorrenteDTO> contas, List<int> idsSelecionados) : base(contas, idsSelecionados) { }
    }
}
