/*
 * Extends IView with a single parameterless void call, ListaContasAReceber.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAReceberPorClienteView : IView
	{
		void ListaContasAReceber();
	}
}
