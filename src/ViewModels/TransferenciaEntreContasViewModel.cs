/*
 * Edits a transfer between two current accounts held in a TransferenciaEntreContasDTO passed in by
 * the caller, exposing its fields as bindable properties plus choice lists for transfer type,
 * origin account and destination account. The account lists are filled on demand from
 * CacheLocal.ContasCorrentesPermitidas, filtered by the selected type, and are emptied when the
 * type or the origin account changes so that the next read rebuilds them. Setters write straight
 * into the DTO and call notify for the property and for anything derived from it. Salva validates,
 * sends the DTO to the Financeiro service, copies back the three returned ids and closes the view.
 */
using Cache = Facilities.Caches.Cache;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using DTOConstants = Constants.VO;

namespace PelvoVo.ViewModels
{
    public class TransferenciaEntreContasViewModel : VmBase
    {
        private readonly IView view;
        private readonly TransferenciaEntreContasDTO transferencia;
        private readonly ExtendedBindingList<DTOConstants.TipoDeTransferenciaEntreContasVO> tiposDeTransferencias  = new ExtendedBindingList<DTOConstants.TipoDeTransferenciaEntreContasVO>();
        private readonly ExtendedBindingList<ContaCorrenteDTO> contasDeOrigem  = new ExtendedBindingList<ContaCorrenteDTO>();
        private readonly ExtendedBindingList<ContaCorrenteDTO> contasDeDestino = new ExtendedBindingList<ContaCorrenteDTO>();

        #region //=== PROPS ===

        public TransferenciaEntreContasViewModel(IView view, TransferenciaEntreContasDTO transferencia)
        {
            this.view          = view;
            this.transferencia = transferencia;
        }

        /// <summary>
        /// Built on first read from TipoDeTransferenciaEntreContasVO.Tipos; when the
        /// PERMITE_TRANSFERENCIAS_ENTRE_EMPRESAS parameter is false the between-companies type is
        /// removed. Because the list is reused once it has items, a later change to that parameter
        /// is not seen by this instance.
        /// </summary>
        public ExtendedBindingList<DTOConstants.TipoDeTransferenciaEntreContasVO> TiposDeTransferencias
        {
            get
            {
                if (tiposDeTransferencias.Any())
                    return tiposDeTransferencias;

                tiposDeTransferencias.Add(DTOConstants.TipoDeTransferenciaEntreContasVO.Tipos);

                if (!IsTransferenciasEntreEmpresasPermitida)
                    tiposDeTransferencias.RemoveItem(DTOConstants.TipoDeTransferenciaEntreContasVO.TransferenciaEntreEmpresas);

                return tiposDeTransferencias;
            }
        }

        public ExtendedBindingList<ContaCorrenteDTO> ContasDeOrigem
        {
            get
            {
                // An empty list counts as not yet built, so when the filter matches no account the
                // cache is queried again on every read.
                if (contasDeOrigem.Any())
                    return contasDeOrigem;

                // When the current id resolves to no type, the list stays empty.
                if (TipoDeTransferencia == null)
                    return contasDeOrigem;

                // Only active accounts whose account type is among the selected type's compatible
                // origin types, sorted by description.
                var contas = CacheLocal.ContasCorrentesPermitidas
                                       .Where(c => c.IsAtiva && TipoDeTransferencia.TiposDeContasDeOrigemCompativeis.Contains(c.TipoDeConta))
                                       .OrderBy(c => c.Descricao);

                contasDeOrigem.Add(contas.ToList());

                return contasDeOrigem;
            }
        }

        public ExtendedBindingList<ContaCorrenteDTO> ContasDeDestino
        {
            get
            {
                if (contasDeDestino.Any())
                    return contasDeDestino;

                // No destinations until both a type and an origin account exist, since the filter
                // compares against both.
                if (TipoDeTransferencia == null)
                    return contasDeDestino;

                if (ContaDeOrigem == null)
                    return contasDeDestino;

                // Candidates must be active, of a compatible destination type and not the origin
                // account itself. For a between-companies type the company must differ from the
                // origin's; otherwise it must match. In both branches a card payment
                // (PagamentoDeCartao) with the between-companies parameter on accepts any company,
                // e.g. a card payment from an account of company 1 may then go to an account of
                // company 1 or company 2.
                var contas = CacheLocal.ContasCorrentesPermitidas
                                       .Where(c => c.IsAtiva
                                                  && TipoDeTransferencia.TiposDeContasDeDestinoCompativeis.Contains(c.TipoDeConta)
                                                  && c.Id != ContaDeOrigem.Id
                                                  && (TipoDeTransferencia.IsEntreEmpresas
                                                         ? c.IdEmpresa != ContaDeOrigem.IdEmpresa || (TipoDeTransferencia == DTOConstants.TipoDeTransferenciaEntreContasVO.PagamentoDeCartao && IsTransferenciasEntreEmpresasPermitida)
                                                         : c.IdEmpresa == ContaDeOrigem.IdEmpresa || (TipoDeTransferencia == DTOConstants.TipoDeTransferenciaEntreContasVO.PagamentoDeCartao  && IsTransferenciasEntreEmpresasPermitida)))
                                       .OrderBy(c => c.Descricao);

                contasDeDestino.Add(contas.ToList());

                return contasDeDestino;
            }
        }

