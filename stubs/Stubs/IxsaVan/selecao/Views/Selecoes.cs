// Stand-ins for the framework's record pickers: each lists the records it is given (or reads them
// from the server stand-in) in the plain selection dialog.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using static Facilities.Caches.Cache;

namespace IxsaVan.selecao
{
    using IxsaVan.selecao.Views;

    public class FSelecionaBanco : SelecaoDeRegistroView<Banco>
    {
        public FSelecionaBanco(IEnumerable<Banco> bancos) : base("Seleção de banco", bancos) { }
        public Banco BancoSelecionado => RegistroSelecionado;
    }

    public class FSelecionaUnidadeDeNegocio : SelecaoDeRegistroView<UnidadeDeNegocioDTO>
    {
        public FSelecionaUnidadeDeNegocio(IEnumerable<UnidadeDeNegocioDTO> unidades) : base("Seleção de unidade de negócio", unidades) { }
        public UnidadeDeNegocioDTO UnidadeSelecionada => RegistroSelecionado;
    }

    public class FSelecionaClienteFornecedor : SelecaoDeRegistroView<ClienteFornecedorDTO>
    {
        public FSelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> clientesFornecedores) : base("Seleção de cliente/fornecedor", clientesFornecedores) { }
        public ClienteFornecedorDTO ClienteFornecedorSelecionado => RegistroSelecionado;
    }

}

namespace IxsaVan.selecao.Views
{
    /// <summary>Lists the chart of accounts; with apenasAnaliticas only the analytic accounts.</summary>
    public class SelecaoDeContaContabilView : SelecaoDeRegistroView<ContaContabilDTO>
    {
        public SelecaoDeContaContabilView(bool apenasAnaliticas)
            : base("Seleção de conta contábil", ContaContabilCache.Contas.Where(c => !apenasAnaliticas || c.IsAnalitica).OrderBy(c => c.Classificacao)) { }
        public ContaContabilDTO ContaSelecionada => RegistroSelecionado;
    }
}

namespace IxsaVan.selecao
{
    using Domain.selectable;
    using IxsaVan.selecao.Views;

    /// <summary>Marks options of a list: the items' Selected marks are set when OK is pressed.</summary>
    public class FSelecionaOpcoes : SelecaoView
    {
        public FSelecionaOpcoes(SelectableList opcoes) : base("Seleção de opções", opcoes, true) { }
    }
}

namespace IxsaVan.selecao.Views
{
    using DataTransfer.Proxy;

    /// <summary>Lists the grain sale contracts given; the chosen one is read back.</summary>
    public class SelecaoDeContratoDeVendaDeGraosView : SelecaoDeRegistroView<ContratoDeVendaDeGraosProxy>
    {
        public SelecaoDeContratoDeVendaDeGraosView(IEnumerable<ContratoDeVendaDeGraosProxy> contratos) : base("Seleção de contrato de venda de grãos", contratos) { }
        public ContratoDeVendaDeGraosProxy ContratoSelecionado => RegistroSelecionado;
    }
}

namespace GRBase.selecao.Views
{
    using DataTransfer.Proxy;

    public class SelecaoDeContratoDeVendaDeGraosView : IxsaVan.selecao.Views.SelecaoDeContratoDeVendaDeGraosView
    {
        public SelecaoDeContratoDeVendaDeGraosView(IEnumerable<ContratoDeVendaDeGraosProxy> contratos) : base(contratos) { }
    }
}
