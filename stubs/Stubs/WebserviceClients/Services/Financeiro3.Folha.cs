// Stand-in for the ERP server's payroll services, answered by ErpServer. Saving a sheet stores
// it with the names of the records it points to and its totals computed from its lines, posts
// its accounting entry (origin "Folha Pgto", one partida per item) and keeps one conta a pagar
// per commitment with a value (origin "Folha Pgto"); deleting a sheet removes that entry and
// those payables too.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public const string OrigemFolha = "Folha Pgto";

        public static FolhaDePagamentoDTO ConsultaFolhaDePagamento(string sessionId, int id) =>
            ErpServer.Consulta<FolhaDePagamentoDTO>(id) ?? throw new Exception("Folha de pagamento não encontrada!");

        public static RetornoDeGravacaoDTO SalvaFolhaDePagamento(string sessionId, FolhaDePagamentoDTO folha)
        {
            folha = ErpServer.Copia<FolhaDePagamentoDTO>(folha);
            folha.Empresa = ErpServer.Consulta<EmpresaDTO>(folha.IdEmpresa);
            folha.NomeDoFuncionario = folha.IdFuncionario == null ? folha.NomeDoFuncionario : ErpServer.Consulta<ClienteFornecedorDTO>(folha.IdFuncionario.Value)?.Nome;
            folha.NomeDoCentroDeCusto = ErpServer.Consulta<CentroDeCustoDTO>(folha.IdCentroDeCusto)?.Nome;
            folha.NomeDoAnoAgricola = ErpServer.Consulta<AnoAgricolaDTO>(folha.IdAnoAgricola)?.Nome ?? folha.NomeDoAnoAgricola;
            folha.CalculaTotalDosProventos();
            folha.CalculaTotalDosDescontos();
            folha.CalculaValorLiquido();
            folha.CalculaTotalDosItens();
            folha.TimeStamp = DateTime.Now.Ticks.ToString();
            // stored once, with its payables, so that the log has one entry a save
            if (folha.Id == 0)
                folha.Id = ErpServer.ProximoId(nameof(FolhaDePagamentoDTO));
            geraContasAPagar(folha);
            var id = ErpServer.Salva(folha);
            lancaContabilidade(folha);
            return new RetornoDeGravacaoDTO { Id = id, TimeStamp = folha.TimeStamp };
        }

        public static void IncluiFolhasDePagamento(string sessionId, List<FolhaDePagamentoDTO> folhas)
        {
            foreach (var folha in folhas)
            {
                folha.Id = 0;
                SalvaFolhaDePagamento(sessionId, folha);
            }
        }

        public static void ExcluiFolhasDePagamento(string sessionId, List<int> ids)
        {
            foreach (var id in ids)
            {
                if (!ErpServer.Exclui<FolhaDePagamentoDTO>(id))
                    throw new Exception("Folha de pagamento não encontrada!");
                foreach (var lancamento in ErpServer.Lista<LancamentoContabilDTO>(l => l.Origem == OrigemFolha && l.IdOrigem == id))
                    ErpServer.Exclui<LancamentoContabilDTO>(lancamento.Id);
                foreach (var conta in ErpServer.Lista<Domain.entity.ContaAPagar>(c => c.Origem == OrigemFolha && c.IdOrigem == id))
                    ErpServer.Exclui<Domain.entity.ContaAPagar>(conta.Id);
            }
        }

        /// <summary>
        /// The sheet's commitments become its payables: each one with a value is the supplier's
        /// conta a pagar due on its date; payables of commitments gone or zeroed are removed.
        /// </summary>
        private static void geraContasAPagar(FolhaDePagamentoDTO folha)
        {
            var contas = ErpServer.Lista<Domain.entity.ContaAPagar>(c => c.Origem == OrigemFolha && c.IdOrigem == folha.Id);
            var compromissos = folha.Compromissos.Where(c => c.Valor > 0 && c.IdFornecedor > 0).ToList();
            foreach (var conta in contas.Where(c => compromissos.All(k => k.IdContaAPagar != c.Id)))
                if (conta.ValorPago == 0) ErpServer.Exclui<Domain.entity.ContaAPagar>(conta.Id);
            foreach (var compromisso in folha.Compromissos.Except(compromissos))
                compromisso.IdContaAPagar = null;
            foreach (var compromisso in compromissos)
            {
                var conta = contas.FirstOrDefault(c => c.Id == compromisso.IdContaAPagar) ?? new Domain.entity.ContaAPagar { Origem = OrigemFolha, IdOrigem = folha.Id };
                var fornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(compromisso.IdFornecedor);
                conta.IdEmpresa = folha.IdEmpresa;
                conta.IdFornecedor = compromisso.IdFornecedor;
                conta.NomeDoFornecedor = fornecedor?.Nome;
                conta.IdAnoAgricola = folha.IdAnoAgricola;
                conta.NumeroDocumento = "Folha " + folha.Id;
                conta.NumeroParcela = "1/1";
                conta.DataEmissao = folha.DataDeLancamento;
                conta.DataVencimento = conta.DataFluxoDeCaixa = compromisso.Vencimento ?? folha.DataDeLancamento;
                conta.ValorPrincipal = conta.Valor = compromisso.Valor;
                conta.SaldoAPagar = Financeiro.SaldoAPagar(conta);
                compromisso.IdContaAPagar = ErpServer.Salva(conta);
            }
        }

        private static void lancaContabilidade(FolhaDePagamentoDTO folha)
        {
            var lancamento = ErpServer.Lista<LancamentoContabilDTO>(l => l.Origem == OrigemFolha && l.IdOrigem == folha.Id).FirstOrDefault()
                             ?? new LancamentoContabilDTO { Origem = OrigemFolha, IdOrigem = folha.Id };
            lancamento.IdEmpresa = folha.IdEmpresa;
            lancamento.DataReferencia = folha.DataDeLancamento;
            lancamento.IdAnoAgricola = folha.IdAnoAgricola;
            lancamento.NomeDoAnoAgricola = folha.NomeDoAnoAgricola;
            lancamento.Historico = folha.Historico;
            lancamento.Partidas = new BindingList<LancamentoContabilDTO.Partida>(folha.Itens.Select(i =>
            {
                var conta = ErpServer.Consulta<ContaContabilDTO>(i.IdContaContabil);
                return new LancamentoContabilDTO.Partida
                {
                    IdContaContabil = i.IdContaContabil,
                    CodigoReduzidoDaContaContabil = conta?.CodigoReduzido,
                    NomeDaContaContabil = conta?.Nome,
                    IdCentroDeCusto = folha.IdCentroDeCusto,
                    ValorDebito = i.Natureza == "DEBITO" ? i.ValorDebito ?? i.Valor : (decimal?)null,
                    ValorCredito = i.Natureza == "CREDITO" ? i.ValorCredito ?? i.Valor : (decimal?)null,
                    Historico = folha.Historico
                };
            }).ToList());
            lancamento.Valor = lancamento.Debitos.Sum(p => p.ValorDebito.Value);
            ErpServer.Salva(lancamento);
        }
    }

    public static partial class ContabilidadeGerencial
    {
        public static LancamentoContabilDTO ConsultaLancamentoContabilPorOrigem(string sessionId, string origem, int idOrigem) =>
            ErpServer.Lista<LancamentoContabilDTO>(l => l.Origem == origem && l.IdOrigem == idOrigem).FirstOrDefault();
    }

    public static partial class Imobilizado
    {
        /// <summary>The rural properties enabled for the company's postings.</summary>
        public static ImoveisRuraisDTO ListaImoveisHabilitadosParaLancamentos(string sessionId, int idEmpresa) =>
            new ImoveisRuraisDTO { Itens = ErpServer.Lista<ImoveisRuraisDTO.Item>(i => i.IdsEmpresas.Contains(idEmpresa), "ImovelRural") };
    }
}
