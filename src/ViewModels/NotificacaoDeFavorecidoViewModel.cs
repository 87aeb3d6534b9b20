/*
 * Edits the payment notification for one supplier, covering the e-mail and an optional receipt
 * template, and posts it to the notification endpoint in Notifica. Property setters write straight
 * into notificacao and validate that field through the error list inherited from VmBase. Before
 * sending, all errors are cleared and both checks run again. Notifica returns true only when
 * validation passes and the post completes without an exception.
 */
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.Service;
using System;
using System.Collections.Generic;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class NotificacaoDeFavorecidoViewModel : VmBase
    {
        private readonly IViewServices view;
        private readonly NotificacaoDePagamentoDTO notificacao;
        private bool isAnexarRecibo = false;

        /// <summary>
        /// Returns WPF Visibility names so the template picker shows only while a receipt is being
        /// attached.
        /// </summary>
        public String VisibilidadeModeloDeRecibo => isAnexarRecibo
            ? "Visible"
            : "Collapsed";

        /// <summary>
        /// Read again from the cache on each access, filtered by the "RECIBO" argument.
        /// </summary>
        public List<ModeloDeDocumentoDTO> ModelosDeRecibos => ModeloDeDocumentoCache.Lista("RECIBO");

        public string NomeDoFornecedor => notificacao.NomeDoFornecedor;

        public string Email
        {
            get => notificacao.Email;
            set 
            {
                if (string.Equals(Email, value, StringComparison.Ordinal))
                    return;
                notificacao.Email = value;
                validaEmail();
                notify(nameof(Email));
            }
        }

        public bool IsAnexarRecibo
        {
            get => isAnexarRecibo;
            set 
            {
                if (isAnexarRecibo == value)
                    return;
                isAnexarRecibo = value;
                notify(nameof(VisibilidadeModeloDeRecibo));
                notify(nameof(IsAnexarRecibo));
                // Turning attachment off clears the chosen template, so no stale template Id is
                // sent.
                if (!isAnexarRecibo)
                    notificacao.IdModeloDoRecibo = null;
                notify("VisibilidadeModeloDeRecibo");
                notify("IdModeloDoRecibo");
            }
        }

        public int? IdModeloDoRecibo
        {
            get => notificacao.IdModeloDoRecibo;
            set
            {
                // For int?, null == null is true, so clearing an already empty value does nothing.
                if (IdModeloDoRecibo == value)
                    return;
                notificacao.IdModeloDoRecibo = value;
                validaModeloDeRecibo();
                notify(nameof(IdModeloDoRecibo));
            }
        }

        public NotificacaoDeFavorecidoViewModel(IViewServices view, NotificacaoDePagamentoDTO notificacao)
        {
            this.view = view;
            this.notificacao = notificacao;
        }

        public bool Notifica()
        {
            try
            {
                view.ShowWaitCursor();
                validaFormulario();
                // Validation failures return false without posting; the errors stay visible on the
                // fields.
                if (HasErrors)
                    return false;
                RestClient.Post("FinanceiroAPI/EnviaNotificacaoDePagamento", notificacao);
                view.ShowWaitCursor();
                view.ShowInfo("Concluído!");
                return true;
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
                return false;
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        private void validaFormulario()
        {
            // All errors are cleared first, so the result reflects only the two checks below.
            errors.Clear();
            validaEmail();
            validaModeloDeRecibo();
        }

        private void validaEmail()
        {
            RemoveErrors(nameof(Email));
            try
            {
                // A blank or whitespace e-mail gets the required-field message; only non-blank
                // values go through ValidadorDeEmail.
                if (string.IsNullOrWhiteSpace(notificacao.Email))
                {
                    AddError(nameof(Email), "Informação obrigatória");
                    RaiseErrorsChanged(nameof(Email));
                }
                else if (!ValidadorDeEmail.Valida(notificacao.Email))
                {
                    AddError(nameof(Email), "E-mail inválido");
                    RaiseErrorsChanged(nameof(Email));
                }
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        private void validaModeloDeRecibo()
        {
            RemoveErrors(nameof(IdModeloDoRecibo));
            try
            {
                // The template is required only while attaching a receipt; otherwise its error is
                // just removed.
                if (!isAnexarRecibo)
                    return;
                if (!notificacao.IdModeloDoRecibo.HasValue)
                {
                    AddError(nameof(IdModeloDoRecibo), "Informação obrigatória");
                    RaiseErrorsChanged(nameof(IdModeloDoRecibo));
                }
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }
    }
}
