// Stand-in for the ERP server's finance services of payments of contas a pagar (part "pagar,
// autorizações e pagamentos"), answered by ErpServer. Payments are the table "PagamentoDeTitulo"
// (PagamentoDeTituloDTO records); a payment through an account is one financial movement
// (MovimentacaoFinanceiraDTO, Origem "PAGAMENTO") that may pay several titles (consolidated).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>What is still owed on a payable: its total less what was paid.</summary>
        public static decimal SaldoAPagar(ContaAPagar conta) => conta.Valor - conta.ValorPago;

        /// <summary>The stored payments of a title, as the title's entity shows them.</summary>
        public static List<PagamentoDeTitulo> PagamentosDoTitulo(int idContaAPagar) =>
            ErpServer.Lista<PagamentoDeTituloDTO>(p => p.IdContaAPagar == idContaAPagar, "PagamentoDeTitulo")
                .OrderBy(p => p.DataPagamento).Select(p => new PagamentoDeTitulo
                {
                    Id = p.Id,
                    IdContaAPagar = p.IdContaAPagar,
                    DataPagamento = p.DataPagamento,
                    FormaPagamento = p.FormaPagamento,
                    NumeroCheque = p.NumeroCheque,
                    IdMovimentacaoFinanceira = p.MovimentacaoFinanceira?.Id,
                    DescricaoDaContaCorrente = p.MovimentacaoFinanceira?.ContaCorrente?.Nome,
                    SituacaoDaMovimentacaoFinanceira = p.MovimentacaoFinanceira == null ? null
                        : ErpServer.Consulta<MovimentacaoFinanceiraDTO>(p.MovimentacaoFinanceira.Id)?.Situacao ?? p.MovimentacaoFinanceira.Situacao,
                    ValorPrincipal = p.ValorPrincipal,
                    ValorDosJuros = p.ValorDosJuros,
                    ValorDaMulta = p.ValorDaMulta,
                    ValorDeOutrosAcrescimos = p.ValorDeOutrosAcrescimos,
                    ValorDaVariacaoCambial = p.ValorDaVariacaoCambial,
                    ValorDosDescontos = p.ValorDosDescontos,
                    ValorPago = p.ValorPago,
                    ValorPrincipalEmMoedaEstrangeira = p.ValorPrincipalEmMoedaEstrangeira,
                    ValorDosJurosEmMoedaEstrangeira = p.ValorDosJurosEmMoedaEstrangeira,
                    TaxaDeCambio = p.TaxaDeCambio,
                }).ToList();

        /// <summary>True when the movement paid more than one title.</summary>
        public static bool IsPagamentoConsolidado(string sessionId, int idMovimentacaoFinanceira) =>
            ErpServer.Lista<PagamentoDeTituloDTO>(p => p.MovimentacaoFinanceira?.Id == idMovimentacaoFinanceira, "PagamentoDeTitulo")
                .Select(p => p.IdContaAPagar).Distinct().Count() > 1;

        /// <summary>
        /// Takes a payment off its title: the title's paid amounts fall by it and its last payment
        /// date is the one of the payments left.
        /// </summary>
        public static void EstornaPagamento(PagamentoDeTituloDTO pagamento)
        {
            ErpServer.Exclui<PagamentoDeTituloDTO>(pagamento.Id, "PagamentoDeTitulo");
            var titulo = ErpServer.Consulta<ContaAPagar>(pagamento.IdContaAPagar);
            if (titulo == null) return;
            titulo.ValorPago -= pagamento.ValorPago;
            titulo.ValorPrincipalPago -= pagamento.ValorPrincipal;
            titulo.ValorDosJurosPagos -= pagamento.ValorDosJuros;
            titulo.ValorDaMultaPaga -= pagamento.ValorDaMulta;
            titulo.ValorDeOutrosAcrescimosPagos -= pagamento.ValorDeOutrosAcrescimos;
            titulo.ValorDaVariacaoCambialPaga -= pagamento.ValorDaVariacaoCambial;
            titulo.ValorPrincipalEmMoedaEstrangeiraPago -= pagamento.ValorPrincipalEmMoedaEstrangeira;
            titulo.ValorDosJurosEmMoedaEstrangeiraPago -= pagamento.ValorDosJurosEmMoedaEstrangeira;
            titulo.DataDoUltimoPagamento = PagamentosDoTitulo(titulo.Id).Select(p => (DateTime?)p.DataPagamento).LastOrDefault();
            titulo.SaldoAPagar = SaldoAPagar(titulo);
            ErpServer.Salva(titulo);
        }
    }
}
