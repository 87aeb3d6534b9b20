/*
 * Extends IView with eight calls, four of which return bool. The rest are a parameterless
 * CarregaArvore, a void ConsultaRazao taking a filter, a SelecionaPasta returning a string, and a
 * choice of one LancamentoContabilDTO from a sequence.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContratosDeFinanciamentoView : IView
	{
		void CarregaArvore();
		bool EditaContrato(ContratoDeFinanciamentoDTO contrato);
		bool EditaMovimentacaoFinanceira(MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel, bool isValorEditavel, bool isModoConsulta);
		/// <summary>
		/// ContaAPagar is written fully qualified because Domain.entity is not imported here.
		/// </summary>
		bool EditaContaAPagar(Domain.entity.ContaAPagar contaAPagar, bool isModoConsulta);
		void ConsultaRazao(FiltroDoRazaoContabilDTO filtro);
		string SelecionaPasta();
		LancamentoContabilDTO SelecionaLancamentoContabil(IEnumerable<LancamentoContabilDTO> lancamentos);
		bool EditaTaxasReferenciais();
	}
}
