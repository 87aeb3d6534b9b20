/*
 * Runs the account movement screen. Filtro holds the chosen account, period and grouping and is
 * sent to the server by Atualiza, which replaces Itens with the returned rows, reapplies the
 * search text and rebuilds the footer. Every action turns the grid's row indices into movement
 * rows, checks its rules, then calls the Financeiro3 service or opens a dialog through the view.
 * Afterwards it calls Atualiza so the grid matches the server. Errors are caught inside each
 * public method and shown with view.showMessage instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using Infra.Constants;
using Infra.Type;
using IxsaVan.viewModel;
using PelvoVo.Builders;
using PelvoVo.Interfaces;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// View model of an account's movements: the account and period chosen, the statement rows
    /// with the running balance, and the actions on the selected rows.
    /// </summary>
    public class MovimentacoesFinanceirasViewModel : VmBase
    {
        /// <summary>
        /// Origin values that this screen edits itself. Rows with any other origin were created
        /// elsewhere and are only viewed here or changed at their source.
        /// </summary>
        public const string ORIGEM_MOVIMENTACAO = "MOVIMENTACAO";
        public const string ORIGEM_TRANSFERENCIA = "TRANSFERENCIA";
        public const string ORIGEM_IMPLANTACAO_DE_SALDO = "IMPLANTACAO DE SALDO";

        private readonly IMovimentacoesFinanceirasView view;
        /// <summary>
        /// Kept so the filter can be applied again after each reload.
        /// </summary>
        private string textoBusca;
        private string infoRodape;
        /// <summary>
        /// False until the first Atualiza ends, so column fitting is skipped while the constructor
        /// runs.
        /// </summary>
        private bool carregado;

        /// <summary>
        /// The account comes from the saved preference, then the first active account, then the
        /// first account of any kind; the preference read falls back to 0 when nothing is stored.
        /// With no account at all, Filtro keeps its default id and the first load shows nothing.
        /// </summary>
        public MovimentacoesFinanceirasViewModel(IMovimentacoesFinanceirasView view)
        {
            this.view = view;
            var conta = ContasCorrentes.FirstOrDefault(c => c.Id == Login.GetPreferenciaAsInt("MOVIMENTACOES_FINANCEIRAS_ID_CONTA", 0))
                ?? ContasCorrentes.FirstOrDefault(c => c.IsAtiva) ?? ContasCorrentes.FirstOrDefault();
            if (conta != null)
                atribuiConta(conta);
            Atualiza();
        }

        /// <summary>
        /// Shared by the listing, the PDF export and new records, which take their account and
        /// dates from it.
        /// </summary>
        public FiltroDeMovimentacoesFinanceirasDTO Filtro { get; } = new FiltroDeMovimentacoesFinanceirasDTO();

        /// <summary>
        /// Replaced as a whole on each reload; the grid binds to it.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>A row of the grid: one statement row as the server gives it.</summary>
        public class ItemVM : MovimentacoesFinanceirasDTO.Item { }

        public List<int> IndicesDosItensSelecionados { get; set; } = new List<int>();

        /// <summary>
        /// Read from the local cache on every access, so it holds only the accounts this user may
        /// use.
        /// </summary>
        public List<ContaCorrenteDTO> ContasCorrentes => CacheLocal.ContasCorrentesPermitidas;

        /// <summary>
        /// Null when the filter's id is not one of the permitted accounts; exigeConta uses that to
        /// refuse actions.
        /// </summary>
        public ContaCorrenteDTO ContaCorrente => ContasCorrentes.FirstOrDefault(c => c.Id == Filtro.IdConta);

        /// <summary>
        /// An id of 0 means no account has been chosen yet.
        /// </summary>
        public string NomeDaConta => Filtro.IdConta == 0 ? "<selecione a conta>" : Filtro.NomeDaConta;

        public string NomeDaEmpresa => Filtro.NomeDaEmpresa;

        public string DescricaoDoPeriodo => Filtro.Periodo.Descricao;

        /// <summary>
        /// The grouping is part of the Filtro sent to the server, so any change reloads the list.
        /// </summary>
        public bool AgruparPorConciliacao
        {
            get => Filtro.AgruparPorConciliacao;
            set
            {
                if (Filtro.AgruparPorConciliacao == value)
                    return;
                Filtro.AgruparPorConciliacao = value;
                notify(nameof(AgruparPorConciliacao));
                Atualiza();
            }
        }

        public string InfoRodape
        {
            get => infoRodape;
            private set
            {
                infoRodape = value;
                notify(nameof(InfoRodape));
            }
        }

        /// <summary>
        /// Not pushed through notify. The view sets it, the list is filtered at once, and then the
        /// footer is rebuilt.
        /// </summary>
        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                textoBusca = value;
                Itens.Search(textoBusca);
                atualizaRodape();
            }
        }

        #region Permissões

        /// <summary>
        /// Each flag asks Login on every read, so a change in rights shows the next time the view
        /// reads the flag.
        /// </summary>
        public bool IsInclusaoPermitida => Login.PodeAcessar(Acao.INCLUIR_MOVIMENTACOES_FINANCEIRAS);
        public bool IsAlteracaoPermitida => Login.PodeAcessar(Acao.ALTERAR_MOVIMENTACOES_FINANCEIRAS);
        public bool IsExclusaoPermitida => Login.PodeAcessar(Acao.EXCLUIR_MOVIMENTACOES_FINANCEIRAS);
        /// <summary>
        /// Changing dates, moving rows to another account and attaching documents all use the same
        /// right as ordinary changes.
        /// </summary>
        public bool IsAlteracaoDeDatasPermitida => Login.PodeAcessar(Acao.ALTERAR_MOVIMENTACOES_FINANCEIRAS);
        public bool IsTransferenciaPermitida => Login.PodeAcessar(Acao.TRANSFERIR_ENTRE_CONTAS);
        public bool IsImportacaoDeExtratoPermitida => Login.PodeAcessar(Acao.IMPORTAR_EXTRATOS_BANCARIOS);
        public bool IsConciliacaoDeSaldoPermitida => Login.PodeAcessar(Acao.CONFERIR_SALDOS);
        public bool IsVinculacaoDeConciliacaoPermitida => Login.PodeAcessar(Acao.VINCULAR_CONCILIACOES);
        public bool IsAlteracaoDeSituacaoPermitida => Login.PodeAcessar(Acao.ALTERAR_SITUACAO_DE_MOVIMENTACOES);
        public bool IsMoverParaOutraContaPermitido => Login.PodeAcessar(Acao.ALTERAR_MOVIMENTACOES_FINANCEIRAS);
        public bool IsImplantacaoDeSaldoPermitida => Login.PodeAcessar(Acao.IMPLANTAR_SALDO_EM_CONTA_CORRENTE);
        public bool IsEmissaoDeRecibosPermitida => Login.PodeAcessar(Acao.EMITIR_RECIBOS);
        public bool IsManutencaoDeModelosDeRecibosPermitida => Login.PodeAcessar(Acao.EMITIR_RECIBOS);
        public bool IsAnexacaoDeDocumentosPermitida => Login.PodeAcessar(Acao.ALTERAR_MOVIMENTACOES_FINANCEIRAS);
        /// <summary>
        /// Viewing attachments needs no right.
        /// </summary>
        public bool IsConsultaDeAnexosPermitida => true;
        public bool IsNotificacaoDeFavorecidoPermitida => Login.PodeAcessar(Acao.NOTIFICAR_FAVORECIDOS);

        #endregion

        #region Listagem

        /// <summary>Reads the account's statement for the period again.</summary>
        public void Atualiza()
        {
            try
            {
                view.showWaitCursor();
                var selecionados = IndicesDosItensSelecionados.Where(i => i < Itens.Count).Select(i => Itens[i].Id).ToList();
                // With no account chosen, an empty result is used and the server is not called.
                var movimentacoes = Filtro.IdConta == 0 ? new MovimentacoesFinanceirasDTO()
                    : Financeiro3.ListaMovimentacoesFinanceiras(Login.SessionId, Filtro);
                // The server's items are converted into ItemVM so the grid list can hold them.
                Itens.Replace(WebserviceClients.ErpServer.Copia<List<ItemVM>>(movimentacoes.Itens));
                // The search is applied again because Replace loads the full set of rows.
                if (!string.IsNullOrEmpty(textoBusca))
                    Itens.Search(textoBusca);
                atualizaRodape();
                // The columns are fitted to the grid once it is on screen (not while the view is built).
                if (carregado)
                    view.AjustaLarguraDasColunas();
                carregado = true;
            }
            catch (Exception ex)
            {
                // When the read fails, the previous rows stay in the grid, since Itens is replaced
                // only after the server call returns.
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Counts and sums only real movements, leaving out balance and reconciliation rows; the
        /// balance is the last row's running balance. For example, an entry of 100, an exit of 40
        /// and a last row with balance 60 give 2 movements, Entradas 100,00, Saídas 40,00 and Saldo
        /// 60,00 in the current culture's format. An empty list gives zeros.
        /// </summary>
        private void atualizaRodape()
        {
            var movimentos = Itens.Where(i => !i.IsSaldo && !i.IsConciliacao).ToList();
            var saldo = Itens.LastOrDefault()?.ValorSaldo ?? 0m;
            InfoRodape = string.Format("{0} lançamento(s) | Entradas: {1:#,##0.00} | Saídas: {2:#,##0.00} | Saldo: {3:#,##0.00}",
                movimentos.Count, movimentos.Where(i => i.IsEntrada).Sum(i => i.Valor), movimentos.Where(i => i.IsSaida).Sum(i => i.Valor), saldo);
        }

        /// <summary>
        /// Saves the choice as the user's preference so the screen opens on it next time. It does
        /// not reload, so callers call Atualiza afterwards.
        /// </summary>
        private void atribuiConta(ContaCorrenteDTO conta)
        {
            Filtro.IdConta = conta.Id;
            Filtro.NomeDaConta = conta.Nome;
            Filtro.NomeDaEmpresa = conta.NomeDaEmpresa;
            Login.SetPreferencia("MOVIMENTACOES_FINANCEIRAS_ID_CONTA", conta.Id);
            notify(nameof(NomeDaConta));
            notify(nameof(NomeDaEmpresa));
        }

        /// <summary>
        /// A null choice means the dialog was cancelled and nothing changes.
        /// </summary>
        public void SelecionaContaCorrente()
        {
            try
            {
                var conta = view.SelecionaContaCorrente(ContasCorrentes, Filtro.IdConta);
                if (conta == null)
                    return;
                atribuiConta(conta);
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void SelecionaPeriodo()
        {
            try
            {
                // The dialog edits a copy, so a cancel or a rejected range leaves the current
                // period untouched.
                var periodo = Filtro.Periodo.Clone();
                if (!view.EditaPeriodo(periodo))
                    return;
                if (periodo.DataFinal < periodo.DataInicial)
                    throw new Exception("A data final não pode ser anterior à data inicial!");
                // Copied into the existing Periodo object instead of replacing it, since Filtro is
                // shared.
                BasicPeriodoDTO.Copy(periodo, Filtro.Periodo);
                notify(nameof(DescricaoDoPeriodo));
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>The selected rows that are movements (not balance or reconciliation rows).</summary>
        private List<ItemVM> movimentosSelecionados(List<int> indices) =>
            (indices ?? new List<int>()).Where(i => i >= 0 && i < Itens.Count).Select(i => Itens[i]).Where(i => !i.IsSaldo && !i.IsConciliacao).ToList();

        /// <summary>
        /// Returns the first selected movement row, in index order. It throws when the selection is
        /// empty or holds only balance or reconciliation rows.
        /// </summary>
        private ItemVM movimentoSelecionado(List<int> indices)
        {
            var itens = movimentosSelecionados(indices);
            if (itens.Count == 0)
                throw new Exception("Selecione um lançamento!");
            return itens.First();
        }

        #endregion

        #region Inclusão, alteração, consulta, cópia e exclusão

        /// <summary>
        /// Throws when the chosen account is not among the permitted ones.
        /// </summary>
        private void exigeConta()
        {
            if (ContaCorrente == null)
                throw new Exception("Selecione a conta corrente!");
        }

        public void IncluiMovimentacao()
        {
            try
            {
                exigeConta();
                // A new movement starts as an exit dated today on the current account.
                var movimentacao = new MovimentacaoFinanceiraDTO
                {
                    IdContaCorrente = ContaCorrente.Id,
                    IdEmpresa = ContaCorrente.IdEmpresa,
                    Natureza = "SAIDA",
                    Data = DateTime.Today,
                    Origem = ORIGEM_MOVIMENTACAO
                };
                // The payment operation matches the SAIDA nature set above.
                movimentacao.IdOperacao = Constants.VO.OperacaoFinanceiraVO.Pagamento.Id;
                atribuiAnoAgricola(movimentacao);
                // The last argument is the read-only flag; the list is reloaded only when the
                // dialog reports a save.
                if (view.EditaMovimentacao(movimentacao, true, true, false))
                    Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>The crop year of the movement's date, as the movement screen gives it when the date is typed.</summary>
        private static void atribuiAnoAgricola(MovimentacaoFinanceiraDTO movimentacao)
        {
            // When no crop year covers the date, the id becomes 0 and the name null.
            var ano = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(movimentacao.Data);
            movimentacao.IdAnoAgricola = ano?.Id ?? 0;
            movimentacao.NomeDoAnoAgricola = ano?.AnoFormatado;
        }

        /// <summary>
        /// Opens the right editor for the selected row's origin; isModoConsulta true means view
        /// only.
        /// </summary>
        private void edita(List<int> indices, bool isModoConsulta)
        {
            var item = movimentoSelecionado(indices);
            switch (item.Origem)
            {
                // Balance postings open in their own editor in both modes.
                case ORIGEM_IMPLANTACAO_DE_SALDO:
                    var implantacao = Financeiro3.ConsultaImplantacaoDeSaldoEmContaCorrente(Login.SessionId, item.Id);
                    if (view.EditaImplantacaoDeSaldo(implantacao, isModoConsulta))
                        Atualiza();
                    return;
                case ORIGEM_TRANSFERENCIA:
                    // When only viewing, a transfer leg falls through and opens as a plain
                    // movement.
                    if (isModoConsulta)
                        break;
                    // Editing loads the whole transfer through IdOrigem, so both legs are edited
                    // together.
                    var transferencia = Financeiro3.ConsultaTransferenciaEntreContas(Login.SessionId, item.IdOrigem.Value);
                    if (view.EditaTransferencia(transferencia))
                        Atualiza();
                    return;
                case ORIGEM_MOVIMENTACAO:
                    break;
                // Rows from other routines may be viewed here but not changed.
                default:
                    if (!isModoConsulta)
                        throw new Exception("Este lançamento foi gerado por " + item.Origem.ToLower() + "; altere-o na origem.");
                    break;
            }
            var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, item.Id);
            // A reconciled row (status C) can still be viewed but not edited.
            if (movimentacao.Situacao == "C" && !isModoConsulta)
                throw new Exception("Lançamento conciliado não pode ser alterado!");
            // There is no reload after viewing, since nothing was saved.
            if (view.EditaMovimentacao(movimentacao, true, true, isModoConsulta) && !isModoConsulta)
                Atualiza();
        }

        public void AlteraMovimentacao(List<int> indices)
        {
            try
            {
                edita(indices, false);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaMovimentacao(List<int> indices)
        {
            try
            {
                edita(indices, true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void CopiaMovimentacaoOuTransferencia(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                // A transfer is copied with its own id and both legs' ids set to 0, both legs
                // unreconciled and both dates today, so saving creates a new transfer.
                if (item.Origem == ORIGEM_TRANSFERENCIA)
                {
                    var transferencia = Financeiro3.ConsultaTransferenciaEntreContas(Login.SessionId, item.IdOrigem.Value);
                    transferencia.Id = 0;
                    transferencia.MovimentacaoDeOrigem.Id = 0;
                    transferencia.MovimentacaoDeDestino.Id = 0;
                    transferencia.MovimentacaoDeOrigem.Situacao = "N";
                    transferencia.MovimentacaoDeDestino.Situacao = "N";
                    transferencia.Data = DateTime.Today;
                    transferencia.DataVencimento = DateTime.Today;
                    if (view.EditaTransferencia(transferencia))
                        Atualiza();
                    return;
                }
                // Balance postings and rows from other routines cannot be copied.
                if (item.Origem != ORIGEM_MOVIMENTACAO)
                    throw new Exception("Apenas movimentações e transferências podem ser copiadas!");
                var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, item.Id);
                // Clearing the id, time stamp, status and reconciliation link makes the copy a
                // new, unreconciled movement; the crop year is then recomputed for the new date.
                movimentacao.Id = 0;
                movimentacao.TimeStamp = null;
                movimentacao.Situacao = "N";
                movimentacao.IdConciliacao = null;
                movimentacao.Data = DateTime.Today;
                atribuiAnoAgricola(movimentacao);
                if (view.EditaMovimentacao(movimentacao, true, true, false))
                    Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ExcluiMovimentacao(List<int> indices)
        {
            try
            {
                // Every check runs on the whole selection before the confirmation, so one
                // reconciled or foreign row stops the whole deletion.
                var itens = movimentosSelecionados(indices);
                if (itens.Count == 0)
                    throw new Exception("Selecione um lançamento!");
                if (itens.Any(i => i.Situacao == "C"))
                    throw new Exception("Lançamento conciliado não pode ser excluído!");
                if (itens.Any(i => i.Origem != ORIGEM_MOVIMENTACAO && i.Origem != ORIGEM_TRANSFERENCIA && i.Origem != ORIGEM_IMPLANTACAO_DE_SALDO))
                    throw new Exception("Lançamentos gerados por outras rotinas devem ser excluídos na origem!");
                // The question names the count when more than one row is selected; for example, 3
                // rows give "dos 3 lançamentos".
                if (!view.Confirma(itens.Count == 1 ? "Confirma a exclusão do lançamento?" : $"Confirma a exclusão dos {itens.Count} lançamentos?"))
                    return;
                view.showWaitCursor();
                foreach (var item in itens)
                {
                    // A transfer leg is deleted through its transfer id, which removes the
                    // transfer as a whole; other rows are deleted by their own id.
                    if (item.Origem == ORIGEM_TRANSFERENCIA)
                        Financeiro3.ExcluiTransferenciaEntreContas(Login.SessionId, item.IdOrigem.Value);
                    else
                        Financeiro3.ExcluiMovimentacaoFinanceira(Login.SessionId, item.Id);
                }
                // Deletions run one by one. If one throws, the earlier ones stay done and the list
                // is not reloaded before the message.
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Only the origin leg is filled, with the current account; the destination is chosen in
        /// the dialog.
        /// </summary>
        public void IncluiTransferencia()
        {
            try
            {
                exigeConta();
                var transferencia = new TransferenciaEntreContasDTO
                {
                    Data = DateTime.Today,
                    DataVencimento = DateTime.Today,
                    IdTipoDeTransferencia = Constants.VO.TipoDeTransferenciaEntreContasVO.Transferencia.Id
                };
                transferencia.MovimentacaoDeOrigem.IdContaCorrente = ContaCorrente.Id;
                transferencia.MovimentacaoDeOrigem.IdEmpresa = ContaCorrente.IdEmpresa;
                if (view.EditaTransferencia(transferencia))
                    Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ImplantaSaldo()
        {
            try
            {
                exigeConta();
                // Dated on the first day of the period shown, and an entry by default.
                var implantacao = new ImplantacaoDeSaldoEmContaCorrenteDTO
                {
                    IdContaCorrente = ContaCorrente.Id,
                    Data = Filtro.Periodo.DataInicial,
                    Natureza = "ENTRADA"
                };
                if (view.EditaImplantacaoDeSaldo(implantacao, false))
                    Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        #region Conciliação

        /// <summary>
        /// Shared by the two marking actions. Rows already in the target status are skipped, so
        /// repeating an action makes no server call.
        /// </summary>
        private void alteraSituacao(List<int> indices, string situacao)
        {
            try
            {
                var itens = movimentosSelecionados(indices);
                if (itens.Count == 0)
                    throw new Exception("Selecione um lançamento!");
                view.showWaitCursor();
                foreach (var item in itens.Where(i => i.Situacao != situacao))
                    Financeiro3.AlteraSituacaoDeMovimentacaoFinanceira(Login.SessionId, item.Id, situacao, null);
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void MarcaComoConciliado(List<int> indices) => alteraSituacao(indices, "C");

        public void MarcaComoNaoConciliado(List<int> indices) => alteraSituacao(indices, "N");

        /// <summary>
        /// Checks the account's balance against the bank's on a date: the reconciled movements up
        /// to that date are summed and the user confirms the bank balance.
        /// </summary>
        public void ConciliaSaldo()
        {
            try
            {
                exigeConta();
                // The server gives the balance summary for the account.
                var resumo = WebserviceClients.Rest.RestClient.Get<ResumoParaConciliacaoDeSaldoDTO>("FinanceiroAPI/ResumoParaConciliacaoDeSaldo", ContaCorrente.Id);
                // Dated at the end of the period shown and prefilled with the summary's final
                // balance, which the user then confirms or changes.
                var conciliacao = new ConciliacaoDeSaldoDTO
                {
                    IdContaCorrente = ContaCorrente.Id,
                    Data = Filtro.Periodo.DataFinal,
                    Saldo = resumo.SaldoFinal
                };
                if (view.EditaConciliacaoDeSaldo(resumo, conciliacao))
                    Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void VinculaConciliacao(List<int> indices)
        {
            try
            {
                // All selected rows are linked to the one reconciliation chosen; the first row's
                // current link is offered as the default.
                var itens = movimentosSelecionados(indices);
                if (itens.Count == 0)
                    throw new Exception("Selecione um lançamento!");
                exigeConta();
                var conciliacoes = Financeiro3.ListaConciliacoesDeSaldo(Login.SessionId, ContaCorrente.Id);
                var escolhida = view.SelecionaConciliacao(conciliacoes, itens.First().IdConciliacao);
                if (escolhida == null)
                    return;
                view.showWaitCursor();
                foreach (var item in itens)
                    Financeiro3.VinculaMovimentacaoAConciliacao(Login.SessionId, item.Id, escolhida.Id);
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>Reads an OFX statement's entries and opens the reconciliation with them.</summary>
        public void ImportaExtratoBancario()
        {
            try
            {
                exigeConta();
                var arquivo = view.SelecionaExtrato();
                if (arquivo == null)
                    return;
                view.showWaitCursor();
                // The whole file is read as text before parsing.
                var leitura = LeitorDeExtrato.LeOfx(File.ReadAllText(arquivo));
                // The cursor is reset before the import dialog opens, since that dialog waits on
                // the user. The finally block resets it again when reading fails.
                view.showDefaultCursor();
                view.ImportaExtrato(ContaCorrente, leitura.Item1, leitura.Item2);
                // Reloaded whatever the dialog's outcome.
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>Reads a spreadsheet statement's entries and opens the reconciliation with them.</summary>
        public void ImportaExtratoFrisia()
        {
            try
            {
                exigeConta();
                var arquivo = view.SelecionaXLS();
                if (arquivo == null)
                    return;
                view.showWaitCursor();
                // Same flow as the OFX import, with the statement read from a spreadsheet file.
                var leitura = LeitorDeExtrato.LePlanilha(arquivo);
                view.showDefaultCursor();
                view.ImportaExtrato(ContaCorrente, leitura.Item1, leitura.Item2);
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        #endregion

        #region Datas e conta

        private void alteraDatas(List<int> indices, bool dataDoMovimento)
        {
            try
            {
                var itens = movimentosSelecionados(indices);
                if (itens.Count == 0)
                    throw new Exception("Selecione um lançamento!");
                if (itens.Any(i => i.Situacao == "C"))
                    throw new Exception("Lançamento conciliado não pode ser alterado!");
                // One date is applied to every selected row; the first row's current date is
                // offered as the start value.
                var atual = dataDoMovimento ? itens.First().Data : itens.First().DataVencimento;
                // The allowed range runs from 1900 up to ten years from today.
                var data = view.EditaData(atual, new DateTime(1900, 1, 1), DateTime.Today.AddYears(10));
                if (data == null)
                    return;
                view.showWaitCursor();
                foreach (var item in itens)
                    Financeiro3.AlteraDatasDeMovimentacaoFinanceira(Login.SessionId, item.Id, dataDoMovimento ? data : null, dataDoMovimento ? null : data);
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraDataDoMovimento(List<int> indices) => alteraDatas(indices, true);

        public void AlteraDataDoVencimento(List<int> indices) => alteraDatas(indices, false);

        public void MoveLancamentosParaOutraContaCorrente(List<int> indices)
        {
            try
            {
                var itens = movimentosSelecionados(indices);
                if (itens.Count == 0)
                    throw new Exception("Selecione um lançamento!");
                if (itens.Any(i => i.Situacao == "C"))
                    throw new Exception("Lançamento conciliado não pode ser movido!");
                // Only other accounts of the same company are offered.
                var outras = ContasCorrentes.Where(c => c.Id != Filtro.IdConta && c.IdEmpresa == ContaCorrente.IdEmpresa).ToList();
                var destino = view.SelecionaContaCorrente(outras, 0);
                // A cancel, or picking the same account, ends the action without changes.
                if (destino == null || destino.Id == Filtro.IdConta)
                    return;
                // The company is checked again on the account the dialog returned.
                if (destino.IdEmpresa != ContaCorrente.IdEmpresa)
                    throw new Exception("A conta de destino deve ser da mesma empresa!");
                view.showWaitCursor();
                foreach (var item in itens)
                    Financeiro3.MoveMovimentacaoFinanceiraParaOutraConta(Login.SessionId, item.Id, destino.Id);
                Atualiza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        #endregion

        #region Recibo, notificação, origem, log e anexos

        public void EmiteRecibo(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, item.Id);
                var empresa = Facilities.Caches.Cache.EmpresaCache.Consulta(movimentacao.IdEmpresa);
                // As for a payable: the movement's receipt, or one generated from the template chosen.
                var recibo = Financeiro3.ConsultaRecibo(Login.SessionId, "Movimentação Financeira", movimentacao.Id);
                // With no existing receipt, the user picks a RECIBO template and a receipt is
                // generated from it; a cancel ends the action.
                if (recibo == null)
                {
                    var modelo = view.SelecionaItem("Selecione o modelo", new Domain.selectable.ExtendedSelectableListFactory().Create(Facilities.Caches.Cache.ModeloDeDocumentoCache.Lista("RECIBO")));
                    if (modelo == null)
                        return;
                    recibo = Financeiro3.GeraReciboDeMovimentacaoFinanceira(Login.SessionId, movimentacao.Id, modelo.Id);
                }
                // The company's logo is passed when the company is in the cache, and null
                // otherwise.
                view.EditaRecibo(recibo, empresa?.Logotipo);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void NotificaFavorecido(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                // Only exits (payments) can be notified.
                if (!item.IsSaida)
                    throw new Exception("Apenas pagamentos podem ser notificados ao favorecido!");
                var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, item.Id);
                // A supplier id of 0 is treated as no supplier, so the lookup gets null and the
                // action stops with a message.
                var fornecedor = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(movimentacao.IdClienteFornecedor == 0 ? (int?)null : movimentacao.IdClienteFornecedor);
                if (fornecedor == null)
                    throw new Exception("O favorecido não está cadastrado!");
                // The notice is prefilled from the movement and the supplier's email. The success
                // message appears only when the dialog returns true.
                var notificacao = new NotificacaoDePagamentoDTO
                {
                    IdMovimentacaoFinanceira = movimentacao.Id,
                    IdFornecedor = fornecedor.Id,
                    NomeDoFornecedor = fornecedor.Nome,
                    Email = fornecedor.Email,
                    Data = movimentacao.Data,
                    Valor = movimentacao.Valor,
                    Descricao = movimentacao.Descricao
                };
                if (view.NotificaFavorecido(notificacao))
                    view.showInfo("Notificação enviada!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaOrigem(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                // Payables and receivables open read-only in their own screens through IdOrigem;
                // every other origin goes to the view-only path of edita.
                switch (item.Origem)
                {
                    case "CONTA A PAGAR":
                        view.EditaContaAPagar(Financeiro.ConsultaContaAPagar(Login.SessionId, item.IdOrigem.Value), true);
                        break;
                    case "CONTA A RECEBER":
                        view.EditaContaAReceber(Financeiro2.ConsultaContaAReceber(Login.SessionId, item.IdOrigem.Value), true);
                        break;
                    default:
                        edita(indices, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaLancamentoContabil(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                var movimentacao = Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, item.Id);
                // A missing accounting entry and one with no lines are both reported as having
                // none.
                if (movimentacao.LancamentoContabil == null || movimentacao.LancamentoContabil.Partidas.Count == 0)
                    throw new Exception("O lançamento não possui lançamento contábil!");
                view.ApresentaLancamentoContabil(movimentacao.LancamentoContabil);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaLog(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                var log = Financeiro3.ListaLogDeMovimentacaoFinanceira(Login.SessionId, item.Id);
                // The log lines are shown in a single message, one per line.
                view.showInfo(log.Count == 0 ? "Nenhum registro de log." : string.Join(Environment.NewLine, log));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void AnexaDocumentos(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                string arquivo;
                // The file is chosen with a standard Windows dialog opened here, not through the
                // view; each call attaches one file.
                using (var dialogo = new System.Windows.Forms.OpenFileDialog { Title = "Anexar arquivos" })
                {
                    if (dialogo.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;
                    arquivo = dialogo.FileName;
                }
                // The file is read whole into memory and sent with its bare name.
                Financeiro3.AnexaDocumentoAMovimentacaoFinanceira(Login.SessionId, item.Id, Path.GetFileName(arquivo), File.ReadAllBytes(arquivo));
                view.showInfo("Documento anexado!");
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaAnexos(List<int> indices)
        {
            try
            {
                var item = movimentoSelecionado(indices);
                var anexos = Financeiro3.ListaAnexosDeMovimentacaoFinanceira(Login.SessionId, item.Id);
                // Lists the attachment entries one per line, or shows a note when there are none.
                view.showInfo(anexos.Count == 0 ? "O lançamento não possui anexos." : string.Join(Environment.NewLine, anexos));
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        #endregion

        /// <summary>Writes the rows shown as a PDF; the path of the file written.</summary>
        public string ExportaParaPdf(int papel, bool paisagem)
        {
            // Exports the rows in Itens with the current filter. The PDF object is disposed once
            // written, and the written file's path is returned.
            using (var pdf = MovimentacoesFinanceirasPdfBuilder.GeraPdf(Itens.ToList(), Filtro, papel, paisagem))
                return FileWriter.Write(pdf);
        }
    }
}
