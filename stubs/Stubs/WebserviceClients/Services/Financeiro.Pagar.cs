// Stand-in for the ERP server's finance services (contas a pagar), answered by ErpServer.
// Payables are the table "ContaAPagar"; the names they show are filled from the records they
// point to, and the balance is SaldoAPagar (Valor - ValorPago).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>The payable with its payments.</summary>
        public static ContaAPagar ConsultaContaAPagar(string sessionId, int id)
        {
            var conta = ErpServer.Consulta<ContaAPagar>(id);
            if (conta != null)
                conta.Pagamentos = PagamentosDoTitulo(id);
            return conta;
        }

        /// <summary>The payables, each with its supplier's advance balance in the company.</summary>
        public static List<ContaAPagar> ListaContasAPagarIdentificadas(string sessionId, int[] ids) =>
            ids.Select(id => ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception($"Conta a pagar {id} não encontrada!"))
                .Select(c => { c.SaldoDeAdiantamentos = SaldoDeAdiantamentosDoFornecedor(c.IdEmpresa, c.IdFornecedor); return c; }).ToList();

        /// <summary>The balance of the supplier's advance accounts in the company, as the advances screens give it.</summary>
        internal static decimal SaldoDeAdiantamentosDoFornecedor(int idEmpresa, int idFornecedor) =>
            ErpServer.Lista<ContaDeAdiantamentoDTO>(a => a.IdEmpresa == idEmpresa && a.IdTitular == idFornecedor).Sum(a => Financeiro2.SaldoDaConta(a.Id, DateTime.MaxValue));

        /// <summary>Stores the payable (new: gets an id); a title made from a forecast replaces it.</summary>
        public static RetornoDeGravacaoDTO SalvaContaAPagar(string sessionId, ContaAPagar conta)
        {
            var copia = completa(ErpServer.Copia<ContaAPagar>(conta));
            var id = ErpServer.Salva(copia);
            if (conta.IdPrevisaoBase > 0 && conta.IdPrevisaoBase != id)
                ErpServer.Exclui<ContaAPagar>(conta.IdPrevisaoBase);
            return new RetornoDeGravacaoDTO { Id = id, TimeStamp = copia.TimeStamp };
        }

        /// <summary>
        /// One payable per instalment ("n/total"), copying the header; splitting an existing
        /// payable (desdobramento) removes it.
        /// </summary>
        public static ContaAPagar[] SalvaContaAPagarParcelada(string sessionId, ContaAPagar conta, ParcelaDTO[] parcelas, bool isDesdobramento)
        {
            if (parcelas == null || parcelas.Length == 0)
                throw new Exception("Informe as parcelas!");
            var salvas = new List<ContaAPagar>();
            foreach (var parcela in parcelas.OrderBy(p => p.NumeroParcela))
            {
                var nova = ErpServer.Copia<ContaAPagar>(conta);
                nova.Id = 0;
                nova.NumeroParcela = $"{parcela.NumeroParcela}/{parcelas.Length}";
                nova.DataVencimento = parcela.DataVencimento;
                nova.DataFluxoDeCaixa = parcela.DataVencimento;
                nova.ValorPrincipal = parcela.ValorPrincipal;
                nova.ValorDosJurosProvisionados = parcela.ValorDosJurosProvisionados;
                nova.Valor = parcela.Valor != 0 ? parcela.Valor : parcela.ValorPrincipal + parcela.ValorDosJurosProvisionados;
                nova.ValorPago = 0;
                // each instalment's entry is its share of the invoice's entry: its principal
                decimal? parte(decimal? v) => v.HasValue ? Math.Round(v.Value * parcela.ValorPrincipal / conta.LancamentoContabil.Valor, 2) : v;
                if (nova.LancamentoContabil?.Valor > 0)
                {
                    foreach (var partida in nova.LancamentoContabil.Partidas)
                        (partida.ValorDebito, partida.ValorCredito) = (parte(partida.ValorDebito), parte(partida.ValorCredito));
                    nova.LancamentoContabil.Valor = parcela.ValorPrincipal;
                }
                ErpServer.Salva(completa(nova));
                salvas.Add(nova);
            }
            if (isDesdobramento && conta.Id > 0)
                ErpServer.Exclui<ContaAPagar>(conta.Id);
            return salvas.Select(s => ErpServer.Copia<ContaAPagar>(s)).ToArray();
        }

        /// <summary>One payable per recurrence of the entry; returns them as list rows.</summary>
        public static ContasAPagarDTO SalvaContasAPagarRecorrentes(string sessionId, LancamentoDeContasAPagarRecorrentesDTO lancamento)
        {
            var resultado = new ContasAPagarDTO();
            foreach (var recorrencia in lancamento.Recorrencias)
            {
                var nova = ErpServer.Copia<ContaAPagar>(lancamento);
                nova.Id = 0;
                nova.NumeroParcela = recorrencia.NumeroParcela;
                nova.DataVencimento = recorrencia.DataVencimento;
                nova.DataFluxoDeCaixa = recorrencia.DataFluxoDeCaixa;
                nova.Valor = nova.Valor != 0 ? nova.Valor : nova.ValorPrincipal + nova.ValorDosJurosProvisionados;
                ErpServer.Salva(completa(nova));
                resultado.Itens.Add(ItemDe(nova));
            }
            return resultado;
        }

        /// <summary>Stores the merged payable and removes the ones it replaces.</summary>
        public static IdentificadorDTO ConsolidaContasAPagar(string sessionId, ContaAPagar conta, int[] idsContasDeOrigem)
        {
            if (idsContasDeOrigem.Select(id => ErpServer.Consulta<ContaAPagar>(id)).Any(c => c == null || c.ValorPago > 0))
                throw new Exception("Não é possível consolidar títulos pagos!");
            var retorno = SalvaContaAPagar(sessionId, conta);
            foreach (var id in idsContasDeOrigem)
                ErpServer.Exclui<ContaAPagar>(id);
            return new IdentificadorDTO { Id = retorno.Id, TimeStamp = retorno.TimeStamp };
        }

        public static void ExcluiContaAPagar(string sessionId, int id)
        {
            var conta = ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception("Conta a pagar não encontrada!");
            if (conta.ValorPago > 0)
                throw new Exception("Não é possível excluir títulos com pagamentos!");
            ErpServer.Exclui<ContaAPagar>(id);
        }

        public static void SalvaCodigoDeBarrasDeContaAPagar(string sessionId, int id, string codigoDeBarras) =>
            altera(id, c => c.CodigoDeBarras = codigoDeBarras);

        /// <summary>Adds the interest provision to the payable's provisioned interest and total.</summary>
        public static void AjustaProvisaoDeJurosDeContaAPagar(string sessionId, int id, decimal valor, ClassificacaoContabilDTO classificacao) =>
            altera(id, c =>
            {
                c.ValorDosJurosProvisionados += valor;
                c.Valor += valor;
            });

        public static HistoricoLCDPRDTO ConsultaHistoricoLCDPRDeContaAPagar(string sessionId, int id)
        {
            var conta = ErpServer.Consulta<ContaAPagar>(id);
            return conta == null ? null : new HistoricoLCDPRDTO
            {
                IdOrigem = conta.Id,
                HistoricoContabil = conta.LancamentoContabil?.Historico,
                Observacoes = conta.Observacoes,
                HistoricoLCDPR = conta.HistoricoLCDPR,
            };
        }

        public static void SalvaHistoricoLCDPRDeContaAPagar(string sessionId, HistoricoLCDPRDTO historico) =>
            altera(historico.IdOrigem, c => c.HistoricoLCDPR = historico.HistoricoLCDPR);

        /// <summary>Sets the tags of each payable (keys: payable ids).</summary>
        public static void SalvaTagsDeContasAPagar(string sessionId, Dictionary<int, string> tags1, Dictionary<int, string> tags2)
        {
            foreach (var id in tags1.Keys.Union(tags2.Keys))
                altera(id, c =>
                {
                    if (tags1.TryGetValue(id, out var tag1)) c.Tag1 = tag1;
                    if (tags2.TryGetValue(id, out var tag2)) c.Tag2 = tag2;
                });
        }

        /// <summary>The company's open forecasts of the supplier.</summary>
        public static List<PrevisaoDeContaAPagarProxy> ListaPrevisoesDeContasAPagarDoFornecedor(string sessionId, int idEmpresa, int idFornecedor) =>
            ErpServer.Lista<ContaAPagar>(c => c.IsPrevisao && c.IdEmpresa == idEmpresa && c.IdFornecedor == idFornecedor && SaldoAPagar(c) > 0)
                .OrderBy(c => c.DataVencimento)
                .Select(c => new PrevisaoDeContaAPagarProxy
                {
                    Id = c.Id,
                    DataVencimento = c.DataVencimento,
                    NumeroDocumento = c.NumeroDocumento,
                    NomeDaUnidadeDeNegocio = c.NomeDaUnidadeDeNegocio,
                    Valor = SaldoAPagar(c),
                }).ToList();

        private static void altera(int id, Action<ContaAPagar> alteracao)
        {
            var conta = ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception($"Conta a pagar {id} não encontrada!");
            alteracao(conta);
            ErpServer.Salva(completa(conta));
        }

        /// <summary>Fills the names and the balance of a payable from the records it points to.</summary>
        private static ContaAPagar completa(ContaAPagar conta)
        {
            var fornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(conta.IdFornecedor);
            conta.NomeDoFornecedor = fornecedor?.Nome ?? conta.NomeDoFornecedor;
            conta.NomeFantasiaDoFornecedor = fornecedor?.NomeFantasia ?? conta.NomeFantasiaDoFornecedor;
            conta.NomeDaEmpresa = ErpServer.Consulta<EmpresaDTO>(conta.IdEmpresa)?.Nome ?? conta.NomeDaEmpresa;
            var moeda = ErpServer.Consulta<MoedaDTO>(conta.IdMoeda);
            conta.NomeDaMoeda = moeda?.Nome ?? conta.NomeDaMoeda;
            conta.SimboloDaMoeda = moeda?.Simbolo ?? conta.SimboloDaMoeda;
            conta.NomeDoAnoAgricola = ErpServer.Consulta<AnoAgricolaDTO>(conta.IdAnoAgricola)?.Nome ?? conta.NomeDoAnoAgricola;
            conta.SaldoAPagar = SaldoAPagar(conta);
            conta.Pagamentos = new List<PagamentoDeTitulo>();
            conta.TimeStamp = DateTime.Now.Ticks.ToString();
            return conta;
        }

        /// <summary>The list row of a stored payable; the supplier's advances are negative there, as the list's alert reads them.</summary>
        public static ContasAPagarDTO.Item ItemDe(ContaAPagar c) => new ContasAPagarDTO.Item
        {
            Id = c.Id,
            Tipo = c.Tipo,
            Origem = c.Origem,
            IdOrigem = c.IdOrigem == 0 ? (int?)null : c.IdOrigem,
            Contabilizacao = c.Contabilizacao,
            IdEmpresa = c.IdEmpresa,
            NomeDaEmpresa = c.NomeDaEmpresa,
            IdFornecedor = c.IdFornecedor,
            NomeDoFornecedor = c.NomeDoFornecedor,
            NomeFantasiaDoFornecedor = c.NomeFantasiaDoFornecedor,
            IdMoeda = c.IdMoeda,
            NomeDaMoeda = c.NomeDaMoeda,
            IdAnoAgricola = c.IdAnoAgricola,
            NomeDoAnoAgricola = c.NomeDoAnoAgricola,
            IdUnidadeDeNegocio = c.IdUnidadeDeNegocio,
            NomeDaUnidadeDeNegocio = c.NomeDaUnidadeDeNegocio,
            NumeroDocumento = c.NumeroDocumento,
            NumeroParcela = c.NumeroParcela,
            NumeroDoPedido = c.NumeroDoPedido,
            DataEmissao = c.DataEmissao,
            DataVencimento = c.DataVencimento,
            DataFluxoDeCaixa = c.DataFluxoDeCaixa,
            DataDoUltimoPagamento = c.DataDoUltimoPagamento,
            FormaDeCobranca = c.FormaDeCobranca,
            Tag1 = c.Tag1,
            Tag2 = c.Tag2,
            Observacoes = c.Observacoes,
            HistoricoLCDPR = c.HistoricoLCDPR,
            CodigoDeBarras = c.CodigoDeBarras,
            IdContratoDeFinanciamento = c.IdContratoDeFinanciamento,
            NumeroDoContratoDeFinanciamento = c.NumeroDoContratoDeFinanciamento,
            Valor = c.Valor,
            ValorPrincipal = c.ValorPrincipal,
            ValorPago = c.ValorPago,
            ValorAutorizado = Financeiro3.ValorAutorizadoDaContaAPagar(c.Id),
            ValorPrincipalPago = c.ValorPrincipalPago,
            SaldoDeAdiantamentos = -SaldoDeAdiantamentosDoFornecedor(c.IdEmpresa, c.IdFornecedor),
            ValorPrincipalEmMoedaEstrangeira = c.DocumentoEmMoedaEstrangeira?.ValorPrincipal,
            ValorOriginalDosJurosEmMoedaEstrangeira = c.DocumentoEmMoedaEstrangeira?.ValorDosJuros,
            ValorPrincipalPagoEmMoedaEstrangeira = c.ValorPrincipalEmMoedaEstrangeiraPago,
            ValorDosJurosPagosEmMoedaEstrangeira = c.ValorDosJurosEmMoedaEstrangeiraPago,
            ContagemDeAnotacoes = ErpServer.Lista<AnotacaoDTO>(a => a.IdVinculo == Constants.VO.VinculoDeAnotacaoVO.ContaAPagar.Id && a.IdObjeto == c.Id).Count,
        };

        public static void AlteraDataDoFluxoDeCaixaDeContasAPagar(string sessionId, int[] ids, DateTime data)
        {
            foreach (var id in ids)
                altera(id, c => c.DataFluxoDeCaixa = data.Date);
        }
    }
}
