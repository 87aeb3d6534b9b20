// Stand-in for the ERP server's reading of the stored titles for the cash flow reports: the
// contas a pagar ("ContaAPagar") and contas a receber ("ContaAReceber") records as the other parts
// store them, the balances of the bank accounts (their movements), the accounting accounts that each
// title's value goes to, and the period's movements by those accounts. Read as JSON so that any fields
// the records carry are taken as they are.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    /// <summary>One stored conta a pagar or a receber, as the reports see it.</summary>
    internal class TituloFinanceiro
    {
        public const string PAGAR = "PAGAR";
        public const string RECEBER = "RECEBER";

        public string Natureza;
        public int Id;
        public int IdEmpresa;
        public int IdClienteFornecedor;
        public string NomeDoClienteFornecedor;
        public int? IdContaContabilClienteFornecedor;
        public int? IdUnidadeDeNegocio;
        public int? IdContaCorrente;
        public bool IsPrevisao;
        public string NumeroDocumento;
        public string NumeroParcela;
        public DateTime? DataEmissao;
        public DateTime DataVencimento;
        public DateTime DataFluxoDeCaixa;
        public DateTime? DataPagamento;
        public decimal Valor;
        public decimal ValorPago;
        public string Historico;
        public int IdLancamentoContabil;
        /// <summary>The accounting accounts that the value goes to, with the share of each (they add up to 1).</summary>
        public List<KeyValuePair<int, decimal>> Contas = new List<KeyValuePair<int, decimal>>();

        public bool IsPagar => Natureza == PAGAR;
        public decimal Saldo => Math.Max(Valor - ValorPago, 0m);
        /// <summary>Receipts are positive and payments negative.</summary>
        public int Sinal => IsPagar ? -1 : 1;
    }

    internal static class TitulosFinanceiros
    {
        private static DateTime? data(JObject o, params string[] nomes)
        {
            foreach (var nome in nomes)
            {
                var valor = o[nome];
                if (valor != null && valor.Type != JTokenType.Null && (DateTime?)valor is DateTime d && d != DateTime.MinValue)
                    return d;
            }
            return null;
        }

        private static decimal numero(JObject o, params string[] nomes)
        {
            foreach (var nome in nomes)
            {
                var valor = o[nome];
                if (valor != null && valor.Type != JTokenType.Null && (decimal)valor != 0m)
                    return (decimal)valor;
            }
            return 0m;
        }

        private static int? inteiro(JObject o, string nome)
        {
            var valor = o[nome];
            return valor == null || valor.Type == JTokenType.Null ? (int?)null : (int)valor;
        }

        private static TituloFinanceiro le(JObject o, string natureza)
        {
            var pagar = natureza == TituloFinanceiro.PAGAR;
            var vencimento = data(o, "DataVencimento") ?? DateTime.Today;
            var titulo = new TituloFinanceiro
            {
                Natureza = natureza,
                Id = inteiro(o, "Id") ?? 0,
                IdEmpresa = inteiro(o, "IdEmpresa") ?? 0,
                IdClienteFornecedor = inteiro(o, pagar ? "IdFornecedor" : "IdCliente") ?? 0,
                NomeDoClienteFornecedor = (string)o[pagar ? "NomeDoFornecedor" : "NomeDoCliente"],
                IdContaContabilClienteFornecedor = inteiro(o, pagar ? "IdContaContabilFornecedor" : "IdContaContabilCliente"),
                IdUnidadeDeNegocio = inteiro(o, "IdUnidadeDeNegocio"),
                IdContaCorrente = inteiro(o, "IdContaCorrente"),
                IsPrevisao = string.Equals((string)o["Tipo"], "Previsao", StringComparison.OrdinalIgnoreCase),
                NumeroDocumento = (string)o["NumeroDocumento"],
                NumeroParcela = (string)o["NumeroParcela"],
                DataEmissao = data(o, "DataEmissao"),
                DataVencimento = vencimento,
                DataFluxoDeCaixa = data(o, "DataFluxoDeCaixa") ?? vencimento,
                DataPagamento = data(o, pagar ? "DataDoUltimoPagamento" : "DataDoUltimoRecebimento", "DataPagamento", "DataRecebimento"),
                Valor = numero(o, "Valor", "ValorPrincipal"),
                ValorPago = numero(o, pagar ? "ValorPago" : "ValorRecebido"),
                Historico = (string)o["Observacoes"],
            };
            if (titulo.IdClienteFornecedor != 0 && titulo.NomeDoClienteFornecedor == null)
                titulo.NomeDoClienteFornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(titulo.IdClienteFornecedor)?.Nome;
            if (titulo.IdContaContabilClienteFornecedor == null)
            {
                var clienteFornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(titulo.IdClienteFornecedor);
                titulo.IdContaContabilClienteFornecedor = pagar ? clienteFornecedor?.IdContaFornecedor : clienteFornecedor?.IdContaCliente;
            }

            // The accounts of the title's accounting entry other than the customer/supplier account:
            // the debits of a payable (what was bought), the credits of a receivable (what was sold).
            var lancamento = o["LancamentoContabil"] as JObject;
            titulo.IdLancamentoContabil = lancamento == null ? 0 : inteiro(lancamento, "Id") ?? 0;
            var partidas = (lancamento?["Partidas"] as JArray)?.OfType<JObject>()
                .Select(p => new { Conta = inteiro(p, "IdContaContabil") ?? 0, Valor = numero(p, pagar ? "ValorDebito" : "ValorCredito") })
                .Where(p => p.Conta != 0 && p.Valor != 0 && p.Conta != titulo.IdContaContabilClienteFornecedor)
                .ToList();
            if (partidas != null && partidas.Any())
            {
                var total = partidas.Sum(p => p.Valor);
                titulo.Contas = partidas.GroupBy(p => p.Conta).Select(g => new KeyValuePair<int, decimal>(g.Key, g.Sum(p => p.Valor) / total)).ToList();
            }
            else if (titulo.IdContaContabilClienteFornecedor != null)
                titulo.Contas.Add(new KeyValuePair<int, decimal>(titulo.IdContaContabilClienteFornecedor.Value, 1m));
            return titulo;
        }

        public static List<TituloFinanceiro> ContasAPagar() =>
            ErpServer.Lista<JObject>("ContaAPagar").Select(o => le(o, TituloFinanceiro.PAGAR)).ToList();

        public static List<TituloFinanceiro> ContasAReceber() =>
            ErpServer.Lista<JObject>("ContaAReceber").Select(o => le(o, TituloFinanceiro.RECEBER)).ToList();

        public static List<TituloFinanceiro> Todos() => ContasAPagar().Concat(ContasAReceber()).ToList();

        /// <summary>The balance of a bank account at the end of a day: its movements, as its statement sums them.</summary>
        public static decimal SaldoDaConta(int idContaCorrente, DateTime ate) =>
            Financeiro3.MovimentacoesDaConta(idContaCorrente).Where(m => m.Data.Date <= ate.Date).Sum(Financeiro3.comSinal);

        /// <summary>
        /// The movements of the bank accounts in the period by accounting account, signed as the balance counts
        /// them: one that paid or received titles goes by those titles' accounts, its amount shared as it settled
        /// each; any other by its accounting entry's lines off the bank account's ledger account, with their
        /// business units, a transfer by the other account's ledger account (account 0 when it has none). The
        /// parts are in cents and add up to the movement.
        /// </summary>
        public static List<(MovimentacaoFinanceiraDTO Movimentacao, int Conta, int? Unidade, decimal Valor)> MovimentacoesPorConta(IEnumerable<int> idsContasCorrentes, BasicPeriodoDTO periodo)
        {
            var titulos = Todos();
            var baixas = ErpServer.Lista<PagamentoDeTituloDTO>("PagamentoDeTitulo").Where(p => p.MovimentacaoFinanceira != null)
                .Select(p => (Movimentacao: p.MovimentacaoFinanceira.Id, Titulo: titulos.FirstOrDefault(t => t.IsPagar && t.Id == p.IdContaAPagar), Valor: p.ValorPago))
                .Concat(ErpServer.Lista<RecebimentoDeTitulo>().Where(r => r.IdMovimentacaoFinanceira != null).Select(r => (Movimentacao: r.IdMovimentacaoFinanceira.Value,
                    Titulo: titulos.FirstOrDefault(t => !t.IsPagar && t.Id == r.IdContaAReceber), Valor: r.ValorRecebido)))
                .Where(b => b.Titulo != null).ToLookup(b => b.Movimentacao);
            var itens = new List<(MovimentacaoFinanceiraDTO, int, int?, decimal)>();
            foreach (var m in idsContasCorrentes.SelectMany(Financeiro3.MovimentacoesDaConta).Where(m => periodo.Contem(m.Data)))
            {
                var contaDoBanco = ErpServer.Consulta<ContaCorrenteDTO>(m.IdContaCorrente)?.IdContaContabil;
                var partes = baixas[m.Id].SelectMany(b => b.Titulo.Contas.Select(c => (Conta: c.Key, Unidade: b.Titulo.IdUnidadeDeNegocio, Peso: b.Valor * c.Value))).ToList();
                if (!partes.Any())
                    partes = (m.LancamentoContabil?.Partidas ?? Enumerable.Empty<LancamentoContabilDTO.Partida>()).Where(p => p.IdContaContabil != contaDoBanco)
                        .Select(p => (p.IdContaContabil, p.IdUnidadeDeNegocio, (p.ValorCredito ?? 0) - (p.ValorDebito ?? 0))).ToList();
                var total = partes.Sum(p => p.Peso);
                if (total == 0)
                {
                    // a transfer carries no entry: it goes by the other account's ledger account
                    var outra = m.IdTransferencia == null ? null : ErpServer.Lista<MovimentacaoFinanceiraDTO>(o => o.IdTransferencia == m.IdTransferencia && o.Id != m.Id).FirstOrDefault();
                    (partes, total) = (new List<(int, int?, decimal)> { (ErpServer.Consulta<ContaCorrenteDTO>(outra?.IdContaCorrente ?? 0)?.IdContaContabil ?? 0, null, 1m) }, 1m);
                }
                var valores = partes.Select(p => Math.Round(Financeiro3.comSinal(m) * p.Peso / total, 2)).ToList();
                valores[valores.Count - 1] += Financeiro3.comSinal(m) - valores.Sum();
                itens.AddRange(partes.Select((p, i) => (m, p.Conta, p.Unidade, valores[i])));
            }
            return itens;
        }

        /// <summary>The accounting account and its parents (by the classification's prefixes).</summary>
        public static List<ContaContabilDTO> ContaEAscendentes(ContaContabilDTO conta, List<ContaContabilDTO> plano) =>
            plano.Where(c => c.Id == conta.Id || (!string.IsNullOrEmpty(c.Classificacao) && conta.Classificacao != null
                && conta.Classificacao.StartsWith(c.Classificacao + "."))).ToList();
    }
}
