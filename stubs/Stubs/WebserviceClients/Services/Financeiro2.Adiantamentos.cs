// Stand-in for the ERP server's finance services (supplier advances), answered by ErpServer.
// Balances are computed from the stored advances and settlements (baixas) of each account.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro2
    {
        public static ContaDeAdiantamentoDTO ConsultaContaDeAdiantamento(string sessionId, int id) => ErpServer.Consulta<ContaDeAdiantamentoDTO>(id);

        /// <summary>Stores the account with the names of the company, supplier and ledger account it points to.</summary>
        public static RetornoDeGravacaoDTO SalvaContaDeAdiantamento(string sessionId, ContaDeAdiantamentoDTO conta)
        {
            var copia = ErpServer.Copia<ContaDeAdiantamentoDTO>(conta);
            var empresa = ErpServer.Consulta<EmpresaDTO>(copia.IdEmpresa);
            copia.NomeDaEmpresa = empresa?.Nome;
            copia.RazaoSocialDaEmpresa = empresa?.RazaoSocial;
            var fornecedor = copia.IdTitular == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(copia.IdTitular.Value);
            copia.NomeFantasiaDoFornecedor = fornecedor?.NomeFantasia ?? fornecedor?.Nome;
            copia.CnpjDoFornecedor = fornecedor?.Cnpj;
            copia.CpfDoFornecedor = fornecedor?.Cpf;
            var contaContabil = ErpServer.Consulta<ContaContabilDTO>(copia.IdContaContabil);
            copia.Classificacao = contaContabil?.Classificacao;
            copia.NomeDaContaContabil = contaContabil?.Nome;
            copia.TimeStamp = DateTime.Now.Ticks.ToString();
            var id = ErpServer.Salva(copia);
            ContaDeAdiantamentoDTO.Copia(ErpServer.Consulta<ContaDeAdiantamentoDTO>(id), conta);
            return new RetornoDeGravacaoDTO { Id = id, TimeStamp = copia.TimeStamp };
        }

        public static void ExcluiContaDeAdiantamento(string sessionId, int id)
        {
            if (ErpServer.Lista<AdiantamentoAFornecedorDTO>(a => a.IdContaDeAdiantamento == id).Any())
                throw new Exception("A conta possui lançamentos!");
            if (!ErpServer.Exclui<ContaDeAdiantamentoDTO>(id))
                throw new Exception("Conta não encontrada!");
        }

        /// <summary>Stores the advance; one paid from an account (IdContaCorrente) leaves it by its own SAIDA
        /// movement (Origem "ADIANTAMENTO A FORNECEDOR", IdOrigem the advance), which follows the advance, its entry
        /// debiting the advance account's ledger account for the supplier and crediting the bank account's.</summary>
        public static RetornoDeGravacaoDTO SalvaAdiantamentoAFornecedor(string sessionId, AdiantamentoAFornecedorDTO adiantamento)
        {
            var contaDeAdiantamento = ErpServer.Consulta<ContaDeAdiantamentoDTO>(adiantamento.IdContaDeAdiantamento);
            if (contaDeAdiantamento == null)
                throw new Exception("Conta de adiantamento não encontrada!");
            var copia = ErpServer.Copia<AdiantamentoAFornecedorDTO>(adiantamento);
            copia.NomeDoUsuario = ErpServer.Consulta<Domain.entity.Usuario>(copia.IdUsuario)?.Nome;
            copia.TimeStamp = DateTime.Now.Ticks.ToString();
            var id = ErpServer.Salva(copia);
            var movimento = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == "ADIANTAMENTO A FORNECEDOR" && m.IdOrigem == id).FirstOrDefault();
            if (copia.IdContaCorrente == null && movimento != null)
                ErpServer.Exclui<MovimentacaoFinanceiraDTO>(movimento.Id);
            // (an advance stored without one, as the seed's history, left its account before the opening balance)
            else if (copia.IdContaCorrente != null && (adiantamento.Id == 0 || movimento != null))
                Financeiro3.SalvaMovimentacaoFinanceira(null, new MovimentacaoFinanceiraDTO
                {
                    Id = movimento?.Id ?? 0,
                    IdEmpresa = contaDeAdiantamento.IdEmpresa,
                    IdContaCorrente = copia.IdContaCorrente.Value,
                    Data = copia.Data.Date,
                    DataVencimento = copia.Data.Date,
                    Natureza = "SAIDA",
                    IdClienteFornecedor = contaDeAdiantamento.IdTitular.GetValueOrDefault(),
                    NomeFavorecido = contaDeAdiantamento.NomeFantasiaDoFornecedor,
                    IdAnoAgricola = copia.IdAnoAgricola,
                    Descricao = copia.Historico,
                    NumeroDoDocumento = copia.NumeroDocumento,
                    Valor = copia.Valor,
                    Origem = "ADIANTAMENTO A FORNECEDOR",
                    IdOrigem = id,
                    LancamentoContabil = new LancamentoContabilDTO { Valor = copia.Valor, Historico = copia.Historico, Partidas =
                    {
                        new LancamentoContabilDTO.Partida { IdContaContabil = contaDeAdiantamento.IdContaContabil, IdClienteFornecedor = contaDeAdiantamento.IdTitular, ValorDebito = copia.Valor },
                        new LancamentoContabilDTO.Partida { IdContaContabil = ErpServer.Consulta<ContaCorrenteDTO>(copia.IdContaCorrente.Value)?.IdContaContabil ?? 0, ValorCredito = copia.Valor },
                    } },
                });
            return new RetornoDeGravacaoDTO { Id = id, TimeStamp = copia.TimeStamp };
        }

        public static RetornoDeGravacaoDTO BaixaAdiantamentoAFornecedor(string sessionId, BaixaDeAdiantamentoAFornecedorDTO baixa)
        {
            var saldo = SaldoDaConta(baixa.IdContaDeAdiantamento, DateTime.MaxValue, baixa.Id);
            if (baixa.Valor > saldo)
                throw new Exception($"Valor da baixa maior que o saldo do adiantamento (R$ {saldo:#,##0.00})!");
            var copia = ErpServer.Copia<BaixaDeAdiantamentoAFornecedorDTO>(baixa);
            copia.TimeStamp = DateTime.Now.Ticks.ToString();
            return new RetornoDeGravacaoDTO { Id = ErpServer.Salva(copia), TimeStamp = copia.TimeStamp };
        }

        /// <summary>The advances of the account, by date.</summary>
        public static List<AdiantamentoAFornecedorDTO> ListaAdiantamentosDaConta(string sessionId, int idConta) =>
            ErpServer.Lista<AdiantamentoAFornecedorDTO>(a => a.IdContaDeAdiantamento == idConta).OrderBy(a => a.Data).ToList();

        /// <summary>The settlements of the account, by date.</summary>
        public static List<BaixaDeAdiantamentoAFornecedorDTO> ListaBaixasDaConta(string sessionId, int idConta) =>
            ErpServer.Lista<BaixaDeAdiantamentoAFornecedorDTO>(b => b.IdContaDeAdiantamento == idConta).OrderBy(b => b.Data).ToList();

        /// <summary>Advances less settlements of the account up to the date (a settlement being edited left out).</summary>
        internal static decimal SaldoDaConta(int idConta, DateTime ate, int idBaixaIgnorada = 0) =>
            ErpServer.Lista<AdiantamentoAFornecedorDTO>(a => a.IdContaDeAdiantamento == idConta && a.Data <= ate).Sum(a => a.Valor)
            - ErpServer.Lista<BaixaDeAdiantamentoAFornecedorDTO>(b => b.IdContaDeAdiantamento == idConta && b.Data <= ate && b.Id != idBaixaIgnorada).Sum(b => b.Valor);

        public static AdiantamentosAFornecedoresDTO ListaAdiantamentosAFornecedores(string sessionId, FiltroDeAdiantamentosAFornecedoresDTO filtro)
        {
            var referencia = filtro.DataDeReferencia.Date;
            var retorno = new AdiantamentosAFornecedoresDTO();
            foreach (var conta in ErpServer.Lista<ContaDeAdiantamentoDTO>())
            {
                var adiantamentos = ErpServer.Lista<AdiantamentoAFornecedorDTO>(a => a.IdContaDeAdiantamento == conta.Id && a.Data <= referencia);
                var baixas = ErpServer.Lista<BaixaDeAdiantamentoAFornecedorDTO>(b => b.IdContaDeAdiantamento == conta.Id && b.Data <= referencia);
                var saldo = adiantamentos.Sum(a => a.Valor) - baixas.Sum(b => b.Valor);
                if (filtro.IsOmitirFornecedoresSemSaldo && saldo == 0)
                    continue;
                var fornecedor = conta.IdTitular == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(conta.IdTitular.Value);
                retorno.Itens.Add(new AdiantamentosAFornecedoresDTO.Item
                {
                    IdContaAdiantamento = conta.Id,
                    IdContaContabil = conta.IdContaContabil,
                    IdFornecedor = conta.IdTitular.GetValueOrDefault(),
                    NomeDoFornecedor = fornecedor?.Nome,
                    NomeFantasiaDoFornecedor = conta.NomeFantasiaDoFornecedor,
                    CnpjDoFornecedor = conta.CnpjDoFornecedor,
                    CpfDoFornecedor = conta.CpfDoFornecedor,
                    NomeDaEmpresa = conta.NomeDaEmpresa,
                    RazaoSocialDaEmpresa = conta.RazaoSocialDaEmpresa,
                    Saldo = saldo,
                    DataDoUltimoAdiantamento = adiantamentos.Select(a => (DateTime?)a.Data).Max(),
                    DataDaUltimaBaixa = baixas.Select(b => (DateTime?)b.Data).Max(),
                });
            }
            var ids = retorno.Itens.Select(i => i.IdContaContabil).Distinct().ToList();
            retorno.ContasContabeis = ErpServer.Lista<ContaContabilDTO>(c => ids.Contains(c.Id))
                .Select(c => new AdiantamentosAFornecedoresDTO.ContaContabil { Id = c.Id, Classificacao = c.Classificacao, Nome = c.Nome }).ToList();
            return retorno;
        }
    }
}
