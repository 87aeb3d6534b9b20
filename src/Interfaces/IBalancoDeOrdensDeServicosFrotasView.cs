using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	/// <summary>
	/// Screen contract for the balance of fleet service orders; the selections and the period
	/// come from the framework's view.
	/// </summary>
	public interface IBalancoDeOrdensDeServicosFrotasView : IView
	{
	}
}
