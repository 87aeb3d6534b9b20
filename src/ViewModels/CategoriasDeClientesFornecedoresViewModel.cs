/*
 * Backs the list screen of client/supplier categories. AtualizaView updates the category cache and
 * rebuilds Detalhes, a bindable list of Detalhe rows, from the cached categories ordered by name.
 * Including, altering and deleting each check a permission flag first, then open the view's editor
 * or confirmation, and then keep the list and the cache in step. New categories are added to both,
 * and edits are copied into the listed DTO before the cache version is recalculated. Deletions go
 * to the Financeiro3 service before the row and cache entry are removed. Every action reports
 * exceptions through the view and restores the default cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelvoVo.Interfaces;
using WebserviceClients.Services;
using Facilities.Caches;
using Infra.Type;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;

namespace PelvoVo.ViewModels
{
    public class CategoriasDeClientesFornecedoresViewModel : VmBase
    {
        private readonly ICategoriasDeClientesFornecedoresView view;
        private readonly ExtendedBindingList<Detalhe> detalhes = new ExtendedBindingList<Detalhe>();

        public ExtendedBindingList<Detalhe> Detalhes { get { return detalhes; } }

        /// <summary>
        /// Each flag asks Login on every read, so the check happens again each time an action runs.
        /// </summary>
        public bool InclusaoHabilitada { get { return Login.PodeAcessar(638); } }
        public bool AlteracaoHabilitada { get { return Login.PodeAcessar(639); } }
        public bool ExclusaoHabilitada { get { return Login.PodeAcessar(640); } }

        public CategoriasDeClientesFornecedoresViewModel(ICategoriasDeClientesFornecedoresView view)
        {
            this.view = view;
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // The cache is updated first because carregaCategorias reads its rows only from
                // that cache.
                Cache.Atualiza(new List<CacheBase> { new Cache.CategoriaDeClienteFornecedorCache() });
                carregaCategorias();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }

        }
        public void IncluiCategoria()
        {
            try
            {
                if (!InclusaoHabilitada) return;
                var categoria = new CategoriaDeClienteFornecedorDTO();
                categoria.Ativa = true;
                // A new category starts active and reaches the list and cache only if the editor
                // returns true.
                if (!view.EditaCategoria(categoria)) return;
                Detalhes.Add(new Detalhe(categoria));
                Cache.CategoriaDeClienteFornecedorCache.Adiciona(categoria);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraCategoria(int indice)
        {
            try
            {
                if(!AlteracaoHabilitada) return;
                var original = Detalhes[indice].Categoria;
                // Editing a clone means a cancelled dialog leaves the listed DTO untouched. Only
                // on confirmation are the edited values copied into the original object that the
                // row wraps.
                var clone = original.Clona();
                if (!view.EditaCategoria(clone)) return;
                Detalhes.ResetItem(indice);
                CategoriaDeClienteFornecedorDTO.Copia(clone, original);
                Cache.CategoriaDeClienteFornecedorCache.CalculaVersao();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void ExcluiCategoria(int indice)
        {
            try
            {
                if (!ExclusaoHabilitada) return;
                var detalhe = Detalhes[indice];
                var categoria = detalhe.Categoria;
                if (!view.Confirma("Confirma exclusão?")) return;
                view.showWaitCursor();
                // The service delete runs first, so if it throws, the row and cache entry are kept
                // and the error is shown.
                Financeiro3.ExcluiCategoriaDeClienteFornecedor(Login.SessionId, categoria.Id);
                Detalhes.RemoveItem(detalhe);
                Cache.CategoriaDeClienteFornecedorCache.Exclui(categoria);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                detalhes.Sort(nomeDaPropriedade);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }

        }
        private void carregaCategorias()
        {
            try
            {
                view.showWaitCursor();
                Detalhes.ClearAll();
                // Change events are paused while rows are added one by one. A single ResetBindings
                // afterwards makes bound controls redraw once instead of once per row.
                Detalhes.RaiseListChangedEvents = false;
                foreach (var categoria in Cache.CategoriaDeClienteFornecedorCache.Categorias.OrderBy(c => c.Nome))
                {
                    Detalhes.AddItem(new Detalhe(categoria));
                }
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Row wrapper for the grid. Id, Nome and Situacao are computed from the wrapped DTO on
        /// each read, so in-place edits appear once the row is reset. Situacao renders Ativa as
        /// "Ativa" or "Inativa".
        /// </summary>
        public class Detalhe
        {
            public CategoriaDeClienteFornecedorDTO Categoria { get; private set; }    
            public int? Id { get { return Categoria.Id; } }
            public string Nome { get { return Categoria.Nome; } }
            public string Situacao { get { return Categoria.Ativa ? "Ativa" : "Inativa"; } }

            public Detalhe(CategoriaDeClienteFornecedorDTO categoria)
            {
                Categoria = categoria;
            }

        }

    }
}
