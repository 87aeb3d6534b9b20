/*
 * Builds a payables-by-due-date report as a collapsible list. recuperaRelatorio posts the current
 * filter and keeps the full server result in relatorioCompleto. ColapsaTudo, ExpandeTudo,
 * ExpandeItem and ColapsaItem decide which of those rows appear in relatorioVisivel, and the bound
 * Itens collection of ItemVM wrappers mirrors that list. Both report lists share the same item
 * objects, so a change to IsCollapsed on a row is seen from either list. Itens and
 * relatorioVisivel.Details are kept index-aligned, which lets the per-item methods insert and
 * remove at the same positions in both.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using IxsaVan.generico;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class ContasAPagarPorVencimentoViewModel : VmBase
    {
        /// <summary>
        /// Wraps one report row for binding. Every property reads through to Item, so a change made
        /// on Item, such as to IsCollapsed, reaches the screen only after the caller raises Notify
        /// for it.
        /// </summary>
        public class ItemVM : VmBase
        {
            public ContasAPagarPorVencimentoDTO.Item Item { get; }

            #region Nesse relatório, as propriedades abaixo são todas read-only
            public bool IsSummary => Item.IsSummary;
            public bool IsGroupSummary => Item.IsGroupSummary;
            public bool IsCollapsed => Item.IsCollapsed;
            public string Caption => Item.Caption;
            public DateTime? DataVencimento => Item.DataVencimento;
            public int? Id => Item.Id;
            public string Tipo => Item.Tipo;
            public DateTime? DataEmissao => Item.DataEmissao;
            public string Observacoes => Item.Observacoes;
            public int? IdEmpresa => Item.IdEmpresa;
            public string NomeDaEmpresa
            {
                get
                {
                    return Item.NomeDaEmpresa;
                }
            }

            public int? IdUnidadeDeNegocio => Item.IdUnidadeDeNegocio;
            public string NomeDaUnidadeDeNegocio
            {
                get
                {
                    return Item.NomeDaUnidadeDeNegocio;
                }
            }

            public int? IdFornecedor => Item.IdFornecedor;
            public string NomeDoFornecedor
            {
                get
                {
                    return Item.NomeDoFornecedor;
                }
            }

            public string NumeroDocumento => Item.NumeroDocumento;
            public string NumeroParcela => Item.NumeroParcela;
            public string FormaDeCobranca => Item.FormaDeCobranca;
            public decimal Valor => Item.Valor;
            #endregion

            public ItemVM(ContasAPagarPorVencimentoDTO.Item item)
            {
                this.Item = item;
            }
        }

        /// <summary>
        /// Rebuilt on each read from the current filter as label/text pairs. A list reads "TODAS"
        /// when its count equals the full option count. With three cached companies, IdsEmpresas
        /// [1, 2, 3] gives TODAS, while [2] gives that company's name; several names are joined
        /// with line breaks.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                var descricoes = new Dictionary<string, string>();

                if (filtro.DataInicial.HasValue)
                {
                    descricoes.Add("Data inicial:", filtro.DataInicial.Value.ToString("dd/MM/yyyy"));
                }

                if (filtro.DataFinal.HasValue)
                {
                    descricoes.Add("Data final:", filtro.DataFinal.Value.ToString("dd/MM/yyyy"));
                }

                descricoes.Add("Incluir previsões:", this.filtro.IsConsiderarPrevisoes ? "SIM" : "NÃO");

                if (filtro.IdsEmpresas != null)
                {
                    var nomesDasEmpresas =
                        from e in Cache.EmpresaCache.Empresas
                        where filtro.IdsEmpresas.Contains(e.Id)
                        select e.Nome;
                    descricoes.Add("Empresas:", filtro.IdsEmpresas.Count == Cache.EmpresaCache.Empresas.Count ? "TODAS" : string.Join("\n", nomesDasEmpresas));
                }

                // The any-unit flag takes precedence, so a selected unit list is not described
                // while the flag is set.
                if (filtro.IsConsiderarQualquerUnidadeDeNegocio)
                {
                    descricoes.Add("Unidades de negócio:", "Qualquer unidade de negócio");
                }
                else if (filtro.IdsUnidadesDeNegocio != null)
                {
                    var nomesDasUnidadesDeNegocio =
                        from u in Cache.UnidadeDeNegocioCache.UnidadesMaes
                        where filtro.IdsUnidadesDeNegocio.Contains(u.Id)
                        select u.Nome;
                    descricoes.Add("Unidades de negócio:", filtro.IdsUnidadesDeNegocio.Count == Cache.UnidadeDeNegocioCache.UnidadesMaes.Count ? "TODAS" : string.Join("\n", nomesDasUnidadesDeNegocio));
                }

                if (filtro.FormasDeCobranca != null)
                {
                    descricoes.Add("Formas de cobrança:", filtro.FormasDeCobranca.Count == Constants.Constants.FormasDeCobranca.Opcoes.Count ? "TODAS" : string.Join("\n", filtro.FormasDeCobranca));
                }

                return descricoes;
            }
        }

        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        private readonly IContasAPagarPorVencimentoView view;
        private FiltroDeContasAPagarPorVencimentoDTO filtro;
        /// <summary>
        /// relatorioCompleto holds every row returned for the filter and is replaced only by
        /// recuperaRelatorio. relatorioVisivel holds the subset currently shown and is rebuilt or
        /// edited by the expand and collapse methods.
        /// </summary>
        private ContasAPagarPorVencimentoDTO relatorioVisivel;
        private ContasAPagarPorVencimentoDTO relatorioCompleto;

        /// <summary>
        /// The order matters. The filter must exist before the report is requested, and
        /// relatorioCompleto must be loaded before ColapsaTudo can pick summary rows from it, so
        /// the report first appears with every day group collapsed.
        /// </summary>
        public ContasAPagarPorVencimentoViewModel(IContasAPagarPorVencimentoView view)
        {
            this.view = view;

            inicializaFiltro();
            recuperaRelatorio();
            ColapsaTudo();
            carregaRelatorio();
        }

        public void Filtra()
        {
            try
            {
                // The dialog edits a clone, so cancelling leaves the active filter untouched. Only
                // a confirmed edit is copied back into the existing filtro object.
                var novofiltro = this.filtro.Clona();

                if (!view.EditaFiltro(novofiltro))
                {
                    return;
                }
                FiltroDeContasAPagarPorVencimentoDTO.Copia(novofiltro, this.filtro);

                view.showWaitCursor();

                // A new query always resets the display to the fully collapsed state.
                recuperaRelatorio();
                ColapsaTudo();
                carregaRelatorio();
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

        public void ExpandeTudo()
        {
            try
            {
                view.showWaitCursor();

                // Every row of the full report is shown again and each day group is marked
                // expanded. Because the rows are shared, this also changes the flag on the objects
                // in relatorioCompleto.
                this.relatorioVisivel = new ContasAPagarPorVencimentoDTO();
                this.relatorioVisivel.Details = new System.ComponentModel.BindingList<ContasAPagarPorVencimentoDTO.Item>();

                foreach (ContasAPagarPorVencimentoDTO.Item item in this.relatorioCompleto.Details)
                {
                    if (item.IsGroupSummary)
                    {
                        item.IsCollapsed = false;
                    }
                    this.relatorioVisivel.Details.Add(item);
                }

                carregaRelatorio();
                carregaRelatorio();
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

        public void ColapsaTudo()
        {
            try
            {
                // Keeps only summary and day-group rows and marks each group collapsed. Detail
                // rows stay in relatorioCompleto and return through ExpandeItem or ExpandeTudo.
                this.relatorioVisivel = new ContasAPagarPorVencimentoDTO();
                this.relatorioVisivel.Details = new System.ComponentModel.BindingList<ContasAPagarPorVencimentoDTO.Item>();

                foreach (ContasAPagarPorVencimentoDTO.Item item in this.relatorioCompleto.Details)
                {
                    if (item.IsSummary)
                    {
                        this.relatorioVisivel.Details.Add(item);
                    }

                    if (item.IsGroupSummary)
                    {
                        item.IsCollapsed = true;
                        this.relatorioVisivel.Details.Add(item);
                    }
                }

                carregaRelatorio();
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

        public void ExpandeItem(int index)
        {
            try
            {
                // If reading Itens[index] throws ArgumentOutOfRangeException, the user sees an
                // invalid-selection message instead of the exception text.
                var itemVM = Itens[index];
                if (!itemVM.IsGroupSummary)
                {
                    return;
                }
                if (!itemVM.IsCollapsed)
                {
                    return;
                }

                // Change events are paused so the inserts don't refresh the bound control one row
                // at a time. ResetBindings at the end issues a single refresh.
                Itens.RaiseListChangedEvents = false;

                // Collects every non-group row of relatorioCompleto that has the same due date, in
                // report order.
                List<ContasAPagarPorVencimentoDTO.Item> itensOriginaisDoDiaEmQuestao =
                    (from d in this.relatorioCompleto.Details
                     where d.DataVencimento == itemVM.DataVencimento && !d.IsGroupSummary
                     select d).ToList();

                // Rows go in directly after the group row, at the same index in both lists. A
                // group at index 3 with two detail rows puts them at 4 and 5 and moves every later
                // row down by two.
                int indiceDoDetalhe = index;
                foreach (var item in itensOriginaisDoDiaEmQuestao)
                {
                    indiceDoDetalhe++;
                    this.relatorioVisivel.Details.Insert(indiceDoDetalhe, item);
                    Itens.InsertNewItem(indiceDoDetalhe, new ItemVM(item));
                }

                // Item is the shared DTO object, so relatorioCompleto sees this flag too. The
                // ItemVM must raise the change itself because its property only reads through.
                itemVM.Item.IsCollapsed = false;
                itemVM.Notify(nameof(itemVM.IsCollapsed));

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
                view.showMessage("Seleção inválida!");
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
        /// Removes the rows that follow the group row for as long as they share its due date; each
        /// RemoveAt shifts the next row into indiceDoDetalhe, so the index never advances.
        /// </summary>
        public void ColapsaItem(int index)
        {
            try
            {
                var itemVM = Itens[index];

                if (!itemVM.IsGroupSummary)
                {
                    return;
                }
                if (itemVM.IsCollapsed)
                {
                    return;
                }

                // Events are paused as in ExpandeItem, so the removals produce one refresh.
                Itens.RaiseListChangedEvents = false;

                int indiceDoDetalhe = index + 1;
                // Stops at the first row with a different due date, or at the end of the visible
                // list when the group's rows run to the end.
                while (indiceDoDetalhe < this.relatorioVisivel.Details.Count && this.relatorioVisivel.Details[indiceDoDetalhe].DataVencimento == itemVM.DataVencimento) {
                    this.relatorioVisivel.Details.RemoveAt(indiceDoDetalhe);
                    Itens.RemoveAt(indiceDoDetalhe);
                }

                // Marks the shared row collapsed, so a later ExpandeItem call accepts it again.
                itemVM.Item.IsCollapsed = true;
                itemVM.Notify(nameof(itemVM.IsCollapsed));

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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

        private void inicializaFiltro()
        {
            // The default filter runs from 1 January of the current year to today, with no
            // forecasts, any business unit, every cached company and every billing option.
            // IdsUnidadesDeNegocio starts empty, which passes valida only because the any-unit
            // flag is set.
            this.filtro = new FiltroDeContasAPagarPorVencimentoDTO()
            {
                DataInicial = new DateTime(DateTime.Today.Year, 1, 1),
                DataFinal = DateTime.Today,
                IsConsiderarPrevisoes = false,
                IsConsiderarQualquerUnidadeDeNegocio = true,
                IdsEmpresas = (from e in Cache.EmpresaCache.Empresas select e.Id).ToList(),
                IdsUnidadesDeNegocio = new List<int>(),
                FormasDeCobranca = Constants.Constants.FormasDeCobranca.Opcoes,
            };
        }

        private void recuperaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                // Posts the filter as the request body. If the call throws, the message is shown
                // and relatorioCompleto keeps its previous value.
                this.relatorioCompleto = RestClient.Post<ContasAPagarPorVencimentoDTO>("FinanceiroAPI/ListaContasAPagarPorVencimento", this.filtro);
                view.showDefaultCursor();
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

        private void carregaRelatorio()
        {
            try
            {
                // Rebuilds Itens from scratch from relatorioVisivel with events paused, restoring
                // the index alignment that the per-item methods rely on.
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();

                foreach (ContasAPagarPorVencimentoDTO.Item item in this.relatorioVisivel.Details)
                {
                    Itens.AddItem(new ItemVM(item));
                }

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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
    }
}
