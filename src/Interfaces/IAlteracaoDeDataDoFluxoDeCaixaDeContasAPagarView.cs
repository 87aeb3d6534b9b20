using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    /// <summary>
    /// Screen contract for changing the cash-flow date of payables; the weekend adjustment comes from IView.
    /// </summary>
    public interface IAlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView : IView
    {
    }
}
