// Stand-in for the ERP server's REST routes of the cash flow reports (payments of titles, cash
// flow statement, financial balance, fleet service orders balance, accounts of the
// customer/supplier ledger), computed by ErpServer from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Newtonsoft.Json.Linq;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    internal static class RotasFluxoDeCaixa
    {
        private static decimal numero(JObject o, string nome) => o[nome] == null || o[nome].Type == JTokenType.Null ? 0m : (decimal)o[nome];

        /// <summary>
        /// The payments of contas a pagar in the period (the stored payments, or the paid part of a
        /// title that has none stored), of the chosen companies and suppliers ("any" when none).
        /// </summary>
        [Rota("FinanceiroAPI/ListaContasAPagarEReceber")]
        public static ContasAPagarEReceberDTO ListaContasAPagarEReceber(FiltroDeContasAPagarEReceberDTO filtro)
        {
            var idsEmpresas = (filtro.IdsEmpresas ?? Enumerable.Empty<int>()).ToList();
            var idsFornecedores = (filtro.IdsFornecedores ?? Enumerable.Empty<int>()).ToList();
            var titulos = TitulosFinanceiros.ContasAPagar().Where(t => (filtro.IsIncluirQualquerEmpresa || idsEmpresas.Contains(t.IdEmpresa))
                && (filtro.IsIncluirQualquerFornecedor || idsFornecedores.Contains(t.IdClienteFornecedor))).ToDictionary(t => t.Id);
            var pagamentos = ErpServer.Lista<JObject>("PagamentoDeTitulo");
            var relatorio = new ContasAPagarEReceberDTO();
            foreach (var t in titulos.Values)
            {
                var doTitulo = pagamentos.Where(p => (int?)p["IdContaAPagar"] == t.Id).ToList();
                var itens = doTitulo.Select(p => new ContasAPagarEReceberDTO.Item
                {
                    IdPagamento = (int?)p["Id"],
                    DataPagamento = (DateTime?)p["DataPagamento"],
                    FormaPagamento = (string)p["FormaPagamento"],
                    NumeroCheque = (string)p["NumeroCheque"],
                    IdMovimentacaoFinanceira = (int?)p.SelectToken("MovimentacaoFinanceira.Id"),
                    IdContaCorrente = (int?)p.SelectToken("MovimentacaoFinanceira.ContaCorrente.Id") ?? t.IdContaCorrente,
                    ValorPrincipalPago = numero(p, "ValorPrincipal"),
                    ValorDosDescontosObtidos = numero(p, "ValorDosDescontos"),
                    ValorDosJurosPagos = numero(p, "ValorDosJuros"),
                    ValorDaMultaPaga = numero(p, "ValorDaMulta"),
                    ValorDeOutrosAcrescimosPagos = numero(p, "ValorDeOutrosAcrescimos"),
                    ValorDaVariacaoCambialPaga = numero(p, "ValorDaVariacaoCambial"),
                }).ToList();
                if (!itens.Any() && t.ValorPago != 0 && t.DataPagamento != null)
                    itens.Add(new ContasAPagarEReceberDTO.Item { DataPagamento = t.DataPagamento, IdContaCorrente = t.IdContaCorrente, ValorPrincipalPago = t.ValorPago });
                foreach (var item in itens.Where(i => filtro.Periodo.Contem(i.DataPagamento)))
                {
                    item.IdContaAPagar = t.Id;
                    item.IdEmpresa = t.IdEmpresa;
                    item.IdFornecedor = t.IdClienteFornecedor;
                    item.DataVencimento = t.DataVencimento;
                    item.NumeroDocumento = t.NumeroDocumento;
                    item.NumeroParcela = t.NumeroParcela;
                    item.ValorTotalDaContaAPagar = t.Valor;
                    relatorio.Itens.Add(item);
                }
            }
            relatorio.Itens = relatorio.Itens.OrderBy(i => i.DataPagamento).ToList();
            relatorio.Empresas = relatorio.Itens.Select(i => i.IdEmpresa).Distinct()
                .Select(id => new ContasAPagarEReceberDTO.Empresa { Id = id, Nome = ErpServer.Consulta<EmpresaDTO>(id)?.Nome }).ToList();
            relatorio.Fornecedores = relatorio.Itens.Select(i => i.IdFornecedor).Distinct().Select(id => ErpServer.Consulta<ClienteFornecedorDTO>(id))
                .Where(f => f != null).Select(f => new ContasAPagarEReceberDTO.Fornecedor { Id = f.Id, Nome = f.Nome, Cpf = f.Cpf, Cnpj = f.Cnpj }).ToList();
            relatorio.ContasCorrentes = relatorio.Itens.Where(i => i.IdContaCorrente != null).Select(i => i.IdContaCorrente.Value).Distinct()
                .Select(id => new ContasAPagarEReceberDTO.ContaCorrente { Id = id, Nome = ErpServer.Consulta<ContaCorrenteDTO>(id)?.Nome }).ToList();
            return relatorio;
        }

        /// <summary>
        /// The cash flow statement of the period: the opening balance of the chosen bank accounts
        /// (any when none), what entered them (receipts) and left them (payments) by accounting account
        /// (TitulosFinanceiros.MovimentacoesPorConta), the period's variation and the closing balance.
        /// </summary>
        [Rota("FinanceiroAPI/DemonstracaoDeFluxoDeCaixa/Lista")]
        public static DemonstracaoDeFluxoDeCaixaDTO ListaDemonstracaoDeFluxoDeCaixa(FiltroDaDemonstracaoDeFluxoDeCaixaDTO filtro)
        {
            var contas = ErpServer.Lista<ContaCorrenteDTO>()
                .Where(c => (!filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(c.IdEmpresa)) && (!filtro.IdsContasCorrentes.Any() || filtro.IdsContasCorrentes.Contains(c.Id)))
                .Select(c => c.Id).ToList();
            var movimentos = TitulosFinanceiros.MovimentacoesPorConta(contas, filtro.Periodo);
            var plano = ErpServer.Lista<ContaContabilDTO>();
            var inicial = contas.Sum(id => TitulosFinanceiros.SaldoDaConta(id, filtro.Periodo.DataInicial.AddDays(-1)));
            var demonstracao = new DemonstracaoDeFluxoDeCaixaDTO();
            demonstracao.Grupos.Add(new DemonstracaoDeFluxoDeCaixaDTO.Grupo { Descricao = "SALDO INICIAL", Valor = inicial });
            var variacao = 0m;
            foreach (var entrada in new[] { true, false })
            {
                var daNatureza = movimentos.Where(i => i.Movimentacao.IsEntrada == entrada).ToList();
                var porConta = daNatureza.GroupBy(i => i.Conta)
                    .Select(g => new { Nome = plano.FirstOrDefault(c => c.Id == g.Key)?.Nome ?? "(sem conta)", Valor = g.Sum(i => i.Valor) })
                    .OrderBy(c => c.Nome).ToList();
                var total = daNatureza.Sum(i => i.Valor);
                variacao += total;
                demonstracao.Grupos.Add(new DemonstracaoDeFluxoDeCaixaDTO.Grupo { Descricao = entrada ? "RECEBIMENTOS" : "PAGAMENTOS", Valor = total });
                demonstracao.Grupos.AddRange(porConta.Select(c => new DemonstracaoDeFluxoDeCaixaDTO.Grupo { Descricao = c.Nome, Nivel = 1, Valor = c.Valor }));
            }
            demonstracao.Grupos.Add(new DemonstracaoDeFluxoDeCaixaDTO.Grupo { Descricao = "VARIAÇÃO DO PERÍODO", Valor = variacao });
            demonstracao.Grupos.Add(new DemonstracaoDeFluxoDeCaixaDTO.Grupo { Descricao = "SALDO FINAL", Valor = inicial + variacao });
            return demonstracao;
        }

        /// <summary>
        /// The financial balance of the period: per bank account (opening balance, receipts,
        /// payments, closing balance), cash generation by accounting account grouped under the
        /// top-level accounts, and the contas a receber and a pagar by due term (open at the start,
        /// issued, settled, open at the end).
        /// </summary>
        [Rota("FinanceiroAPI/BalancoFinanceiro/Lista")]
        public static BalancoFinanceiroDTO ListaBalancoFinanceiro(FiltroDoBalancoFinanceiroDTO filtro)
        {
            var todos = TitulosFinanceiros.Todos().Where(t => filtro.IdsEmpresas == null || !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(t.IdEmpresa)).ToList();
            var inicio = filtro.Periodo.DataInicial.Date;
            var fim = filtro.Periodo.DataFinal.Date;
            var balanco = new BalancoFinanceiroDTO { ContasCorrentes = new BalancoFinanceiroDTO.Balanco() };
            foreach (var conta in ErpServer.Lista<ContaCorrenteDTO>().Where(c => filtro.IdsContasCorrentes == null || filtro.IdsContasCorrentes.Contains(c.Id)).OrderBy(c => c.Nome))
            {
                var doPeriodo = todos.Where(t => t.IdContaCorrente == conta.Id && t.ValorPago != 0 && filtro.Periodo.Contem(t.DataPagamento)).ToList();
                balanco.ContasCorrentes.Movimentos.Add(new BalancoFinanceiroDTO.ItemDeBalanco
                {
                    Nome = conta.Nome,
                    SaldoInicial = TitulosFinanceiros.SaldoDaConta(conta.Id, inicio.AddDays(-1)),
                    Entradas = doPeriodo.Where(t => !t.IsPagar).Sum(t => t.ValorPago),
                    Saidas = doPeriodo.Where(t => t.IsPagar).Sum(t => t.ValorPago),
                    SaldoFinal = TitulosFinanceiros.SaldoDaConta(conta.Id, fim),
                });
            }
            balanco.ContasCorrentes.Sumario = soma(balanco.ContasCorrentes.Movimentos);

            var plano = ErpServer.Lista<ContaContabilDTO>();
            var pagos = todos.Where(t => t.ValorPago != 0 && filtro.Periodo.Contem(t.DataPagamento))
                .SelectMany(t => t.Contas.Select(c => new { Conta = plano.FirstOrDefault(p => p.Id == c.Key), Valor = Math.Round(t.Sinal * t.ValorPago * c.Value, 2) }))
                .Where(c => c.Conta != null).ToList();
            balanco.GeracaoDeCaixaPorContaContabil = new BalancoFinanceiroDTO.GeracaoDeCaixa
            {
                Grupos = pagos.GroupBy(c => plano.Where(p => p.Grau == 1 && (c.Conta.Classificacao ?? "").StartsWith(p.Classificacao ?? "\0")).Select(p => p.Nome).FirstOrDefault() ?? "Outras")
                    .OrderBy(g => g.Key).Select(g => new BalancoFinanceiroDTO.GrupoDeGeracaoDeCaixa
                    {
                        Nome = g.Key,
                        Valor = g.Sum(c => c.Valor),
                        Itens = g.GroupBy(c => c.Conta.Nome).OrderBy(c => c.Key).Select(c => new BalancoFinanceiroDTO.ItemDeGeracaoDeCaixa { Nome = c.Key, Valor = c.Sum(i => i.Valor) }).ToList(),
                    }).ToList(),
                Resultado = new BalancoFinanceiroDTO.ItemDeGeracaoDeCaixa { Nome = "RESULTADO", Valor = pagos.Sum(c => c.Valor) },
            };
            balanco.ContasAReceber = porPrazo(todos.Where(t => !t.IsPagar).ToList(), inicio, fim);
            balanco.ContasAPagar = porPrazo(todos.Where(t => t.IsPagar).ToList(), inicio, fim);
            return balanco;
        }

        private static BalancoFinanceiroDTO.ItemDeBalanco soma(List<BalancoFinanceiroDTO.ItemDeBalanco> itens) => new BalancoFinanceiroDTO.ItemDeBalanco
        {
            Nome = "TOTAL",
            SaldoInicial = itens.Sum(i => i.SaldoInicial),
            Entradas = itens.Sum(i => i.Entradas),
            Saidas = itens.Sum(i => i.Saidas),
            SaldoFinal = itens.Sum(i => i.SaldoFinal),
        };

        /// <summary>Titles by the term of their due date from the end of the period.</summary>
        private static BalancoFinanceiroDTO.Balanco porPrazo(List<TituloFinanceiro> titulos, DateTime inicio, DateTime fim)
        {
            var prazos = new[] { ("Vencidos", int.MinValue, -1), ("Até 30 dias", 0, 30), ("De 31 a 60 dias", 31, 60), ("De 61 a 90 dias", 61, 90), ("Acima de 90 dias", 91, int.MaxValue) };
            decimal aberto(TituloFinanceiro t, DateTime em) =>
                (t.DataEmissao ?? t.DataVencimento).Date > em ? 0 : t.Valor - (t.DataPagamento != null && t.DataPagamento.Value.Date <= em ? t.ValorPago : 0);
            var balanco = new BalancoFinanceiroDTO.Balanco();
            foreach (var (nome, de, ate) in prazos)
            {
                var doPrazo = titulos.Where(t => { var dias = (t.DataVencimento.Date - fim).TotalDays; return dias >= de && dias <= ate; }).ToList();
                balanco.Movimentos.Add(new BalancoFinanceiroDTO.ItemDeBalanco
                {
                    Nome = nome,
                    SaldoInicial = doPrazo.Sum(t => aberto(t, inicio.AddDays(-1))),
                    Entradas = doPrazo.Where(t => { var d = (t.DataEmissao ?? t.DataVencimento).Date; return d >= inicio && d <= fim; }).Sum(t => t.Valor),
                    Saidas = doPrazo.Where(t => t.DataPagamento != null && t.DataPagamento.Value.Date >= inicio && t.DataPagamento.Value.Date <= fim).Sum(t => t.ValorPago),
                    SaldoFinal = doPrazo.Sum(t => aberto(t, fim)),
                });
            }
            balanco.Sumario = soma(balanco.Movimentos);
            return balanco;
        }

        /// <summary>
        /// The stored fleet service orders ("OrdemDeServicoFrotas", rows of the balance) of the
        /// chosen customers and suppliers, entered in the period, by payment and receipt situation.
        /// </summary>
        [Rota("FinanceiroAPI/BalancoDeOrdensDeServicosFrotas/Lista")]
        public static BalancoDeOrdensDeServicosFrotasDTO ListaBalancoDeOrdensDeServicosFrotas(FiltroDoBalancoDeOrdensDeServicosFrotasDTO filtro)
        {
            var itens = ErpServer.Lista<BalancoDeOrdensDeServicosFrotasDTO.Item>("OrdemDeServicoFrotas").Where(i =>
                (!filtro.IsFiltrarClientes || (i.IdCliente != null && filtro.IdsClientes.Contains(i.IdCliente.Value)))
                && (!filtro.IsFiltrarFornecedores || (i.IdFornecedor != null && filtro.IdsFornecedores.Contains(i.IdFornecedor.Value)))
                && (!filtro.IsFiltrarDataDeEntrada || filtro.PeriodoDeEntrada.Contem(i.DataDeEntrada))
                && (!filtro.IsFiltrarSituacaoDePagamento || (i.ValorAPagar != 0 ? filtro.IsIncluirOrdensComSaldoAPagar : filtro.IsIncluirOrdensSemSaldoAPagar))
                && (!filtro.IsFiltrarSituacaoDeRecebimento || (i.ValorAReceber != 0 ? filtro.IsIncluirOrdensComSaldoAReceber : filtro.IsIncluirOrdensSemSaldoAReceber)))
                .OrderBy(i => i.DataDeEntrada).ThenBy(i => i.NumeroDaOS).ToList();
            return new BalancoDeOrdensDeServicosFrotasDTO { Itens = itens };
        }

        /// <summary>The accounts (customer/supplier accounts) that the ledger's titles are kept in, and those of the ledger's lines tied to them.</summary>
        [Rota("ContabilidadeGerencialAPI/ContasContabeisDoRazaoDeClientesFornecedores")]
        public static List<ContaContabilDTO> ContasContabeisDoRazaoDeClientesFornecedores(FiltroDoRazaoDeClienteFornecedorDTO filtro)
        {
            var ids = TitulosFinanceiros.Todos().Where(t => filtro.IdsClientesFornecedores.Contains(t.IdClienteFornecedor) && t.IdContaContabilClienteFornecedor != null)
                .Select(t => t.IdContaContabilClienteFornecedor.Value)
                .Concat(Services.ContabilidadeGerencial.LancamentosContabeis().SelectMany(l => l.Partidas)
                    .Where(p => p.IdClienteFornecedor != null && filtro.IdsClientesFornecedores.Contains(p.IdClienteFornecedor.Value)).Select(p => p.IdContaContabil))
                .Distinct().ToList();
            return ErpServer.Lista<ContaContabilDTO>().Where(c => ids.Contains(c.Id)).OrderBy(c => c.Classificacao).ToList();
        }
    }
}
