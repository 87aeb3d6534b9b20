/*
 * Extends IView with a single parameterless void call, ListaContasAReceber.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAReceberPorDepartamentoView : IView
	{
		void ListaContasAReceber();
	}
}
