using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    /// <summary>
    /// Screen contract for changing the cash-flow date of receivables.
    /// </summary>
    public interface IAlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView : IView
    {
    }
}
