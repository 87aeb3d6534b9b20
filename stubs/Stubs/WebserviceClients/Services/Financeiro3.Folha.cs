// Stand-in for the ERP server's payroll services, answered by ErpServer. Saving a sheet stores
// it with the names of the records it points to and posts its accounting entry (origin
// "Folha Pgto", one partida per item); deleting a sheet removes that entry too.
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
            folha.TimeStamp = DateTime.Now.Ticks.ToString();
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
