/*
 * Extends IView with a void call on a FiltroDoRazaoRegimeDeCaixaDTO and a bool edit of a
 * FiltroDoFluxoDeCaixaRealizadoDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IFluxoDeCaixaRealizadoView : IView
	{
		void ApresentaRazao(FiltroDoRazaoRegimeDeCaixaDTO filtro);
		bool EditaFiltro(FiltroDoFluxoDeCaixaRealizadoDTO filtro);
	}
}
