/*
 * Keeps two bound lists of Receita for a picker, one of candidates and one of chosen items, and
 * moves items between them. The constructor fills the candidate list from the DTO. The include and
 * remove methods move items with list-change events turned off, sort the receiving list by Codigo,
 * then refresh both bindings and IdsSelecionados once. Setting TextoBusca runs a search over the
 * candidate list. AplicaSelecao tells the caller whether at least one item was chosen.
 */
using DataTransfer.DTO;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static DataTransfer.DTO.ReceitasESocialDTO;

namespace PelvoVo.ViewModels {

    public class SelecaoDeReceitasESocialViewModel : VmBase {
        private readonly IViewServices view = new GRBase.ViewServices();

        private string textoBusca;
        public string TextoBusca {
            get => this.textoBusca;
            set {
                // The comparison is ordinal, so setting the same text again does not repeat the
                // search, but a change only in letter case does.
                if (string.Equals(this.textoBusca, value, StringComparison.Ordinal)) return;

                this.textoBusca = value;
                notify(nameof(this.TextoBusca));
                buscaItens();
            }
        }

        public ExtendedBindingList<Receita> ItensParaSelecao { get; } = new ExtendedBindingList<Receita>();
        public ExtendedBindingList<Receita> ItensSelecionados { get; } = new ExtendedBindingList<Receita>();
        /// <summary>
        /// Each read builds a new list with ToList, so callers get the ids as they stand at that
        /// moment rather than a live view.
        /// </summary>
        public IEnumerable<int> IdsSelecionados => this.ItensSelecionados.Select(d => d.Id).ToList();

        public SelecaoDeReceitasESocialViewModel( ReceitasESocialDTO receitas ) {
            this.ItensParaSelecao.Replace( receitas.Receitas );
        }

        public void OrdenaItensParaSelecao( string nomeDaPropriedade ) {
            this.ItensParaSelecao.Sort( nomeDaPropriedade );
        }

        public void OrdenaItensSelecionados( string nomeDaPropriedade ) {
            this.ItensSelecionados.Sort( nomeDaPropriedade );
        }

        public void IncluiItensNaSelecao( IEnumerable<Receita> itensAMover ) {
            try {
                // Events are off while items move, so bound controls are not refreshed once per
                // add or remove; the ResetBindings calls below refresh them once at the end.
                this.ItensParaSelecao.RaiseListChangedEvents = false;
                this.ItensSelecionados.RaiseListChangedEvents = false;

                foreach ( Receita item in itensAMover ) {
                    this.ItensSelecionados.AddItem( item );
                    this.ItensParaSelecao.RemoveItem( item );
                }

                this.ItensParaSelecao.RaiseListChangedEvents = true;
                this.ItensSelecionados.RaiseListChangedEvents = true;

                // Only the receiving list is re-sorted; the source list keeps its order, minus the
                // moved items.
                this.ItensSelecionados.Sort( "Codigo", ListSortDirection.Ascending );

                this.ItensParaSelecao.ResetBindings();
                this.ItensSelecionados.ResetBindings();
                // IdsSelecionados is computed, so it raises no change of its own and needs this
                // explicit notification.
                notify( nameof( this.IdsSelecionados ) );
            }
            catch ( Exception exception ) {
                this.view.ShowError( exception );
            }
        }

        public void RemoveItensDaSelecao( IEnumerable<Receita> itensARemover ) {
            try {
                this.ItensParaSelecao.RaiseListChangedEvents = false;
                this.ItensSelecionados.RaiseListChangedEvents = false;

                foreach ( Receita item in itensARemover ) {
                    this.ItensParaSelecao.AddItem( item );
                    this.ItensSelecionados.RemoveItem( item );
                }

                this.ItensParaSelecao.RaiseListChangedEvents = true;
                this.ItensSelecionados.RaiseListChangedEvents = true;

                // Returned items are sorted back by Codigo among the candidates.
                this.ItensParaSelecao.Sort( "Codigo", ListSortDirection.Ascending );

                this.ItensParaSelecao.ResetBindings();
                this.ItensSelecionados.ResetBindings();
                notify( nameof( this.IdsSelecionados ) );
            }
            catch ( Exception exception ) {
                this.view.ShowError( exception );
            }
        }

        public bool AplicaSelecao() {
            // A non-empty selection returns true with no message; an empty one shows an error and
            // returns false.
            if ( this.ItensSelecionados.Any() ) return true;

            this.view.ShowError( "Nenhum item selecionado!" );
            return false;
        }

        private void buscaItens() {
            try {
                this.view.ShowWaitCursor();

                this.ItensParaSelecao.Search( this.textoBusca );
            }
            catch ( Exception exception ) {
                this.view.ShowError( exception );
            }
            finally {
                // The cursor is restored in finally, so it resets even when Search throws.
                this.view.ShowDefaultCursor();
            }
        }
    }

}
