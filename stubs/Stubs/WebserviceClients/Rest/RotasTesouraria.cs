// Stand-in for the ERP server's REST routes of the tesouraria (balance reconciliation, payee
// notices), answered from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static class RotasTesouraria
    {
        private static decimal comSinal(MovimentacaoFinanceiraDTO m) => m.Natureza == "ENTRADA" ? m.Valor : -m.Valor;

        /// <summary>
        /// The reconciled movements since the account's last balance reconciliation: the last
        /// reconciled balance, the reconciled entries and exits after it and the balance they give.
        /// </summary>
        [Rota("FinanceiroAPI/ResumoParaConciliacaoDeSaldo")]
        public static ResumoParaConciliacaoDeSaldoDTO ResumoParaConciliacaoDeSaldo(int idContaCorrente)
        {
            var ultima = ErpServer.Lista<ConciliacaoDeSaldoDTO>(c => c.IdContaCorrente == idContaCorrente).OrderByDescending(c => c.Data).FirstOrDefault();
            var conciliadas = Financeiro3.MovimentacoesDaConta(idContaCorrente)
                .Where(m => m.Situacao == "C" && (ultima == null || m.Data.Date > ultima.Data.Date)).ToList();
            var entradas = conciliadas.Where(m => m.Natureza == "ENTRADA").ToList();
            var saidas = conciliadas.Where(m => m.Natureza != "ENTRADA").ToList();
            var resumo = new ResumoParaConciliacaoDeSaldoDTO
            {
                DataDaUltimaConciliacao = ultima?.Data,
                MaiorDataDeMovimentacao = conciliadas.Count == 0 ? DateTime.MinValue : conciliadas.Max(m => m.Data),
                SaldoInicial = ultima?.Saldo ?? 0m,
                NumeroDeEntradas = entradas.Count,
                ValorDasEntradas = entradas.Sum(m => m.Valor),
                NumeroDeSaidas = saidas.Count,
                ValorDasSaidas = saidas.Sum(m => m.Valor)
            };
            resumo.SaldoFinal = resumo.SaldoInicial + resumo.ValorDasEntradas - resumo.ValorDasSaidas;
            return resumo;
        }

        /// <summary>Stores the reconciliation and links to it the reconciled movements up to its date not yet linked.</summary>
        [Rota("FinanceiroAPI/SalvaConciliacaoDeSaldo")]
        public static IdentificadorDTO SalvaConciliacaoDeSaldo(ConciliacaoDeSaldoDTO conciliacao)
        {
            var id = ErpServer.Salva(conciliacao);
            foreach (var m in Financeiro3.MovimentacoesDaConta(conciliacao.IdContaCorrente).Where(m => m.Situacao == "C" && m.IdConciliacao == null && m.Data.Date <= conciliacao.Data.Date))
            {
                m.IdConciliacao = id;
                ErpServer.Salva(m);
            }
            return new IdentificadorDTO { Id = id };
        }

        /// <summary>The notice is handed to the e-mail sender (a stand-in that records what it was given).</summary>
        [Rota("FinanceiroAPI/EnviaNotificacaoDePagamento")]
        public static void EnviaNotificacaoDePagamento(NotificacaoDePagamentoDTO notificacao)
        {
            if (string.IsNullOrWhiteSpace(notificacao.Email))
                throw new Exception("E-mail do favorecido não informado!");
            ErpServer.Salva(notificacao, "EmailEnviado");
        }
    }
}

namespace WebserviceClients.Rest
{
    public static class RotasTesourariaConsolidada
    {
        /// <summary>
        /// The movements of the accounts chosen (by company, account and business unit) in the
        /// period: a first row with their balance before it, then each movement by date with the
        /// running balance of them all.
        /// </summary>
        [Rota("FinanceiroAPI/MovimentacaoFinanceiraConsolidada/Lista")]
        public static MovimentacaoFinanceiraConsolidadaDTO Lista(FiltroMovimentacaoFinanceiraConsolidadaDTO filtro)
        {
            var contas = ErpServer.Lista<ContaCorrenteDTO>().Where(c =>
                (!filtro.IsFiltrarEmpresas || filtro.IdsEmpresas.Contains(c.IdEmpresa)) &&
                (!filtro.IsFiltrarContasCorrentes || filtro.IdsContasCorrentes.Contains(c.Id)) &&
                (!filtro.IsFiltrarUnidadesDeNegocio || (c.IdUnidadeDeNegocio != null && filtro.IdsUnidadesDeNegocio.Contains(c.IdUnidadeDeNegocio.Value)))).ToDictionary(c => c.Id);
            var movimentos = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => contas.ContainsKey(m.IdContaCorrente));
            decimal comSinal(MovimentacaoFinanceiraDTO m) => m.Natureza == "ENTRADA" ? m.Valor : -m.Valor;
            var inicio = filtro.Periodo.DataInicial.Date;
            var fim = filtro.Periodo.DataFinal.Date;
            var saldo = movimentos.Where(m => m.Data.Date < inicio).Sum(comSinal);
            var resultado = new MovimentacaoFinanceiraConsolidadaDTO();
            resultado.Itens.Add(new MovimentacaoFinanceiraConsolidadaDTO.Item { Descricao = "SALDO ANTERIOR", DataEmissao = inicio, ValorSaldo = saldo });
            foreach (var m in movimentos.Where(m => m.Data.Date >= inicio && m.Data.Date <= fim).OrderBy(m => m.Data).ThenBy(m => m.Id))
            {
                saldo += comSinal(m);
                var conta = contas[m.IdContaCorrente];
                var favorecido = m.IdClienteFornecedor == 0 ? null : ErpServer.Consulta<ClienteFornecedorDTO>(m.IdClienteFornecedor);
                var unidade = conta.IdUnidadeDeNegocio == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(conta.IdUnidadeDeNegocio.Value);
                resultado.Itens.Add(new MovimentacaoFinanceiraConsolidadaDTO.Item
                {
                    IdMovimentacao = m.Id,
                    IdContaCorrente = conta.Id,
                    DataEmissao = m.Data,
                    DataVencimento = m.DataVencimento,
                    NomeEmpresa = conta.NomeDaEmpresa,
                    NomeContaCorrente = conta.Nome,
                    UnidadesDeNegocioVinculadas = unidade == null ? null : new List<UnidadeDeNegocioDTO> { unidade },
                    NomeFavorecido = m.NomeFavorecido,
                    CnpjCpfFavorecido = favorecido?.CpfCnpj,
                    Descricao = m.Descricao,
                    NumeroDoDocumento = m.NumeroDoDocumento,
                    ValorEntrada = m.Natureza == "ENTRADA" ? m.Valor : (decimal?)null,
                    ValorSaida = m.Natureza == "ENTRADA" ? (decimal?)null : m.Valor,
                    ValorSaldo = saldo
                });
            }
            return resultado;
        }

