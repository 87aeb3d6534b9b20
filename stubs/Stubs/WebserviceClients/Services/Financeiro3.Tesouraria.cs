// Stand-in for the ERP server's finance services (tesouraria: account movements, transfers,
// opening balances, reconciliation), answered by ErpServer from the stored records.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        private const string ORIGEM_MOVIMENTACAO = "MOVIMENTACAO";
        private const string ORIGEM_TRANSFERENCIA = "TRANSFERENCIA";
        private const string ORIGEM_IMPLANTACAO = "IMPLANTACAO DE SALDO";

        /// <summary>One line of a movement's log, as the server keeps it.</summary>
        public class LogDeMovimentacao
        {
            public int Id { get; set; }
            public int IdMovimentacao { get; set; }
            public DateTime Data { get; set; }
            public string Texto { get; set; }
        }

        /// <summary>A file attached to a movement.</summary>
        public class AnexoDeMovimentacao
        {
            public int Id { get; set; }
            public int IdMovimentacao { get; set; }
            public string Nome { get; set; }
            public byte[] Conteudo { get; set; }
        }

        private static void registraLog(int idMovimentacao, string texto) =>
            ErpServer.Salva(new LogDeMovimentacao { IdMovimentacao = idMovimentacao, Data = DateTime.Now, Texto = texto });

        internal static decimal comSinal(MovimentacaoFinanceiraDTO m) => m.Natureza == "ENTRADA" ? m.Valor : -m.Valor;

        public static List<MovimentacaoFinanceiraDTO> MovimentacoesDaConta(int idContaCorrente) =>
            ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == idContaCorrente);

        /// <summary>
        /// The account's statement for the period: a first row with the balance before the
        /// period, then the movements by date with the running balance. Grouped by
        /// reconciliation, each reconciliation's movements follow a row naming it.
        /// </summary>
        public static MovimentacoesFinanceirasDTO ListaMovimentacoesFinanceiras(string sessionId, FiltroDeMovimentacoesFinanceirasDTO filtro)
        {
            var todas = MovimentacoesDaConta(filtro.IdConta);
            var inicio = filtro.Periodo.DataInicial.Date;
            var fim = filtro.Periodo.DataFinal.Date;
            var resultado = new MovimentacoesFinanceirasDTO { SaldoAnterior = todas.Where(m => m.Data.Date < inicio).Sum(comSinal) };
            resultado.Itens.Add(new MovimentacoesFinanceirasDTO.Item
            {
                IsSaldo = true,
                Data = inicio,
                DataVencimento = inicio,
                Descricao = "SALDO ANTERIOR",
                ValorSaldo = resultado.SaldoAnterior,
                Situacao = "N"
            });
            var doPeriodo = todas.Where(m => m.Data.Date >= inicio && m.Data.Date <= fim).OrderBy(m => m.Data).ThenBy(m => m.Id).ToList();
            var conciliacoes = ErpServer.Lista<ConciliacaoDeSaldoDTO>(c => c.IdContaCorrente == filtro.IdConta).ToDictionary(c => c.Id);
            if (filtro.AgruparPorConciliacao)
                doPeriodo = doPeriodo.OrderBy(m => m.IdConciliacao == null ? 1 : 0).ThenBy(m => m.IdConciliacao).ThenBy(m => m.Data).ThenBy(m => m.Id).ToList();
            var saldo = resultado.SaldoAnterior;
            int? grupo = -1;
            foreach (var m in doPeriodo)
            {
                if (filtro.AgruparPorConciliacao && m.IdConciliacao != grupo)
                {
                    grupo = m.IdConciliacao;
                    conciliacoes.TryGetValue(grupo ?? 0, out var conciliacao);
                    resultado.Itens.Add(new MovimentacoesFinanceirasDTO.Item
                    {
                        IsConciliacao = true,
                        Id = grupo ?? 0,
                        Data = conciliacao?.Data ?? m.Data,
                        DataVencimento = conciliacao?.Data ?? m.Data,
                        Descricao = conciliacao == null ? "SEM CONCILIAÇÃO" : $"CONCILIAÇÃO {conciliacao.Id} DE {conciliacao.Data:dd/MM/yyyy}",
                        ValorSaldo = saldo,
                        Situacao = "N"
                    });
                }
                saldo += comSinal(m);
                resultado.Itens.Add(new MovimentacoesFinanceirasDTO.Item
                {
                    Id = m.Id,
                    Data = m.Data,
                    DataVencimento = m.DataVencimento,
                    Descricao = m.Descricao,
                    NomeFavorecido = m.NomeFavorecido,
                    NumeroDoDocumento = m.NumeroDoDocumento,
                    Natureza = m.Natureza,
                    Valor = m.Valor,
                    ValorSaldo = saldo,
                    Situacao = m.Situacao,
                    Origem = m.Origem,
                    IdOrigem = m.Origem == ORIGEM_TRANSFERENCIA ? m.IdTransferencia : m.IdOrigem,
                    IdConciliacao = m.IdConciliacao
                });
            }
            resultado.SaldoFinal = saldo;
            return resultado;
        }

        public static MovimentacaoFinanceiraDTO ConsultaMovimentacaoFinanceira(string sessionId, int id) =>
            ErpServer.Consulta<MovimentacaoFinanceiraDTO>(id) ?? throw new Exception("Movimentação financeira não encontrada!");

        /// <summary>
        /// Stores the movement; one with instalments is stored as one movement per instalment,
        /// each due and valued as the instalment, its entry's lines carrying the instalment's share.
        /// </summary>
        public static RetornoDeGravacaoDTO SalvaMovimentacaoFinanceira(string sessionId, MovimentacaoFinanceiraDTO movimentacao)
        {
            var registro = ErpServer.Copia<MovimentacaoFinanceiraDTO>(movimentacao);
            if (ErpServer.Consulta<ContaCorrenteDTO>(registro.IdContaCorrente) == null)
                throw new Exception("Conta corrente não encontrada!");
            registro.NomeDaContaCorrente = ErpServer.Consulta<ContaCorrenteDTO>(registro.IdContaCorrente).Nome;
            var novo = registro.Id == 0;
            var parcelas = registro.Parcelamento?.Parcelas ?? new List<ParcelamentoDTO.ParcelaDTO>();
            registro.Parcelamento = null;
            if (novo && parcelas.Count > 1)
            {
                int primeiro = 0;
                foreach (var parcela in parcelas)
                {
                    var copia = ErpServer.Copia<MovimentacaoFinanceiraDTO>(registro);
                    copia.DataVencimento = parcela.Vencimento;
                    copia.Valor = parcela.Valor;
                    if (copia.LancamentoContabil != null)
                        copia.LancamentoContabil.Valor = parcela.Valor;
                    copia.Descricao = $"{registro.Descricao} ({parcela.Numero}/{parcelas.Count})";
                    copia.TimeStamp = DateTime.Now.Ticks.ToString();
                    var id = ErpServer.Salva(copia);
                    registraLog(id, "Inclusão");
                    if (primeiro == 0)
                        primeiro = id;
                }
                return new RetornoDeGravacaoDTO { Id = primeiro, TimeStamp = DateTime.Now.Ticks.ToString() };
            }
            if (!novo)
            {
                var atual = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(registro.Id) ?? throw new Exception("Movimentação financeira não encontrada!");
                if (atual.TimeStamp != null && registro.TimeStamp != null && atual.TimeStamp != registro.TimeStamp)
                    throw new Exception("A movimentação foi alterada por outro usuário!");
            }
            registro.TimeStamp = DateTime.Now.Ticks.ToString();
            var idSalvo = ErpServer.Salva(registro);
            registraLog(idSalvo, novo ? "Inclusão" : "Alteração");
            return new RetornoDeGravacaoDTO { Id = idSalvo, TimeStamp = registro.TimeStamp };
        }

        public static void ExcluiMovimentacaoFinanceira(string sessionId, int id)
        {
            var movimentacao = ConsultaMovimentacaoFinanceira(sessionId, id);
            if (movimentacao.Situacao == "C")
                throw new Exception("Lançamento conciliado não pode ser excluído!");
            ErpServer.Exclui<MovimentacaoFinanceiraDTO>(id);
            if (movimentacao.Origem == ORIGEM_IMPLANTACAO)
                ErpServer.Exclui<ImplantacaoDeSaldoEmContaCorrenteDTO>(id);
        }

        /// <summary>Marks the movement as reconciled (C) or not (N), with the bank document that matched it.</summary>
        public static void AlteraSituacaoDeMovimentacaoFinanceira(string sessionId, int id, string situacao, string documento)
        {
            var movimentacao = ConsultaMovimentacaoFinanceira(sessionId, id);
            movimentacao.Situacao = situacao;
            movimentacao.NumeroDoDocumentoBancario = situacao == "C" ? documento : null;
            if (situacao != "C")
                movimentacao.IdConciliacao = null;
            ErpServer.Salva(movimentacao);
            registraLog(id, situacao == "C" ? "Marcado como conciliado" : "Marcado como não conciliado");
        }

        public static void AlteraDatasDeMovimentacaoFinanceira(string sessionId, int id, DateTime? data, DateTime? dataVencimento)
        {
            var movimentacao = ConsultaMovimentacaoFinanceira(sessionId, id);
            if (movimentacao.Situacao == "C")
                throw new Exception("Lançamento conciliado não pode ser alterado!");
            if (data != null && movimentacao.LancamentoContabil != null)
                movimentacao.LancamentoContabil.DataReferencia = data.Value;
            if (data != null)
                movimentacao.Data = data.Value;
            if (dataVencimento != null)
                movimentacao.DataVencimento = dataVencimento.Value;
            ErpServer.Salva(movimentacao);
            baixasSeguem(movimentacao);
            registraLog(id, data != null ? $"Data alterada para {data:dd/MM/yyyy}" : $"Vencimento alterado para {dataVencimento:dd/MM/yyyy}");
        }

        public static void MoveMovimentacaoFinanceiraParaOutraConta(string sessionId, int id, int idContaCorrente)
        {
            var movimentacao = ConsultaMovimentacaoFinanceira(sessionId, id);
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(idContaCorrente) ?? throw new Exception("Conta corrente não encontrada!");
            var anterior = movimentacao.NomeDaContaCorrente;
            // the bank side of its accounting entry follows the account's ledger account
            var contaContabilAnterior = ErpServer.Consulta<ContaCorrenteDTO>(movimentacao.IdContaCorrente)?.IdContaContabil;
            var contaContabil = ErpServer.Consulta<ContaContabilDTO>(conta.IdContaContabil ?? 0);
            if (contaContabil != null)
                foreach (var partida in movimentacao.LancamentoContabil?.Partidas.Where(p => p.IdContaContabil == contaContabilAnterior) ?? Enumerable.Empty<LancamentoContabilDTO.Partida>())
                    (partida.IdContaContabil, partida.NomeDaContaContabil, partida.CodigoReduzidoDaContaContabil) = (contaContabil.Id, $"{contaContabil.CodigoReduzido} - {contaContabil.Nome}", contaContabil.CodigoReduzido);
            movimentacao.IdContaCorrente = conta.Id;
            movimentacao.NomeDaContaCorrente = conta.Nome;
            ErpServer.Salva(movimentacao);
            baixasSeguem(movimentacao);
            registraLog(id, $"Movido da conta {anterior} para a conta {conta.Nome}");
        }

        /// <summary>The payments and receipts of titles that the movement made take its date and account, and their titles their last date.</summary>
        private static void baixasSeguem(MovimentacaoFinanceiraDTO movimentacao)
        {
            foreach (var p in ErpServer.Lista<PagamentoDeTituloDTO>(p => p.MovimentacaoFinanceira?.Id == movimentacao.Id, "PagamentoDeTitulo"))
            {
                p.DataPagamento = movimentacao.Data;
                p.MovimentacaoFinanceira.ContaCorrente = ErpServer.Consulta<ContaCorrenteDTO>(movimentacao.IdContaCorrente);
                ErpServer.Salva(p, "PagamentoDeTitulo");
                var titulo = ErpServer.Consulta<ContaAPagar>(p.IdContaAPagar);
                titulo.DataDoUltimoPagamento = Financeiro.PagamentosDoTitulo(titulo.Id).Select(x => (DateTime?)x.DataPagamento).LastOrDefault();
                ErpServer.Salva(titulo);
            }
            foreach (var r in ErpServer.Lista<RecebimentoDeTitulo>(r => r.IdMovimentacaoFinanceira == movimentacao.Id))
            {
                r.DataDeRecebimento = movimentacao.Data;
                r.IdContaFavorecida = movimentacao.IdContaCorrente;
                ErpServer.Salva(r);
                var conta = ErpServer.Consulta<ContaAReceber>(r.IdContaAReceber);
                conta.DataDoUltimoRecebimento = Financeiro2.ListaRecebimentosDeTitulo(null, conta.Id).Select(x => (DateTime?)x.DataDeRecebimento).LastOrDefault();
                ErpServer.Salva(conta);
            }
        }

        public static List<string> ListaLogDeMovimentacaoFinanceira(string sessionId, int id) =>
            ErpServer.Lista<LogDeMovimentacao>(l => l.IdMovimentacao == id).OrderBy(l => l.Id).Select(l => $"{l.Data:dd/MM/yyyy HH:mm} - {l.Texto}").ToList();

        public static void AnexaDocumentoAMovimentacaoFinanceira(string sessionId, int id, string nome, byte[] conteudo) =>
            ErpServer.Salva(new AnexoDeMovimentacao { IdMovimentacao = id, Nome = nome, Conteudo = conteudo });

        public static List<string> ListaAnexosDeMovimentacaoFinanceira(string sessionId, int id) =>
            ErpServer.Lista<AnexoDeMovimentacao>(a => a.IdMovimentacao == id).Select(a => a.Nome).ToList();

        /// <summary>
        /// Generates (and stores) the movement's receipt from the template, as for a payable: the
        /// payee stands for [FORNECEDOR], the due date for [VENCIMENTO].
        /// </summary>
        public static ReciboDTO GeraReciboDeMovimentacaoFinanceira(string sessionId, int idMovimentacao, int idModelo)
        {
            var movimentacao = ConsultaMovimentacaoFinanceira(sessionId, idMovimentacao);
            var modelo = ErpServer.Consulta<ModeloDeDocumentoDTO>(idModelo) ?? throw new Exception("Modelo não encontrado!");
            var favorecido = movimentacao.IdClienteFornecedor == 0 ? null : ErpServer.Consulta<ClienteFornecedorDTO>(movimentacao.IdClienteFornecedor);
            var texto = preencheRecibo(modelo, movimentacao.NomeFavorecido, favorecido?.CpfCnpjFormatado,
                ErpServer.Consulta<EmpresaDTO>(movimentacao.IdEmpresa)?.Nome, movimentacao.Valor, movimentacao.NumeroDoDocumento, movimentacao.DataVencimento);
            var recibo = new ReciboDTO { Origem = "Movimentação Financeira", IdOrigem = idMovimentacao, IdEmpresa = movimentacao.IdEmpresa, IdModelo = idModelo, Data = movimentacao.Data, Valor = movimentacao.Valor, Texto = texto };
            recibo.Id = ErpServer.Salva(ErpServer.Copia<ReciboDTO>(recibo));
            return recibo;
        }

        #region Transferências

        public static TransferenciaEntreContasDTO ConsultaTransferenciaEntreContas(string sessionId, int id) =>
            ErpServer.Consulta<TransferenciaEntreContasDTO>(id) ?? throw new Exception("Transferência não encontrada!");

        public static void ExcluiTransferenciaEntreContas(string sessionId, int id)
        {
            var transferencia = ConsultaTransferenciaEntreContas(sessionId, id);
            if (new[] { transferencia.MovimentacaoDeOrigem.Id, transferencia.MovimentacaoDeDestino.Id }
                .Select(i => ErpServer.Consulta<MovimentacaoFinanceiraDTO>(i)).Any(m => m?.Situacao == "C"))
                throw new Exception("Transferência com lançamento conciliado não pode ser excluída!");
            ErpServer.Exclui<MovimentacaoFinanceiraDTO>(transferencia.MovimentacaoDeOrigem.Id);
            ErpServer.Exclui<MovimentacaoFinanceiraDTO>(transferencia.MovimentacaoDeDestino.Id);
            ErpServer.Exclui<TransferenciaEntreContasDTO>(id);
        }

        #endregion

        #region Implantação de saldo

        /// <summary>
        /// Stores the opening balance as a movement of the account (origin IMPLANTACAO DE SALDO),
        /// so the statement shows it, and keeps the opening balance under the movement's id.
        /// </summary>
        public static void ImplantaSaldoEmContaCorrente(string sessionId, ImplantacaoDeSaldoEmContaCorrenteDTO implantacao)
        {
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(implantacao.IdContaCorrente) ?? throw new Exception("Conta corrente não encontrada!");
            var movimentacao = movimentacaoDaImplantacao(conta, implantacao, new MovimentacaoFinanceiraDTO());
            implantacao.IdMovimentacao = ErpServer.Salva(movimentacao);
            implantacao.Id = implantacao.IdMovimentacao;
            registraLog(implantacao.IdMovimentacao, "Implantação de saldo");
            ErpServer.Salva(ErpServer.Copia<ImplantacaoDeSaldoEmContaCorrenteDTO>(implantacao));
        }

        public static void AtualizaImplantacaoDeSaldoEmContaCorrente(string sessionId, ImplantacaoDeSaldoEmContaCorrenteDTO implantacao)
        {
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(implantacao.IdContaCorrente) ?? throw new Exception("Conta corrente não encontrada!");
            var atual = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(implantacao.IdMovimentacao) ?? throw new Exception("Implantação de saldo não encontrada!");
            if (atual.Situacao == "C")
                throw new Exception("Lançamento conciliado não pode ser alterado!");
            ErpServer.Salva(movimentacaoDaImplantacao(conta, implantacao, atual));
            implantacao.Id = implantacao.IdMovimentacao;
            registraLog(implantacao.IdMovimentacao, "Alteração da implantação de saldo");
            ErpServer.Salva(ErpServer.Copia<ImplantacaoDeSaldoEmContaCorrenteDTO>(implantacao));
        }

        private static MovimentacaoFinanceiraDTO movimentacaoDaImplantacao(ContaCorrenteDTO conta, ImplantacaoDeSaldoEmContaCorrenteDTO implantacao, MovimentacaoFinanceiraDTO movimentacao)
        {
            movimentacao.IdContaCorrente = conta.Id;
            movimentacao.NomeDaContaCorrente = conta.Nome;
            movimentacao.IdEmpresa = conta.IdEmpresa;
            movimentacao.Data = implantacao.Data;
            movimentacao.DataVencimento = implantacao.Data;
            movimentacao.Natureza = implantacao.Natureza;
            movimentacao.Valor = implantacao.Valor;
            movimentacao.Descricao = "IMPLANTAÇÃO DE SALDO";
            movimentacao.NomeFavorecido = conta.NomeDaEmpresa;
            movimentacao.Origem = ORIGEM_IMPLANTACAO;
            movimentacao.TimeStamp = DateTime.Now.Ticks.ToString();
            return movimentacao;
        }

        public static ImplantacaoDeSaldoEmContaCorrenteDTO ConsultaImplantacaoDeSaldoEmContaCorrente(string sessionId, int idMovimentacao) =>
            ErpServer.Consulta<ImplantacaoDeSaldoEmContaCorrenteDTO>(idMovimentacao) ?? throw new Exception("Implantação de saldo não encontrada!");

        #endregion

        #region Conciliação

        public static List<ConciliacaoDeSaldoProxy> ListaConciliacoesDeSaldo(string sessionId, int idContaCorrente) =>
            ErpServer.Lista<ConciliacaoDeSaldoDTO>(c => c.IdContaCorrente == idContaCorrente).OrderByDescending(c => c.Data)
                .Select(c => new ConciliacaoDeSaldoProxy { Id = c.Id, Data = c.Data, Saldo = c.Saldo, Observacao = c.Observacao }).ToList();

        /// <summary>Links the movement to a reconciliation, marking it reconciled.</summary>
        public static void VinculaMovimentacaoAConciliacao(string sessionId, int idMovimentacao, int idConciliacao)
        {
            var movimentacao = ConsultaMovimentacaoFinanceira(sessionId, idMovimentacao);
            var conciliacao = ErpServer.Consulta<ConciliacaoDeSaldoDTO>(idConciliacao) ?? throw new Exception("Conciliação não encontrada!");
            if (conciliacao.IdContaCorrente != movimentacao.IdContaCorrente)
                throw new Exception("A conciliação é de outra conta!");
            movimentacao.IdConciliacao = idConciliacao;
            movimentacao.Situacao = "C";
            ErpServer.Salva(movimentacao);
            registraLog(idMovimentacao, $"Vinculado à conciliação {idConciliacao}");
        }

        /// <summary>
        /// The account's movements that may match the bank entries: those dated within the
        /// entries' dates (a week around them).
        /// </summary>
        public static List<MovimentacaoFinanceiraDTO> ListaMovimentacoesFinanceirasCorrespondentes(string sessionId, int idContaCorrente, List<LancamentoBancarioDTO> lancamentos)
        {
            if (lancamentos == null || lancamentos.Count == 0)
                return new List<MovimentacaoFinanceiraDTO>();
            var inicio = lancamentos.Min(l => l.Data).AddDays(-7);
            var fim = lancamentos.Max(l => l.Data).AddDays(7);
            return MovimentacoesDaConta(idContaCorrente).Where(m => m.Data >= inicio && m.Data <= fim).ToList();
        }

        #endregion
    }

    public static partial class Financeiro
    {
        /// <summary>
        /// Stores a transfer as two movements, a SAIDA in the origin account and an ENTRADA in
        /// the destination; answers the ids of the transfer, the origin and the destination.
        /// </summary>
        public static List<RetornoDeGravacaoDTO> SalvaTransferenciaEntreContas(string sessionId, TransferenciaEntreContasDTO transferencia)
        {
            var registro = ErpServer.Copia<TransferenciaEntreContasDTO>(transferencia);
            var origem = ErpServer.Consulta<ContaCorrenteDTO>(registro.MovimentacaoDeOrigem.IdContaCorrente) ?? throw new Exception("Conta de origem não encontrada!");
            var destino = ErpServer.Consulta<ContaCorrenteDTO>(registro.MovimentacaoDeDestino.IdContaCorrente) ?? throw new Exception("Conta de destino não encontrada!");
            if (origem.Id == destino.Id)
                throw new Exception("As contas de origem e destino devem ser diferentes!");
            if (registro.Id == 0)
                registro.Id = ErpServer.Salva(new TransferenciaEntreContasDTO());
            void preenche(MovimentacaoFinanceiraDTO m, ContaCorrenteDTO conta, string natureza, ContaCorrenteDTO outra)
            {
                var atual = m.Id == 0 ? null : ErpServer.Consulta<MovimentacaoFinanceiraDTO>(m.Id);
                if (atual?.Situacao == "C")
                    throw new Exception("Transferência com lançamento conciliado não pode ser alterada!");
                m.IdContaCorrente = conta.Id;
                m.NomeDaContaCorrente = conta.Nome;
                m.IdEmpresa = conta.IdEmpresa;
                m.Natureza = natureza;
                m.Data = registro.Data;
                m.DataVencimento = registro.DataVencimento;
                m.Valor = registro.Valor;
                m.Descricao = registro.Descricao;
                m.NumeroDoDocumento = registro.NumeroDoDocumento;
                m.NomeFavorecido = string.IsNullOrEmpty(m.NomeFavorecido) ? outra.Nome : m.NomeFavorecido;
                m.Origem = "TRANSFERENCIA";
                m.IdTransferencia = registro.Id;
                m.Situacao = m.Situacao ?? "N";
                m.TimeStamp = DateTime.Now.Ticks.ToString();
                m.Id = ErpServer.Salva(m);
            }
            preenche(registro.MovimentacaoDeOrigem, origem, "SAIDA", destino);
            preenche(registro.MovimentacaoDeDestino, destino, "ENTRADA", origem);
            ErpServer.Salva(registro);
            return new List<RetornoDeGravacaoDTO>
            {
                new RetornoDeGravacaoDTO { Id = registro.Id },
                new RetornoDeGravacaoDTO { Id = registro.MovimentacaoDeOrigem.Id },
                new RetornoDeGravacaoDTO { Id = registro.MovimentacaoDeDestino.Id }
            };
        }
    }
}
