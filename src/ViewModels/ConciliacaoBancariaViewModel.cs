/*
 * Runs a bank reconciliation screen for one checking account. It pairs the account's bank
 * statement entries with the financial movements recorded in the system, and lets the user mark,
 * unmark or create those pairings. The constructor wraps the statement DTOs in row view models and
 * fetches candidate movements from Financeiro3. It then runs associaMovimentacoes, which writes
 * the matches and a situation code back onto each statement DTO. Each public action takes grid row
 * indices, checks a Login permission, calls the server or opens an editor through the view, then
 * updates the shared DTOs and calls ResetBindings so both grids redraw. The row view models wrap
 * the same DTO instances, so changes made to the DTOs appear in the grids without wrapping them
 * again.
 */
namespace PelvoVo.ViewModels
{
    using Constants.VO;
    using DataTransfer.DTO;
    using Domain.dto;
    using Domain.entity;
    using static Facilities.Caches.Cache;
    using Facilities.classes;
    using GRBase.generico;
    using GRBase.viewModel;
    using PelvoVo.Interfaces;
    using Infra.Type;
    using Infra.Constants;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using WebserviceClients.Rest;
    using WebserviceClients.Services;

    /// <summary>
    /// Holds the state of one reconciliation session. The statement entries, the account and the
    /// balance are fixed at construction; only the pool of movements and the situation codes change
    /// afterwards.
    /// </summary>
    public class ConciliacaoBancariaViewModel : VmBase
    {
        /// <summary>
        /// Used for every dialog, message and cursor change, so the view model never touches UI
        /// controls directly.
        /// </summary>
        private readonly IConciliacaoBancariaView view;

        /// <summary>
        /// Supplies the Id, the company Id and the ledger-account Id that all server calls and new
        /// DTOs in this class are built from.
        /// </summary>
        private readonly ContaCorrenteDTO contaCorrente;

        /// <summary>
        /// The same DTO instances wrapped by LancamentosBancarios. associaMovimentacoes and the
        /// public actions mutate their Situacao and Movimentacoes in place, and those changes are
        /// what the statement grid shows.
        /// </summary>
        private readonly List<LancamentoBancarioDTO> lancamentosBancarios;

        /// <summary>
        /// Balance received from the caller; it is read only by ConciliaSaldo, which copies it into
        /// the balance-check DTO.
        /// </summary>
        private readonly decimal saldo;

        /// <summary>
        /// Pool of movements that can be matched to statement entries. It is filled from the server
        /// in the constructor and grows whenever an action creates or loads a movement, so a later
        /// associaMovimentacoes rebuild takes those movements into account.
        /// </summary>
        private List<MovimentacaoFinanceiraDTO> movimentacoes;

        #region Permissões

        /// <summary>
        /// Each permission getter queries Login on every read, with no caching. Every public action
        /// checks its flag first and returns silently when the flag is false.
        /// </summary>
        public bool IsInclusaoPermitida
        {
            get
            {
                return Login.PodeAcessar(Acao.INCLUIR_MOVIMENTACOES_FINANCEIRAS);
            }
        }

        public bool IsTransferenciaPermitida
        {
            get
            {
                return Login.PodeAcessar(Acao.TRANSFERIR_ENTRE_CONTAS);
            }
        }

        public bool IsConferenciaDeSaldoPermitida
        {
            get
            {
                return Login.PodeAcessar(Acao.CONFERIR_SALDOS);
            }
        }

        public bool IsAlteracaoDeSituacaoPermitida
        {
            get
            {
                return Login.PodeAcessar(Acao.ALTERAR_SITUACAO_DE_MOVIMENTACOES);
            }
        }

        public bool IsLancamentoDeRecebimentoPermitido
        {
            get
            {
                return Login.PodeAcessar(173);
            }
        }

        #endregion

        #region Propriedades de Contexto

        public string DescricaoDaContaCorrente
        {
            get
            {
                return this.contaCorrente.Descricao;
            }
        }

        private ContaContabilDTO contaContabilDaContaCorrente;

