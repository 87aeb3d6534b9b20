/*
 * Extends IView with twenty-four calls over ContaAPagar entities and related DTOs, the most of any
 * view contract here. Eleven return bool, while the parcelled, recurring, selection and date calls
 * return data, so callers read a value rather than a flag from them. Several signatures repeat
 * ones in sibling views, such as EditaAutorizacaoDePagamento matching
 * IAutorizacoesDePagamentoView.EditaAutorizacao.
 */
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.entity;
using DataTransfer.Proxy;
using Constants;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
	public interface IContasAPagarView : IView
	{
		bool EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta);
        /// <summary>
        /// Returns a List&lt;ContaAPagar&gt; rather than a bool; isDesdobramento is passed
        /// alongside the source entity.
        /// </summary>
        List<ContaAPagar> EditaContaAPagarParcelada(ContaAPagar contaAPagar, bool isDesdobramento);
        /// <summary>
        /// Returns a ContasAPagarDTO from a LancamentoDeContasAPagarRecorrentesDTO and a frequencia
        /// string, whereas the recurring edit in IContasAReceberView returns a
        /// List&lt;ContaAReceber&gt;.
        /// </summary>
        ContasAPagarDTO EditaContaAPagarRecorrente(LancamentoDeContasAPagarRecorrentesDTO lancamento, string frequencia);
		bool EditaContaAPagarConsolidada(ContaAPagar contaAPagar, List<ContaAPagar> contasAPagar);
		bool EditaPagamento(PagamentoDeTitulosDTO pagamento);
		bool EditaBaixaPorAdiantamento(CompensacaoDeContasAPagarDTO compensacao, List<ContaAPagar> titulos, AdiantamentosAFornecedoresParaBaixaDTO adiantamentos);
        IEnumerable<int> ConsultaPagamentos(ContaAPagar contaAPagar);
        AutorizacaoDePagamentoProxy SelecionaAutorizacaoDePagamento(IEnumerable<AutorizacaoDePagamentoProxy> autorizacoes, IEnumerable<ContaCorrenteDTO> contasCorrentes);
        bool EditaAutorizacaoDePagamento(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta);
        string EditaCodigoDeBarras();
		bool AtribuiTags(Dictionary<int, string> tags1, Dictionary<int, string> tags2);
		/// <summary>
		/// The variable list uses the nested Constants.Constants.Variavel type, written fully
		/// qualified.
		/// </summary>
		bool EditaModeloDeNotificacao(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveis);
		ContratoDeFinanciamentoProxy SelecionaContratoDeFinanciamento(IEnumerable<ContratoDeFinanciamentoProxy> contratos);
		ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente);
		/// <summary>
		/// The logo goes in as a raw byte array next to the ReciboDTO; nothing is returned.
		/// </summary>
		void EditaRecibo(ReciboDTO recibo, byte[] logotipoDaEmpresa);
        bool IncluiAnotacao(AnotacaoDTO anotacao);
        bool ConsultaAnotacoes(List<AnotacaoDTO> anotacoes);
        bool EditaFixacaoDeCambio(FixacaoDeCambioDTO fixacao);
        /// <summary>
        /// This call and EditaDataDoFluxoDeCaixa return a nullable DateTime for a list of
        /// ContaAPagar, so callers must handle a null result.
        /// </summary>
        DateTime? EditaVencimento(List<ContaAPagar> contasAPagar);
        DateTime? EditaDataDoFluxoDeCaixa(List<ContaAPagar> contasAPagar);
        void ApresentaOrigensDeContasAPagar(IEnumerable<OrigemDeContaAPagarDTO> origens);
        bool EditaHistoricoLCDPR(HistoricoLCDPRDTO historico);
        string SelecionaArquivoDeRetornoBancario();
        bool EditaJustificativa(JustificativaDTO justificativa);
	}
}
