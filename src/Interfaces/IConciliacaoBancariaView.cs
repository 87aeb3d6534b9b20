/*
 * Extends IView with five calls. Three return bool, SelecionaContasAReceber takes a
 * List<ContaAReceber> and returns one, and EditaConciliacaoDeSaldo returns nothing.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.dto;
using Domain.entity;
using IxsaVan.generico;

namespace PelvoVo.Interfaces
{
    public interface IConciliacaoBancariaView : IView
    {
        bool EditaMovimentacaoFinanceira(MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel, bool isValorEditavel, bool isModoConsulta);
        List<ContaAReceber> SelecionaContasAReceber(List<ContaAReceber> contasAReceber);
        bool EditaRecebimentoDeTitulos(RecebimentoDeTitulosDTO formularioDeRecebimento, List<ContaCorrenteDTO> contasCorrentes);
        /// <summary>
        /// Takes a ResumoParaConciliacaoDeSaldoDTO and a ConciliacaoDeSaldoDTO but returns void,
        /// unlike EditaConciliacaoDeSaldo in IMovimentacoesFinanceirasView, which returns bool.
        /// </summary>
        void EditaConciliacaoDeSaldo(ResumoParaConciliacaoDeSaldoDTO resumo, ConciliacaoDeSaldoDTO conciliacao);
        bool EditaTransferencia(TransferenciaEntreContasDTO transferencia);
    }
}