        /// <summary>
        /// Loads the checking account's ledger account from ContaContabilCache on first use and
        /// keeps it for later reads. A null IdContaContabil makes .Value throw
        /// InvalidOperationException. A cache miss throws the message below instead, and because
        /// null is not kept, the next read tries the cache again.
        /// </summary>
        public ContaContabilDTO ContaContabilDaContaCorrente
        {
            get
            {
                if (this.contaContabilDaContaCorrente != null)
                {
                    return this.contaContabilDaContaCorrente;
                }

                this.contaContabilDaContaCorrente = ContaContabilCache.ConsultaContaPorId(this.contaCorrente.IdContaContabil.Value);

                if (this.contaContabilDaContaCorrente == null)
                {
                    throw new Exception("Para realizar esta operação é necessário vincular a conta corrente a uma conta contábil no cadastro de contas correntes!");
                }

                return this.contaContabilDaContaCorrente;
            }
        }

        #endregion

        #region Propriedades de ViewModel

        /// <summary>
        /// Rows of the statement grid, one per DTO in lancamentosBancarios, in the same order, so a
        /// grid index is also an index into this list.
        /// </summary>
        public ExtendedBindingList<LancamentoBancarioVM> LancamentosBancarios { get; } = new ExtendedBindingList<LancamentoBancarioVM>();

        /// <summary>
        /// Rows of the movements grid. They hold only the movements of the statement entry that was
        /// last loaded by CarregaMovimentacoesDoLancamentoBancario or extended by an action.
        /// </summary>
        public ExtendedBindingList<MovimentacaoFinanceiraVM> MovimentacoesFinanceiras { get; } = new ExtendedBindingList<MovimentacaoFinanceiraVM>();

        #endregion

        #region Construtores

