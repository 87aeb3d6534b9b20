/*
 * Extends IView with twelve calls on ContaAReceber entities and related DTOs. Unlike
 * IContasAPagarView, EditaVencimento here takes an AlteracaoDeVencimentoDeContasAReceberDTO and
 * returns bool rather than a nullable date. The parcelled and recurring edits both return a
 * List<ContaAReceber>.
 */
using System;
using System.Collections.Generic;
using Constants;
using DataTransfer.DTO;
using Domain.entity;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IContasAReceberView : IView
    {
        bool EditaContaAReceber(ContaAReceber contaAReceber, bool isModoConsulta);
        List<ContaAReceber> EditaContaAReceberParcelada(ContaAReceber contaAReceber, bool isDesdobramento);
        List<ContaAReceber> EditaContaAReceberRecorrente(ContaAReceber contaAReceber, string frequencia);
        void EditaRecibo(ReciboDTO recibo, byte[] logotipoDaEmpresa);
        bool EditaVencimento(AlteracaoDeVencimentoDeContasAReceberDTO alteracao);
        /// <summary>
        /// A null DateTime? is a possible result, and callers must handle it.
        /// </summary>
        DateTime? EditaDataDoFluxoDeCaixa(List<ContaAReceber> contasAReceber);
        bool IncluiAnotacao(AnotacaoDTO anotacao);
        bool ConsultaAnotacoes(List<AnotacaoDTO> anotacoes);
        bool EditaModeloDeEmailDeEnvioDeBoletos(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveis);
        /// <summary>
        /// Returns a List&lt;BoletoBancarioDTO&gt; from an idEmpresa and receivables; EmiteBoletos
        /// accepts a list of the same element type together with a ContaCorrenteDTO.
        /// </summary>
        List<BoletoBancarioDTO> GeraArquivoDeRemessa(int idEmpresa, List<ContaAReceber> contasAReceber);
		void EmiteBoletos(ContaCorrenteDTO contaCorrente, List<BoletoBancarioDTO> boletos, List<ContaAReceber> contasAReceber);
        bool EditaJustificativa(JustificativaDTO justificativa);
	}
}
