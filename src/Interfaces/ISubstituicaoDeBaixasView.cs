/*
 * Extends IView with a single parameterless void call, SelecionaListaDefault.
 */
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface ISubstituicaoDeBaixasView : IView
	{
		void SelecionaListaDefault();
	}
}
