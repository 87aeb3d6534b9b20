/*
 * Extends IView with two calls. SelecionaFiltroPreferido returns a FiltroDeFluxoDeCaixaEntity,
 * while SalvaFiltroPreferido takes a FiltroDoFluxoDeCaixaProjetadoDTO, which is a different type.
 */
using DataTransfer.DTO;
using Domain.entity;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IFiltroDoFluxoDeCaixaProjetadoView : IView
	{
		FiltroDeFluxoDeCaixaEntity SelecionaFiltroPreferido();
		void SalvaFiltroPreferido(FiltroDoFluxoDeCaixaProjetadoDTO filtro);
	}
}
