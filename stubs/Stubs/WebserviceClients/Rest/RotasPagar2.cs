// Stand-in for the ERP server's REST routes of contas a pagar (summary by class, payments of
// titles), answered by ErpServer from the stored records. The balance is Valor - ValorPago, as in Financeiro.Pagar.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static class RotasPagar2
    {
        /// <summary>
        /// The open balance of the companies' contas a pagar in each class of days to due date
        /// (due date minus today), forecasts and titles apart.
        /// </summary>
        [Rota("FinanceiroAPI/ContasAPagar/ListaResumo")]
        public static ResumoDeContasAPagarDTO ListaResumo(FiltroDoResumoDeContasAPagarDTO filtro)
        {
            var contas = ErpServer.Lista<ContaAPagar>()
                .Where(c => (c.Valor - c.ValorPago) > 0)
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
                    Previsoes = daClasse.Where(c => c.IsPrevisao).Sum(c => (c.Valor - c.ValorPago)),
                    Titulos = daClasse.Where(c => c.IsTitulo).Sum(c => (c.Valor - c.ValorPago)),
                    PrevisoesETitulos = daClasse.Sum(c => (c.Valor - c.ValorPago))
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
    }
}
