/*
 * Extends IView with a single parameterless void call, ListaContasAReceber.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAReceberPorOrigemView : IView
	{
		void ListaContasAReceber();
	}
}
