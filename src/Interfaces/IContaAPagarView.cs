/*
 * Extends IView with five calls: choosing one PrevisaoDeContaAPagarProxy from a list, receiving a
 * LancamentoContabilDTO, two parameterless void calls and a bool edit of a JustificativaDTO.
 */
using System.Collections.Generic;
using Constants;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContaAPagarView : IView
	{
        PrevisaoDeContaAPagarProxy SelecionaPrevisao(List<PrevisaoDeContaAPagarProxy> previsoes);
		void AtribuiLancamentoContabil(LancamentoContabilDTO lancamento);
		void MontaHistorico();
		bool EditaJustificativa(JustificativaDTO justificativa);
        void AtualizaFornecedorNoLancamentoContabil();
	}
}
