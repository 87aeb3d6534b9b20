using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    /// <summary>
    /// Screen contract for changing the due date of payables; the weekend adjustment comes from IView.
    /// </summary>
    public interface IAlteracaoDeVencimentoDeContasAPagarView : IView
    {
    }
}
