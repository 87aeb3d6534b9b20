/*
 * Extends IView with one bool-returning edit of a FiltroDeContasAPagarPorVencimentoDTO.
 */
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAPagarPorVencimentoView : IView
	{
		bool EditaFiltro(FiltroDeContasAPagarPorVencimentoDTO filtro);
	}
}
