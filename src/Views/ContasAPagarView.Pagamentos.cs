using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace PelvoVo.Views
{
    // The payment members of IContasAPagarView belong to the part "pagar, autorizações e
    // pagamentos", which replaces this file with the real ones.
    public partial class ContasAPagarView
    {
        public bool EditaPagamento(PagamentoDeTitulosDTO pagamento) => throw new NotSupportedException("Pagamentos: parte 2");

        public bool EditaAutorizacaoDePagamento(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContaCorrenteDTO> contasCorrentes, bool modoConsulta) =>
            throw new NotSupportedException("Pagamentos: parte 2");

        public AutorizacaoDePagamentoProxy SelecionaAutorizacaoDePagamento(IEnumerable<AutorizacaoDePagamentoProxy> autorizacoes, IEnumerable<ContaCorrenteDTO> contasCorrentes) =>
            throw new NotSupportedException("Pagamentos: parte 2");

        public IEnumerable<int> ConsultaPagamentos(ContaAPagar contaAPagar) => throw new NotSupportedException("Pagamentos: parte 2");
    }
}
