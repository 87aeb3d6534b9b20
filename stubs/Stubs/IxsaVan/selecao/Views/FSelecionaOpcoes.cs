// Stand-in for the framework's auto-filter dialog: the options of a column, checked or not.
// Closing with OK keeps the checks in the given list.
using Domain.selectable;

namespace IxsaVan.selecao
{
    public class FSelecionaOpcoes : IxsaVan.generico.Views.SelecionaMultiplosItensView
    {
        public FSelecionaOpcoes(SelectableList opcoes) : base("Filtro", opcoes) { }
    }
}

namespace GRBase.selecao
{
    public class FSelecionaOpcoes : IxsaVan.selecao.FSelecionaOpcoes
    {
        public FSelecionaOpcoes(Domain.selectable.SelectableList opcoes) : base(opcoes) { }
    }
}
