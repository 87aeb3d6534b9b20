/*
 * Extends IView with seven calls. These are two parameterless calls, one taking a
 * LancamentoContabilDTO, a bool ParcelamentoDTO edit, and choices of a NotaDeDebitoProxy, an
 * EventoFinanceiro by natureza, and a ContratoDeVendaDeGraosProxy.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IMovimentacaoFinanceiraView : IView
	{
		void AtualizaPartidas();
		void AtribuiLancamentoContabil(LancamentoContabilDTO lancamento);
        NotaDeDebitoProxy SelecionaNotaDeDebito(List<NotaDeDebitoProxy> notasDeDebito);
        bool ContemDespesasAReembolsar();
        bool EditaParcelamento(ParcelamentoDTO parcelamento);
        Domain.entity.EventoFinanceiro SelecionaEvento(string natureza);
        /// <summary>
        /// Takes an IEnumerable here, whereas IAdiantamentosDeClienteView and
        /// IRazaoDeClienteFornecedorView take a List for the same selection.
        /// </summary>
        ContratoDeVendaDeGraosProxy SelecionaContratoDeVendaDeGraos(IEnumerable<ContratoDeVendaDeGraosProxy> contratos);
	}
}
