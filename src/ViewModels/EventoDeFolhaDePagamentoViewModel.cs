/*
 * Wraps one payroll event DTO for an editor screen. Each property setter writes straight into the
 * DTO held in evento, skips the write when the value is unchanged and raises change notices. Each
 * account id has a matching read-only description rebuilt from the account cache. Salva runs
 * valida first, which clears and refills the error list kept by VmBase, and posts the DTO to the
 * server only when that list is empty. Because the DTO is the caller's own object, edits are
 * visible to the caller even when the save fails or is never called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using GRBase.Interfaces;
using GRBase.viewModel;
using WebserviceClients.Rest;
using static Facilities.Caches.Cache;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// View model of the payroll event editor (EventoDeFolhaDePagamentoView): edits the DTO it is
    /// given in place, describes each chosen account and saves the event on the server.
    /// </summary>
    public class EventoDeFolhaDePagamentoViewModel : VmBase
    {
        /// <summary>
        /// Gives the wait cursor and the error display that Salva uses.
        /// </summary>
        private readonly IViewServices view;
        /// <summary>
        /// The DTO passed in by the caller, edited in place; the saved id and time stamp are
        /// written back into it.
        /// </summary>
        private readonly EventoDeFolhaDePagamentoDTO evento;

        /// <summary>The event types that the payroll sheets and their import read.</summary>
        public List<string> Tipos { get; } = new List<string> { "Provento", "Desconto", "Tributo ", "Líquido a pagar" };

        /// <summary>
        /// Only stores both references; nothing is read or validated here, so no failure can happen
        /// until a property or Salva is used.
        /// </summary>
        public EventoDeFolhaDePagamentoViewModel(IViewServices view, EventoDeFolhaDePagamentoDTO evento)
        {
            this.view = view;
            this.evento = evento;
        }

        /// <summary>
        /// Like every setter below, this one returns early when the value is unchanged, so the view
        /// gets no change notice for a write that changes nothing.
        /// </summary>
        public bool IsAtivo
        {
            get => evento.IsAtivo;
            set { if (evento.IsAtivo == value) return; evento.IsAtivo = value; notify(nameof(IsAtivo)); }
        }

        /// <summary>
        /// The check compares against the raw value, but what is stored is trimmed, and null or
        /// empty becomes null. For example, setting " A1 " stores "A1"; setting " A1 " again
        /// differs from "A1", so it is stored and notified again. A blank value such as "  " is
        /// trimmed to an empty string, which valida still reports as missing.
        /// </summary>
        public string Codigo
        {
            get => evento.Codigo;
            set { if (string.Equals(evento.Codigo, value, StringComparison.Ordinal)) return; evento.Codigo = string.IsNullOrEmpty(value) ? null : value.Trim(); notify(nameof(Codigo)); }
        }

        /// <summary>
        /// Stored the same way as Codigo: trimmed, with null or empty saved as null.
        /// </summary>
        public string Nome
        {
            get => evento.Nome;
            set { if (string.Equals(evento.Nome, value, StringComparison.Ordinal)) return; evento.Nome = string.IsNullOrEmpty(value) ? null : value.Trim(); notify(nameof(Nome)); }
        }

        /// <summary>
        /// Kept untrimmed. valida accepts it only when it equals one of the Tipos strings exactly,
        /// character for character and case included.
        /// </summary>
        public string Tipo
        {
            get => evento.Tipo;
            set { if (string.Equals(evento.Tipo, value, StringComparison.Ordinal)) return; evento.Tipo = value; notify(nameof(Tipo)); }
        }

        /// <summary>
        /// Each account-id setter also notifies its Descricao property, because that text is
        /// derived from the id and has no setter of its own to raise the notice. The same pattern
        /// repeats for every debit and credit account below.
        /// </summary>
        public int? IdContaDebitoSalarioMensal
        {
            get => evento.IdContaDebitoSalarioMensal;
            set { if (evento.IdContaDebitoSalarioMensal == value) return; evento.IdContaDebitoSalarioMensal = value; notify(nameof(IdContaDebitoSalarioMensal), nameof(DescricaoContaDebitoSalarioMensal)); }
        }
        /// <summary>
        /// Recomputed from the cache on each read, so it follows the id without a stored copy; it
        /// is null when no account is found.
        /// </summary>
        public string DescricaoContaDebitoSalarioMensal => descricaoDeConta(evento.IdContaDebitoSalarioMensal);

        public int? IdContaDebitoAdtoSalario
        {
            get => evento.IdContaDebitoAdtoSalario;
            set { if (evento.IdContaDebitoAdtoSalario == value) return; evento.IdContaDebitoAdtoSalario = value; notify(nameof(IdContaDebitoAdtoSalario), nameof(DescricaoContaDebitoAdtoSalario)); }
        }
        public string DescricaoContaDebitoAdtoSalario => descricaoDeConta(evento.IdContaDebitoAdtoSalario);

        public int? IdContaDebitoFerias
        {
            get => evento.IdContaDebitoFerias;
            set { if (evento.IdContaDebitoFerias == value) return; evento.IdContaDebitoFerias = value; notify(nameof(IdContaDebitoFerias), nameof(DescricaoContaDebitoFerias)); }
        }
        public string DescricaoContaDebitoFerias => descricaoDeConta(evento.IdContaDebitoFerias);

        public int? IdContaDebitoDecimoTerceiro
        {
            get => evento.IdContaDebitoDecimoTerceiro;
            set { if (evento.IdContaDebitoDecimoTerceiro == value) return; evento.IdContaDebitoDecimoTerceiro = value; notify(nameof(IdContaDebitoDecimoTerceiro), nameof(DescricaoContaDebitoDecimoTerceiro)); }
        }
        public string DescricaoContaDebitoDecimoTerceiro => descricaoDeConta(evento.IdContaDebitoDecimoTerceiro);

        public int? IdContaDebitoAdtoDecimoTerceiro
        {
            get => evento.IdContaDebitoAdtoDecimoTerceiro;
            set { if (evento.IdContaDebitoAdtoDecimoTerceiro == value) return; evento.IdContaDebitoAdtoDecimoTerceiro = value; notify(nameof(IdContaDebitoAdtoDecimoTerceiro), nameof(DescricaoContaDebitoAdtoDecimoTerceiro)); }
        }
        public string DescricaoContaDebitoAdtoDecimoTerceiro => descricaoDeConta(evento.IdContaDebitoAdtoDecimoTerceiro);

        public int? IdContaDebitoRescisao
        {
            get => evento.IdContaDebitoRescisao;
            set { if (evento.IdContaDebitoRescisao == value) return; evento.IdContaDebitoRescisao = value; notify(nameof(IdContaDebitoRescisao), nameof(DescricaoContaDebitoRescisao)); }
        }
        public string DescricaoContaDebitoRescisao => descricaoDeConta(evento.IdContaDebitoRescisao);

        public int? IdContaDebitoProLabore
        {
            get => evento.IdContaDebitoProLabore;
            set { if (evento.IdContaDebitoProLabore == value) return; evento.IdContaDebitoProLabore = value; notify(nameof(IdContaDebitoProLabore), nameof(DescricaoContaDebitoProLabore)); }
        }
        public string DescricaoContaDebitoProLabore => descricaoDeConta(evento.IdContaDebitoProLabore);

        public int? IdContaDebitoAutonomos
        {
            get => evento.IdContaDebitoAutonomos;
            set { if (evento.IdContaDebitoAutonomos == value) return; evento.IdContaDebitoAutonomos = value; notify(nameof(IdContaDebitoAutonomos), nameof(DescricaoContaDebitoAutonomos)); }
        }
        public string DescricaoContaDebitoAutonomos => descricaoDeConta(evento.IdContaDebitoAutonomos);

        public int? IdContaDebitoTributo
        {
            get => evento.IdContaDebitoTributo;
            set { if (evento.IdContaDebitoTributo == value) return; evento.IdContaDebitoTributo = value; notify(nameof(IdContaDebitoTributo), nameof(DescricaoContaDebitoTributo)); }
        }
        public string DescricaoContaDebitoTributo => descricaoDeConta(evento.IdContaDebitoTributo);

        /// <summary>
        /// The credit accounts mirror the debit ones: each id is paired with a description read
        /// through descricaoDeConta.
        /// </summary>
        public int? IdContaCreditoSalarioMensal
        {
            get => evento.IdContaCreditoSalarioMensal;
            set { if (evento.IdContaCreditoSalarioMensal == value) return; evento.IdContaCreditoSalarioMensal = value; notify(nameof(IdContaCreditoSalarioMensal), nameof(DescricaoContaCreditoSalarioMensal)); }
        }
        public string DescricaoContaCreditoSalarioMensal => descricaoDeConta(evento.IdContaCreditoSalarioMensal);

        public int? IdContaCreditoAdtoSalario
        {
            get => evento.IdContaCreditoAdtoSalario;
            set { if (evento.IdContaCreditoAdtoSalario == value) return; evento.IdContaCreditoAdtoSalario = value; notify(nameof(IdContaCreditoAdtoSalario), nameof(DescricaoContaCreditoAdtoSalario)); }
        }
        public string DescricaoContaCreditoAdtoSalario => descricaoDeConta(evento.IdContaCreditoAdtoSalario);

        public int? IdContaCreditoFerias
        {
            get => evento.IdContaCreditoFerias;
            set { if (evento.IdContaCreditoFerias == value) return; evento.IdContaCreditoFerias = value; notify(nameof(IdContaCreditoFerias), nameof(DescricaoContaCreditoFerias)); }
        }
        public string DescricaoContaCreditoFerias => descricaoDeConta(evento.IdContaCreditoFerias);

        public int? IdContaCreditoDecimoTerceiro
        {
            get => evento.IdContaCreditoDecimoTerceiro;
            set { if (evento.IdContaCreditoDecimoTerceiro == value) return; evento.IdContaCreditoDecimoTerceiro = value; notify(nameof(IdContaCreditoDecimoTerceiro), nameof(DescricaoContaCreditoDecimoTerceiro)); }
        }
        public string DescricaoContaCreditoDecimoTerceiro => descricaoDeConta(evento.IdContaCreditoDecimoTerceiro);

        public int? IdContaCreditoAdtoDecimoTerceiro
        {
            get => evento.IdContaCreditoAdtoDecimoTerceiro;
            set { if (evento.IdContaCreditoAdtoDecimoTerceiro == value) return; evento.IdContaCreditoAdtoDecimoTerceiro = value; notify(nameof(IdContaCreditoAdtoDecimoTerceiro), nameof(DescricaoContaCreditoAdtoDecimoTerceiro)); }
        }
        public string DescricaoContaCreditoAdtoDecimoTerceiro => descricaoDeConta(evento.IdContaCreditoAdtoDecimoTerceiro);

        public int? IdContaCreditoRescisao
        {
            get => evento.IdContaCreditoRescisao;
            set { if (evento.IdContaCreditoRescisao == value) return; evento.IdContaCreditoRescisao = value; notify(nameof(IdContaCreditoRescisao), nameof(DescricaoContaCreditoRescisao)); }
        }
        public string DescricaoContaCreditoRescisao => descricaoDeConta(evento.IdContaCreditoRescisao);

        public int? IdContaCreditoProLabore
        {
            get => evento.IdContaCreditoProLabore;
            set { if (evento.IdContaCreditoProLabore == value) return; evento.IdContaCreditoProLabore = value; notify(nameof(IdContaCreditoProLabore), nameof(DescricaoContaCreditoProLabore)); }
        }
        public string DescricaoContaCreditoProLabore => descricaoDeConta(evento.IdContaCreditoProLabore);

        public int? IdContaCreditoAutonomos
        {
            get => evento.IdContaCreditoAutonomos;
            set { if (evento.IdContaCreditoAutonomos == value) return; evento.IdContaCreditoAutonomos = value; notify(nameof(IdContaCreditoAutonomos), nameof(DescricaoContaCreditoAutonomos)); }
        }
        public string DescricaoContaCreditoAutonomos => descricaoDeConta(evento.IdContaCreditoAutonomos);

        public int? IdContaCreditoTributo
        {
            get => evento.IdContaCreditoTributo;
            set { if (evento.IdContaCreditoTributo == value) return; evento.IdContaCreditoTributo = value; notify(nameof(IdContaCreditoTributo), nameof(DescricaoContaCreditoTributo)); }
        }
        public string DescricaoContaCreditoTributo => descricaoDeConta(evento.IdContaCreditoTributo);

        /// <summary>
        /// The net-pay account exists only on the credit side; there is no matching debit property.
        /// </summary>
        public int? IdContaCreditoLiquidoAPagar
        {
            get => evento.IdContaCreditoLiquidoAPagar;
            set { if (evento.IdContaCreditoLiquidoAPagar == value) return; evento.IdContaCreditoLiquidoAPagar = value; notify(nameof(IdContaCreditoLiquidoAPagar), nameof(DescricaoContaCreditoLiquidoAPagar)); }
        }
        public string DescricaoContaCreditoLiquidoAPagar => descricaoDeConta(evento.IdContaCreditoLiquidoAPagar);

        /// <summary>Validates the event and saves it; the saved id and time stamp land on the DTO.</summary>
        public bool Salva()
        {
            // Every failure, validation errors included, ends in the catch. Callers see only true
            // or false, and the message reaches the user through ShowError.
            try
            {
                // Validation must run first, because it rebuilds errors and HasErrors reads that
                // state.
                valida();
                // All field messages are joined, one per line, into a single exception so they
                // appear together in one error display.
                if (HasErrors)
                    throw new Exception(string.Join(Environment.NewLine, errors.SelectMany(e => e.Value)));
                // Set only after validation passes. The finally block resets the cursor on every
                // path, including when validation threw before this line.
                view.ShowWaitCursor();
                // The server answers with the identifier of the stored record.
                var retorno = RestClient.Post<IdentificadorDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Salva", evento);
                // Writing the returned id and time stamp back onto the shared DTO lets the caller
                // see the saved record's identity after a true result.
                evento.Id = retorno.Id;
                evento.TimeStamp = retorno.TimeStamp;
                return true;
            }
            catch (Exception ex)
            {
                // Shows the exception to the user and reports failure; the DTO keeps whatever the
                // user typed.
                view.ShowError(ex);
                return false;
            }
            finally
            {
                view.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Collects errors per property name through AddError so the view can mark each field. It
        /// throws only when the server call inside it fails.
        /// </summary>
        private void valida()
        {
            // Clearing first keeps messages from an earlier attempt from blocking a save after the
            // field has been corrected.
            errors.Clear();
            // The duplicate check runs only when a code is present. It loads the full event list
            // from the server and counts another event with exactly the same code as a clash; the
            // event's own record is skipped by comparing Id.
            if (string.IsNullOrWhiteSpace(evento.Codigo))
                AddError(nameof(Codigo), "O código é obrigatório");
            else if (RestClient.Get<EventosDeFolhaDePagamentoDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Lista").Eventos.Any(e => e.Codigo == evento.Codigo && e.Id != evento.Id))
                AddError(nameof(Codigo), "Código já utilizado");
            // Whitespace-only names count as missing, matching the Codigo check.
            if (string.IsNullOrWhiteSpace(evento.Nome))
                AddError(nameof(Nome), "O nome é obrigatório");
            // A null or unlisted Tipo fails this check, so a DTO with no type set cannot be saved.
            if (!Tipos.Contains(evento.Tipo))
                AddError(nameof(Tipo), "O tipo é obrigatório");
        }

        /// <summary>"Classificação - nome (código reduzido)" of the account, as the events list shows it.</summary>
        private static string descricaoDeConta(int? idConta)
        {
            // Looks the account up in the shared cache instead of calling the server, so
            // descriptions reflect whatever the cache holds.
            var conta = ContaContabilCache.ConsultaContaPorId(idConta);
            // With classification 1.1.01, name Caixa and short code 5, the text is "1.1.01 - Caixa
            // (5)". When no account is found the result is null, which leaves the bound field
            // empty.
            return conta == null ? null : $"{conta.Classificacao} - {conta.Nome} ({conta.CodigoReduzido})";
        }
    }
}
