/*
 * Fills a list of financial events once, when the view model is built, from the local cache
 * according to the given nature. It also exposes two permission flags, for including and for
 * altering.
 */
using Domain.entity;
using Facilities.Caches;
using Infra.Type;
using System.Linq;

namespace PelvoVo.ViewModels
{
    public class SelecaoDeEventoFinanceiroViewModel : IxsaVan.viewModel.VmBase
    {
        public string Natureza { get; }

        public ExtendedBindingList<EventoFinanceiro> Eventos { get; } = new ExtendedBindingList<EventoFinanceiro>();

        public SelecaoDeEventoFinanceiroViewModel(string natureza)
        {
            Natureza = natureza;
            carregaEventos();
        }

        public bool IsInclusaoHabilitada => Facilities.classes.Login.PodeAcessar(267);

        public bool IsAlteracaoHabilitada => Facilities.classes.Login.PodeAcessar(268);

        private void carregaEventos()
        {
            // Only the exact, case-sensitive text "ENTRADA" selects the entry events, and any
            // other value loads the exit events. Replace swaps the list contents rather than
            // adding to them.
            Eventos.Replace(Natureza == "ENTRADA" ? CacheLocal.EventosFinanceirosDeEntrada.ToList() : CacheLocal.EventosFinanceirosDeSaida.ToList());
        }
    }
}
