/*
 * Manages a list of ReceitasESocialDTO.Receita records fetched from a REST service, and lets the
 * user add, edit and delete them behind permission checks. Atualiza fetches the list, calls
 * Denormaliza on it and rebuilds ReceitasVM as ReceitaVM wrappers. The receitas DTO and ReceitasVM
 * are kept in step by every add and delete. Editing goes through the EditaReceita callback, which
 * returns whether the user saved; adapta then copies the edited DTO onto a list item in place.
 * Selection comes in through ReceitasSelecionadas, and each change to the search text is applied
 * to the collection.
 */
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan;
using IxsaVan.viewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;
using ext = Presentation.Infra.Collections;

namespace PelvoVo.ViewModels {
    public class ReceitasESocialViewModel : VmBase, IxsaVan.Interfaces.ISearchable {
        private readonly IxsaVan.Interfaces.IViewServices view = new ViewServices();
        public ext.ExtendedObservableCollection<ReceitaVM> ReceitasVM { get; } = new ext.ExtendedObservableCollection<ReceitaVM>();
        private List<ReceitaVM> receitasSelecionadas;
        private ReceitasESocialDTO receitas;
        /// <summary>
        /// Wraps one list item; every property reads through to the wrapped Receita, so values
        /// changed in place by adapta appear once a change notification is raised.
        /// </summary>
        public class ReceitaVM : VmBase {
            public ReceitasESocialDTO.Receita Receita { get; }
            public int Id { get { return Receita.Id; } }
            public string Codigo { get { return Receita.Codigo; } }
            public string Descricao { get { return Receita.Descricao; } }
            /// <summary>
            /// Example: Classificacao "1.1", Nome "Cash" and CodigoReduzido 5 give "1.1 - Cash
            /// (5)"; null when there is no debit account.
            /// </summary>
            public string DescricaoContaDebito { get { return Receita.ContaDebito != null ? string.Format("{0} - {1} ({2})", Receita.ContaDebito.Classificacao, Receita.ContaDebito.Nome, Receita.ContaDebito.CodigoReduzido) : null; } }
            public ReceitaVM(ReceitasESocialDTO.Receita receita) {
                this.Receita = receita;
            }
        }

        /// <summary>
        /// Each flag calls Login.PodeAcessar on every read, so a permission change takes effect
        /// without reloading.
        /// </summary>
        public bool IsInclusaoPermitida { get { return Login.PodeAcessar(1125); } }
        public bool IsAlteracaoPermitida { get { return Login.PodeAcessar(1126); } }
        public bool IsExclusaoPermitida { get { return Login.PodeAcessar(1127); } }
        public List<ReceitaVM> ReceitasSelecionadas {
            get { return this.receitasSelecionadas; }
            set {
                // A new list that happens to hold the same items is still a different value, so it
                // is stored and notified.
                if (Equals(this.receitasSelecionadas, value))
                    return;

                this.receitasSelecionadas = value;
                this.Notify(() => this.ReceitasSelecionadas);
            }
        }
        /// <summary>
        /// Must be assigned before IncluiReceita or AlteraReceita run; it edits the given DTO and
        /// returns false when the user cancels.
        /// </summary>
        public Func<ReceitaESocialDTO, bool> EditaReceita;
        public void Atualiza() {
            this.recuperaReceitas();
            this.carregaReceitas();
        }
        public void Ordena(string nomeDaPropriedade) {
            try {
                this.view.ShowWaitCursor();
                this.ReceitasVM.Sort(nomeDaPropriedade);
            }
            catch (Exception ex) {
                this.view.ShowError(ex);
            }
            finally {
                this.view.ShowDefaultCursor();
            }
        }
        public void IncluiReceita() {
            try {
                if (!this.IsInclusaoPermitida)
                    throw new Exception("Sem permissão!");
                ReceitaESocialDTO _receita = new ReceitaESocialDTO();
                // A cancelled edit returns here, leaving both the DTO list and ReceitasVM
                // untouched.
                Boolean _salvou = this.EditaReceita(_receita);
                if (!_salvou)
                    return;

                // The new item is added to the backing list and then filled by adapta, including
                // the Id the edit produced.
                var _novaReceita = new ReceitasESocialDTO.Receita();
                this.receitas.Receitas.Add(_novaReceita);
                this.adapta(_receita, _novaReceita);
                this.ReceitasVM.AddItem(new ReceitaVM(_novaReceita));
            }
            catch (Exception ex) {
                this.view.ShowError(ex);
            }
            finally {
                this.view.ShowDefaultCursor();
            }
        }

