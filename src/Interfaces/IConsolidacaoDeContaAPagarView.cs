/*
 * Extends IView with one call that takes a list of UnidadeDeNegocioDTO and returns a single one.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IConsolidacaoDeContaAPagarView : IView
	{
		UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades);
	}
}
