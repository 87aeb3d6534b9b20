/*
 * Standalone contract, not derived from IView, with one bool call taking a SelectableList.
 */
using Domain.selectable;

namespace PelvoVo.Interfaces
{
	public interface IDemonstracaoDeFluxoDeCaixaUserControl
	{
		bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
	}

}