        /// <summary>
        /// The order of the calls matters. The statement rows must wrap the DTOs, and the movements
        /// must be fetched, before associaMovimentacoes can write matches onto those same DTOs.
        /// After the constructor returns, every statement DTO has its Movimentacoes list and
        /// Situacao set.
        /// </summary>
        public ConciliacaoBancariaViewModel(IConciliacaoBancariaView view, ContaCorrenteDTO contaCorrente, List<LancamentoBancarioDTO> lancamentosBancarios, decimal saldo)
        {
            this.view = view;
            this.contaCorrente = contaCorrente;
            this.lancamentosBancarios = lancamentosBancarios;
            this.saldo = saldo;

            this.carregaLancamentosBancarios();
            this.recuperaMovimentacoes();

            this.associaMovimentacoes();
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Reloads the movements grid from the Movimentacoes list that associaMovimentacoes, or a
        /// later action, stored on the chosen statement entry.
        /// </summary>
        public void CarregaMovimentacoesDoLancamentoBancario(int indice)
        {
            try
            {
                // An index outside the list, such as -1 when no row is selected, throws
                // ArgumentOutOfRangeException, which is caught below and ignored.
                LancamentoBancarioVM lancamento = this.LancamentosBancarios[indice];

                // DESATIVA LETURA
                this.MovimentacoesFinanceiras.RaiseListChangedEvents = false;
                // With list-changed events off, clearing and adding do not redraw the grid once
                // per item. The single ResetBindings at the end redraws it once.
                this.MovimentacoesFinanceiras.ClearAll();

                foreach (MovimentacaoFinanceiraDTO movimentacao in lancamento.Lancamento.Movimentacoes)
                {
                    this.MovimentacoesFinanceiras.AddItem(new MovimentacaoFinanceiraVM(movimentacao));
                }

                // REATIVA LEITURA
                this.MovimentacoesFinanceiras.RaiseListChangedEvents = true;
                this.MovimentacoesFinanceiras.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                /* Nada a exibir */
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Undoes a pairing. It acts only when the user may change situations and the chosen
        /// movement is currently "C". The server is updated first, so a failed call leaves the
        /// local DTOs unchanged and reaches showMessage.
        /// </summary>
        public void MarcaLancamentoComoNaoConciliado(int indiceLancamento, int indiceMovimentacao)
        {
            try
            {
                if (!this.IsAlteracaoDeSituacaoPermitida) return;

                var lancamento = this.LancamentosBancarios[indiceLancamento];
                var movimentacao = this.MovimentacoesFinanceiras[indiceMovimentacao];
                if (movimentacao.Movimentacao.Situacao != "C") return;

                this.view.showWaitCursor();

                // Sends "N" with a null bank document number, which removes the movement's link to
                // the statement document on the server as well.
                Financeiro3.AlteraSituacaoDeMovimentacaoFinanceira(Login.SessionId, movimentacao.Id, "N", null);

                lancamento.Lancamento.Situacao = "N";
                movimentacao.Movimentacao.Situacao = "N";
                // Clearing the number means the rebuild below can no longer find this movement as
                // an exact match. The entry therefore falls back to the amount, nature and date
                // candidates and is set to "N" again.
                movimentacao.Movimentacao.NumeroDoDocumentoBancario = null;

                // Rebuilds every entry's pairing from the pool, so the Situacao values assigned
                // just above are recomputed from the movement data rather than kept as they are.
                this.associaMovimentacoes();
                this.LancamentosBancarios.ResetBindings();
                this.MovimentacoesFinanceiras.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                /* Nada a fazer */
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Confirms a pairing between the chosen statement entry and the chosen movement. It acts
        /// only when the user may change situations and the movement is currently "N". The server
        /// call comes before any local change.
        /// </summary>
        public void MarcaLancamentoComoConciliado(int indiceLancamento, int indiceMovimentacao)
        {
            try
            {
                if (!this.IsAlteracaoDeSituacaoPermitida) return;

                var lancamento = this.LancamentosBancarios[indiceLancamento];
                var movimentacao = this.MovimentacoesFinanceiras[indiceMovimentacao];
                if (movimentacao.Movimentacao.Situacao != "N") return;

                this.view.showWaitCursor();

                // Stores the entry's unformatted document number on the movement. On any rebuild,
                // associaMovimentacoes uses this number to find an exact match.
                Financeiro3.AlteraSituacaoDeMovimentacaoFinanceira(Login.SessionId, movimentacao.Id, "C", lancamento.Lancamento.DocumentoSemFormatacao);

                lancamento.Lancamento.Situacao = "C";
                movimentacao.Movimentacao.Situacao = "C";
                movimentacao.Movimentacao.NumeroDoDocumentoBancario = lancamento.Lancamento.DocumentoSemFormatacao;

                // With the document number now set, this rebuild finds the movement as the exact
                // match. The entry's list shrinks to that one movement, the entry takes the
                // movement's "C", and the movement is taken out of consideration for the other
                // entries.
                this.associaMovimentacoes();
                this.LancamentosBancarios.ResetBindings();
                this.MovimentacoesFinanceiras.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                /* Nada a fazer */
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Creates a new movement for a statement entry that has no match. It applies only to
        /// entries in "N". The editor is prefilled from the entry, and the pool and grids change
        /// only if the user confirms.
        /// </summary>
        public void IncluiMovimentacao(int indiceLancamento)
        {
            try
            {
                if (!this.IsInclusaoPermitida) return;

                var lancamento = this.LancamentosBancarios[indiceLancamento].Lancamento;
                if (lancamento.Situacao != "N") return;

                // A missing crop year leaves IdAnoAgricola at 0 and the name null.
                var anoAgricola = AnoAgricolaCache.Consulta(lancamento.Data);

                // The due date equals the statement date and the bank document number equals the
                // entry's unformatted number. A later associaMovimentacoes rebuild can therefore
                // match this movement exactly to the entry. ENTRADA becomes a receipt operation;
                // any other nature becomes a payment.
                var movimentacao = new MovimentacaoFinanceiraDTO
                {
                    Data = lancamento.Data,
                    DataVencimento = lancamento.Data,
                    Descricao = lancamento.Historico,
                    IdContaCorrente = this.contaCorrente.Id,
                    IdEmpresa = this.contaCorrente.IdEmpresa,
                    IdOperacao = lancamento.Natureza == "ENTRADA" ? OperacaoFinanceiraVO.Recebimento.Id : OperacaoFinanceiraVO.Pagamento.Id,
                    NumeroDoDocumento = lancamento.Documento,
                    NumeroDoDocumentoBancario = lancamento.DocumentoSemFormatacao,
                    Natureza = lancamento.Natureza,
                    Situacao = "C",
                    Valor = lancamento.ValorAbsoluto,
                    IdAnoAgricola = (anoAgricola == null ? 0 : anoAgricola.Id),
                    NomeDoAnoAgricola = anoAgricola?.AnoFormatado,
                    LancamentoContabil = new LancamentoContabilDTO
                    {
                        IdEmpresa = contaCorrente.IdEmpresa,
                        Origem = "MovimentacaoFinanceira",
                        Valor = lancamento.ValorAbsoluto,
                        Partidas = new BindingList<LancamentoContabilDTO.Partida>
                        {
                            new LancamentoContabilDTO.Partida
                            {
                                // Reading this property here throws, before the editor opens, when
                                // the account has no ledger account. The message reaches
                                // showMessage. The first side posts to the bank's ledger account:
                                // an ENTRADA of 100 gives debit 100 and a null credit, and a SAIDA
                                // of 100 gives credit 100 and a null debit.
                                CodigoReduzidoDaContaContabil = this.ContaContabilDaContaCorrente.CodigoReduzido,
                                NomeDaContaContabil = $"{this.ContaContabilDaContaCorrente.CodigoReduzido} - {this.ContaContabilDaContaCorrente.Nome}",
                                IdContaContabil = this.ContaContabilDaContaCorrente.Id,
                                ValorCredito = (lancamento.Natureza == "ENTRADA" ? (decimal?)null : lancamento.ValorAbsoluto),
                                ValorDebito = (lancamento.Natureza == "SAIDA" ? (decimal?)null : lancamento.ValorAbsoluto)
                            },
                            new LancamentoContabilDTO.Partida
                            {
                                NomeDaContaContabil = "<INFORME A CONTA>",
                                ValorCredito = (lancamento.Natureza == "SAIDA" ? (decimal?)null : lancamento.ValorAbsoluto),
                                ValorDebito = (lancamento.Natureza == "ENTRADA" ? (decimal?)null : lancamento.ValorAbsoluto)
                            }
                        }
                    }
                };

                // Exibe a movimentação
                if (!this.view.EditaMovimentacaoFinanceira(movimentacao, false, false, false)) return;

                // Marca o lançamento bancário como conciliado
                lancamento.Situacao = "C";

                // Adiciona as Movimentações Financeiras Correspondentes
                this.movimentacoes.Add(movimentacao);

                // Adiciona a movimentação ao lançamento e à grid de movimentações
                lancamento.Movimentacoes.Add(movimentacao);
                // Appending the row shows the new movement next to those already listed for this
                // entry, without reloading the grid from the DTO.
                this.MovimentacoesFinanceiras.AddItem(new MovimentacaoFinanceiraVM(movimentacao));

                // Atualiza as grids do form iConciliacao
                this.LancamentosBancarios.ResetBindings();
                this.MovimentacoesFinanceiras.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                /* Nada a fazer */
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Settles open receivables against an incoming statement entry in "N". The user picks
        /// receivables, edits a consolidated receipt, and the resulting movement is fetched, marked
        /// "C" and linked to the entry.
        /// </summary>
        public void BaixaContasAReceber(int indiceLancamento)
        {
            try
            {
                if (!this.IsLancamentoDeRecebimentoPermitido) return;

                var lancamento = this.LancamentosBancarios[indiceLancamento].Lancamento;
                if (lancamento.Situacao != "N") return;

                this.view.showWaitCursor();

                // Open receivables for the account's company, sorted by due date so the earliest
                // due appear first in the selection dialog. The wait cursor is dropped before the
                // dialog opens.
                var contasAReceberEmAberto = Financeiro2.ListaContasAReceberEmAberto(Login.SessionId, this.contaCorrente.IdEmpresa).OrderBy(c => c.DataVencimento).ToList();

                this.view.showDefaultCursor();

                var contasAReceber = this.view.SelecionaContasAReceber(contasAReceberEmAberto);
                // A null selection means the user cancelled.
                if (contasAReceber == null) return;

                // Receipt dated on the statement date and credited to this account only. Each
                // classification carries just a label for its kind of adjustment.
                var recebimentos = new RecebimentoDeTitulosDTO
                {
                    Recebimentos = new ExtendedBindingList<RecebimentoDeTitulo>(),
                    TitulosRecebidos = contasAReceber.ToList(),
                    DataDeRecebimento = lancamento.Data,
                    IdContaFavorecida = this.contaCorrente.Id,
                    ClassificacaoDesconto = new RecebimentoDeTitulosDTO.ClassificacaoContabil
                    {
                        Referencia = "desconto"
                    },
                    ClassificacaoMulta = new RecebimentoDeTitulosDTO.ClassificacaoContabil
                    {
                        Referencia = "multa"
                    },
                    ClassificacaoJuros = new RecebimentoDeTitulosDTO.ClassificacaoContabil
                    {
                        Referencia = "juros"
                    },
                    ClassificacaoOutrosAcrescimos = new RecebimentoDeTitulosDTO.ClassificacaoContabil
                    {
                        Referencia = "outros acréscimos"
                    },
                    ClassificacaoVariacaoCambial = new RecebimentoDeTitulosDTO.ClassificacaoContabil
                    {
                        Referencia = "variação cambial"
                    },
                    IsConsolidado = true
                };

                // One receipt line per selected receivable. Each line is prefilled with the
                // outstanding principal, discount, fine, interest, other additions and exchange
                // variation of that receivable.
                foreach (var contaAReceber in contasAReceber)
                {
                    var recebimento = new RecebimentoDeTitulo
                    {
                        DataVencimento = contaAReceber.DataVencimento,
                        IdContaAReceber = contaAReceber.Id,
                        IdCliente = contaAReceber.IdCliente,
                        NomeDoCliente = contaAReceber.NomeDoCliente,
                        IdAnoAgricola = contaAReceber.IdAnoAgricola,
                        NumeroDocumento = contaAReceber.NumeroDocumento,
                        NumeroParcela = contaAReceber.NumeroParcela,
                        ValorPrincipal = contaAReceber.ValorPrincipalAReceber,
                        ValorDosDescontos = contaAReceber.ValorDosDescontosAAplicar,
                        ValorDaMulta = contaAReceber.ValorDaMultaAReceber,
                        ValorDosJuros = contaAReceber.ValorDosJurosAReceber,
                        ValorDeOutrosAcrescimos = contaAReceber.ValorDeOutrosAcrescimosAReceber,
                        ValorDaVariacaoCambial = contaAReceber.ValorDaVariacaoCambialAReceber
                    };

                    recebimentos.Recebimentos.Add(recebimento);
                }

                // Only this account is offered as the receiving account. False means the user
                // cancelled.
                if (!this.view.EditaRecebimentoDeTitulos(recebimentos, new List<ContaCorrenteDTO>() { this.contaCorrente })) return;

                this.view.showWaitCursor();

                // Reads the movement Id that the editor left on the first receipt line. A null
                // IdMovimentacaoFinanceira makes .Value throw, and an empty Recebimentos list
                // makes First throw; both end in showMessage.
                var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, recebimentos.Recebimentos.First().IdMovimentacaoFinanceira.Value);

                this.view.showDefaultCursor();

                if (movimentacao == null) throw new Exception("Movimentação financeira não encontrada!");

                lancamento.Situacao = "C";
                movimentacao.Situacao = "C";
                // As in MarcaLancamentoComoConciliado, the document number keeps the pair exact on
                // a later rebuild.
                movimentacao.NumeroDoDocumentoBancario = lancamento.DocumentoSemFormatacao;

                // The situation is sent to the server after the local DTOs are updated. If this
                // call fails, the local entry and movement already show "C", but they have not
                // been added to the pool or the grids.
                this.view.showWaitCursor();

                Financeiro3.AlteraSituacaoDeMovimentacaoFinanceira(Login.SessionId, movimentacao.Id, "C", lancamento.DocumentoSemFormatacao);

                this.view.showDefaultCursor();

                // Adding the movement to the pool lets a later rebuild pair it again, this time
                // exactly through the document number set above.
                this.movimentacoes.Add(movimentacao);

                lancamento.Movimentacoes.Add(movimentacao);
                this.MovimentacoesFinanceiras.AddItem(new MovimentacaoFinanceiraVM(movimentacao));

                this.LancamentosBancarios.ResetBindings();
                this.MovimentacoesFinanceiras.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                /* Nada a fazer */
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Records a transfer between accounts for a statement entry in "N". The side that belongs
        /// to this account is prefilled and already marked "C"; the other side is left with Id 0
        /// and "N" for the user to complete.
        /// </summary>
        public void IncluiTransferencia(int indiceLancamento)
        {
            try
            {
                if (!this.IsTransferenciaPermitida) return;

                var lancamento = this.LancamentosBancarios[indiceLancamento].Lancamento;
                if (lancamento.Situacao != "N") return;

                // A SAIDA of 100 becomes an application: this account is the origin and the
                // destination is blank. An ENTRADA becomes a redemption: this account is the
                // destination. Both sides carry the entry's unformatted document number.
                var dto = new TransferenciaEntreContasDTO
                {
                    Data = lancamento.Data,
                    IdTipoDeTransferencia = lancamento.Natureza == "SAIDA" ? TipoDeTransferenciaEntreContasVO.Aplicacao.Id : TipoDeTransferenciaEntreContasVO.Resgate.Id,
                    Valor = lancamento.ValorAbsoluto,
                    MovimentacaoDeOrigem = new TransferenciaEntreContasDTO.Movimentacao
                    {
                        IdContaCorrente = lancamento.Natureza == "SAIDA" ? this.contaCorrente.Id : 0,
                        IdEmpresa = lancamento.Natureza == "SAIDA" ? this.contaCorrente.IdEmpresa : 0,
                        NumeroDoDocumentoBancario = lancamento.DocumentoSemFormatacao,
                        Situacao = lancamento.Natureza == "SAIDA" ? "C" : "N"
                    },
                    MovimentacaoDeDestino = new TransferenciaEntreContasDTO.Movimentacao
                    {
                        IdContaCorrente = lancamento.Natureza == "ENTRADA" ? this.contaCorrente.Id : 0,
                        IdEmpresa = lancamento.Natureza == "ENTRADA" ? this.contaCorrente.IdEmpresa : 0,
                        NumeroDoDocumentoBancario = lancamento.DocumentoSemFormatacao,
                        Situacao = lancamento.Natureza == "ENTRADA" ? "C" : "N"
                    }
                };

                if (!this.view.EditaTransferencia(dto)) return;

                // The user may have moved both sides away from this account in the editor. In that
                // case no movement here can be linked, so nothing changes locally.
                if (dto.MovimentacaoDeOrigem.IdContaCorrente != contaCorrente.Id && dto.MovimentacaoDeDestino.IdContaCorrente != contaCorrente.Id) return;
                // When origin and destination are both this account, the origin's movement is
                // used.
                var idMovimentacaoFinanceira = dto.MovimentacaoDeOrigem.IdContaCorrente == contaCorrente.Id ? dto.MovimentacaoDeOrigem.Id : dto.MovimentacaoDeDestino.Id;

                this.view.showWaitCursor();

                var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, idMovimentacaoFinanceira);

                if (movimentacao == null) throw new Exception("Movimentação financeira não encontrada!");

                // Only the entry's Situacao is set here. The fetched movement keeps whatever
                // situation the server returned.
                lancamento.Situacao = "C";

                this.movimentacoes.Add(movimentacao);

                lancamento.Movimentacoes.Add(movimentacao);
                this.MovimentacoesFinanceiras.AddItem(new MovimentacaoFinanceiraVM(movimentacao));

                this.LancamentosBancarios.ResetBindings();
                this.MovimentacoesFinanceiras.ResetBindings();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Opens the balance-check editor for the account, using a server summary of the reconciled
        /// movements and the balance given to the constructor.
        /// </summary>
        public void ConciliaSaldo()
        {
            try
            {
                if (!this.IsConferenciaDeSaldoPermitida) return;

                this.view.showWaitCursor();

                // The summary is fetched through the generic REST client, keyed by the account Id.
                var resumo = RestClient.Get<ResumoParaConciliacaoDeSaldoDTO>("FinanceiroAPI/ResumoParaConciliacaoDeSaldo", this.contaCorrente.Id);

                this.view.showDefaultCursor();

                // With zero reconciled entries and exits there is nothing to check, so the error
                // message is shown instead of the editor.
                if ((resumo.NumeroDeEntradas + resumo.NumeroDeSaidas) == 0) throw new Exception("Não há lançamentos conciliados (C)!");

                // The check is dated on the latest movement date in the summary.
                var dto = new ConciliacaoDeSaldoDTO
                {
                    Data = resumo.MaiorDataDeMovimentacao,
                    IdContaCorrente = this.contaCorrente.Id,
                    Saldo = this.saldo
                };

                this.view.EditaConciliacaoDeSaldo(resumo, dto);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Wraps every statement DTO in a row view model. Events are off while the rows are added,
        /// and a single reset redraws the grid.
        /// </summary>
        private void carregaLancamentosBancarios()
        {
            try
            {
                // DESATIVA LETURA
                this.LancamentosBancarios.RaiseListChangedEvents = false;
                this.LancamentosBancarios.ClearAll();

                foreach (var lancamentoBancario in this.lancamentosBancarios)
                {
                    this.LancamentosBancarios.AddItem(new LancamentoBancarioVM(lancamentoBancario));
                }

                // REATIVA LEITURA
                this.LancamentosBancarios.RaiseListChangedEvents = true;
                this.LancamentosBancarios.ResetBindings();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Fetches the movements the server considers candidates for this account's statement
        /// entries. If the call fails, the error is shown and the pool is left as it was.
        /// </summary>
        private void recuperaMovimentacoes()
        {
            try
            {
                this.view.showWaitCursor();

                this.movimentacoes = Financeiro3.ListaMovimentacoesFinanceirasCorrespondentes(Login.SessionId, this.contaCorrente.Id, this.lancamentosBancarios);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Pairs each statement entry with movements in statement order. A movement is a candidate
        /// when its nature equals the entry's, its amount equals the entry's absolute value, and
        /// its due date is within 3 days of the entry date. For example, an entry on the 10th
        /// accepts due dates from the 7th to the 13th; because time of day is counted, a gap of 3.5
        /// days does not.
        /// </summary>
        private void associaMovimentacoes()
        {
            // Keyed by Id so that an exact match can be removed once used. Duplicate Ids in the
            // pool make ToDictionary throw ArgumentException.
            var dictMovimentacoes = this.movimentacoes.ToDictionary(m => m.Id);

            foreach (var lancamentoBancario in this.lancamentosBancarios)
            {
                var movimentacoesCorrespondentes = dictMovimentacoes.Values
                    .Where(m => m.Natureza == lancamentoBancario.Natureza && m.Valor == lancamentoBancario.ValorAbsoluto && Math.Abs((lancamentoBancario.Data - m.DataVencimento).TotalDays) <= 3)
                    .ToList();

                // An exact match is a candidate whose non-empty bank document number equals the
                // entry's unformatted document number. The first one found wins.
                var movimentacaoExata = movimentacoesCorrespondentes.FirstOrDefault(m => !string.IsNullOrEmpty(m.NumeroDoDocumentoBancario) && m.NumeroDoDocumentoBancario == lancamentoBancario.DocumentoSemFormatacao);

                if (movimentacaoExata != null)
                {
                    // The entry takes the exact match's situation. Removing the match from the
                    // dictionary keeps later entries from claiming it.
                    lancamentoBancario.Situacao = movimentacaoExata.Situacao;
                    lancamentoBancario.Movimentacoes = new List<MovimentacaoFinanceiraDTO> { movimentacaoExata };
                    dictMovimentacoes.Remove(movimentacaoExata.Id);
                }
                else
                {
                    // Without an exact match, every candidate is listed for the user to pick from,
                    // and the entry is "N". These candidates stay in the dictionary, so the same
                    // movement can be listed under several entries.
                    lancamentoBancario.Movimentacoes = movimentacoesCorrespondentes;
                    lancamentoBancario.Situacao = "N";
                }
            }
        }

        #endregion

        #region Classes Aninhadas

        /// <summary>
        /// Statement grid row that reads straight through to its DTO, so changes to the DTO show
        /// after a reset.
        /// </summary>
        public class LancamentoBancarioVM : VmBase
        {
            public LancamentoBancarioDTO Lancamento { get; }

            /// <summary>
            /// Shows "C" or "R" as they are. Every other code, including "N", shows as an empty
            /// string, so entries that are not reconciled appear blank in the situation column.
            /// </summary>
            public string Situacao
            {
                get
                {
                    switch (this.Lancamento.Situacao)
                    {
                        case "C":
                            return "C";
                        case "R":
                            return "R";
                        default:
                            return string.Empty;
                    }
                }
            }

            public DateTime Data
            {
                get
                {
                    return Lancamento.Data;
                }
            }

            public string Documento
            {
                get
                {
                    return Lancamento.Documento;
                }
            }

            public string Historico
            {
                get
                {
                    return Lancamento.Historico;
                }
            }

            public decimal Valor
            {
                get
                {
                    return Lancamento.Valor;
                }
            }

            /// <summary>
            /// These flags compare the raw code, unlike Situacao, which maps it for display.
            /// </summary>
            public bool IsNaoConciliado
            {
                get
                {
                    return this.Lancamento.Situacao == "N";
                }
            }

            public bool IsConciliado
            {
                get
                {
                    return this.Lancamento.Situacao == "C";
                }
            }

            public bool IsReconciliadoConciliado
            {
                get
                {
                    return this.Lancamento.Situacao == "R";
                }
            }

            public bool IsEntrada
            {
                get
                {
                    return this.Lancamento.Natureza == "ENTRADA";
                }
            }

            public LancamentoBancarioVM(LancamentoBancarioDTO lancamento)
            {
                this.Lancamento = lancamento;
            }
        }

        /// <summary>
        /// Movements grid row that reads straight through to its DTO.
        /// </summary>
        public class MovimentacaoFinanceiraVM : VmBase
        {
            public MovimentacaoFinanceiraDTO Movimentacao { get; }

            /// <summary>
            /// Same mapping as the statement row: "C" and "R" are shown as they are, and any other
            /// code shows as an empty string.
            /// </summary>
            public string Situacao
            {
                get
                {
                    switch (this.Movimentacao.Situacao)
                    {
                        case "C":
                            return "C";
                        case "R":
                            return "R";
                        default:
                            return string.Empty;
                    }
                }
            }

            /// <summary>
            /// MarcaLancamentoComoConciliado and MarcaLancamentoComoNaoConciliado send this Id to
            /// the server when they change the situation.
            /// </summary>
            public int Id
            {
                get
                {
                    return this.Movimentacao.Id;
                }
            }

            public DateTime DataVencimento
            {
                get
                {
                    return this.Movimentacao.DataVencimento;
                }
            }

            public decimal Valor
            {
                get
                {
                    return this.Movimentacao.Valor;
                }
            }

            public string Descricao
            {
                get
                {
                    return this.Movimentacao.Descricao;
                }
            }

            public string NomeFavorecido
            {
                get
                {
                    return this.Movimentacao.NomeFavorecido;
                }
            }

            public string NumeroDoDocumento
            {
                get
                {
                    return this.Movimentacao.NumeroDoDocumento;
                }
            }

            public MovimentacaoFinanceiraVM(MovimentacaoFinanceiraDTO movimentacao)
            {
                Movimentacao = movimentacao;
            }
        }

        #endregion
    }
}