        /// <summary>
        /// Resolved from the DTO's id on every read rather than stored, so it always follows
        /// IdTipoDeTransferencia; it may be null, which the list getters check.
        /// </summary>
        private DTOConstants.TipoDeTransferenciaEntreContasVO TipoDeTransferencia
        {
            get { return DTOConstants.TipoDeTransferenciaEntreContasVO.Tipo(transferencia.IdTipoDeTransferencia); }
        }

        public string Data
        {
            // An unset date (DateTime.MinValue) shows as an empty string, otherwise as
            // day/month/year text.
            get { return transferencia.Data > DateTime.MinValue ? transferencia.Data.ToString("dd/MM/yyyy") : string.Empty; }
            set
            {
                // Compares against the formatted text, so entering the same displayed date again
                // does nothing.
                if (string.Equals(Data, value, StringComparison.Ordinal))
                    return;

                transferencia.Data = value.FormatAndParse();
                // Any new Data also overwrites the due date with the same value, so a different
                // due date has to be set after Data.
                transferencia.DataVencimento = transferencia.Data;

                notify(nameof(DataVencimento));
                notify(nameof(Data));
            }
        }

        public string DataVencimento
        {
            get { return transferencia.DataVencimento > DateTime.MinValue ? transferencia.DataVencimento.ToString("dd/MM/yyyy")  : string.Empty; }
            set
            {
                if (string.Equals(DataVencimento, value, StringComparison.Ordinal))
                    return;

                transferencia.DataVencimento = value.FormatAndParse();

                notify(nameof(DataVencimento));
            }
        }

        public int IdTipoDeTransferencia
        {
            get { return transferencia.IdTipoDeTransferencia; }
            set
            {
                if (IdTipoDeTransferencia == value)
                    return;

                transferencia.IdTipoDeTransferencia = value;

                view.showWaitCursor();

                // Each list is emptied and then reached again through its getter for
                // ResetBindings; being empty, that second access refills it for the new type (the
                // destination list only if an origin account is still set) before the bindings are
                // reset. The account ids stored in the DTO are left unchanged.
                ContasDeOrigem.ClearAll();
                ContasDeDestino.ClearAll();
                ContasDeOrigem.ResetBindings();
                ContasDeDestino.ResetBindings();

                notify(nameof(IdContaDeOrigem));
                notify(nameof(IdContaDeDestino));
                // Due-date visibility depends on the type, hence this notification.
                notify(nameof(IsDataVencimentoVisivel));

                view.showDefaultCursor();

                notify(nameof(IdTipoDeTransferencia));
            }
        }

        public int IdContaDeOrigem
        {
            get { return transferencia.MovimentacaoDeOrigem.IdContaCorrente; }
            set
            {
                if (IdContaDeOrigem == value)
                    return;

                transferencia.MovimentacaoDeOrigem.IdContaCorrente = value;

                // Clearing and then reading ContasDeDestino rebuilds it without the newly chosen
                // origin account and with the company rule applied to that account's company.
                ContasDeDestino.ClearAll();
                ContasDeDestino.ResetBindings();
                notify(nameof(IdContaDeDestino));

                notify(nameof(ContaDeOrigem));
                notify(nameof(ContasDeDestino));
                notify(nameof(IdContaDeOrigem));
            }
        }

        public int IdContaDeDestino
        {
            get { return transferencia.MovimentacaoDeDestino.IdContaCorrente; }
            set
            {
                if (IdContaDeDestino == value)
                    return;

                transferencia.MovimentacaoDeDestino.IdContaCorrente = value;

                notify(nameof(ContaDeDestino));
                notify(nameof(IdContaDeDestino));
            }
        }

        public ContaCorrenteDTO ContaDeOrigem
        {
            // Looked up in the cache on every read; null when the id is 0 or not among the
            // permitted accounts.
            get { return CacheLocal.ContasCorrentesPermitidas.FirstOrDefault(c => c.Id == IdContaDeOrigem); }
        }

