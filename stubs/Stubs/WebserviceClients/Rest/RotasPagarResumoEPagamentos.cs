// Stand-in for the ERP server's REST routes of contas a pagar (summary by class, payments of
// titles), answered by ErpServer from the stored records. The balance is Financeiro.SaldoAPagar.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static class RotasPagarResumoEPagamentos
    {
        /// <summary>
        /// The open balance of the companies' contas a pagar in each class of days to due date
        /// (due date minus today), forecasts and titles apart.
        /// </summary>
        [Rota("FinanceiroAPI/ContasAPagar/ListaResumo")]
        public static ResumoDeContasAPagarDTO ListaResumo(FiltroDoResumoDeContasAPagarDTO filtro)
        {
            var contas = ErpServer.Lista<ContaAPagar>()
                .Where(c => Financeiro.SaldoAPagar(c) > 0)
                .Where(c => !filtro.IsFiltrarEmpresas || filtro.IdsEmpresas == null || !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(c.IdEmpresa))
                .ToList();
            var resumo = new ResumoDeContasAPagarDTO();
            foreach (var classe in Financeiro2.ListaClassesDeContasAPagar(null))
            {
                bool naClasse(ContaAPagar c)
                {
                    var dias = (c.DataVencimento.Date - DateTime.Today).Days;
                    return (classe.DiasInicial == null || dias >= classe.DiasInicial) && (classe.DiasFinal == null || dias <= classe.DiasFinal);
                }
                var daClasse = contas.Where(naClasse).ToList();
                resumo.Itens.Add(new ResumoDeContasAPagarDTO.Item
                {
                    IdClasse = classe.Id,
                    NomeDaClasse = classe.Nome,
                    DiasInicial = classe.DiasInicial,
                    DiasFinal = classe.DiasFinal,
                    Previsoes = daClasse.Where(c => c.IsPrevisao).Sum(c => Financeiro.SaldoAPagar(c)),
                    Titulos = daClasse.Where(c => c.IsTitulo).Sum(c => Financeiro.SaldoAPagar(c)),
                    PrevisoesETitulos = daClasse.Sum(c => Financeiro.SaldoAPagar(c))
                });
            }
            return resumo;
        }

        /// <summary>The payments of titles made in the period, of the companies and suppliers chosen (any when none).</summary>
        [Rota("FinanceiroAPI/ListaPagamentosDeTitulos")]
        public static PagamentosDeTitulosDTO ListaPagamentosDeTitulos(FiltroDePagamentosDeTitulosDTO filtro)
        {
            var contas = ErpServer.Lista<ContaAPagar>().ToDictionary(c => c.Id);
            var pagamentos = ErpServer.Lista<PagamentoDeTituloDTO>("PagamentoDeTitulo")
                .Where(p => p.DataPagamento.Date >= filtro.Periodo.DataInicial.Date && p.DataPagamento.Date <= filtro.Periodo.DataFinal.Date)
                .Where(p => contas.ContainsKey(p.IdContaAPagar))
                .Where(p => filtro.IsIncluirQualquerEmpresa || filtro.IdsEmpresas.Contains(contas[p.IdContaAPagar].IdEmpresa))
                .Where(p => filtro.IsIncluirQualquerFornecedor || filtro.IdsFornecedores.Contains(contas[p.IdContaAPagar].IdFornecedor))
                .OrderBy(p => p.DataPagamento).ToList();
            var resposta = new PagamentosDeTitulosDTO();
            foreach (var p in pagamentos)
            {
                var c = contas[p.IdContaAPagar];
                resposta.Itens.Add(new PagamentosDeTitulosDTO.Item
                {
                    IdPagamento = p.Id,
                    IdContaAPagar = c.Id,
                    IdEmpresa = c.IdEmpresa,
                    IdFornecedor = c.IdFornecedor,
                    IdContaCorrente = p.MovimentacaoFinanceira?.ContaCorrente?.Id,
                    IdMovimentacaoFinanceira = p.MovimentacaoFinanceira?.Id,
                    DataVencimento = c.DataVencimento,
                    DataPagamento = p.DataPagamento,
                    NumeroDocumento = c.NumeroDocumento,
                    NumeroParcela = c.NumeroParcela,
                    FormaPagamento = p.FormaPagamento,
                    NumeroCheque = p.NumeroCheque,
                    NumeroComprovante = p.NumeroComprovante,
                    ValorTotalDaContaAPagar = c.Valor,
                    ValorPrincipalPago = p.ValorPrincipal,
                    ValorDosDescontosObtidos = p.ValorDosDescontos,
                    ValorDosJurosPagos = p.ValorDosJuros,
                    ValorDaMultaPaga = p.ValorDaMulta,
                    ValorDeOutrosAcrescimosPagos = p.ValorDeOutrosAcrescimos,
                    ValorDaVariacaoCambialPaga = p.ValorDaVariacaoCambial
                });
            }
            var idsContas = resposta.Itens.Where(i => i.IdContaCorrente != null).Select(i => i.IdContaCorrente.Value).Distinct().ToList();
            resposta.ContasCorrentes = ErpServer.Lista<ContaCorrenteDTO>().Where(c => idsContas.Contains(c.Id)).ToList();
            resposta.Empresas = ErpServer.Lista<EmpresaDTO>().Where(e => resposta.Itens.Any(i => i.IdEmpresa == e.Id)).ToList();
            resposta.Fornecedores = ErpServer.Lista<ClienteFornecedorDTO>().Where(f => resposta.Itens.Any(i => i.IdFornecedor == f.Id)).ToList();
            return resposta;
        }

        [Rota("FinanceiroAPI/ContasAPagar/SalvaPagamento")]
        public static ContasAPagarDTO SalvaPagamento(PagamentoDeTitulosDTO lote) => Financeiro.SalvaPagamento(lote);

        /// <summary>The payable as the consultation control shows it, or null.</summary>
        [Rota("FinanceiroAPI/ContasAPagar/ContaAPagar")]
        public static ContaAPagarDTO ContaAPagar(int id)
        {
            var c = ErpServer.Consulta<ContaAPagar>(id);
            return c == null ? null : new ContaAPagarDTO
            {
                Id = c.Id,
                DataEmissao = c.DataEmissao,
                DataVencimento = c.DataVencimento,
                DataFluxoDeCaixa = c.DataFluxoDeCaixa,
                Empresa = ErpServer.Consulta<EmpresaDTO>(c.IdEmpresa),
                Fornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(c.IdFornecedor),
                NumeroDocumento = c.NumeroDocumento,
                NumeroParcela = c.NumeroParcela,
                Valor = c.Valor,
                Observacoes = c.Observacoes
            };
        }

        /// <summary>
        /// Cancels the payment and every payment made with the same financial movement
        /// (consolidated), removes the movement and returns the ids of the titles reopened.
        /// </summary>
        [Rota("FinanceiroAPI/CancelaPagamentoDeTitulo")]
        public static IEnumerable<int> CancelaPagamentoDeTitulo(int idPagamento)
        {
            var pagamento = ErpServer.Consulta<PagamentoDeTituloDTO>(idPagamento, "PagamentoDeTitulo") ?? throw new Exception("Pagamento não encontrado!");
            var idMovimentacao = pagamento.MovimentacaoFinanceira?.Id;
            var doMovimento = idMovimentacao == null ? new List<PagamentoDeTituloDTO> { pagamento }
                : ErpServer.Lista<PagamentoDeTituloDTO>(p => p.MovimentacaoFinanceira?.Id == idMovimentacao, "PagamentoDeTitulo");
            if (idMovimentacao != null && ErpServer.Consulta<MovimentacaoFinanceiraDTO>(idMovimentacao.Value)?.Situacao == "R")
                throw new Exception("O pagamento já foi reconciliado!");
            foreach (var p in doMovimento)
                Financeiro.EstornaPagamento(p);
            if (idMovimentacao != null)
                ErpServer.Exclui<MovimentacaoFinanceiraDTO>(idMovimentacao.Value);
            return doMovimento.Select(p => p.IdContaAPagar).Distinct().ToList();
        }

        /// <summary>Cancels a settlement against an advance: the title is reopened and the advance balance given back.</summary>
        [Rota("FinanceiroAPI/CancelaBaixaDeTituloContraAdiantamento")]
        public static void CancelaBaixaDeTituloContraAdiantamento(int idPagamento)
        {
            var pagamento = ErpServer.Consulta<PagamentoDeTituloDTO>(idPagamento, "PagamentoDeTitulo") ?? throw new Exception("Baixa não encontrada!");
            Financeiro.EstornaPagamento(pagamento);
            // The advance account's settlement of this payment goes away, so its balance (advances less settlements) grows back.
            foreach (var baixa in ErpServer.Lista<BaixaDeAdiantamentoAFornecedorDTO>(b => b.IdPagamentoDeTitulo == idPagamento))
                ErpServer.Exclui<BaixaDeAdiantamentoAFornecedorDTO>(baixa.Id);
        }
    }
}