        /// <summary>
        /// The movements of the period (of the chosen companies, or any) by their classification:
        /// one item per entry of the movement's accounting posting other than its bank account's
        /// own ledger account, valued as that entry, with the accounts, cost centres and business
        /// units they point to.
        /// </summary>
        [Rota("FinanceiroAPI/ListaMovimentacaoFinanceiraClassificada")]
        public static MovimentacaoFinanceiraClassificadaDTO ListaMovimentacaoFinanceiraClassificada(FiltroDaMovimentacaoFinanceiraClassificadaDTO filtro)
        {
            var resultado = new MovimentacaoFinanceiraClassificadaDTO();
            var contas = ErpServer.Lista<ContaCorrenteDTO>().ToDictionary(c => c.Id);
            var movimentos = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Data.Date >= filtro.Periodo.DataInicial.Date && m.Data.Date <= filtro.Periodo.DataFinal.Date
                    && (filtro.IsIncluirQualquerEmpresa || filtro.IdsEmpresas == null || filtro.IdsEmpresas.Contains(m.IdEmpresa)) && contas.ContainsKey(m.IdContaCorrente))
                .OrderBy(m => m.Data).ThenBy(m => m.Id);
            foreach (var m in movimentos)
            {
                var conta = contas[m.IdContaCorrente];
                foreach (var p in (m.LancamentoContabil?.Partidas ?? Enumerable.Empty<LancamentoContabilDTO.Partida>()).Where(p => p.IdContaContabil != 0 && p.IdContaContabil != conta.IdContaContabil))
                {
                    var contaContabil = ErpServer.Consulta<ContaContabilDTO>(p.IdContaContabil);
                    if (contaContabil == null)
                        continue;
                    var valor = (p.ValorDebito ?? 0m) + (p.ValorCredito ?? 0m);
                    resultado.Itens.Add(new MovimentacaoFinanceiraClassificadaDTO.ItemDTO
                    {
                        IdMovimentacao = m.Id,
                        DataDeReferencia = m.Data,
                        IdContaCorrente = conta.Id,
                        IdContaContabil = contaContabil.Id,
                        IdCentroDeCusto = p.IdCentroDeCusto,
                        IdUnidadeDeNegocio = p.IdUnidadeDeNegocio,
                        NomeDoFavorecido = m.NomeFavorecido,
                        Historico = string.IsNullOrEmpty(p.Historico) ? m.Descricao : p.Historico,
                        ValorEntrada = m.Natureza == "ENTRADA" ? valor : (decimal?)null,
                        ValorSaida = m.Natureza == "ENTRADA" ? (decimal?)null : valor
                    });
                    resultado.ContasContabeis[contaContabil.Id] = new MovimentacaoFinanceiraClassificadaDTO.ContaContabil { Id = contaContabil.Id, Classificacao = contaContabil.Classificacao, Nome = contaContabil.Nome };
                    resultado.ContasCorrentes[conta.Id] = new MovimentacaoFinanceiraClassificadaDTO.ContaCorrente { Id = conta.Id, Nome = conta.Nome, Tipo = conta.TipoDeConta };
                    var centro = p.IdCentroDeCusto == null ? null : ErpServer.Consulta<CentroDeCustoDTO>(p.IdCentroDeCusto.Value);
                    if (p.IdCentroDeCusto != null)
                        resultado.CentrosDeCustos[p.IdCentroDeCusto.Value] = new MovimentacaoFinanceiraClassificadaDTO.Referencia { Id = p.IdCentroDeCusto.Value, Nome = centro?.Nome };
                    var unidade = p.IdUnidadeDeNegocio == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(p.IdUnidadeDeNegocio.Value);
                    if (p.IdUnidadeDeNegocio != null)
                        resultado.UnidadesDeNegocios[p.IdUnidadeDeNegocio.Value] = new MovimentacaoFinanceiraClassificadaDTO.Referencia { Id = p.IdUnidadeDeNegocio.Value, Nome = unidade?.Nome };
                }
            }
            return resultado;
        }
    }
}
