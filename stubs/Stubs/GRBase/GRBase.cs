// Stand-in: GRBase is the same UI framework as IxsaVan under its other name; each piece is
// written once under IxsaVan and takes the GRBase name here.
namespace GRBase.generico
{
    public interface IView : IxsaVan.generico.IView
    {
        /// <summary>The rights (funções) that the screens check by name.</summary>
        public enum Funcao
        {
            ContratosDeMutuoInclusao = 1301,
            ContratosDeMutuoAlteracao = 1302,
            ContratosDeMutuoExclusao = 1303,
        }
    }

    public class GenericFormModal : IxsaVan.generico.GenericFormModal { }

    public class GenericFormChild : IxsaVan.generico.GenericFormChild { }
}

namespace GRBase.viewModel
{
    public abstract class VmBase : IxsaVan.viewModel.VmBase { }
}

namespace GRBase.generico.Views
{
    using System.Collections.Generic;
    using Domain.selectable;

    public class SelecionaItemView : IxsaVan.generico.Views.SelecionaItemView
    {
        public SelecionaItemView(string titulo, IEnumerable<SelectableItem> itens, bool permiteNulo = false, bool mostraCodigo = false)
            : base(titulo, itens, permiteNulo, mostraCodigo) { }
    }

    public class SelecionaMultiplosItensView : IxsaVan.generico.Views.SelecionaMultiplosItensView
    {
        public SelecionaMultiplosItensView(string titulo, IEnumerable<SelectableItem> itens, bool exigeSelecao = false)
            : base(titulo, itens, exigeSelecao) { }
    }
}

namespace GRBase.selecao
{
    using System.Collections.Generic;
    using DataTransfer.DTO;
    using Domain.entity;

    public class FSelecionaBanco : IxsaVan.selecao.FSelecionaBanco
    {
        public FSelecionaBanco(IEnumerable<Banco> bancos) : base(bancos) { }
    }

    public class FSelecionaUnidadeDeNegocio : IxsaVan.selecao.FSelecionaUnidadeDeNegocio
    {
        public FSelecionaUnidadeDeNegocio(IEnumerable<UnidadeDeNegocioDTO> unidades) : base(unidades) { }
    }

    public class FSelecionaNotaDeDebito : IxsaVan.selecao.FSelecionaNotaDeDebito
    {
        public FSelecionaNotaDeDebito(IEnumerable<DataTransfer.Proxy.NotaDeDebitoProxy> notas, int idEmpresa) : base(notas, idEmpresa) { }
    }

    public class FSelecionaClienteFornecedor : IxsaVan.selecao.FSelecionaClienteFornecedor
    {
        public FSelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> clientesFornecedores) : base(clientesFornecedores) { }
    }
}

namespace GRBase.selecao.Views
{
    public class SelecaoDeContaContabilView : IxsaVan.selecao.Views.SelecaoDeContaContabilView
    {
        public SelecaoDeContaContabilView(bool apenasAnaliticas) : base(apenasAnaliticas) { }
    }
}

namespace GRBase.Properties
{
    using System.Drawing;

    /// <summary>The framework's images, as blank placeholders.</summary>
    public static class Resources
    {
        private static readonly Bitmap vazia = new Bitmap(16, 16);

        private static Bitmap blank() => vazia;

        public static Bitmap alarm_16dp_red => blank();
        public static Bitmap bullet_branco => blank();
        public static Bitmap exclamacao => blank();
        public static Bitmap filtro => blank();
        public static Bitmap paid_16dp_green => blank();
    }
}

namespace GRBase.selecao
{
    public class FSelecionaOpcoes : IxsaVan.selecao.FSelecionaOpcoes
    {
        public FSelecionaOpcoes(Domain.selectable.SelectableList opcoes) : base(opcoes) { }
    }
}
