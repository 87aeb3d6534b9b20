// Stand-in for the ERP server's cash flow services (fluxo de caixa projetado e realizado, filtros
// salvos, geração de caixa, faixas de prazos), answered by ErpServer from the stored titles,
// balances and movements (see TitulosFinanceiros).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.dto;
using Domain.entity;
using Domain.selectable;
using Facilities.classes;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        // ---- projected cash flow (layout II) ----

        /// <summary>
        /// The filter the user last accepted (the FluxoDeCaixaProjetado* preferences its filter
        /// screen stores); without them, the active companies and the permitted active bank accounts,
        /// all marked, the business units unmarked with "any business unit" on; daily columns.
        /// </summary>
        public static FiltroFluxoDeCaixaDTO MontaFiltroFluxoDeCaixa(string sessionId)
        {
            var fabrica = new ExtendedSelectableListFactory();
            var empresas = ErpServer.Lista<EmpresaDTO>().Where(e => e.Ativa).OrderBy(e => e.Nome).ToList();
            var contas = Facilities.Caches.CacheLocal.ContasCorrentesPermitidas.Where(c => c.IsAtiva).OrderBy(c => c.Nome).ToList();
            var unidades = ErpServer.Lista<UnidadeDeNegocioDTO>().Where(u => u.IdUnidadeMae == null).OrderBy(u => u.Nome).ToList();
            var idsUnidades = Login.GetPreferenciaAsIntList("FluxoDeCaixaProjetadoIdsUnidadesDeNegocio", new List<int>());
            var filtro = new FiltroFluxoDeCaixaDTO
            {
                Empresas = fabrica.Create(empresas, Login.GetPreferenciaAsIntList("FluxoDeCaixaProjetadoIdsEmpresas", empresas.Select(e => e.Id).ToList())),
                Contas = fabrica.Create(contas, Login.GetPreferenciaAsIntList("FluxoDeCaixaProjetadoIdsContasCorrentes", contas.Select(c => c.Id).ToList())),
                UnidadesDeNegocio = fabrica.Create(unidades, idsUnidades),
                QualquerUnidadeDeNegocio = idsUnidades.Count == 0,
                ConsiderarContasAPagarVencidas = Login.GetPreferenciaAsBool("FluxoDeCaixaProjetadoConsiderarContasAPagarVencidas", false),
                ConsiderarContasAReceberVencidas = Login.GetPreferenciaAsBool("FluxoDeCaixaProjetadoConsiderarContasAReceberVencidas", false),
                ConsiderarOrdensDeCompra = Login.GetPreferenciaAsBool("FluxoDeCaixaProjetadoConsiderarOrdensDeCompra", false),
                ConsiderarServicosAFaturar = Login.GetPreferenciaAsBool("FluxoDeCaixaProjetadoConsiderarServicosAFaturar", false),
                CriterioVencimento = Login.GetPreferenciaAsInt("FluxoDeCaixaProjetadoCriterioVencimento"),
                Intervalo = "DIARIO",
            };
            foreach (var lista in new[] { filtro.Empresas, filtro.Contas, filtro.UnidadesDeNegocio })
                foreach (var item in lista)
                    item.Item = null;
            filtro.IdsEmpresas = filtro.Empresas.SelectedIds();
            filtro.IdsContasCorrentes = filtro.Contas.SelectedIds();
            return filtro;
        }

        /// <summary>The columns of the projected flow from today: 30 days, 13 weeks, 12 fortnights or 12 months.</summary>
        private static List<FluxoDeCaixaLayout2DTO.Coluna> colunasDoFluxo(string intervalo)
        {
            var colunas = new List<FluxoDeCaixaLayout2DTO.Coluna>();
            var inicio = DateTime.Today;
            var cultura = new CultureInfo("pt-BR");
            switch (intervalo)
            {
                case "SEMANAL":
                    for (var i = 0; i < 13; i++, inicio = inicio.AddDays(7))
                        colunas.Add(new FluxoDeCaixaLayout2DTO.Coluna { DataInicial = inicio, DataFinal = inicio.AddDays(6), Descricao = $"{inicio:dd/MM}\na {inicio.AddDays(6):dd/MM}" });
                    break;
                case "QUINZENAL":
                    for (var i = 0; i < 12; i++)
                    {
                        var fim = inicio.Day <= 15 ? new DateTime(inicio.Year, inicio.Month, 15) : new DateTime(inicio.Year, inicio.Month, DateTime.DaysInMonth(inicio.Year, inicio.Month));
                        colunas.Add(new FluxoDeCaixaLayout2DTO.Coluna { DataInicial = inicio, DataFinal = fim, Descricao = $"{inicio:dd/MM} a {fim:dd/MM}" });
                        inicio = fim.AddDays(1);
                    }
                    break;
                case "MENSAL":
                    for (var i = 0; i < 12; i++)
                    {
                        var fim = new DateTime(inicio.Year, inicio.Month, DateTime.DaysInMonth(inicio.Year, inicio.Month));
                        colunas.Add(new FluxoDeCaixaLayout2DTO.Coluna { DataInicial = inicio, DataFinal = fim, Descricao = inicio.ToString("MMM/yyyy", cultura) });
                        inicio = fim.AddDays(1);
                    }
                    break;
                default:
                    for (var i = 0; i < 30; i++, inicio = inicio.AddDays(1))
                        colunas.Add(new FluxoDeCaixaLayout2DTO.Coluna { DataInicial = inicio, DataFinal = inicio, Descricao = inicio.ToString("dd/MM ddd", cultura) });
                    break;
            }
            return colunas;
        }

        /// <summary>
        /// The projected cash flow: the balance of the marked bank accounts, then per column the open
        /// receivables and payables (by cash-flow date, or by due date when the criterion says so) of
        /// the marked companies and business units and the movements of those accounts dated after the
        /// balance's date, and the resulting balance. Overdue titles count in the first column when the
        /// filter says so, and are left out otherwise.
        /// </summary>
        public static FluxoDeCaixaLayout2DTO MontaFluxoDeCaixaLayout2(string sessionId, FiltroFluxoDeCaixaDTO filtro)
        {
            var fluxo = new FluxoDeCaixaLayout2DTO { Colunas = colunasDoFluxo(filtro.Intervalo) };
            var idsEmpresas = filtro.Empresas.SelectedIds();
            var idsUnidades = filtro.UnidadesDeNegocio.SelectedIds();
            var idsContas = filtro.Contas.SelectedIds();
            var titulos = TitulosFinanceiros.Todos();
            var inicio = fluxo.Colunas.First().DataInicial;
            var fim = fluxo.Colunas.Last().DataFinal;

            DateTime dataDo(TituloFinanceiro t) =>
                filtro.CriterioVencimento == Constants.VO.CriterioVencimentoFluxoDeCaixaVO.DATA_DE_VENCIMENTO ? t.DataVencimento : t.DataFluxoDeCaixa;
            bool vencidoConsiderado(TituloFinanceiro t) => t.IsPagar ? filtro.ConsiderarContasAPagarVencidas : filtro.ConsiderarContasAReceberVencidas;
            int coluna(TituloFinanceiro t)
            {
                var dataDoTitulo = dataDo(t).Date;
                if (dataDoTitulo < inicio) return vencidoConsiderado(t) ? 0 : -1;
                return fluxo.Colunas.FindIndex(c => dataDoTitulo >= c.DataInicial && dataDoTitulo <= c.DataFinal);
            }

            var abertos = titulos.Where(t => t.Saldo > 0 && idsEmpresas.Contains(t.IdEmpresa)
                    && (filtro.QualquerUnidadeDeNegocio || (t.IdUnidadeDeNegocio != null && idsUnidades.Contains(t.IdUnidadeDeNegocio.Value))))
                .Select(t => new { Titulo = t, Coluna = coluna(t) })
                .Where(t => t.Coluna >= 0)
                .ToList();

            decimal?[] vazio() => new decimal?[fluxo.Colunas.Count];
            FluxoDeCaixaLayout2DTO.Item linha(string descricao, int nivel, decimal?[] valores) =>
                new FluxoDeCaixaLayout2DTO.Item { Descricao = descricao, Nivel = nivel, Valores = valores.ToList() };

            // the balance now (what has moved up to today: a title paid today has left the open ones), or before a later start
            var saldoAte = inicio.AddDays(-1) < DateTime.Today ? DateTime.Today : inicio.AddDays(-1);
            var saldoInicial = idsContas.Sum(id => TitulosFinanceiros.SaldoDaConta(id, saldoAte));
            var entradas = vazio();
            var saidas = vazio();
            var detalhesDeEntradas = new List<FluxoDeCaixaLayout2DTO.Item>();
            var detalhesDeSaidas = new List<FluxoDeCaixaLayout2DTO.Item>();
            foreach (var grupo in abertos.GroupBy(t => new { t.Titulo.Natureza, t.Titulo.IdClienteFornecedor, t.Titulo.NomeDoClienteFornecedor }).OrderBy(g => g.Key.NomeDoClienteFornecedor))
            {
                var valores = vazio();
                foreach (var t in grupo)
                    valores[t.Coluna] = (valores[t.Coluna] ?? 0) + t.Titulo.Saldo;
                var totais = grupo.Key.Natureza == TituloFinanceiro.PAGAR ? saidas : entradas;
                for (var i = 0; i < valores.Length; i++)
                    if (valores[i] != null) totais[i] = (totais[i] ?? 0) + valores[i];
                (grupo.Key.Natureza == TituloFinanceiro.PAGAR ? detalhesDeSaidas : detalhesDeEntradas)
                    .Add(linha(grupo.Key.NomeDoClienteFornecedor ?? "(sem nome)", 3, valores));
            }
            // the titles' rows, taken before the movements join the totals
            var contasAReceber = linha("Contas a receber", 2, entradas);
            var contasAPagar = linha("Contas a pagar", 2, saidas);

            // the marked accounts' movements dated after the balance's, in their date's column and in the totals
            var entradasMovimentadas = vazio();
            var saidasMovimentadas = vazio();
            foreach (var m in idsContas.SelectMany(MovimentacoesDaConta).Where(m => m.Data.Date > saldoAte && m.Data.Date <= fim))
            {
                var i = fluxo.Colunas.FindIndex(c => m.Data.Date >= c.DataInicial && m.Data.Date <= c.DataFinal);
                foreach (var valores in m.Natureza == "ENTRADA" ? new[] { entradas, entradasMovimentadas } : new[] { saidas, saidasMovimentadas })
                    valores[i] = (valores[i] ?? 0) + m.Valor;
            }

            var iniciais = vazio();
            var finais = vazio();
            var saldo = saldoInicial;
            for (var i = 0; i < fluxo.Colunas.Count; i++)
            {
                iniciais[i] = saldo;
                saldo += (entradas[i] ?? 0) - (saidas[i] ?? 0);
                finais[i] = saldo;
            }

            fluxo.Itens.Add(linha("SALDO INICIAL", 1, iniciais));
            fluxo.Itens.Add(linha("ENTRADAS", 1, entradas));
            fluxo.Itens.Add(contasAReceber);
            fluxo.Itens.AddRange(detalhesDeEntradas);
            fluxo.Itens.Add(linha("Movimentações financeiras", 2, entradasMovimentadas));
            fluxo.Itens.Add(linha("SAÍDAS", 1, saidas));
            fluxo.Itens.Add(contasAPagar);
            fluxo.Itens.AddRange(detalhesDeSaidas);
            fluxo.Itens.Add(linha("Movimentações financeiras", 2, saidasMovimentadas));
            fluxo.Itens.Add(linha("SALDO FINAL", 1, finais));
            return fluxo;
        }

        // ---- saved filters ----

        private static FiltroDeFluxoDeCaixaEntity salvaFiltro(FiltroDoFluxoDeCaixaProjetadoDTO filtro, List<int> idsEmpresas, List<int> idsUnidades, List<int> idsContas)
        {
            if (string.IsNullOrWhiteSpace(filtro.NomeDoFiltroPreferido))
                throw new Exception("Nome do filtro não informado!");
            var existente = ErpServer.Lista<FiltroDeFluxoDeCaixaEntity>().FirstOrDefault(f => f.Nome == filtro.NomeDoFiltroPreferido);
            var entidade = new FiltroDeFluxoDeCaixaEntity
            {
                Id = existente?.Id ?? 0,
                Nome = filtro.NomeDoFiltroPreferido,
                NomeDoUsuario = Login.NomeDoUsuario,
                DataAlteracao = DateTime.Now,
                ConsiderarContasAPagarVencidas = filtro.ConsiderarContasAPagarVencidas,
                ConsiderarContasAReceberVencidas = filtro.ConsiderarContasAReceberVencidas,
                ConsiderarOrdensDeCompra = filtro.ConsiderarOrdensDeCompra,
                ConsiderarServicosAFaturar = filtro.ConsiderarServicosAFaturar,
                CriterioVencimento = filtro.CriterioVencimento,
                Itens = idsEmpresas.Select(id => new ItemDeFiltroDeFluxoDeCaixa { Classe = "EMPRESA", IdObjeto = id })
                    .Concat(idsUnidades.Select(id => new ItemDeFiltroDeFluxoDeCaixa { Classe = "UNIDADE_DE_NEGOCIO", IdObjeto = id }))
                    .Concat(idsContas.Select(id => new ItemDeFiltroDeFluxoDeCaixa { Classe = "CONTA_CORRENTE", IdObjeto = id }))
                    .ToList(),
            };
            ErpServer.Salva(entidade);
            return entidade;
        }

        /// <summary>Saves the layout II filter (its marked lists) under its preferred name, replacing one of the same name.</summary>
        public static void SalvaFiltroDoFluxoDeCaixa(string sessionId, FiltroFluxoDeCaixaDTO filtro) =>
            salvaFiltro(filtro, filtro.Empresas.SelectedIds(), filtro.QualquerUnidadeDeNegocio ? new List<int>() : filtro.UnidadesDeNegocio.SelectedIds(), filtro.Contas.SelectedIds());

        /// <summary>Saves the projected filter (its ids) under its preferred name, replacing one of the same name.</summary>
        public static void SalvaFiltroDoFluxoDeCaixaProjetado(string sessionId, FiltroDoFluxoDeCaixaProjetadoDTO filtro) =>
            salvaFiltro(filtro, filtro.IdsEmpresas, filtro.QualquerUnidadeDeNegocio ? new List<int>() : filtro.IdsUnidadesDeNegocio, filtro.IdsContasCorrentes);

        public static List<FiltroDeFluxoDeCaixaEntity> ListaFiltrosDeFluxoDeCaixa(string sessionId) =>
            ErpServer.Lista<FiltroDeFluxoDeCaixaEntity>().OrderBy(f => f.Nome).ToList();

        public static List<FiltroDeFluxoDeCaixaProxy> ListaFiltrosDoFluxoDeCaixaProjetado(string sessionId) =>
            ListaFiltrosDeFluxoDeCaixa(sessionId).Select(f => new FiltroDeFluxoDeCaixaProxy { Id = f.Id, Nome = f.Nome, NomeDoUsuario = f.NomeDoUsuario, DataAlteracao = f.DataAlteracao }).ToList();

        /// <summary>The saved filter of that name, or null.</summary>
        public static FiltroDeFluxoDeCaixaEntity ConsultaFiltroDeFluxoDeCaixa(string sessionId, string nome) =>
            ErpServer.Lista<FiltroDeFluxoDeCaixaEntity>().FirstOrDefault(f => f.Nome == nome);

        public static void ExcluiFiltroDeFluxoDeCaixa(string sessionId, int id)
        {
            if (!ErpServer.Exclui<FiltroDeFluxoDeCaixaEntity>(id))
                throw new Exception("Filtro não encontrado!");
        }

        // ---- cash generation and realized cash flow ----

        /// <summary>The mother business unit of a unit (0 when there is none).</summary>
        private static int unidadeMae(int? idUnidade)
        {
            var unidade = idUnidade == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(idUnidade.Value);
            return unidade?.IdUnidadeMae ?? unidade?.Id ?? 0;
        }

        /// <summary>
        /// Builds the rows by accounting account: each analytic account with the values given, its
        /// parents adding up their children; Grau "Sintético" keeps the parents only, "Analítico sem
        /// hierarquia" the analytic accounts only; Ordem "Valor" sorts by total, "Alfabética" by name,
        /// otherwise by classification.
        /// </summary>
        private static List<T> linhasPorConta<T>(Dictionary<int, decimal[]> valoresPorConta, int colunas, string grau, string ordem,
            Func<ContaContabilDTO, decimal?[], T> cria)
        {
            var plano = ErpServer.Lista<ContaContabilDTO>();
            var maiorGrau = plano.Select(c => c.Grau).DefaultIfEmpty(0).Max();
            var somas = new Dictionary<int, decimal[]>();
            foreach (var par in valoresPorConta)
            {
                var conta = plano.FirstOrDefault(c => c.Id == par.Key);
                if (conta == null) continue;
                foreach (var ascendente in TitulosFinanceiros.ContaEAscendentes(conta, plano))
                {
                    if (!somas.TryGetValue(ascendente.Id, out var soma))
                        somas[ascendente.Id] = soma = new decimal[colunas];
                    for (var i = 0; i < colunas; i++)
                        soma[i] += par.Value[i];
                }
            }
            var contas = plano.Where(c => somas.ContainsKey(c.Id)).ToList();
            if (grau == "Sintético")
                contas = contas.Where(c => c.Grau < maiorGrau).ToList();
            else if (grau == "Analítico sem hierarquia")
                contas = contas.Where(c => c.Grau == maiorGrau).ToList();
            contas = ordem == "Valor" ? contas.OrderByDescending(c => somas[c.Id].Sum()).ToList()
                : ordem == "Alfabética" ? contas.OrderBy(c => c.Nome, StringComparer.CurrentCulture).ToList()
                : contas.OrderBy(c => c.Classificacao, StringComparer.Ordinal).ToList();
            return contas.Select(c => cria(c, somas[c.Id].Select(v => (decimal?)v).ToArray())).ToList();
        }

        /// <summary>
        /// Cash generation (rows' values padded to the 60 columns that the screen can show): what entered (positive) and left (negative) the bank accounts in the period by
        /// accounting account (TitulosFinanceiros.MovimentacoesPorConta), one column per mother business unit (of the title, else of
        /// the entry's line; "NÃO ESPECIFICADA" without one), with the row totals; filtered by companies, bank accounts and units when
        /// those filters are on.
        /// </summary>
        public static GeracaoDeCaixaDTO ConsultaGeracaoDeCaixa(string sessionId, FiltroDaGeracaoDeCaixaDTO filtro, PreferenciasDaGeracaoDeCaixaDTO preferencias)
        {
            var contas = ErpServer.Lista<ContaCorrenteDTO>().Where(c => (!filtro.IsFiltrarEmpresas || filtro.IdsEmpresas.Contains(c.IdEmpresa))
                && (!filtro.IsFiltrarContasCorrentes || filtro.IdsContasCorrentes.Contains(c.Id))).Select(c => c.Id);
            var movimentos = TitulosFinanceiros.MovimentacoesPorConta(contas, filtro.Periodo)
                .Where(i => !filtro.IsFiltrarUnidadesDeNegocio || filtro.IdsUnidadesDeNegocio.Contains(unidadeMae(i.Unidade))).ToList();
            var idsUnidades = movimentos.Select(i => unidadeMae(i.Unidade)).Distinct().OrderBy(id => id).ToList();
            var relatorio = new GeracaoDeCaixaDTO
            {
                UnidadesDeNegocios = idsUnidades.Select(id => new GeracaoDeCaixaDTO.UnidadeDeNegocio
                {
                    Id = id,
                    Nome = id == 0 ? "NÃO ESPECIFICADA" : ErpServer.Consulta<UnidadeDeNegocioDTO>(id)?.Nome
                }).ToList()
            };
            var valores = new Dictionary<int, decimal[]>();
            foreach (var i in movimentos)
            {
                if (!valores.TryGetValue(i.Conta, out var linha))
                    valores[i.Conta] = linha = new decimal[idsUnidades.Count];
                linha[idsUnidades.IndexOf(unidadeMae(i.Unidade))] += i.Valor;
            }
            relatorio.Itens = linhasPorConta(valores, idsUnidades.Count, preferencias?.Grau, preferencias?.Ordem,
                (c, v) => new GeracaoDeCaixaDTO.Item { IdConta = c.Id, Grau = c.Grau, Classificacao = c.Classificacao, NomeConta = c.Nome, Valores = v.Concat(new decimal?[Math.Max(0, 60 - v.Length)]).ToList(), ValorTotal = v.Sum() });
            return relatorio;
        }

        /// <summary>The intervals of the realized flow: days, weeks, fortnights, months or years of the period.</summary>
        private static List<FluxoDeCaixaRealizadoDTO.Intervalo> intervalosDoRealizado(string intervalo, DateTime inicio, DateTime fim)
        {
            var intervalos = new List<FluxoDeCaixaRealizadoDTO.Intervalo>();
            var data = inicio.Date;
            while (data <= fim.Date)
            {
                DateTime ate;
                switch (intervalo)
                {
                    case "IntervaloSemanal": ate = data.AddDays(6); break;
                    case "IntervaloQuinzenal": ate = data.Day <= 15 ? new DateTime(data.Year, data.Month, 15) : new DateTime(data.Year, data.Month, DateTime.DaysInMonth(data.Year, data.Month)); break;
                    case "IntervaloMensal": ate = new DateTime(data.Year, data.Month, DateTime.DaysInMonth(data.Year, data.Month)); break;
                    case "IntervaloAnual": ate = new DateTime(data.Year, 12, 31); break;
                    default: ate = data; break;
                }
                if (ate > fim.Date) ate = fim.Date;
                intervalos.Add(new FluxoDeCaixaRealizadoDTO.Intervalo { DataInicial = data, DataFinal = ate, Descricao = data == ate ? $"{data:dd/MM/yyyy}" : $"{data:dd/MM/yyyy} a {ate:dd/MM/yyyy}" });
                data = ate.AddDays(1);
            }
            return intervalos;
        }

        /// <summary>
        /// The realized cash flow: what was received and paid per interval by accounting account
        /// (companies and bank accounts of the filter), and the final balance of each bank account.
        /// </summary>
        public static FluxoDeCaixaRealizadoDTO ConsultaFluxoDeCaixaRealizado(string sessionId, FiltroDoFluxoDeCaixaRealizadoDTO filtro)
        {
            var fluxo = new FluxoDeCaixaRealizadoDTO { Intervalos = intervalosDoRealizado(filtro.Intervalo, filtro.DataInicial, filtro.DataFinal) };
            var todos = TitulosFinanceiros.Todos();
            var titulos = todos.Where(t => t.ValorPago != 0 && t.DataPagamento != null
                && t.DataPagamento.Value.Date >= filtro.DataInicial.Date && t.DataPagamento.Value.Date <= filtro.DataFinal.Date
                && filtro.IdsEmpresas.Contains(t.IdEmpresa)
                && (t.IdContaCorrente == null || filtro.IdsContasCorrentes.Contains(t.IdContaCorrente.Value))).ToList();
            var valores = new Dictionary<int, decimal[]>();
            foreach (var t in titulos)
            {
                var indice = fluxo.Intervalos.FindIndex(i => t.DataPagamento.Value.Date >= i.DataInicial && t.DataPagamento.Value.Date <= i.DataFinal);
                if (indice < 0) continue;
                foreach (var conta in t.Contas)
                {
                    if (!valores.TryGetValue(conta.Key, out var linha))
                        valores[conta.Key] = linha = new decimal[fluxo.Intervalos.Count];
                    linha[indice] += Math.Round(t.Sinal * t.ValorPago * conta.Value, 2);
                }
            }
            fluxo.Detalhes = linhasPorConta(valores, fluxo.Intervalos.Count, filtro.Grau, filtro.Ordem,
                (c, v) => new FluxoDeCaixaRealizadoDTO.Detalhe { IdConta = c.Id, Grau = c.Grau, NomeConta = c.Nome, Valores = v.Concat(new decimal?[Math.Max(0, 60 - v.Length)]).ToList(), ValorTotal = v.Sum() });
            fluxo.ComponentesDoSaldoFinal = ErpServer.Lista<ContaCorrenteDTO>().Where(c => filtro.IdsContasCorrentes.Contains(c.Id)).OrderBy(c => c.Nome)
                .Select(c => new FluxoDeCaixaRealizadoDTO.ComponenteDeSaldo { IdContaCorrente = c.Id, NomeDaContaCorrente = c.Nome, Valor = TitulosFinanceiros.SaldoDaConta(c.Id, filtro.DataFinal) })
                .ToList();
            return fluxo;
        }

        // ---- payment term ranges ----

        public static List<FaixaDePrazoDePagamentoDTO> ListaFaixasDePrazosDePagamento(string sessionId) =>
            ErpServer.Lista<FaixaDePrazoDePagamentoDTO>().OrderBy(f => f.ValorLimite).ToList();

        public static FaixaDePrazoDePagamentoDTO SalvaFaixaDePrazoDePagamento(string sessionId, FaixaDePrazoDePagamentoDTO faixa)
        {
            faixa = ErpServer.Copia<FaixaDePrazoDePagamentoDTO>(faixa);
            faixa.Valida();
            ErpServer.Salva(faixa);
            return faixa;
        }

        public static void ExcluiFaixaDePrazoDePagamento(string sessionId, int id)
        {
            if (!ErpServer.Exclui<FaixaDePrazoDePagamentoDTO>(id))
                throw new Exception("Faixa de prazo não encontrada!");
        }
    }
}
