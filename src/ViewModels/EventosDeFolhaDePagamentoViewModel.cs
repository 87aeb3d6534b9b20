/*
 * Loads the payroll event list and its accounts from the REST API, wraps each event in an EventoVM
 * row for display, and lets the user include, alter and delete events, sort the rows and search
 * them. Atualiza must run first: recuperaEventos fills eventos and the contas lookup, and
 * carregaEventos builds EventosVM from them. Later operations change that same eventos DTO and
 * contas dictionary in place, and every row shares the dictionary instance. Editing is handed to
 * the EditaEvento callback, CacheLocal.EventosDeFolha is reset after each change, and errors are
 * shown through view rather than thrown.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase;
using GRBase.Interfaces;
using GRBase.viewModel;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class EventosDeFolhaDePagamentoViewModel : VmBase, ISearchable
    {
        private readonly IViewServices view = new ViewServices();
        /// <summary>
        /// Server copy of events and accounts; its Eventos and Contas lists are edited in place so
        /// they stay in step with EventosVM.
        /// </summary>
        private EventosDeFolhaDePagamentoDTO eventos;
        /// <summary>
        /// Account lookup by Id built from eventos.Contas; the same instance goes to every
        /// EventoVM, so accounts added later by adicionaConta show up in existing rows'
        /// descriptions.
        /// </summary>
        private Dictionary<int, EventosDeFolhaDePagamentoDTO.Conta> contas;
        private List<EventoVM> eventosSelecionados;
        /// <summary>
        /// Editor callback: receives the DTO to edit and returns true when the user confirms; false
        /// aborts the operation. It must be set before IncluiEvento or AlteraEvento is called.
        /// </summary>
        public Func<EventoDeFolhaDePagamentoDTO, bool> EditaEvento;

        public ExtendedObservableCollection<EventoVM> EventosVM { get; } = new ExtendedObservableCollection<EventoVM>();

        /// <summary>
        /// Each flag calls Login.PodeAcessar again on every read, so permission changes take effect
        /// without reloading.
        /// </summary>
        public bool IsInclusaoDeEventoPermitida => Login.PodeAcessar(421);
        public bool IsAlteracaoDeEventoPermitida => Login.PodeAcessar(422);
        public bool IsExclusaoDeEventoPermitida => Login.PodeAcessar(423);

        public List<EventoVM> EventosSelecionados
        {
            get => eventosSelecionados;
            set 
            {
                // For a List, object.Equals compares references, so assigning a new list with the
                // same items still raises the notification.
                if (object.Equals(eventosSelecionados, value))
                    return;
                eventosSelecionados = value;
                notify(nameof(EventosSelecionados));
            }
        }

        public void Atualiza()
        {
            // Order matters: carregaEventos iterates eventos, which recuperaEventos fills.
            recuperaEventos();
            carregaEventos();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.ShowWaitCursor();
                EventosVM.Sort(nomeDaPropriedade);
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

        public void IncluiEvento()
        {
            try
            {
                if (!IsInclusaoDeEventoPermitida)
                    throw new Exception("Sem permissão!");
                // A new event starts as an active "Provento"; the editor may change both.
                var evento = new EventoDeFolhaDePagamentoDTO() { Tipo = "Provento", IsAtivo = true };
                // On cancel nothing is added, and the finally block still resets the cursor.
                if (!EditaEvento(evento))
                    return;
                var item = new EventosDeFolhaDePagamentoDTO.Evento();
                // The empty item joins eventos.Eventos first and is then filled by adapta with
                // everything the editor left on the DTO, Id included.
                eventos.Eventos.Add(item);
                adapta(evento, item);
                // Accounts are registered before the row is built, so its descriptions can find
                // them in contas.
                adicionaContas(evento);
                EventosVM.AddItem(new EventoVM(item, contas));
                CacheLocal.EventosDeFolha = null;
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

        public void AlteraEvento()
        {
            try
            {
                if (!IsAlteracaoDeEventoPermitida)
                    throw new Exception("Sem permissão!");
                // Exactly one selected row is required; zero and several are rejected with
                // different messages.
                if (EventosSelecionados == null || !EventosSelecionados.Any())
                    throw new Exception("Nenhum evento selecionado!");
                if (EventosSelecionados.Count > 1)
                    throw new Exception("Para esta operação selecione apenas um evento!");
                view.ShowWaitCursor();
                var evento = EventosSelecionados.First();
                // A fresh copy is fetched by Id and edited instead of the list item, so cancelling
                // leaves the row untouched; values are copied back only after confirmation.
                var memento = RestClient.Get<EventoDeFolhaDePagamentoDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Consulta", evento.Id);
                // The cursor is reset before the editor opens so the dialog is not shown under a
                // wait cursor.
                view.ShowDefaultCursor();
                if (memento == null)
                    throw new Exception("Evento não encontrado!");
                if (!EditaEvento(memento))
                    return;
                // New accounts go into contas before adapta, whose refresh of the selected row
                // then finds their descriptions.
                adicionaContas(memento);
                adapta(memento, evento.Evento);
                CacheLocal.EventosDeFolha = null;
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

        public void ExcluiEventos()
        {
            try
            {
                if (!IsExclusaoDeEventoPermitida)
                    throw new Exception("Sem permissão!");
                if (EventosSelecionados == null || !EventosSelecionados.Any())
                    throw new Exception("Nenhum evento selecionado!");
                // The check is an exact, case-sensitive match on Tipo; one such row blocks the
                // whole deletion.
                if (EventosSelecionados.Any(e => e.Tipo == "Líquido a pagar"))
                    throw new Exception("Operação não permitida para eventos do tipo 'Líquido a Pagar'!");
                if (!view.Confirm("Confirma a exclusão?"))
                    return;
                view.ShowWaitCursor();
                // All selected Ids go in one request; local rows are removed only if the post
                // returns without an exception.
                RestClient.Post("FinanceiroAPI/EventosDeFolhaDePagamento/Exclui", EventosSelecionados.Select(e => e.Id));
                view.ShowDefaultCursor();
                // Iterates over a copy so the loop is unaffected if removing rows from EventosVM
                // alters the selection list.
                foreach (var item in EventosSelecionados.ToList())
                {
                    EventosVM.RemoveItem(item);
                    // Also removes the item from the DTO so eventos.Eventos keeps matching the
                    // displayed rows.
                    eventos.Eventos.Remove(item.Evento);
                }
                CacheLocal.EventosDeFolha = null;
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

        private void recuperaEventos()
        {
            try
            {
                view.ShowWaitCursor();
                eventos = RestClient.Get<EventosDeFolhaDePagamentoDTO>("FinanceiroAPI/EventosDeFolhaDePagamento/Lista");
                // ToDictionary throws on duplicate account Ids; that error is shown, and by then
                // eventos has already been replaced.
                contas = eventos.Contas.ToDictionary(c => c.Id);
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

        private void carregaEventos()
        {
            try
            {
                // The rows are cleared before rebuilding, so repeated Atualiza calls do not
                // duplicate them.
                EventosVM.ClearAll();
                foreach (var item in eventos.Eventos)
                {
                    EventosVM.AddItem(new EventoVM(item, contas));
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

        private void adapta(EventoDeFolhaDePagamentoDTO evento, EventosDeFolhaDePagamentoDTO.Evento item)
        {
            // Every field is copied from the edit DTO onto the list item that the rows read from;
            // EventoVM getters read the item directly, so no per-field notification exists.
            item.Categoria = evento.Categoria;
            item.Codigo = evento.Codigo;
            item.Id = evento.Id;
            item.IdContaCreditoAdtoDecimoTerceiro = evento.IdContaCreditoAdtoDecimoTerceiro;
            item.IdContaCreditoAdtoSalario = evento.IdContaCreditoAdtoSalario;
            item.IdContaCreditoAutonomos = evento.IdContaCreditoAutonomos;
            item.IdContaCreditoDecimoTerceiro = evento.IdContaCreditoDecimoTerceiro;
            item.IdContaCreditoFerias = evento.IdContaCreditoFerias;
            item.IdContaCreditoLiquidoAPagar = evento.IdContaCreditoLiquidoAPagar;
            item.IdContaCreditoProLabore = evento.IdContaCreditoProLabore;
            item.IdContaCreditoRescisao = evento.IdContaCreditoRescisao;
            item.IdContaCreditoSalarioMensal = evento.IdContaCreditoSalarioMensal;
            item.IdContaCreditoTributo = evento.IdContaCreditoTributo;
            item.IdContaDebitoAdtoDecimoTerceiro = evento.IdContaDebitoAdtoDecimoTerceiro;
            item.IdContaDebitoAdtoSalario = evento.IdContaDebitoAdtoSalario;
            item.IdContaDebitoAutonomos = evento.IdContaDebitoAutonomos;
            item.IdContaDebitoDecimoTerceiro = evento.IdContaDebitoDecimoTerceiro;
            item.IdContaDebitoFerias = evento.IdContaDebitoFerias;
            item.IdContaDebitoProLabore = evento.IdContaDebitoProLabore;
            item.IdContaDebitoRescisao = evento.IdContaDebitoRescisao;
            item.IdContaDebitoSalarioMensal = evento.IdContaDebitoSalarioMensal;
            item.IdContaDebitoTributo = evento.IdContaDebitoTributo;
            item.IsAtivo = evento.IsAtivo;
            item.Nome = evento.Nome;
            item.Tipo = evento.Tipo;
            // Notify(null) on the first selected row asks bindings to refresh all of its
            // properties; in AlteraEvento that row is the one just edited.
            if(EventosSelecionados != null && EventosSelecionados.Any())
                EventosSelecionados.First().Notify(null);
        }

        /// <summary>Adds each account the event refers to to the lookup.</summary>
        private void adicionaContas(EventoDeFolhaDePagamentoDTO evento)
        {
            // Null Ids and Ids already in contas are skipped inside adicionaConta, so each call
            // adds at most one account.
            adicionaConta(evento.IdContaCreditoLiquidoAPagar);
            adicionaConta(evento.IdContaDebitoSalarioMensal);
            adicionaConta(evento.IdContaDebitoDecimoTerceiro);
            adicionaConta(evento.IdContaDebitoProLabore);
            adicionaConta(evento.IdContaDebitoAdtoSalario);
            adicionaConta(evento.IdContaDebitoAdtoDecimoTerceiro);
            adicionaConta(evento.IdContaDebitoFerias);
            adicionaConta(evento.IdContaDebitoRescisao);
            adicionaConta(evento.IdContaDebitoAutonomos);
            adicionaConta(evento.IdContaDebitoTributo);
            adicionaConta(evento.IdContaCreditoSalarioMensal);
            adicionaConta(evento.IdContaCreditoDecimoTerceiro);
            adicionaConta(evento.IdContaCreditoProLabore);
            adicionaConta(evento.IdContaCreditoAdtoSalario);
            adicionaConta(evento.IdContaCreditoAdtoDecimoTerceiro);
            adicionaConta(evento.IdContaCreditoFerias);
            adicionaConta(evento.IdContaCreditoRescisao);
            adicionaConta(evento.IdContaCreditoAutonomos);
            adicionaConta(evento.IdContaCreditoTributo);
        }

        private void adicionaConta(int? idConta)
        {
            // The guard keeps each account once in both contas and eventos.Contas.
            if (!idConta.HasValue || contas.ContainsKey(idConta.Value))
                return;
            // If the cache has no such account, the entry is still added with null Classificacao
            // and Nome and CodigoReduzido 0, so its description reads " -  (0)".
            var contaDaCache = ContaContabilCache.ConsultaContaPorId(idConta.Value);
            var contaDoEvento = new EventosDeFolhaDePagamentoDTO.Conta()
            {
                Classificacao = contaDaCache?.Classificacao,
                CodigoReduzido = contaDaCache?.CodigoReduzido ?? 0,
                Id = idConta.Value,
                Nome = contaDaCache?.Nome
            };
            contas.Add(idConta.Value, contaDoEvento);
            // Added to both the dictionary and the DTO list so the two stay consistent.
            eventos.Contas.Add(contaDoEvento);
        }

        /// <summary>
        /// Read-only row wrapper: every property is computed from Evento on each read, so a change
        /// to the item appears only after a notification such as the one adapta raises.
        /// </summary>
        public class EventoVM : VmBase
        {
            public EventosDeFolhaDePagamentoDTO.Evento Evento { get; }
            public int Id => Evento.Id;
            public string Codigo => Evento.Codigo;
            public string Nome => Evento.Nome;
            public string Tipo => Evento.Tipo;
            public string Situacao => Evento.IsAtivo
                ? "Ativo"
                : "Inativo";
            public string DescricaoContaCreditoLiquidoAPagar => descricaoDeConta(Evento.IdContaCreditoLiquidoAPagar);
            public string DescricaoContaDebitoSalarioMensal => descricaoDeConta(Evento.IdContaDebitoSalarioMensal);
            public string DescricaoContaCreditoSalarioMensal => descricaoDeConta(Evento.IdContaCreditoSalarioMensal);
            public string DescricaoContaDebitoAdtoSalario => descricaoDeConta(Evento.IdContaDebitoAdtoSalario);
            public string DescricaoContaCreditoAdtoSalario => descricaoDeConta(Evento.IdContaCreditoAdtoSalario);
            public string DescricaoContaDebitoFerias => descricaoDeConta(Evento.IdContaDebitoFerias);
            public string DescricaoContaCreditoFerias => descricaoDeConta(Evento.IdContaCreditoFerias);
            public string DescricaoContaDebitoDecimoTerceiro => descricaoDeConta(Evento.IdContaDebitoDecimoTerceiro);
            public string DescricaoContaCreditoDecimoTerceiro => descricaoDeConta(Evento.IdContaCreditoDecimoTerceiro);
            public string DescricaoContaDebitoAdtoDecimoTerceiro => descricaoDeConta(Evento.IdContaDebitoAdtoDecimoTerceiro);
            public string DescricaoContaCreditoAdtoDecimoTerceiro => descricaoDeConta(Evento.IdContaCreditoAdtoDecimoTerceiro);
            public string DescricaoContaDebitoRescisao => descricaoDeConta(Evento.IdContaDebitoRescisao);
            public string DescricaoContaCreditoRescisao => descricaoDeConta(Evento.IdContaCreditoRescisao);
            public string DescricaoContaDebitoProLabore => descricaoDeConta(Evento.IdContaDebitoProLabore);
            public string DescricaoContaCreditoProLabore => descricaoDeConta(Evento.IdContaCreditoProLabore);
            public string DescricaoContaDebitoAutonomos => descricaoDeConta(Evento.IdContaDebitoAutonomos);
            public string DescricaoContaCreditoAutonomos => descricaoDeConta(Evento.IdContaCreditoAutonomos);
            public string DescricaoContaDebitoTributo => descricaoDeConta(Evento.IdContaDebitoTributo);
            public string DescricaoContaCreditoTributo => descricaoDeConta(Evento.IdContaCreditoTributo);

            private readonly Dictionary<int, EventosDeFolhaDePagamentoDTO.Conta> contas;

            public EventoVM(EventosDeFolhaDePagamentoDTO.Evento evento, Dictionary<int, EventosDeFolhaDePagamentoDTO.Conta> contas)
            {
                this.contas = contas;
                Evento = evento;
            }

            /// <summary>
            /// Returns null when the Id is null or unknown; otherwise, for Classificacao "1.1.01",
            /// Nome "Caixa" and CodigoReduzido 5, it yields "1.1.01 - Caixa (5)".
            /// </summary>
            private string descricaoDeConta(int? idConta) => idConta.HasValue && contas.ContainsKey(idConta.Value)
                ? $"{contas[idConta.Value].Classificacao} - {contas[idConta.Value].Nome} ({contas[idConta.Value].CodigoReduzido})"
                : null;
        }

        private string textToSearch;
        public string TextToSearch
        {
            get => textToSearch;
            set
            {
                // An ordinal comparison means a change in case alone still triggers a new search.
                if (string.Equals(textToSearch, value, StringComparison.Ordinal))
                    return;
                textToSearch = value;
                notify(nameof(TextToSearch));
                try
                {
                    view.ShowWaitCursor();
                    // Filtering is delegated to EventosVM.Search and runs on every change of the
                    // text.
                    EventosVM.Search(textToSearch);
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
}
