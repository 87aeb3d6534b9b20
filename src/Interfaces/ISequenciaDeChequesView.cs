/*
 * Extends IView with one call matching SelecionaContaCorrente in IControleDeChequesView and
 * IEmissaoDeChequesView.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface ISequenciaDeChequesView : IView
	{
        ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente);
	}
}
