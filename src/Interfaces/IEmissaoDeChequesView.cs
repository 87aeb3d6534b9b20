/*
 * Extends IView with a ContaCorrenteDTO choice from a list and an id, plus a string from
 * SelecionaImpressora.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IEmissaoDeChequesView : IView
	{
        ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente);
        string SelecionaImpressora();
	}
}
