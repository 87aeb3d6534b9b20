/*
 * Extends IView with one call whose signature matches EditaAutorizacao in
 * IAutorizacoesDePagamentoView.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface ISelecaoDeAutorizacaoDePagamentoView : IView
	{
        bool EditaAutorizacao(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta);
	}
}
