using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	/// <summary>
	/// Screen contract for a foreign-currency document; the view model switches it to read-only mode.
	/// </summary>
	public interface IDocumentoEmMoedaEstrangeiraView : IView
	{
		void AplicaModoConsulta();
	}
}
