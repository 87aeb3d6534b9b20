/*
 * Extends IView with fourteen calls. They cover MovimentacaoFinanceiraDTO edits, transfers, saldo
 * implantation and reconciliation, extract import, receipts and ContaAPagar or ContaAReceber
 * entities.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IMovimentacoesFinanceirasView : IView
	{
		bool EditaImplantacaoDeSaldo(ImplantacaoDeSaldoEmContaCorrenteDTO implantacaoDeSaldo, bool isModoConsulta);
		bool EditaMovimentacao(MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel, bool isValorEditavel, bool isModoConsulta);
		bool EditaTransferencia(TransferenciaEntreContasDTO transferencia);
        ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrenteAtual);
        bool EditaConciliacaoDeSaldo(ResumoParaConciliacaoDeSaldoDTO resumo, ConciliacaoDeSaldoDTO conciliacao);
        string SelecionaExtrato();
        string SelecionaXLS();
        /// <summary>
        /// Receives the ContaCorrenteDTO, the LancamentoBancarioDTO list and a decimal saldo in a
        /// single call.
        /// </summary>
        void ImportaExtrato(ContaCorrenteDTO contaCorrente, List<LancamentoBancarioDTO> lancamentosBancarios, decimal saldo);
        /// <summary>
        /// Unlike the ContaAPagar edits in IContasAPagarView and IContratosDeFinanciamentoView,
        /// this edit and EditaContaAReceber return void, so no result reaches the caller.
        /// </summary>
        void EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta);
        void EditaContaAReceber(ContaAReceber contaAReceber, bool isModoConsulta);
        /// <summary>
        /// The nullable idConciliacaoDefault lets callers pass no default conciliacao.
        /// </summary>
        ConciliacaoDeSaldoProxy SelecionaConciliacao(IEnumerable<ConciliacaoDeSaldoProxy> conciliacoes, int? idConciliacaoDefault);
        void EditaRecibo(ReciboDTO recibo, byte[] logotipoDaEmpresa);
        bool NotificaFavorecido(NotificacaoDePagamentoDTO notificacao);
        void AjustaLarguraDasColunas();
	}
}
