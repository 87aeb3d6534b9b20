/*
 * Drives a screen of consolidated financial movements. A filter of period, companies, current
 * accounts and business units is restored from a saved user preference, posted to a REST endpoint,
 * and the returned rows are shown in a bindable list. In that list the first row is the opening
 * balance and the last row is a computed summary. Filter edits are staged on the live filter
 * object: AplicaFiltro saves and reloads, and CancelaFiltro restores the snapshot taken at load or
 * at the last apply. Column auto-filters and text search then narrow the loaded rows, and an
 * auto-filter also recomputes the running balance.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.classes;
using Facilities.Caches;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using System.Collections.Generic;
using Infra.TypeExtension;
using System;
using System.Linq;
using WebserviceClients;
using IxsaVan.generico;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class MovimentacaoFinanceiraConsolidadaViewModel : VmBase
    {
        private readonly IMovimentacaoFinanceiraConsolidadaView view;
        /// <summary>
        /// Built from the loaded rows, excluding the opening-balance row; it stays null until
        /// carregaItens first succeeds.
        /// </summary>
        private FilterManager<ItemVM> filterManager;
        private string textoParaBusca;
        private FiltroMovimentacaoFinanceiraConsolidadaDTO filtro;
        /// <summary>
        /// Snapshot of the filter taken when it is first loaded and on each apply, used by
        /// CancelaFiltro to undo staged edits.
        /// </summary>
        private FiltroMovimentacaoFinanceiraConsolidadaDTO cloneDoFiltro;
        /// <summary>
        /// Last server response; its first item is the opening balance that FiltraComAutoFiltro
        /// reinserts at the top.
        /// </summary>
        private MovimentacaoFinanceiraConsolidadaDTO movimentacoes;
        /// <summary>
        /// Cached account list, cleared by SelecionaEmpresas so the next read is filtered by the
        /// new company selection.
        /// </summary>
        private List<ContaCorrenteDTO> contasCorrentes;
        /// <summary>
        /// Backing field of IsBotoesDoFiltroVisiveis.
        /// </summary>
        private bool bcw;

        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas;

        public List<ContaCorrenteDTO> ContasCorrentes
        {
            // Fetches the permitted accounts once and then returns the cached list. When company
            // filtering is on, it keeps only accounts whose company is selected. It reads the
            // backing field rather than Filtro; the constructor's first fetch has already loaded
            // that field through Filtro. On failure it shows the error and returns an empty list,
            // which is not cached, so the next read tries again.
            get
            {
                try
                {
                    if (contasCorrentes != null)
                    {
                        return contasCorrentes;
                    }

                    view.showWaitCursor();
                    contasCorrentes = WebserviceClients.Services.Financeiro
                                     .ListaContasCorrentesPermitidas(Login.SessionId, Login.IdUsuario)
                                     .OrderBy(c => c.Nome)
                                     .ToList();

                    if (filtro.IsFiltrarEmpresas)
                    {
                        contasCorrentes = contasCorrentes
                                         .Where(c => filtro.IdsEmpresas.Contains(c.IdEmpresa))
                                         .OrderBy(c => c.Nome)
                                         .ToList();
                    }

                    return contasCorrentes;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                    return new List<ContaCorrenteDTO>();
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocios => Cache.UnidadeDeNegocioCache
                                                              .UnidadesMaes
                                                              .OrderBy(u => u.Nome)
                                                              .ToList();

        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                // Ordinal comparison skips a re-search when the text is unchanged. Null and empty
                // count as different, so the first assignment of an empty string still runs a
                // search.
                if (string.Equals(textoParaBusca, value, StringComparison.Ordinal))
                {
                    return;
                }
                textoParaBusca = value;
                notify(nameof(TextoParaBusca));
                pesquisaItens();
            }
        }

        private FiltroMovimentacaoFinanceiraConsolidadaDTO Filtro
        {
            // Lazily loads the filter from the user preference, or builds a default whose period
            // runs from yesterday to today. A stored filter gets any null list or period replaced,
            // so later code can call Any, Contains and Periodo without null checks. The snapshot
            // is taken here so that a cancel before any apply returns to the loaded state.
            get
            {
                if (filtro != null)
                {
                    return filtro;
                }
                
                var valorArmazenado = Login.GetPreferencia("FiltroMovimentacaoFinanceiraConsolidada", null);
                if (valorArmazenado == null)
                {
                    filtro = new FiltroMovimentacaoFinanceiraConsolidadaDTO
                    {
                        IdsEmpresas = new List<int>(),
                        IdsContasCorrentes = new List<int>(),
                        IdsUnidadesDeNegocio = new List<int>(),
                        Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-1), DateTime.Today)
                    };
                }
                else
                {
                    filtro = JsonConvert.DeserializeObject<FiltroMovimentacaoFinanceiraConsolidadaDTO>(valorArmazenado);
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                    filtro.IdsContasCorrentes = filtro.IdsContasCorrentes ?? new List<int>();
                    filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? new List<int>();
                    filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-1), DateTime.Today);
                }
                
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        /// <summary>
        /// Shows the apply and cancel buttons. Any staged change to the filter sets it to true;
        /// applying or cancelling sets it to false.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get => bcw;
            private set
            {
                if (bcw == value)
                {
                    return;
                }
                bcw = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        public bool IsFiltrarEmpresas
        {
            get => Filtro.IsFiltrarEmpresas;
            // Only toggles the flag on the staged filter. Nothing is reloaded until AplicaFiltro,
            // and the summary dictionary is re-notified so its entries appear or disappear.
            set
            {
                if (IsFiltrarEmpresas == value)
                {
                    return;
                }
                
                Filtro.IsFiltrarEmpresas = value;

                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarEmpresas));
            }
        }

        public bool IsFiltrarContasCorrentes
        {
            get => Filtro.IsFiltrarContasCorrentes;
            set
            {
                if (IsFiltrarContasCorrentes == value)
                {
                    return;
                }
                
                Filtro.IsFiltrarContasCorrentes = value;

                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarContasCorrentes));
            }
        }

        public bool IsFiltrarUnidadesDeNegocios
        {
            get => Filtro.IsFiltrarUnidadesDeNegocio;
            set
            {
                if (IsFiltrarUnidadesDeNegocios == value)
                {
                    return;
                }
                
                Filtro.IsFiltrarUnidadesDeNegocio = value;

                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarUnidadesDeNegocios));
            }
        }

        public string NomesDasEmpresas
        {
            // Returns an empty string when the company filter is off. It returns the generic label
            // when no ids are selected or none match a cached company. Otherwise it returns the
            // first name, followed by the count of the rest, e.g. three matches give "First + 2".
            get
            {
                if (!Filtro.IsFiltrarEmpresas)
                {
                    return string.Empty;
                }
                if (!Filtro.IdsEmpresas.Any())
                {
                    return "Empresas";
                }
                
                var nomesDasEmpresas = Empresas
                                      .Where(c => Filtro.IdsEmpresas.Contains(c.Id))
                                      .Select(c => c.Nome)
                                      .ToList();

                if (!nomesDasEmpresas.Any())
                {
                    return "Empresas";
                }
                if (nomesDasEmpresas.Count != 1)
                {
                    return $"{nomesDasEmpresas.First()} + {nomesDasEmpresas.Count - 1}";
                }
                
                return nomesDasEmpresas.First();
            }
        }

        public string NomesDasContasCorrentes
        {
            // Same labelling rules as NomesDasEmpresas, matched against ContasCorrentes. This read
            // may trigger a server fetch when the account cache is empty.
            get
            {
                if (!Filtro.IsFiltrarContasCorrentes)
                {
                    return string.Empty;
                }
                if (!Filtro.IdsContasCorrentes.Any())
                {
                    return "Contas correntes";
                }
                
                var nomesDasContas = ContasCorrentes
                                    .Where(c => Filtro.IdsContasCorrentes.Contains(c.Id))
                                    .Select(c => c.Nome)
                                    .ToList();
                
                if (!nomesDasContas.Any())
                {
                    return "Contas correntes";
                }
                if (nomesDasContas.Count != 1)
                {
                    return $"{nomesDasContas.First()} + {nomesDasContas.Count - 1}";
                }

                return nomesDasContas.First();
            }
        }
        
        public string NomesDasUnidadesDeNegocios
        {
            // Same labelling rules as NomesDasEmpresas, matched against the parent business units
            // from the cache.
            get
            {
                if (!Filtro.IsFiltrarUnidadesDeNegocio)
                {
                    return string.Empty;
                }
                if (!Filtro.IdsUnidadesDeNegocio.Any())
                {
                    return "Unidades de negócio";
                }
                
                var nomesUnidadesDeNegocios = UnidadesDeNegocios
                                             .Where(c => Filtro.IdsUnidadesDeNegocio.Contains(c.Id))
                                             .Select(c => c.Nome)
                                             .ToList();

                if (!nomesUnidadesDeNegocios.Any())
                {
                    return "Unidades de negócio";
                }
                if (nomesUnidadesDeNegocios.Count != 1)
                {
                    return $"{nomesUnidadesDeNegocios.First()} + {nomesUnidadesDeNegocios.Count - 1}";
                }
                
                return nomesUnidadesDeNegocios.First();
            }
        }
        
        public string DescricaoDoPeriodo => Filtro.Periodo.Descricao;
        
        public Dictionary<string, string> DescricoesDosFiltros
        {
            // Builds a fresh dictionary on every read. The period entry is always present; the
            // others are added only for enabled filters. The label strings are the keys, so each
            // appears at most once.
            get
            {
                var descricoesDosFiltros = new Dictionary<string, string>();
                descricoesDosFiltros.Add("Período:", DescricaoDoPeriodo);
                if (IsFiltrarEmpresas)
                {
                    descricoesDosFiltros.Add("Empresas:", NomesDasEmpresas);
                }
                if (IsFiltrarContasCorrentes)
                {
                    descricoesDosFiltros.Add("Contas correntes:", NomesDasContasCorrentes);
                }
                if (IsFiltrarUnidadesDeNegocios)
                {
                    descricoesDosFiltros.Add("Unidades de negócio:", NomesDasUnidadesDeNegocios);
                }
                
                return descricoesDosFiltros;
            }
        }
        
        /// <summary>
        /// Rows shown in the grid: the opening balance first, then the movements, then one
        /// SumarioVM that must stay last.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>
        /// The fetch must precede the load, because carregaItens reads the response that
        /// recuperaItens stores.
        /// </summary>
        public MovimentacaoFinanceiraConsolidadaViewModel(IMovimentacaoFinanceiraConsolidadaView view)
        {
            this.view = view;
            
            recuperaItens();
            carregaItens();
        }

        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            // Returns false when no rows have been loaded yet, since the manager is still null.
            return filterManager?.IsFiltered(nomeDaPropriedade) == true;
        }

        public void FiltraComAutoFiltro(string nomeDaPropriedade)
        {
            // Lets the user pick auto-filter options for one column, then rebuilds the grid from
            // the filtered rows. The options are edited on a clone and copied back into the
            // manager's list only when the dialog is confirmed, so a cancel leaves the active
            // filters untouched.
            try
            {
                var selectableList = filterManager.GetOptions(nomeDaPropriedade);
                var clonedSelectableList = CloneObject<SelectableList>.Clone(selectableList);

                if (!view.SelecionaOpcoesDeAutoFiltro(clonedSelectableList))
                {
                    return;
                }

                CloneObject<SelectableList>.Clone(clonedSelectableList, ref selectableList);
                
                filterManager.ApplyFilters();

                Itens.Replace(filterManager.FilteredData.ToList());
                
                // The filtered data never contains the opening-balance row, so it is reinserted at
                // the top from the server response.
                Itens.InsertNewItem(0, new ItemVM(movimentacoes.Itens.First()));
                // Recomputes running balances over the visible rows, starting from the opening
                // balance. Example: opening 100, then an entry of 50, then an exit of 30, gives
                // 150 and 120. The opening row also adds its own entry and exit values, which are
                // treated as 0 when null. If the opening balance is null, the first row's result
                // is null and the next row starts from 0.
                var ItemAnterior = movimentacoes.Itens.First().ValorSaldo;
                foreach (var i in Itens)
                {
                    var item = i.Item;
                    item.ValorSaldo = ItemAnterior + (i.Item.ValorEntrada ?? 0) - (i.Item.ValorSaida ?? 0);
                    ItemAnterior = i.Item.ValorSaldo ?? 0;
                }
                
                // The summary is added after the balances are recomputed, because it reads the
                // last data row's balance.
                Itens.AddItem(new SumarioVM(this));
                // Clearing the search text re-runs the search over the rebuilt list.
                TextoParaBusca = string.Empty;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Resets the cursor even though this method never sets the wait cursor.
                view.showDefaultCursor();
            }
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
                // Presents every company with the currently selected ids pre-checked. A null
                // result means the dialog was cancelled and nothing changes.
                var selectableList = new ExtendedSelectableListFactory().Create(Empresas, Filtro.IdsEmpresas);
                var ids = view.SelecionaMultiplosItens("Selecione as empresas", selectableList, Filtro.IdsEmpresas, true);
                if (ids == null)
                {
                    return;
                }

                // The account cache depends on the company selection, so it is dropped to make the
                // next read refetch and refilter.
                contasCorrentes = null;
                Filtro.IdsEmpresas = ids;

                // Choosing companies also turns the company filter on, even if it was off.
                Filtro.IsFiltrarEmpresas = true;
                notify(nameof(NomesDasEmpresas));

                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaContasCorrentes()
        {
            try
            {
                view.showWaitCursor();
                // The view receives the account list, which may be fetched here, and returns the
                // chosen account objects; their ids replace the selection.
                var contas = view.SelecionaContasCorrentes(ContasCorrentes, Filtro.IdsContasCorrentes);
                if (contas == null)
                {
                    return;
                }
                
                Filtro.IdsContasCorrentes = contas.Select(c => c.Id).ToList();
                
                Filtro.IsFiltrarContasCorrentes = true;
                notify(nameof(NomesDasContasCorrentes));

                IsBotoesDoFiltroVisiveis = true;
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
        
        public void SelecionaUnidadesDeNegocios()
        {
            try
            {
                view.showWaitCursor();
                // Same flow as SelecionaEmpresas, but the account cache is not touched.
                var selectableList = new ExtendedSelectableListFactory().Create(UnidadesDeNegocios, Filtro.IdsUnidadesDeNegocio);
                var ids = view.SelecionaMultiplosItens("Selecione as unidades de negócios", selectableList, Filtro.IdsUnidadesDeNegocio, true);
                if (ids == null)
                {
                    return;
                }

                Filtro.IdsUnidadesDeNegocio = ids;

                Filtro.IsFiltrarUnidadesDeNegocio = true;
                notify(nameof(NomesDasUnidadesDeNegocios));

                IsBotoesDoFiltroVisiveis = true;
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
        
        public void SelecionaPeriodo()
        {
            try
            {
                view.showWaitCursor();
                // The period is edited on a clone and copied back only when the edit is confirmed.
                var clonedBasicPeriodoDTO = Filtro.Periodo.Clone();
                if (!view.EditaPeriodo(clonedBasicPeriodoDTO))
                {
                    return;
                }

                BasicPeriodoDTO.Copy(clonedBasicPeriodoDTO, Filtro.Periodo);
                notify(nameof(DescricaoDoPeriodo));

                IsBotoesDoFiltroVisiveis = true;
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
        /// Re-runs the query with the filter as it stands, including staged edits, without saving
        /// it or taking a new snapshot.
        /// </summary>
        public void Atualiza()
        {
            recuperaItens();
            carregaItens();
        }
        
        public void AplicaFiltro()
        {
            try
            {        
                // The snapshot is taken before the save and reload, so a later cancel returns to
                // exactly what was applied. The filter is saved as JSON under the same preference
                // key that Filtro reads at startup.
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("FiltroMovimentacaoFinanceiraConsolidada", JsonConvert.SerializeObject(Filtro));

                // recuperaItens and carregaItens report their own errors, so a failed fetch still
                // leaves this apply saved.
                recuperaItens();
                carregaItens();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;

            // Copies the snapshot back into the live filter object rather than replacing it. Every
            // dependent property is then notified so the UI drops the staged values.
            FiltroMovimentacaoFinanceiraConsolidadaDTO.Copia(cloneDoFiltro, Filtro);
            notify(nameof(IsFiltrarEmpresas));
            notify(nameof(IsFiltrarContasCorrentes));
            notify(nameof(IsFiltrarUnidadesDeNegocios));
            notify(nameof(NomesDasEmpresas));
            notify(nameof(NomesDasContasCorrentes));
            notify(nameof(NomesDasUnidadesDeNegocios));
            notify(nameof(DescricaoDoPeriodo));
        }

        private void recuperaItens()
        {
            // Posts the current filter and keeps the response for carregaItens. On failure the
            // previous response stays in place and the error is shown.
            try
            {
                view.showWaitCursor();
                movimentacoes = RestClient.Post<MovimentacaoFinanceiraConsolidadaDTO>("FinanceiroAPI/MovimentacaoFinanceiraConsolidada/Lista", Filtro);
                // Denormaliza is applied to the response before any rows are built from it.
                movimentacoes.Denormaliza();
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

        private void carregaItens()
        {
            // Rebuilds the grid from the last response, with change events suspended so the
            // control refreshes once at the end.
            try
            {
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();

                view.showWaitCursor();
                foreach (var item in movimentacoes.Itens)
                {
                    Itens.AddItem(new ItemVM(item));
                }
                
                // The first row is the opening balance. It is left out of the filter manager so
                // column filters never hide it or offer it as an option.
                var itensSemSaldoInicial = Itens.ToList();
                itensSemSaldoInicial.RemoveAt(0);
                // A new manager replaces the old one, which discards any column filters chosen
                // before the reload.
                filterManager = new FilterManager<ItemVM>(itensSemSaldoInicial);
                
                // The summary must be added after the manager is built, so that it is neither
                // filterable nor counted in its data.
                Itens.AddItem(new SumarioVM(this));
                
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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

        private void pesquisaItens()
        {
            try
            {
                view.showWaitCursor();
                Itens.RaiseListChangedEvents = false;
                // Searches the grid rows with change notifications suspended.
                Itens.Search(TextoParaBusca, 1);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Events are re-enabled and bindings reset in finally, so the grid refreshes even
                // when the search throws.
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }
        
        /// <summary>
        /// Read-only wrapper over one movement row. Its members are virtual so the summary row can
        /// replace each of them.
        /// </summary>
        public class ItemVM : VmBase
        {
            public MovimentacaoFinanceiraConsolidadaDTO.Item Item { get; }
            
            public virtual int? IdMovimentacao => Item.IdMovimentacao;
            public virtual int? IdContaCorrente => Item.IdContaCorrente;
            public virtual DateTime? DataEmissao => Item.DataEmissao;
            public virtual DateTime? DataVencimento => Item.DataVencimento;
            public virtual string NomeEmpresa => Item.NomeEmpresa;
            public virtual string NomeContaCorrente => Item.NomeContaCorrente;

            /// <summary>
            /// Joins the names of the linked business units with commas; returns null when the row
            /// has no such list.
            /// </summary>
            public virtual string NomesUnidadesDeNegocio
            {
                get
                {
                    if (Item.UnidadesDeNegocioVinculadas != null)
                    {
                        return Item.UnidadesDeNegocioVinculadas
                                  .Select(u => u.Nome)
                                  .ToList()
                                  .FromList(", ");
                    }
                    
                    return null;
                }
            }
            
            public virtual string NomeFavorecido => Item.NomeFavorecido;
            public virtual string CnpjCpfFavorecido => Item.CnpjCpfFavorecido.FormataCnpjCpf();
            public virtual string Descricao => Item.Descricao;
            public virtual string Documento => Item.NumeroDoDocumento;
            public virtual decimal? ValorEntrada => Item.ValorEntrada;
            public virtual decimal? ValorSaida => Item.ValorSaida;
            public virtual decimal? ValorSaldo => Item.ValorSaldo;
            
            /// <summary>
            /// Leaves Item null. SumarioVM uses this constructor and overrides every member that
            /// would read Item.
            /// </summary>
            public ItemVM()
            {
            }

            public ItemVM(MovimentacaoFinanceiraConsolidadaDTO.Item item)
            {
                Item = item;
            }
        }

        /// <summary>
        /// Totals row that must be the last element of the owner's list. It computes its values
        /// live from the rows above it, so it reflects filtering and search without being rebuilt.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly MovimentacaoFinanceiraConsolidadaViewModel owner;
            
            /// <summary>
            /// Takes every row but the last, assuming the last one is this summary.
            /// </summary>
            private IEnumerable<ItemVM> Itens => owner.Itens.Take(owner.Itens.Count - 1);

            public override int? IdMovimentacao => null;
            
            public override int? IdContaCorrente => null;
            
            public override DateTime? DataEmissao => null;
            
            public override DateTime? DataVencimento => null;

            public override string NomeEmpresa => null;
            
            public override string NomeContaCorrente => null;

            public override string NomesUnidadesDeNegocio => null;

            public override string NomeFavorecido => null;
            
            public override string CnpjCpfFavorecido => null;
            
            public override string Descricao => null;
            
            public override string Documento => null;
            
            /// <summary>
            /// Nullable Sum skips null values, and the opening-balance row is included in the
            /// total.
            /// </summary>
            public override decimal? ValorEntrada => Itens.Sum(i => i.ValorEntrada);
            
            public override decimal? ValorSaida => Itens.Sum(i => i.ValorSaida);
            
            public override decimal? ValorSaldo
            {
                // The closing balance is the last data row's running balance, or 0 when there are
                // no rows above the summary.
                get
                {
                    if (!Itens.Any())
                    {
                        return 0;
                    }

                    return Itens.Last().ValorSaldo;
                }
            }

            public SumarioVM(MovimentacaoFinanceiraConsolidadaViewModel owner)
            {
                this.owner = owner;
            }
        }
    }
}