        public ContaCorrenteDTO ContaDeDestino
        {
            get { return CacheLocal.ContasCorrentesPermitidas.FirstOrDefault(c => c.Id == IdContaDeDestino); }
        }

        public string NumeroDoDocumento
        {
            get { return transferencia.NumeroDoDocumento; }
            set
            {
                if (string.Equals(NumeroDoDocumento, value, StringComparison.Ordinal))
                    return;

                transferencia.NumeroDoDocumento = value;

                // The character counter is derived from this text, so it is notified too.
                notify(nameof(NumeroDeCaracteresDocumento));
                notify(nameof(NumeroDoDocumento));
            }
        }

        public string Descricao
        {
            get { return transferencia.Descricao; }
            set
            {
                if (string.Equals(Descricao, value, StringComparison.Ordinal))
                    return;

                transferencia.Descricao = value;

                notify(nameof(NumeroDeCaracteresDescricao));
                notify(nameof(Descricao));
            }
        }

        public decimal Valor
        {
            get { return transferencia.Valor; }
            set
            {
                if (decimal.Equals(Valor, value))
                    return;

                transferencia.Valor = value;

                notify(nameof(Valor));
            }
        }

        private bool IsTransferenciasEntreEmpresasPermitida
        {
            // Read from the system parameter cache on every access, not kept in a field.
            get { return Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("PERMITE_TRANSFERENCIAS_ENTRE_EMPRESAS"); }
        }

        public bool IsDataVencimentoVisivel
        {
            // True only for the card payment type; it also decides whether valida checks the due
            // date.
            get { return transferencia.IdTipoDeTransferencia == DTOConstants.TipoDeTransferenciaEntreContasVO.PagamentoDeCartao.Id; }
        }

        public string NumeroDeCaracteresDocumento
        {
            get
            {
                // Counter text against a limit of 50 shown to the user, e.g. "ABC" gives "3/50"
                // and null or empty gives "0/50"; nothing here enforces the limit.
                return !string.IsNullOrEmpty(transferencia.NumeroDoDocumento)
                           ? $"{transferencia.NumeroDoDocumento.Length}/50"
                           : "0/50";
            }
        }

        public string NumeroDeCaracteresDescricao
        {
            get
            {
                // Same counter for the description with a limit of 100, e.g. a 12-character text
                // gives "12/100".
                return !string.IsNullOrEmpty(transferencia.Descricao)
                           ? $"{transferencia.Descricao.Length}/100"
                           : "0/100";
            }
        }
        #endregion

        #region //=== METHODS ===

        public void Salva()
        {
            try
            {
                // valida may throw before the wait cursor is shown; the catch then shows the
                // collected messages and the finally still restores the default cursor.
                valida();

                view.showWaitCursor();

                // The service result is read by position: index 0 becomes the transfer id, 1 the
                // origin movement id and 2 the destination movement id.
                var identificadores      = WebserviceClients.Services.Financeiro.SalvaTransferenciaEntreContas(Login.SessionId, transferencia);
                transferencia.Id         = identificadores[0].Id;
                transferencia.MovimentacaoDeOrigem.Id  = identificadores[1].Id;
                transferencia.MovimentacaoDeDestino.Id = identificadores[2].Id;

                // Closes with true only after a successful save; any exception leaves the view
                // open.
                view.Fecha(true);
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
        /// Collects each failed rule as a line and throws once at the end, so the user sees every
        /// problem together instead of only the first.
        /// </summary>
        private void valida()
        {
            var erros = new StringBuilder();

            // Dates at or below the smallest value SQL Server's datetime type accepts count as
            // missing, which covers the unset DateTime.MinValue.
            if (transferencia.Data <= SqlDateTime.MinValue.Value)
                erros.AppendLine("Data não informada ou inválida!");

            if (IsDataVencimentoVisivel && transferencia.DataVencimento <= SqlDateTime.MinValue.Value)
                erros.AppendLine("Data de vencimento não informada ou inválida!");

            if (transferencia.IdTipoDeTransferencia == 0)
                erros.AppendLine("Tipo de transferência não informado!");

            if (transferencia.MovimentacaoDeOrigem.IdContaCorrente == 0)
                erros.AppendLine("Conta de origem não informada!");

            if (transferencia.MovimentacaoDeDestino.IdContaCorrente == 0)
                erros.AppendLine("Conta de destino não informada!");

            // Zero and negative amounts are both rejected.
            if (transferencia.Valor <= 0m)
                erros.AppendLine("Valor não informado!");

            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }
        #endregion
    }
}
