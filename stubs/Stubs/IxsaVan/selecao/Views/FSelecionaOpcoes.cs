// Stand-in: the framework's auto-filter dialog (IxsaVan.selecao.FSelecionaOpcoes) under its
// GRBase name.
namespace GRBase.selecao
{
    public class FSelecionaOpcoes : IxsaVan.selecao.FSelecionaOpcoes
    {
        public FSelecionaOpcoes(Domain.selectable.SelectableList opcoes) : base(opcoes) { }
    }
}
