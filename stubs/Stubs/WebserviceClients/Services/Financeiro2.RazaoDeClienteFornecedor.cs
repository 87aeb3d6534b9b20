// Stand-in for the ERP server's customer/supplier ledger and the accounting entries it points to,
// computed by ErpServer from the stored contas a pagar and a receber, their payments and receipts, and
// the ledger's lines tied to a customer/supplier.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        /// <summary>
        /// The ledger of the chosen customers/suppliers: a receivable is a debit when issued and a
        /// credit at each receipt; a payable a credit when issued and a debit at each payment; the ledger's
        /// other lines tied to them count as they were entered. The opening
        /// balance adds up what came before the period; each entry carries the running balance.
        /// Forecasts count only when the filter includes them.
        /// </summary>
        public static RazaoDeClienteFornecedorDTO ConsultaRazaoClienteFornecedor(string sessionId, FiltroDoRazaoDeClienteFornecedorDTO filtro)
        {
            var plano = ErpServer.Lista<ContaContabilDTO>();
            var lancamentos = new List<RazaoDeClienteFornecedorDTO.Item>();
            var todos = TitulosFinanceiros.Todos();
            var pagamentos = ErpServer.Lista<PagamentoDeTituloDTO>("PagamentoDeTitulo").ToLookup(p => p.IdContaAPagar);
            var recebimentos = ErpServer.Lista<RecebimentoDeTitulo>().ToLookup(r => r.IdContaAReceber);
            var titulos = todos.Where(t => filtro.IdsClientesFornecedores.Contains(t.IdClienteFornecedor)
                && (!t.IsPrevisao || filtro.IsIncluirPrevisoes)
                && (!filtro.IsFiltrarEmpresas || !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(t.IdEmpresa))
                && (!filtro.IsFiltrarContasContabeis || !filtro.IdsContasContabeis.Any()
                    || (t.IdContaContabilClienteFornecedor != null && filtro.IdsContasContabeis.Contains(t.IdContaContabilClienteFornecedor.Value))));
            foreach (var t in titulos)
            {
                var conta = plano.FirstOrDefault(c => c.Id == t.IdContaContabilClienteFornecedor);
                int? codigo = conta?.CodigoReduzido;
                var documento = string.IsNullOrEmpty(t.NumeroParcela) ? t.NumeroDocumento : $"{t.NumeroDocumento}/{t.NumeroParcela}";
                var natureza = t.IsPagar ? "Conta a pagar" : "Conta a receber";
                lancamentos.Add(new RazaoDeClienteFornecedorDTO.Item
                {
                    Data = t.DataEmissao ?? t.DataVencimento,
                    IdMovimentacao = t.IdLancamentoContabil > 0 ? t.IdLancamentoContabil.ToString() : null,
                    CodigoReduzido = codigo,
                    Documento = documento,
                    FavorecidoSacado = t.NomeDoClienteFornecedor,
                    Descricao = $"{natureza} {t.Id}" + (t.IsPrevisao ? " (previsão)" : "") + (string.IsNullOrEmpty(t.Historico) ? "" : " - " + t.Historico),
                    ValorDebito = t.IsPagar ? (decimal?)null : t.Valor,
                    ValorCredito = t.IsPagar ? t.Valor : (decimal?)null,
                });
                // one line per stored payment/receipt; a title paid without them, as the seed's, one for what it was paid
                var baixas = (t.IsPagar ? pagamentos[t.Id].Select(p => (Data: p.DataPagamento, Valor: p.ValorPago))
                    : recebimentos[t.Id].Select(r => (Data: r.DataDeRecebimento, Valor: r.ValorRecebido))).ToList();
                if (!baixas.Any() && t.ValorPago != 0 && t.DataPagamento != null)
                    baixas.Add((t.DataPagamento.Value, t.ValorPago));
                foreach (var b in baixas)
                    lancamentos.Add(new RazaoDeClienteFornecedorDTO.Item
                    {
                        Data = b.Data,
                        CodigoReduzido = codigo,
                        Documento = documento,
                        FavorecidoSacado = t.NomeDoClienteFornecedor,
                        Descricao = (t.IsPagar ? "Pagamento de conta a pagar " : "Recebimento de conta a receber ") + t.Id,
                        ValorDebito = t.IsPagar ? b.Valor : (decimal?)null,
                        ValorCredito = t.IsPagar ? (decimal?)null : b.Valor,
                    });
            }
            // The ledger's lines tied to them (an employee's advances, say), but for the titles' own entries listed above.
            var dosTitulos = todos.Select(t => t.IdLancamentoContabil).Where(id => id > 0).ToList();
            foreach (var l in ContabilidadeGerencial.LancamentosContabeis().Where(l => !dosTitulos.Contains(l.Id)
                && (!filtro.IsFiltrarEmpresas || !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(l.IdEmpresa))))
                foreach (var p in l.Partidas.Where(p => p.IdClienteFornecedor != null && filtro.IdsClientesFornecedores.Contains(p.IdClienteFornecedor.Value)
                    && (!filtro.IsFiltrarContasContabeis || !filtro.IdsContasContabeis.Any() || filtro.IdsContasContabeis.Contains(p.IdContaContabil))))
                    lancamentos.Add(new RazaoDeClienteFornecedorDTO.Item
                    {
                        Data = l.DataReferencia,
                        IdMovimentacao = l.Id > 0 ? l.Id.ToString() : null,
                        CodigoReduzido = plano.FirstOrDefault(c => c.Id == p.IdContaContabil)?.CodigoReduzido,
                        Documento = l.NumeroDocumento,
                        FavorecidoSacado = ErpServer.Consulta<ClienteFornecedorDTO>(p.IdClienteFornecedor.Value)?.Nome,
                        Descricao = l.Historico,
                        ValorDebito = p.ValorDebito,
                        ValorCredito = p.ValorCredito,
                    });

            var periodo = filtro.IsFiltrarPeriodo && filtro.Periodo != null ? filtro.Periodo : new BasicPeriodoDTO { ConsiderarDataInicial = false, ConsiderarDataFinal = false };
            decimal valor(RazaoDeClienteFornecedorDTO.Item i) => (i.ValorDebito ?? 0) - (i.ValorCredito ?? 0);
            var anteriores = lancamentos.Where(i => periodo.ConsiderarDataInicial && i.Data.Value.Date < periodo.DataInicial.Date).ToList();
            var noPeriodo = lancamentos.Where(i => periodo.Contem(i.Data)).OrderBy(i => i.Data).ThenBy(i => i.Documento).ToList();

            var saldo = anteriores.Sum(valor);
            var razao = new RazaoDeClienteFornecedorDTO();
            razao.Itens.Add(new RazaoDeClienteFornecedorDTO.Item
            {
                Data = periodo.ConsiderarDataInicial ? periodo.DataInicial : (DateTime?)null,
                Descricao = "SALDO INICIAL",
                ValorSaldo = saldo,
                IsSaldoInicial = true,
            });
            foreach (var item in noPeriodo)
            {
                saldo += valor(item);
                item.ValorSaldo = saldo;
                razao.Itens.Add(item);
            }
            return razao;
        }
    }

    public static partial class ContabilidadeGerencial
    {
        /// <summary>The ledger's entries: those stored alone and those of the stored movements, on their movement's date and company.</summary>
        internal static List<LancamentoContabilDTO> LancamentosContabeis() =>
            ErpServer.Lista<LancamentoContabilDTO>().Concat(ErpServer.Lista<MovimentacaoFinanceiraDTO>().Where(m => m.LancamentoContabil != null)
                .Select(m => { m.LancamentoContabil.DataReferencia = m.Data; m.LancamentoContabil.IdEmpresa = m.IdEmpresa; return m.LancamentoContabil; })).ToList();

        /// <summary>The stored accounting entry with that id (kept alone or inside a stored title), or null.</summary>
        public static LancamentoContabilDTO ConsultaLancamentoContabil(string sessionId, int id)
        {
            var avulso = ErpServer.Consulta<LancamentoContabilDTO>(id);
            if (avulso != null)
                return avulso;
            return ErpServer.Lista<JObject>("ContaAPagar").Concat(ErpServer.Lista<JObject>("ContaAReceber"))
                .Select(t => t["LancamentoContabil"] as JObject)
                .Where(l => l != null && (int?)l["Id"] == id)
                .Select(l => l.ToObject<LancamentoContabilDTO>())
                .FirstOrDefault();
        }
    }
}
