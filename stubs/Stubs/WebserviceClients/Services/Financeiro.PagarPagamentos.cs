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
            // A payment in instalments left one movement per instalment (Origem PAGAMENTO, IdOrigem: the batch's first payment).
            if (pagamento.MovimentacaoFinanceira != null)
            {
                var movimento = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(pagamento.MovimentacaoFinanceira.Id);
                if (movimento?.Origem == "PAGAMENTO" && movimento.IdOrigem != null && !ErpServer.Lista<PagamentoDeTituloDTO>(p => p.MovimentacaoFinanceira?.Id == movimento.Id, "PagamentoDeTitulo").Any())
                    foreach (var m in ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == "PAGAMENTO" && m.IdOrigem == movimento.IdOrigem))
                        ErpServer.Exclui<MovimentacaoFinanceiraDTO>(m.Id);
            }
            var titulo = ErpServer.Consulta<ContaAPagar>(pagamento.IdContaAPagar);
            if (titulo == null) return;
            titulo.Valor -= pagamento.AjusteDoValorDoTitulo;
            titulo.ValorDosDescontos -= pagamento.ValorDosDescontos;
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
            /// <summary>
        /// Pays the titles of the batch from the paying account: each payment is stored and
        /// settles its title; the money leaves the account as one movement for the batch when it
        /// is consolidated (or has one title), else one movement per title; with instalments
        /// (credit card), one movement per instalment. Returns the titles as list rows.
        /// </summary>
        public static ContasAPagarDTO SalvaPagamento(PagamentoDeTitulosDTO lote)
        {
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(lote.IdContaSacada) ?? throw new Exception("Conta sacada não encontrada!");
            var titulos = lote.Pagamentos.Select(p => ErpServer.Consulta<ContaAPagar>(p.IdContaAPagar) ?? throw new Exception($"Conta a pagar {p.IdContaAPagar} não encontrada!")).ToList();
            if (titulos.Any(t => SaldoAPagar(t) <= 0))
                throw new Exception("Título sem saldo a pagar!");
            var grupos = lote.IsConsolidado || lote.Pagamentos.Count == 1
                ? new List<List<PagamentoDeTitulosDTO.Pagamento>> { lote.Pagamentos }
                : lote.Pagamentos.Select(p => new List<PagamentoDeTitulosDTO.Pagamento> { p }).ToList();
            foreach (var grupo in grupos)
            {
                var registros = new List<PagamentoDeTituloDTO>();
                foreach (var p in grupo)
                {
                    var titulo = titulos.First(t => t.Id == p.IdContaAPagar);
                    // What the payment charges over the title's own open charges (and the interest
                    // over its provision), less its discounts, becomes part of the title's total.
                    var ajuste = Math.Max(0, p.ValorDosJuros - p.ValorBaixaProvisaoJuros)
                        + Math.Max(0, p.ValorDaMulta - (titulo.ValorDaMulta - titulo.ValorDaMultaPaga))
                        + Math.Max(0, p.ValorDeOutrosAcrescimos - (titulo.ValorDeOutrosAcrescimos - titulo.ValorDeOutrosAcrescimosPagos))
                        + Math.Max(0, p.ValorDaVariacaoCambial - (titulo.ValorDaVariacaoCambial - titulo.ValorDaVariacaoCambialPaga))
                        - p.ValorDosDescontos;
                    var registro = new PagamentoDeTituloDTO
                    {
                        IdContaAPagar = p.IdContaAPagar,
                        DataPagamento = lote.DataDePagamento.Date,
                        FormaPagamento = lote.FormaDePagamento,
                        NumeroCheque = lote.NumeroDoCheque,
                        ValorPrincipal = p.ValorPrincipal,
                        ValorDosDescontos = p.ValorDosDescontos,
                        ValorDaMulta = p.ValorDaMulta,
                        ValorDosJuros = p.ValorDosJuros,
                        ValorDeOutrosAcrescimos = p.ValorDeOutrosAcrescimos,
                        ValorDaVariacaoCambial = p.ValorDaVariacaoCambial,
                        ValorPago = p.ValorParaPagamento,
                        ValorPrincipalEmMoedaEstrangeira = p.ValorPrincipalEmMoedaEstrangeira,
                        ValorDosJurosEmMoedaEstrangeira = p.ValorDosJurosEmMoedaEstrangeira,
                        TaxaDeCambio = p.TaxaDeCambio ?? 0,
                        AjusteDoValorDoTitulo = ajuste,
                        Aprovacao = lote.Aprovacao,
                    };
                    registro.Id = ErpServer.Salva(registro, "PagamentoDeTitulo");
                    registros.Add(registro);

                    titulo.Valor += ajuste;
                    titulo.ValorDosDescontos += p.ValorDosDescontos;
                    titulo.ValorPago += registro.ValorPago;
                    titulo.ValorPrincipalPago += p.ValorPrincipal;
                    titulo.ValorDosJurosPagos += p.ValorDosJuros;
                    titulo.ValorDaMultaPaga += p.ValorDaMulta;
                    titulo.ValorDeOutrosAcrescimosPagos += p.ValorDeOutrosAcrescimos;
                    titulo.ValorDaVariacaoCambialPaga += p.ValorDaVariacaoCambial;
                    titulo.ValorPrincipalEmMoedaEstrangeiraPago += p.ValorPrincipalEmMoedaEstrangeira;
                    titulo.ValorDosJurosEmMoedaEstrangeiraPago += p.ValorDosJurosEmMoedaEstrangeira;
                    titulo.DataDoUltimoPagamento = lote.DataDePagamento.Date;
                    titulo.SaldoAPagar = SaldoAPagar(titulo);
                    ErpServer.Salva(titulo);
                }

                var primeiro = grupo.First();
                var movimentacao = new MovimentacaoFinanceiraDTO
                {
                    IdEmpresa = conta.IdEmpresa,
                    IdContaCorrente = conta.Id,
                    Data = lote.DataDePagamento.Date,
                    DataVencimento = lote.DataDePagamento.Date,
                    Natureza = "SAIDA",
                    IdClienteFornecedor = primeiro.IdFornecedor,
                    NomeFavorecido = primeiro.NomeDoFornecedor,
                    IdAnoAgricola = primeiro.IdAnoAgricola,
                    Descricao = "Pagamento " + string.Join(", ", grupo.Select(p => p.NumeroDocumento + (string.IsNullOrEmpty(p.NumeroParcela) ? "" : " " + p.NumeroParcela))),
                    NumeroDoDocumento = lote.FormaDePagamento == "Cheque" ? lote.NumeroDoCheque : lote.NumeroDoComprovante,
                    Valor = registros.Sum(r => r.ValorPago),
                    Origem = "PAGAMENTO",
                    IdOrigem = registros.First().Id,
                    Parcelamento = lote.Parcelamento,
                };
                var idMovimentacao = Financeiro3.SalvaMovimentacaoFinanceira(null, movimentacao).Id;
                foreach (var registro in registros)
                {
                    registro.MovimentacaoFinanceira = new PagamentoDeTituloDTO.Movimentacao { Id = idMovimentacao, ContaCorrente = conta, Situacao = "N" };
                    ErpServer.Salva(registro, "PagamentoDeTitulo");
                }
            }

            if (lote.NotificarFavorecidos)
                foreach (var f in lote.Favorecidos.Where(f => !string.IsNullOrWhiteSpace(f.Email)))
                    ErpServer.Salva(new NotificacaoDePagamentoDTO
                    {
                        IdFornecedor = f.IdFornecedor,
                        NomeDoFornecedor = f.Nome,
                        Email = f.Email,
                        IdModeloDoRecibo = lote.IdModeloDoRecibo,
                        Data = lote.DataDePagamento.Date,
                        Valor = lote.Pagamentos.Where(p => p.IdFornecedor == f.IdFornecedor).Sum(p => p.ValorParaPagamento),
                        Descricao = "Pagamento de títulos",
                    }, "EmailEnviado");

            var atualizadas = new ContasAPagarDTO();
            foreach (var titulo in titulos)
                atualizadas.Itens.Add(ItemDe(ErpServer.Consulta<ContaAPagar>(titulo.Id)));
            return atualizadas;
        }
}
}
