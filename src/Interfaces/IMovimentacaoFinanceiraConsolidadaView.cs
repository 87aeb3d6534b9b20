/*
 * Extends IView with one call whose signature is identical to SelecionaContasCorrentes in
 * IBalancoFinanceiroView.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IMovimentacaoFinanceiraConsolidadaView : IView
	{
        List<ContaCorrenteDTO> SelecionaContasCorrentes(List<ContaCorrenteDTO> opcoes, List<int> idsContasCorrentesPreSelecionadas);
	}
}
