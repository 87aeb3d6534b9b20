/*
 * Extends IView with one void call that takes a FiltroDeAdiantamentosDeClienteDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IAdiantamentosDeClientesView : IView
	{
		void ApresentaLancamentos(FiltroDeAdiantamentosDeClienteDTO filtro);
	}
}
