/*
 * Extends IView with a single parameterless void call, ListaContasAPagar.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IResumoDeContasAPagarView : IView
	{
		void ListaContasAPagar();
	}
}