        public void AlteraReceita() {
            try {
                if (!this.IsAlteracaoPermitida)
                    throw new Exception("Sem permissão!");
                if (this.ReceitasSelecionadas == null || !this.ReceitasSelecionadas.Any())
                    throw new Exception("Nenhuma receita selecionada!");
                if (this.ReceitasSelecionadas.Count > 1)
                    throw new Exception("Para esta operação selecione apenas uma receita!");

                this.view.ShowWaitCursor();
                var _receitaSelecionada = this.ReceitasSelecionadas.First();
                // The full ReceitaESocialDTO is fetched by the selected Id instead of being built
                // from the list item.
                var _receita = RestClient.Get<ReceitaESocialDTO>("FinanceiroAPI/ReceitasESocial/Consulta", _receitaSelecionada.Id);
                // The cursor is restored before the edit callback runs, so the wait cursor is not
                // shown while the user edits.
                this.view.ShowDefaultCursor();

                if (_receita == null)
                    throw new Exception("Receita não encontrada!");

                Boolean _salvou = this.EditaReceita(_receita);
                if (!_salvou)
                    return;

                // Copies the saved values into the existing list item, so the list is not fetched
                // again.
                this.adapta(_receita, _receitaSelecionada.Receita);
            }
            catch (Exception ex) {
                this.view.ShowError(ex);
            }
            finally {
                this.view.ShowDefaultCursor();
            }
        }

        public void ExcluiReceitas() {
            try {
                if (!this.IsExclusaoPermitida)
                    throw new Exception("Sem permissão!");
                if (this.ReceitasSelecionadas == null || !this.ReceitasSelecionadas.Any())
                    throw new Exception("Nenhuma receita selecionada!");

                Boolean _confirmou = this.view.Confirm("Confirma a exclusão?");
                if (!_confirmou)
                    return;

                this.view.ShowWaitCursor();
                // All selected Ids go in one request; local removal below runs only if this call
                // returns without throwing.
                RestClient.Post("FinanceiroAPI/ReceitasESocial/Exclui", this.ReceitasSelecionadas.Select(e => e.Id));
                this.view.ShowDefaultCursor();

                // Iterates a copy, so the loop is unaffected if removing items changes the
                // selection list.
                foreach (var _receita in this.ReceitasSelecionadas.ToList()) {
                    this.ReceitasVM.RemoveItem(_receita);
                    this.receitas.Receitas.Remove(_receita.Receita);
                }
            }
            catch (Exception ex) {
                this.view.ShowError(ex);
            }
            finally {
                this.view.ShowDefaultCursor();
            }
        }

        private void recuperaReceitas() {
            try {
                this.view.ShowWaitCursor();
                this.receitas = RestClient.Get<ReceitasESocialDTO>("FinanceiroAPI/ReceitasESocial/Lista");
                // Denormaliza is called on the fresh list before any item is wrapped for display.
                this.receitas.Denormaliza();
            }
            catch (Exception ex) {
                this.view.ShowError(ex);
            }
            finally {
                this.view.ShowDefaultCursor();
            }
        }
        private void carregaReceitas() {
            try {
                // Clearing first keeps repeated Atualiza calls from duplicating rows.
                this.ReceitasVM.ClearAll();
                foreach (ReceitasESocialDTO.Receita _item in this.receitas.Receitas) {
                    this.ReceitasVM.AddItem(new ReceitaVM(_item));
                }
            }
            catch (Exception ex) {
                this.view.ShowError(ex);
            }
            finally {
                this.view.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Copies each field of the edited DTO onto the list item; the debit account is rebuilt as
        /// a new ContaContabil and is not shared with the DTO.
        /// </summary>
        private void adapta(ReceitaESocialDTO receita, ReceitasESocialDTO.Receita item) {
            item.Codigo = receita.Codigo;
            item.ContaDebito = receita.ContaDebito != null ? new ReceitasESocialDTO.ContaContabil() {
                Classificacao = receita.ContaDebito.Classificacao
                ,
                CodigoReduzido = receita.ContaDebito.CodigoReduzido
                ,
                Id = receita.ContaDebito.Id
                ,
                Nome = receita.ContaDebito.Nome
            } : null;
            item.Descricao = receita.Descricao;
            item.Id = receita.Id;
            item.IdContaDebito = receita.IdContaDebito;
            // Notify(null) on the first selected wrapper asks bindings to refresh all of its
            // properties, since the item was changed behind the wrapper.
            if (this.ReceitasSelecionadas != null && this.ReceitasSelecionadas.Any())
                this.ReceitasSelecionadas.First().Notify(null);
        }

        private string textToSearch;
        public string TextToSearch {
            get => this.textToSearch;
            set {
                // Ordinal comparison means a search runs only when the text really changes,
                // including a change of case.
                if (string.Equals(this.textToSearch, value, StringComparison.Ordinal))
                    return;

                this.textToSearch = value;
                this.Notify(() => this.TextToSearch);

                try {
                    this.view.ShowWaitCursor();

                    // The search runs on every accepted change, under the wait cursor, and any
                    // error it throws is shown to the user.
                    this.ReceitasVM.Search(this.textToSearch);
                }
                catch (Exception ex) {
                    this.view.ShowError(ex);
                }
                finally {
                    this.view.ShowDefaultCursor();
                }
            }
        }
    }
}
