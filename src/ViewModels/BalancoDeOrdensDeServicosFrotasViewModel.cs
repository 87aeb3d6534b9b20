/*
 * Backs a report screen. It posts a filter object to the REST endpoint
 * FinanceiroAPI/BalancoDeOrdensDeServicosFrotas/Lista, wraps each returned row in an ItemVM and
 * appends one SumarioVM totals row to a bindable list that the view shows. Filter criteria are
 * edited through dialogs and toggles that write straight into the shared Filtro object and set
 * IsBotoesDoFiltroVisiveis. AplicaFiltro then snapshots the filter, saves it as JSON in a login
 * preference and reloads, while CancelaFiltro copies the last snapshot back. The filter is read
 * lazily from that preference on first use, so the constructor's first load already uses the saved
 * criteria. Text search and sorting act on the loaded list only and send no new request.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class BalancoDeOrdensDeServicosFrotasViewModel : VmBase
    {
        #region Fields

        /// <summary>
        /// Dialogs, cursor changes and error messages all go through this view, so it must be set
        /// before any loading; the constructor does that first.
        /// </summary>
        private readonly IBalancoDeOrdensDeServicosFrotasView view;
        /// <summary>
        /// Current search text; every change reruns pesquisaItens over the rows already loaded.
        /// </summary>
        private string textoParaBusca;
        /// <summary>
        /// Backing field of Filtro and null until its first read; dialogs and toggles mutate this
        /// object in place rather than replacing it.
        /// </summary>
        private FiltroDoBalancoDeOrdensDeServicosFrotasDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied; CancelaFiltro copies it back into
        /// filtro to discard edits that were not applied.
        /// </summary>
        private FiltroDoBalancoDeOrdensDeServicosFrotasDTO cloneDoFiltro;
        /// <summary>
        /// Last response from recuperaBalanco, read by carregaBalanco; the SumarioVM built from it
        /// keeps a reference to it.
        /// </summary>
        private BalancoDeOrdensDeServicosFrotasDTO balanco;
        /// <summary>
        /// Lazy cache behind Clientes, built once per view model instance.
        /// </summary>
        private List<ClienteFornecedorDTO> clientes;
        private ExtendedBindingList<ItemVM> itens;
        /// <summary>
        /// Backing field of IsBotoesDoFiltroVisiveis.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        #endregion

        #region Properties

        public ExtendedBindingList<ItemVM> Itens
        {
            get { return itens; }
            // Only carregaBalanco assigns this, and only on the first load; later loads refill the
            // same instance, so existing bindings stay attached.
            private set
            {
                if (Equals(itens, value))
                {
                    return;
                }
                itens = value;
                notify(nameof(Itens));
            }
        }

        public string TextoParaBusca
        {
            get { return textoParaBusca; }
            set
            {
                // The comparison is ordinal and case-sensitive, so a change in letter case alone
                // still counts as a new value and reruns the search.
                if (string.Equals(textoParaBusca, value, StringComparison.Ordinal))
                {
                    return;
                }
                textoParaBusca = value;
                notify(nameof(TextoParaBusca));
                // The search runs synchronously inside the setter, on every distinct value.
                pesquisaItens();
            }
        }

        /// <summary>
        /// Builds the filter lazily on first read. It comes from the JSON that AplicaFiltro saved
        /// under the preference key, or, when nothing is saved, from a default that filters the
        /// entry date from yesterday to today. Both paths then take cloneDoFiltro, so CancelaFiltro
        /// has a baseline before anything is applied.
        /// </summary>
        private FiltroDoBalancoDeOrdensDeServicosFrotasDTO Filtro
        {
            get
            {
                if (filtro != null)
                {
                    return filtro;
                }

                // This key must match the one AplicaFiltro writes; the null default marks the
                // absence of a saved filter.
                var filtroSalvo = Login.GetPreferencia("BalancoDeOrdensDeServicosDORNEVOFiltro", null);

                if (filtroSalvo == null)
                {
                    filtro = new FiltroDoBalancoDeOrdensDeServicosFrotasDTO()
                    {
                        IdsClientes = new List<int>(),
                        IdsFornecedores = new List<int>(),
                        PeriodoDeEntrada = new BasicPeriodoDTO(DateTime.Today.AddDays(-1), DateTime.Today),
                        IsFiltrarDataDeEntrada = true
                    };
                }
                else
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDoBalancoDeOrdensDeServicosFrotasDTO>(filtroSalvo);
                    // Saved JSON may lack the lists or the period. Each missing member is replaced
                    // so that Any, Contains and Descricao can be called later without null checks.
                    // A missing period defaults to one month back through today.
                    filtro.IdsClientes = filtro.IdsClientes ?? new List<int>();
                    filtro.IdsFornecedores = filtro.IdsFornecedores ?? new List<int>();
                    filtro.PeriodoDeEntrada = filtro.PeriodoDeEntrada ?? new BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                }

                cloneDoFiltro = filtro.Clona();

                return filtro;
            }
        }

        /// <summary>
        /// Writes straight into Filtro without reloading; the change reaches the data only on
        /// AplicaFiltro. Setting the current value returns early, so neither the buttons nor the
        /// notification change.
        /// </summary>
        public bool IsFiltrarClientes
        {
            get
            {
                return Filtro.IsFiltrarClientes;
            }
            set
            {
                if (IsFiltrarClientes == value)
                {
                    return;
                }
                Filtro.IsFiltrarClientes = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarClientes));
            }
        }

        /// <summary>
        /// Same pattern as IsFiltrarClientes, applied to the supplier criterion.
        /// </summary>
        public bool IsFiltrarFornecedores
        {
            get
            {
                return Filtro.IsFiltrarFornecedores;
            }
            set
            {
                if (IsFiltrarFornecedores == value)
                {
                    return;
                }
                Filtro.IsFiltrarFornecedores = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarFornecedores));
            }
        }

        /// <summary>
        /// Same pattern as IsFiltrarClientes, applied to the entry-date criterion.
        /// </summary>
        public bool IsFiltrarDataDeEntrada
        {
            get
            {
                return Filtro.IsFiltrarDataDeEntrada;
            }
            set
            {
                if (IsFiltrarDataDeEntrada == value)
                {
                    return;
                }
                Filtro.IsFiltrarDataDeEntrada = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarDataDeEntrada));
            }
        }

        /// <summary>
        /// Same pattern as IsFiltrarClientes, applied to the payment-state criterion.
        /// </summary>
        public bool IsFiltrarSituacaoDePagamento
        {
            get
            {
                return Filtro.IsFiltrarSituacaoDePagamento;
            }
            set
            {
                if (IsFiltrarSituacaoDePagamento == value)
                {
                    return;
                }
                Filtro.IsFiltrarSituacaoDePagamento = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarSituacaoDePagamento));
            }
        }

        /// <summary>
        /// Same pattern as IsFiltrarClientes, applied to the receivable-state criterion.
        /// </summary>
        public bool IsFiltrarSituacaoDeRecebimento
        {
            get
            {
                return Filtro.IsFiltrarSituacaoDeRecebimento;
            }
            set
            {
                if (IsFiltrarSituacaoDeRecebimento == value)
                {
                    return;
                }
                Filtro.IsFiltrarSituacaoDeRecebimento = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarSituacaoDeRecebimento));
            }
        }

        /// <summary>
        /// Builds the client summary text. It is empty while the criterion is off, and "Clientes"
        /// when no ids are chosen or none match a loaded client. One match gives that single name;
        /// more give the first name plus a count of the rest. For example, ids {4, 8, 15} with only
        /// 4 and 8 found in Clientes gives "&lt;first name&gt; + 1". The first name follows the
        /// order of Clientes, not of IdsClientes.
        /// </summary>
        public string NomesDosClientes
        {
            get
            {
                if (!Filtro.IsFiltrarClientes)
                {
                    return string.Empty;
                }

                if (!Filtro.IdsClientes.Any())
                {
                    return "Clientes";
                }

                // The first read of Clientes here triggers its lazy load, wait cursor included.
                var clientesSelecionados = Clientes.Where(c => Filtro.IdsClientes.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (clientesSelecionados.Count == 0)
                {
                    return "Clientes";
                }

                if (clientesSelecionados.Count == 1)
                {
                    return clientesSelecionados.First();
                }

                return $"{clientesSelecionados.First()} + {clientesSelecionados.Count - 1}";
            }
        }

        /// <summary>
        /// Same rules as NomesDosClientes, but ids are matched against the supplier list in
        /// ClienteFornecedorCache instead of Clientes.
        /// </summary>
        public string NomesDosFornecedores
        {
            get
            {
                if (!Filtro.IsFiltrarFornecedores)
                {
                    return string.Empty;
                }

                if (!Filtro.IdsFornecedores.Any())
                {
                    return "Fornecedores";
                }

                var fornecedoresSelecionados = Cache.ClienteFornecedorCache.Fornecedores.Where(c => Filtro.IdsFornecedores.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (fornecedoresSelecionados.Count == 0)
                {
                    return "Fornecedores";
                }

                if (fornecedoresSelecionados.Count == 1)
                {
                    return fornecedoresSelecionados.First();
                }

                return $"{fornecedoresSelecionados.First()} + {fornecedoresSelecionados.Count - 1}";
            }
        }

        /// <summary>
        /// Returns the bare label "Entrada:" while the date criterion is off; the period's
        /// Descricao is appended only while it is on.
        /// </summary>
        public string PeriodoDeEntrada
        {
            get
            {
                if (Filtro.IsFiltrarDataDeEntrada)
                {
                    return "Entrada: " + Filtro.PeriodoDeEntrada.Descricao;
                }

                return "Entrada:";
            }
        }

        /// <summary>
        /// Lists the included payment states and joins them with FromList using ", ". When the
        /// criterion is on but both flags are off, the list passed in is empty.
        /// </summary>
        public string SituacaoDePagamento
        {
            get
            {
                if (!Filtro.IsFiltrarSituacaoDePagamento)
                {
                    return string.Empty;
                }

                var situacoes = new List<string>();

                if (Filtro.IsIncluirOrdensComSaldoAPagar)
                {
                    situacoes.Add("Com saldo a pagar");
                }

                if (Filtro.IsIncluirOrdensSemSaldoAPagar)
                {
                    situacoes.Add("Sem saldo a pagar");
                }

                return situacoes.FromList(", ");
            }
        }

        /// <summary>
        /// Mirror of SituacaoDePagamento for the two receivable flags.
        /// </summary>
        public string SituacaoDeRecebimento
        {
            get
            {
                if (!Filtro.IsFiltrarSituacaoDeRecebimento)
                {
                    return string.Empty;
                }

                var situacoes = new List<string>();

                if (Filtro.IsIncluirOrdensComSaldoAReceber)
                {
                    situacoes.Add("Com saldo a receber");
                }

                if (Filtro.IsIncluirOrdensSemSaldoAReceber)
                {
                    situacoes.Add("Sem saldo a receber");
                }

                return situacoes.FromList(", ");
            }
        }

        /// <summary>
        /// Builds the client list once from CacheLocal.OrigensDeIntegracao. Each origin's IdCliente
        /// is looked up in ClienteFornecedorCache, and ids without a cached entry are skipped. The
        /// field is assigned before the loop, so later reads return this list without repeating the
        /// lookups, and Atualiza does not rebuild it.
        /// </summary>
        public List<ClienteFornecedorDTO> Clientes
        {
            get
            {
                if (clientes != null)
                {
                    return clientes;
                }

                clientes = new List<ClienteFornecedorDTO>();
                try
                {
                    view.showWaitCursor();
                    foreach (var origem in CacheLocal.OrigensDeIntegracao)
                    {
                        var cliente = Cache.ClienteFornecedorCache.Consulta(origem.IdCliente);
                        if (cliente != null)
                        {
                            clientes.Add(cliente);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown, not rethrown, so callers such as the name getters and
                    // SelecionaClientes still receive a list.
                    view.showMessage(ex);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return clientes;
            }
        }

        /// <summary>
        /// True while Filtro holds edits that were neither applied nor cancelled. Every filter edit
        /// sets it, and AplicaFiltro and CancelaFiltro clear it.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get { return isBotoesDoFiltroVisiveis; }
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                {
                    return;
                }
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The view is stored first because both loading steps report through it. recuperaBalanco
        /// reads Filtro, which performs the first lazy load of the saved filter. carregaBalanco
        /// creates Itens before it touches the response, so the list exists for TextoParaBusca and
        /// OrdenaBalanco.
        /// </summary>
        public BalancoDeOrdensDeServicosFrotasViewModel(IBalancoDeOrdensDeServicosFrotasView view)
        {
            this.view = view;

            recuperaBalanco();
            carregaBalanco();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sorts only the rows already loaded, always descending, by the named property. The
        /// SumarioVM row is part of Itens and passes through the same Sort call.
        /// </summary>
        public void OrdenaBalanco(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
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
        /// Opens a multi-select over Clientes with the current ids pre-checked. A null result
        /// returns without touching the filter. A non-null result replaces IdsClientes, turns the
        /// criterion on and refreshes its summary text, but nothing is reloaded until AplicaFiltro.
        /// </summary>
        public void SelecionaClientes()
        {
            try
            {
                view.showWaitCursor();

                var list = new ExtendedSelectableListFactory().Create(Clientes, Filtro.IdsClientes);

                var idsSelecionados = view.SelecionaMultiplosItens("Selecione os clientes", list, Filtro.IdsClientes, true);
                if (idsSelecionados == null)
                {
                    return;
                }

                Filtro.IdsClientes = idsSelecionados;
                Filtro.IsFiltrarClientes = true;
                notify("NomesDosClientes");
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
        /// Same flow as SelecionaClientes, but it offers every supplier in ClienteFornecedorCache,
        /// sorted by name, through the view's supplier picker.
        /// </summary>
        public void SelecionaFornecedores()
        {
            try
            {
                view.showWaitCursor();

                var fornecedores = Cache.ClienteFornecedorCache.Fornecedores.OrderBy(f => f.Nome).ToList();

                var fornecedoresSelecionados = view.SelecionaClientesFornecedores(fornecedores, Filtro.IdsFornecedores);
                if (fornecedoresSelecionados == null)
                {
                    return;
                }

                Filtro.IdsFornecedores = fornecedoresSelecionados;
                Filtro.IsFiltrarFornecedores = true;
                notify("NomesDosFornecedores");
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

        public void SelecionaPeriodoDeEntrada()
        {
            try
            {
                view.showWaitCursor();

                // The dialog edits a clone, so Filtro.PeriodoDeEntrada stays untouched when
                // EditaPeriodo returns false or throws.
                var clone = Filtro.PeriodoDeEntrada.Clone();

                var alterado = view.EditaPeriodo(clone);
                if (!alterado)
                {
                    return;
                }

                // The values are copied into the existing period object instead of assigning the
                // clone, so Filtro keeps the same instance.
                BasicPeriodoDTO.Copy(clone, Filtro.PeriodoDeEntrada);

                Filtro.IsFiltrarDataDeEntrada = true;
                notify("PeriodoDeEntrada");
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
        /// The codes 1 and 2 exist only inside this dialog: 1 maps to IsIncluirOrdensComSaldoAPagar
        /// and 2 to IsIncluirOrdensSemSaldoAPagar. The pre-selected ids mirror the current flags,
        /// and the returned ids are mapped back. For example, a result of [2] sets the first flag
        /// false and the second true. An empty but non-null result clears both flags and still
        /// turns the criterion on.
        /// </summary>
        public void SelecionaSituacaoDePagamento()
        {
            try
            {
                var preSelecionados = new List<int>();

                if (Filtro.IsIncluirOrdensComSaldoAPagar)
                {
                    preSelecionados.Add(1);
                }

                if (Filtro.IsIncluirOrdensSemSaldoAPagar)
                {
                    preSelecionados.Add(2);
                }

                var itensSelecao = new ExtendedSelectableList();

                itensSelecao.AddItem(new SelectableItem(Filtro.IsIncluirOrdensComSaldoAPagar, 1, "Ordens com saldo a pagar"));
                itensSelecao.AddItem(new SelectableItem(Filtro.IsIncluirOrdensSemSaldoAPagar, 2, "Ordens sem saldo a pagar"));

                var selecionados = view.SelecionaMultiplosItens("Incluir", itensSelecao, preSelecionados, true);
                if (selecionados == null)
                {
                    return;
                }

                Filtro.IsIncluirOrdensComSaldoAPagar = selecionados.Contains(1);
                Filtro.IsIncluirOrdensSemSaldoAPagar = selecionados.Contains(2);
                Filtro.IsFiltrarSituacaoDePagamento = true;
                notify("SituacaoDePagamento");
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
        /// Same 1/2 coding and mapping as SelecionaSituacaoDePagamento, applied to the two
        /// receivable flags.
        /// </summary>
        public void SelecionaSituacaoDeRecebimento()
        {
            try
            {
                var preSelecionados = new List<int>();

                if (Filtro.IsIncluirOrdensComSaldoAReceber)
                {
                    preSelecionados.Add(1);
                }

                if (Filtro.IsIncluirOrdensSemSaldoAReceber)
                {
                    preSelecionados.Add(2);
                }

                var itensSelecao = new ExtendedSelectableList();

                itensSelecao.AddItem(new SelectableItem(Filtro.IsIncluirOrdensComSaldoAReceber, 1, "Ordens com saldo a receber"));
                itensSelecao.AddItem(new SelectableItem(Filtro.IsIncluirOrdensSemSaldoAReceber, 2, "Ordens sem saldo a receber"));

                var selecionados = view.SelecionaMultiplosItens("Incluir", itensSelecao, preSelecionados, true);
                if (selecionados == null)
                {
                    return;
                }

                Filtro.IsIncluirOrdensComSaldoAReceber = selecionados.Contains(1);
                Filtro.IsIncluirOrdensSemSaldoAReceber = selecionados.Contains(2);
                Filtro.IsFiltrarSituacaoDeRecebimento = true;
                notify("SituacaoDeRecebimento");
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
        /// Reloads with Filtro as it currently stands, including any edits not yet applied, then
        /// refreshes the client/supplier cache. The lazy Clientes list is not rebuilt.
        /// </summary>
        public void Atualiza()
        {
            recuperaBalanco();
            carregaBalanco();
            Cache.Atualiza(new List<CacheBase> { new Cache.ClienteFornecedorCache() });
        }

        /// <summary>
        /// Order matters. The snapshot is taken before the reload, so a later CancelaFiltro returns
        /// to exactly what was applied. The preference is saved under the same key the Filtro
        /// getter reads, so the next instance starts from this filter.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();

                Login.SetPreferencia("BalancoDeOrdensDeServicosDORNEVOFiltro", JsonConvert.SerializeObject(Filtro));

                recuperaBalanco();
                carregaBalanco();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Copies the snapshot into the existing Filtro object, then notifies every property
        /// derived from it, because any of the five toggles and their summary texts may have
        /// changed. Nothing is reloaded, so the rows still reflect the last load.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;

            FiltroDoBalancoDeOrdensDeServicosFrotasDTO.Copia(cloneDoFiltro, Filtro);

            notify(nameof(IsFiltrarClientes));
            notify(nameof(IsFiltrarFornecedores));
            notify(nameof(IsFiltrarDataDeEntrada));
            notify(nameof(IsFiltrarSituacaoDePagamento));
            notify(nameof(IsFiltrarSituacaoDeRecebimento));
            notify(nameof(NomesDosClientes));
            notify(nameof(NomesDosFornecedores));
            notify(nameof(PeriodoDeEntrada));
            notify(nameof(SituacaoDePagamento));
            notify(nameof(SituacaoDeRecebimento));
        }

        /// <summary>
        /// List-changed events are switched off during Search and restored in finally, so a failing
        /// search never leaves the list without notifications. ResetBindings then makes the bound
        /// view redraw once.
        /// </summary>
        private void pesquisaItens()
        {
            try
            {
                view.showWaitCursor();
                Itens.RaiseListChangedEvents = false;
                Itens.Search(TextoParaBusca);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Posts Filtro as the request body. If the call throws, the message is shown and balanco
        /// is not replaced. Denormaliza runs on the response before carregaBalanco reads it.
        /// </summary>
        private void recuperaBalanco()
        {
            try
            {
                view.showWaitCursor();

                balanco = RestClient.Post<BalancoDeOrdensDeServicosFrotasDTO>("FinanceiroAPI/BalancoDeOrdensDeServicosFrotas/Lista", Filtro);
                balanco.Denormaliza();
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
        /// Refills Itens from balanco. Events are suspended while the list is cleared and one
        /// ItemVM per row is added, then a single SumarioVM is appended, followed by one reset
        /// notification. The SumarioVM must be built after the ItemVMs, because each ItemVM
        /// constructor may adjust its row's amounts and the totals read those same rows.
        /// </summary>
        private void carregaBalanco()
        {
            try
            {
                view.showWaitCursor();

                if (Itens == null)
                {
                    // Created only on the first load; later loads reuse this instance.
                    Itens = new ExtendedBindingList<ItemVM>();
                }

                Itens.RaiseListChangedEvents = false;

                Itens.ClearAll();

                foreach (var item in balanco.Itens)
                {
                    Itens.AddItem(new ItemVM(item));
                }

                // Appended last, so in load order the totals row follows every item row.
                Itens.AddItem(new SumarioVM(balanco));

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

        #endregion

        /// <summary>
        /// Read-only row wrapper. Every property reads straight from the wrapped DTO row and is
        /// virtual, so SumarioVM can replace it with a total or with null.
        /// </summary>
        public class ItemVM : VmBase
        {
            private readonly BalancoDeOrdensDeServicosFrotasDTO.Item item;

            public virtual string NomeFantasiaDoCliente => item.NomeFantasiaDoCliente;

            public virtual string NomeDoDepartamento => item.NomeDoDepartamento;

            public virtual int? NumeroDaOS => item.NumeroDaOS;

            public virtual int? Medicao => item.Medicao;

            public virtual int? NumeroDoOrcamento => item.NumeroDoOrcamento;

            public virtual DateTime? DataDeEntrada => item.DataDeEntrada;

            public virtual int? IdFornecedor => item.IdFornecedor;

            public virtual string NomeDoFornecedor => item.NomeDoFornecedor;

            public virtual decimal ValorDasPecas => item.ValorDasPecas;

            public virtual decimal ValorDosServicos => item.ValorDosServicos;

            public virtual decimal ValorTotal => item.ValorTotal;

            public virtual decimal ValorContasAPagar => item.ValorContasAPagar;

            public virtual DateTime? DataEmissaoContaAPagar => item.DataEmissaoContaAPagar;

            public virtual DateTime? VencimentoContaAPagar => item.VencimentoContaAPagar;

            public virtual decimal ValorAPagar => item.ValorAPagar;

            public virtual decimal ValorPago => item.ValorPago;

            public virtual DateTime? DataPagamento => item.DataPagamento;

            public virtual DateTime? DataDeVencimento => item.DataDeVencimento;

            public virtual decimal ValorAReceber => item.ValorAReceber;

            public virtual decimal ValorRecebido => item.ValorRecebido;

            public virtual DateTime? DataRecebimento => item.DataRecebimento;

            public virtual int? NumeroDaNota => item.NumeroDaNota;

            public virtual DateTime? DataDeEmissao => item.DataDeEmissao;
            public virtual decimal ValorRecebidoPorAdiantamento => item.ValorRecebidoPorAdiantamento;

            public virtual decimal ValorFaturado => item.ValorFaturado;

            public virtual decimal ValorFaturamentoAutorizado => item.ValorFaturamentoAutorizado;

            public virtual decimal ValorAguardandoAutorizacao => item.ValorAguardandoAutorizacao;

            public virtual decimal ValorAguardandoEncaminhamento => item.ValorAguardandoEncaminhamento;

            public virtual decimal ValorCancelado => item.ValorCancelado;

            /// <summary>
            /// Leaves item null. SumarioVM's constructor calls this one implicitly, and SumarioVM
            /// overrides every property, so the null field is never read through it. Any property
            /// added here needs an override in SumarioVM too.
            /// </summary>
            public ItemVM()
            { }

            public ItemVM(BalancoDeOrdensDeServicosFrotasDTO.Item item)
            {
                this.item = item;

                // Amounts still to receive of at most 0.05 in either direction are treated as
                // settled: the remainder moves into ValorRecebido and ValorAReceber becomes zero.
                // For example, 0.03 to receive with 99.97 received becomes 0 and 100.00, and -0.02
                // with 100.02 also becomes 0 and 100.00. The change is written into the DTO row
                // itself, so the totals see it, and a second wrapper over the same row finds 0 and
                // changes nothing.
                if (item.ValorAReceber != 0m && Math.Abs(item.ValorAReceber) <= 0.05m)
                {
                    item.ValorRecebido += item.ValorAReceber;
                    item.ValorAReceber = 0m;
                }
            }
        }

        /// <summary>
        /// Totals row. Order-level amounts are summed over itensDistintos, so repeated copies of
        /// the same order count once, while ValorContasAPagar, ValorAPagar and ValorPago are summed
        /// over every row of balanco.Itens. Identifying and date fields return null. Each total is
        /// recomputed from the stored lists on every read.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly BalancoDeOrdensDeServicosFrotasDTO balanco;
            /// <summary>
            /// Rows of balanco.Itens collapsed by client, order number and the order-level amounts,
            /// built once in the constructor.
            /// </summary>
            private readonly List<BalancoDeOrdensDeServicosFrotasDTO.Item> itensDistintos;

            public override decimal ValorDasPecas => itensDistintos.Sum(i => i.ValorDasPecas);

            public override decimal ValorDosServicos => itensDistintos.Sum(i => i.ValorDosServicos);

            public override decimal ValorTotal => itensDistintos.Sum(i => i.ValorTotal);

            /// <summary>
            /// Summed over all rows, not the distinct ones. For example, order 10 listed twice with
            /// ValorTotal 500 and ValorAPagar 200 and 150 gives a ValorTotal of 500 but a
            /// ValorAPagar of 350.
            /// </summary>
            public override decimal ValorContasAPagar => balanco.Itens.Sum(i => i.ValorContasAPagar);

            public override decimal ValorAPagar => balanco.Itens.Sum(i => i.ValorAPagar);

            public override decimal ValorPago => balanco.Itens.Sum(i => i.ValorPago);

            public override decimal ValorAReceber => itensDistintos.Sum(i => i.ValorAReceber);

            public override decimal ValorRecebido => itensDistintos.Sum(i => i.ValorRecebido);
            public override decimal ValorRecebidoPorAdiantamento => itensDistintos.Sum(i => i.ValorRecebidoPorAdiantamento);

            public override decimal ValorFaturado => itensDistintos.Sum(i => i.ValorFaturado);

            public override decimal ValorFaturamentoAutorizado => itensDistintos.Sum(i => i.ValorFaturamentoAutorizado);

            public override decimal ValorAguardandoAutorizacao => itensDistintos.Sum(i => i.ValorAguardandoAutorizacao);

            public override decimal ValorAguardandoEncaminhamento => itensDistintos.Sum(i => i.ValorAguardandoEncaminhamento);

            public override decimal ValorCancelado => itensDistintos.Sum(i => i.ValorCancelado);

            public override string NomeFantasiaDoCliente => null;

            public override string NomeDoDepartamento => null;

            public override int? NumeroDaOS => null;

            public override int? Medicao => null;

            public override int? NumeroDoOrcamento => null;

            public override DateTime? DataDeEntrada => null;

            public override int? IdFornecedor => null;

            public override string NomeDoFornecedor => null;

            public override DateTime? DataEmissaoContaAPagar => null;

            public override DateTime? VencimentoContaAPagar => null;

            public override DateTime? DataPagamento => null;

            public override DateTime? DataDeVencimento => null;

            public override DateTime? DataRecebimento => null;

            public override int? NumeroDaNota => null;
            public override DateTime? DataDeEmissao { get => null; }

            public SumarioVM(BalancoDeOrdensDeServicosFrotasDTO balanco)
            {
                this.balanco = balanco;

                // The anonymous-type key compares every member by value. Two rows collapse only if
                // client, order number and all eleven listed amounts match; the same order with
                // any differing amount stays as separate rows and is counted once per row.
                var itensAgrupados = from item in balanco.Itens
                                     group item by new
                                     {
                                         item.IdCliente,
                                         item.NumeroDaOS,
                                         item.ValorDasPecas,
                                         item.ValorDosServicos,
                                         item.ValorTotal,
                                         item.ValorAguardandoEncaminhamento,
                                         item.ValorAguardandoAutorizacao,
                                         item.ValorFaturamentoAutorizado,
                                         item.ValorFaturado,
                                         item.ValorCancelado,
                                         item.ValorRecebido,
                                         item.ValorRecebidoPorAdiantamento,
                                         item.ValorAReceber,
                                     } into grupo
                                     select new BalancoDeOrdensDeServicosFrotasDTO.Item
                                     {
                                         // Only key fields are copied, so payable amounts and
                                         // dates keep their defaults on these rows; that is why
                                         // the payable totals read balanco.Itens instead.
                                         IdCliente = grupo.Key.IdCliente,
                                         NumeroDaOS = grupo.Key.NumeroDaOS,
                                         ValorAReceber = grupo.Key.ValorAReceber,
                                         ValorAguardandoAutorizacao = grupo.Key.ValorAguardandoAutorizacao,
                                         ValorAguardandoEncaminhamento = grupo.Key.ValorAguardandoEncaminhamento,
                                         ValorDasPecas = grupo.Key.ValorDasPecas,
                                         ValorDosServicos = grupo.Key.ValorDosServicos,
                                         ValorFaturado = grupo.Key.ValorFaturado,
                                         ValorCancelado = grupo.Key.ValorCancelado,
                                         ValorFaturamentoAutorizado = grupo.Key.ValorFaturamentoAutorizado,
                                         ValorRecebido = grupo.Key.ValorRecebido,
                                         ValorRecebidoPorAdiantamento = grupo.Key.ValorRecebidoPorAdiantamento,
                                         ValorTotal = grupo.Key.ValorTotal,
                                     };

                // The grouping runs once here; the totals getters then sum this stored list.
                itensDistintos = itensAgrupados.ToList();
            }
        }
    }
}
