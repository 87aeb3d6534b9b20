/*
 * Standalone contract, not derived from IView, with the same call as
 * IDemonstracaoDeFluxoDeCaixaUserControl.
 */
using Domain.selectable;

namespace PelvoVo.Interfaces
{
	public interface IRelatorioDeFinanciamentosView
	{
		bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
	}

}
