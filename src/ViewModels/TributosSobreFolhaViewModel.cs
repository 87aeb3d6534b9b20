/*
 * Backs a screen for taxes on payroll. A two-level tree of companies and years comes from a REST
 * service. Selecting a node loads that node's taxes into a searchable, sortable list. Selecting
 * exactly one tax fetches its full record and fills the detail fields and item grid. Include, edit
 * and delete check permissions first, then hand the record to the EditaTributo callback, re-select
 * the affected node and row, and refresh. The view must assign EditaTributo and ConsultaLog before
 * those actions run, because they are invoked without a null check.
 */
using Constants;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase;
using GRBase.Interfaces;
using GRBase.viewModel;
using Presentation.Infra.Collections;
using Presentation.Infra.Tree;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class TributosSobreFolhaViewModel : VmBase, ISearchable
    {
        /// <summary>
        /// Each instance creates its own view-services object, which every action uses for the wait
        /// cursor, error display and confirmation.
        /// </summary>
        private readonly IViewServices viewServices = new ViewServices();

        private ObservableCollection<TreeItem> nodes = new ObservableCollection<TreeItem>();
        /// <summary>
        /// The tree response from the last AtualizaArvore call.
        /// </summary>
        private ArvoreDeTributosSobreFolhaDTO arvore;
        private TreeItem nodeSelecionado;

        /// <summary>
        /// The summary list for the selected node, kept alongside the Tributos collection built
        /// from it. It stays null until a node is selected.
        /// </summary>
        private TributosSobreFolhaDTO tributos;
        private List<TributoVM> tributosSelecionados;

        public ExtendedObservableCollection<TributoVM> Tributos { get; } = new ExtendedObservableCollection<TributoVM>();
        public ExtendedObservableCollection<ItemDeTributoVM> ItensDeTributo { get; } = new ExtendedObservableCollection<ItemDeTributoVM>();

        private string textToSearch;
        public string TextToSearch
        {
            get
            {
                return textToSearch;
            }
            set
            {
                // Ordinal comparison, so a change of letter case still counts as new text and
                // re-runs the search.
                if (string.Equals(textToSearch, value, StringComparison.Ordinal)) return;

                textToSearch = value;

                notify(() => TextToSearch);

                try
                {
                    viewServices.ShowWaitCursor();
                    // Filtering happens inside the collection's Search. Any exception is shown to
                    // the user instead of reaching the binding that set the text.
                    Tributos.Search(textToSearch);
                }
                catch (Exception e)
                {
                    viewServices.ShowError(e);
                }
                finally
                {
                    viewServices.ShowDefaultCursor();
                }
            }
        }

        public TributosSobreFolhaViewModel()
        {
            AtualizaArvore();
            // The field is already null, so the setter's equality check returns early and no list
            // is fetched. tributos stays null and the list starts collapsed.
            NodeSelecionado = null;
        }

        /// <summary>
        /// Opens the editor for a tax record and returns true when the user saved. Include and edit
        /// read the DTO back afterwards, so the callback's changes to it, including its Id, drive
        /// the re-selection.
        /// </summary>
        public Func<TributoSobreFolhaDTO, bool> EditaTributo;

        /// <summary>
        /// Shows a transaction log under the given title.
        /// </summary>
        public Func<TransacoesRealizadasDTO, string, bool> ConsultaLog;

        /// <summary>
        /// Raised at the end of carregaTributo, only after the items grid has been rebuilt for a
        /// single loaded tax.
        /// </summary>
        public event EventHandler TributoCarregado;

        #region Propriedades
        /// <summary>
        /// Collapsed both before any node has been selected and when the selected node has no
        /// taxes.
        /// </summary>
        public string VisibilidadeListaDeTributos => tributos != null && tributos.Tributos.Any() ? "Visible" : "Collapsed";

        /// <summary>
        /// Only a single selection shows details; selecting two or more rows hides them.
        /// </summary>
        public string VisibilidadeDetalhes => TributoSelecionado != null ? "Visible" : "Collapsed";

        public string VisibilidadeContaAPagar => Tributo?.ContaAPagar != null ? "Visible" : "Collapsed";

        public string VisibilidadePagamentos => Tributo?.Pagamentos != null && Tributo.Pagamentos.Any() ? "Visible" : "Collapsed";

        public string VisibilidadeProvisaoContabil => Tributo?.ProvisaoContabil != null ? "Visible" : "Collapsed";

        /// <summary>
        /// Each read calls Login.PodeAcessar again, so the result follows the current login rather
        /// than a cached value.
        /// </summary>
        public bool IsInclusaoDeTributoHabilitada => Login.PodeAcessar(1113);
        public bool IsAlteracaoDeTributoHabilitada => Login.PodeAcessar(1114);
        public bool IsExclusaoDeTributoHabilitada => Login.PodeAcessar(1115);

        public ObservableCollection<TreeItem> Nodes
        {
            get
            {
                return nodes;
            }
            set
            {
                if (object.Equals(nodes, value))
                    return;
                nodes = value;
                notify(() => Nodes);
            }
        }

        public TreeItem NodeSelecionado
        {
            get
            {
                return nodeSelecionado;
            }
            set
            {
                if (Equals(nodeSelecionado, value))
                    return;

                nodeSelecionado = value;

                // The title notification goes out before the list reload, so the header changes
                // even if the fetch below fails.
                notify(() => TituloDaListaDeTributos);
                notify(() => NodeSelecionado);

                atualizaListaDeTributos();
            }
        }

        public string TituloDaListaDeTributos
        {
            get
            {
                // Level 0 is a company node and level 1 a year node under it. For example, parent
                // text A and year text 0021 give "A - 0021".
                if (nodeSelecionado == null) return null;

                if (nodeSelecionado.Nivel == 0) return nodeSelecionado.Texto;
                if (nodeSelecionado.Nivel == 1) return nodeSelecionado.Parent.Texto + " - " + nodeSelecionado.Texto;

                return null;
            }
        }

        public List<TributoVM> TributosSelecionados
        {
            get => tributosSelecionados;
            set
            {
                if (Equals(tributosSelecionados, value))
                    return;

                tributosSelecionados = value;

                // TributoSelecionado and VisibilidadeDetalhes derive from this list, so they are
                // re-announced. The full record is then fetched and the detail grid rebuilt for
                // the new selection.
                notify(() => TributoSelecionado);
                notify(() => VisibilidadeDetalhes);
                notify(() => TributosSelecionados);

                recuperaTributo();
                carregaTributo();
            }
        }
        /// <summary>
        /// Any selection count other than one yields null, which hides the details and makes
        /// recuperaTributo clear Tributo.
        /// </summary>
        public TributoVM TributoSelecionado => TributosSelecionados != null && TributosSelecionados.Count == 1 ? TributosSelecionados.First() : null;

        private TributoSobreFolhaDTO tributo;
        public TributoSobreFolhaDTO Tributo
        {
            get
            {
                return tributo;
            }
            private set
            {
                // Equality goes through object.Equals on the DTO, so the detail notifications fire
                // only when the reference or DTO equality changes.
                if (object.Equals(tributo, value))
                    return;
                tributo = value;

                notify(() => VisibilidadeContaAPagar);
                notify(() => VisibilidadePagamentos);
                notify(() => VisibilidadeProvisaoContabil);

                notify(() => Id);
                notify(() => NomeDaEmpresa);
                notify(() => MesEAnoDeCompetencia);
                notify(() => DataDeLancamento);
                notify(() => DataDeVencimento);
                notify(() => Tributo);
            }
        }

        public int? Id => Tributo?.Id;
        public string NomeDaEmpresa => Tributo?.NomeDaEmpresa;
        /// <summary>
        /// Both parts are zero-padded: month 3 of year 21 becomes "03/0021".
        /// </summary>
        public string MesEAnoDeCompetencia => Tributo != null ? string.Format("{0:00}/{1:0000}", Tributo.MesDeCompetencia, Tributo.AnoDeCompetencia) : null;
        public DateTime? DataDeLancamento => Tributo?.DataDeLancamento;
        public DateTime? DataDeVencimento => Tributo?.DataDeVencimento;

        /// <summary>
        /// Re-sorted by name into a new list on every read.
        /// </summary>
        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();

        public List<string> TiposDeTributos => Constants.Constants.TiposDeTributosSobreFolha.Tipos;

        #endregion

        #region Ações públicas

        public void AtualizaArvore()
        {
            try
            {
                viewServices.ShowWaitCursor();

                // If the fetch throws, the existing nodes are left untouched because Clear has not
                // run yet.
                arvore = RestClient.Get<ArvoreDeTributosSobreFolhaDTO>("FinanceiroAPI/TributosSobreFolha/ListaArvore");

                Nodes.Clear();
                foreach (var empresa in arvore.Empresas)
                {
                    // Company nodes hold the company id in Dados. Year nodes hold the year in
                    // Dados and point back through Parent. localizaNode and
                    // atualizaListaDeTributos cast Dados to int on that basis.
                    var nodeEmpresa = new TreeItem
                    {
                        Nodes = new ObservableCollection<TreeItem>(),
                        Nivel = 0,
                        Dados = empresa.IdEmpresa,
                        Texto = empresa.NomeDaEmpresa,
                        FontWeight = "Bold",
                        FontSize = "12"
                    };
                    Nodes.Add(nodeEmpresa);
                    foreach (var ano in empresa.Anos)
                    {
                        var numeroAno = new TreeItem
                        {
                            Nivel = 1,
                            Parent = nodeEmpresa,
                            Dados = ano.Ano,
                            Texto = ano.Ano.ToString("0000"),
                            FontWeight = "Bold",
                            FontSize = "12"
                        };
                        nodeEmpresa.Nodes.Add(numeroAno);
                    }
                }
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Re-reads the selected tax from the server and redraws its details without changing the
        /// selection.
        /// </summary>
        public void AtualizaDetalhesDoTributo()
        {
            try
            {
                recuperaTributo();
                carregaTributo();
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                viewServices.ShowWaitCursor();
                Tributos.Sort(nomeDaPropriedade);
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void IncluiTributo()
        {
            try
            {
                if (!IsInclusaoDeTributoHabilitada) throw new Exception("Sem permissão!");

                var tributo = new TributoSobreFolhaDTO()
                {
                    AnoDeCompetencia = DateTime.Today.Year,
                    MesDeCompetencia = DateTime.Today.Month,
                    DataDeLancamento = DateTime.Today,
                    DataDeVencimento = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 20).AddMonths(1),
                    IdEmpresa = TributoSelecionado?.Tributo.IdEmpresa ?? 0,
                    NomeDaEmpresa = Cache.EmpresaCache.Consulta(TributoSelecionado?.Tributo.IdEmpresa)?.Nome,
                    Itens = new List<TributoSobreFolhaDTO.Item>()
                };

                if (!EditaTributo(tributo)) return;

                // Moving to the saved tax's company and year reloads the list. Then the new row is
                // selected by the Id that the callback left in the DTO, which also loads its
                // details.
                NodeSelecionado = localizaNode(tributo.IdEmpresa, tributo.AnoDeCompetencia);
                // Expands the company so the selected year node is visible.
                NodeSelecionado.Parent.IsExpanded = true;
                TributosSelecionados = new List<TributoVM>() { localizaTributo(tributo.Id) };
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void AlteraTributo()
        {
            try
            {
                if (!IsAlteracaoDeTributoHabilitada) throw new Exception("Sem permissão!");

                validaSelecao(false);

                viewServices.ShowWaitCursor();

                var tributoVM = TributosSelecionados.First();

                viewServices.ShowWaitCursor();
                // The editor gets a freshly fetched full record, not the list row's summary DTO.
                var tributo = RestClient.Get<TributoSobreFolhaDTO>("FinanceiroAPI/TributosSobreFolha/Consulta", TributoSelecionado.Tributo.Id);
                viewServices.ShowDefaultCursor();
                if (tributo == null) throw new Exception("Tributo não encontrado!");

                if (!EditaTributo(tributo)) return;

                NodeSelecionado = localizaNode(tributo.IdEmpresa, tributo.AnoDeCompetencia);
                NodeSelecionado.Parent.IsExpanded = true;
                // Re-selecting by id may reload the list if the row is not found under the node.
                TributosSelecionados = new List<TributoVM>() { localizaTributo(tributo.Id) };
                carregaTributo();
                // Copies the saved values into the row object captured before editing, then
                // re-notifies it so its displayed columns refresh.
                adapta(tributoVM);
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void ExcluiTributos()
        {
            try
            {
                if (!IsExclusaoDeTributoHabilitada) throw new Exception("Sem permissão!");

                // Multiple selection is allowed here. Every selected id goes to the server in one
                // request.
                validaSelecao(true);

                if (!viewServices.Confirm("Confirma a exclusão?")) return;

                var ids = TributosSelecionados.Select(p => p.Id.Value).ToArray();
                viewServices.ShowWaitCursor();
                RestClient.Post("FinanceiroAPI/TributosSobreFolha/Exclui", ids);

                // Iterates a copy of the selection, so the loop is unaffected if the selection
                // list changes while rows leave the collection. Each row is removed from both the
                // DTO list and the displayed collection to keep them in step.
                foreach (var tributoVM in TributosSelecionados.ToList())
                {
                    tributos.Tributos.Remove(tributoVM.Tributo);
                    Tributos.RemoveItem(tributoVM);
                }
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        public void ConsultaHistoricoDoTributo()
        {
            try
            {
                // Without a loaded tax there is nothing to query. The ContaAPagar and
                // ProvisaoContabil filters are added only when those links exist. This method has
                // no catch, so any exception reaches the caller; the
                // finally block only restores the cursor.
                if (Tributo == null) return;

                // Each filter pairs an origin label with the ids to match, so the log covers the
                // tax plus its linked payable and accounting entry.
                var filtros = new List<FiltroDeOrigemDeTransacaoRealizadaDTO>()
                {
                    new FiltroDeOrigemDeTransacaoRealizadaDTO("TRIBUTOS SOBRE FOLHA", new List<int>(){Tributo.Id}),
                };
                if (Tributo.ContaAPagar != null)
                    filtros.Add(new FiltroDeOrigemDeTransacaoRealizadaDTO("CONTAS A PAGAR", new List<int>(){Tributo.ContaAPagar.Id}));
                if (Tributo.ProvisaoContabil != null)
                    filtros.Add(new FiltroDeOrigemDeTransacaoRealizadaDTO("LANÇAMENTOS CONTÁBEIS", new List<int>(){Tributo.ProvisaoContabil.Id}));

                viewServices.ShowWaitCursor();
                var log = RestClient.Post<TransacoesRealizadasDTO>("AdministracaoAPI/TransacoesRealizadas/ListaPorOrigens", filtros);
                viewServices.ShowDefaultCursor();
                // The log and a title that includes the tax id go to the view's callback.
                ConsultaLog(log, $"Histórico do Tributo {Tributo.Id}");
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }
        #endregion

        #region Ações privadas

        private void atualizaListaDeTributos()
        {
            try
            {
                // With no node, an empty list is used, so the rebuild below clears the grid
                // without a server call. A node at any other level leaves the previous tributos in
                // place, and the list is rebuilt from them.
                if (NodeSelecionado == null)
                {
                    tributos = new TributosSobreFolhaDTO() { Tributos = new List<TributosSobreFolhaDTO.Tributo>() };
                }
                else if (nodeSelecionado.Nivel == 0)
                {
                    var idEmpresa = (int)NodeSelecionado.Dados;
                    viewServices.ShowWaitCursor();
                    tributos = RestClient.Get<TributosSobreFolhaDTO>("FinanceiroAPI/TributosSobreFolha/Lista", idEmpresa);
                }
                else if (nodeSelecionado.Nivel == 1)
                {
                    var idEmpresa = (int)NodeSelecionado.Parent.Dados;
                    var ano = (int)NodeSelecionado.Dados;
                    viewServices.ShowWaitCursor();
                    tributos = RestClient.Get<TributosSobreFolhaDTO>("FinanceiroAPI/TributosSobreFolha/Lista", idEmpresa, ano);
                }

                // Saves the active filter so it can be reapplied to the new rows.
                var textToSearch = this.textToSearch;

                Tributos.ClearAll();
                // Clearing the filter before adding rows means the items are added unfiltered.
                // Restoring the text afterwards runs Search over the new rows. When the text was
                // already null, both assignments return early and no search runs.
                TextToSearch = null;

                foreach (var trib in tributos.Tributos)
                {
                    var tributoVM = new TributoVM(trib);
                    Tributos.AddItem(tributoVM);
                }
                TextToSearch = textToSearch;

                // Raised by name here, since tributos may have changed from null to a list or
                // between empty and non-empty.
                notify("VisibilidadeListaDeTributos");
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void recuperaTributo()
        {
            try
            {
                viewServices.ShowWaitCursor();
                // The full record comes from a separate Consulta call by the row's id. Any failure
                // is shown and leaves Tributo as it was.
                Tributo = TributoSelecionado == null ? null : RestClient.Get<TributoSobreFolhaDTO>("FinanceiroAPI/TributosSobreFolha/Consulta", TributoSelecionado.Id.Value);
            }
            catch (Exception e)
            {
                viewServices.ShowError(e);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void carregaTributo()
        {
            notify("VisibilidadeDetalhes");
            // Nothing is rebuilt unless exactly one row is selected and its record loaded, so the
            // items grid keeps its old rows otherwise.
            if (VisibilidadeDetalhes != "Visible") return;

            if (Tributo == null) return;

            notify("Id");
            notify("NomeDaEmpresa");
            notify("MesEAnoDeCompetencia");
            notify("DataDeLancamento");
            notify("DataDeVencimento");
            notify("VisibilidadeContaAPagar");

            ItensDeTributo.ClearAll();

            foreach (var item in Tributo.Itens)
            {
                ItensDeTributo.AddItem(new ItemDeTributoVM(item));
            }

            // A trailing TOTAL row compares the tax's own value with the sum of the items'
            // allocated amounts. For example, items with 10 and 15 allocated give a ValorRateado
            // of 25 beside Tributo.Valor.
            ItensDeTributo.AddItem(new SumarioDosItensDeTributoVM(Tributo.Valor, Tributo.Itens.Sum(i => i.ValorRateado)));

            TributoCarregado?.Invoke(this, EventArgs.Empty);
        }

        private void validaSelecao(bool isAceitarSelecaoMultipla)
        {
            if (TributosSelecionados == null || !TributosSelecionados.Any()) throw new Exception("Nenhum tributo selecionado!");
            // Edit passes false, so two or more rows raise an error. Delete passes true.
            if (!isAceitarSelecaoMultipla && TributosSelecionados.Count > 1) throw new Exception("Para esta operação selecione apenas um tributo!");
        }

        private void adapta(TributoVM tributoVM)
        {
            // Only the fields shown in the list columns are copied. The row keeps its own DTO
            // instance, updated in place.
            tributoVM.Tributo.Id = Tributo.Id;
            tributoVM.Tributo.DataDeLancamento = Tributo.DataDeLancamento;
            tributoVM.Tributo.DataDeVencimento = Tributo.DataDeVencimento;
            tributoVM.Tributo.MesDeCompetencia = Tributo.MesDeCompetencia;
            tributoVM.Tributo.AnoDeCompetencia = Tributo.AnoDeCompetencia;
            tributoVM.Tributo.Valor = Tributo.Valor;
            tributoVM.NotifyAll();
        }

        private TreeItem localizaNode(int idEmpresa, int ano)
        {
            // Looks up company and then year. When either is missing, for example a tax saved for
            // a company or year the tree has not loaded yet, the tree is refreshed from the server
            // and the search repeated.
            var nodeEmpresa = Nodes.FirstOrDefault(n => (int)n.Dados == idEmpresa);
            if (nodeEmpresa == null)
            {
                AtualizaArvore();
                nodeEmpresa = Nodes.FirstOrDefault(n => (int)n.Dados == idEmpresa);
            }
            var nodeAno = nodeEmpresa.Nodes.FirstOrDefault(n => (int)n.Dados == ano);
            if (nodeAno == null)
            {
                AtualizaArvore();
                nodeEmpresa = Nodes.FirstOrDefault(n => (int)n.Dados == idEmpresa);
                nodeAno = nodeEmpresa.Nodes.FirstOrDefault(n => (int)n.Dados == ano);
            }
            return nodeAno;
        }

        private TributoVM localizaTributo(int idTributo)
        {
            // If the row is absent, the list for the current node is fetched again once, and null
            // is returned when it still isn't there.
            var tributoVM = Tributos.FirstOrDefault(t => t.Id == idTributo);
            if (tributoVM == null)
            {
                atualizaListaDeTributos();
                tributoVM = Tributos.FirstOrDefault(t => t.Id == idTributo);
            }
            return tributoVM;
        }
        #endregion

        #region Sub-classes
        /// <summary>
        /// Wraps one summary entry of the list response. Its properties read the DTO live, so after
        /// adapta changes the DTO, NotifyAll is enough to refresh the row.
        /// </summary>
        public class TributoVM : VmBase
        {
            public TributosSobreFolhaDTO.Tributo Tributo { get; }
            public int? Id => Tributo.Id;
            public string MesEAnoDeCompetencia => string.Format("{0:00}/{1:0000}", Tributo.MesDeCompetencia, Tributo.AnoDeCompetencia);
            public DateTime? DataDeLancamento => Tributo.DataDeLancamento;
            public DateTime? DataDeVencimento => Tributo.DataDeVencimento;
            public decimal? Valor => Tributo.Valor;

            public TributoVM() { }

            public TributoVM(TributosSobreFolhaDTO.Tributo tributo)
            {
                Tributo = tributo;
            }
        }

        /// <summary>
        /// Members are virtual so the summary row can replace them with fixed or stored values
        /// while sharing the same grid columns.
        /// </summary>
        public class ItemDeTributoVM : VmBase
        {
            public TributoSobreFolhaDTO.Item Item { get; }

            public virtual int? Id => Item.Id;
            public virtual string Codigo => Item.Codigo;
            public virtual string Descricao => Item.Descricao;
            public virtual decimal Valor => Item.Valor;
            public virtual decimal ValorRateado => Item.ValorRateado;

            public ItemDeTributoVM() { }

            public ItemDeTributoVM(TributoSobreFolhaDTO.Item item)
            {
                Item = item;
            }
        }

        /// <summary>
        /// Has no underlying item. It shows "TOTAL" as its code and the two totals passed in by
        /// carregaTributo, with no id or description.
        /// </summary>
        public class SumarioDosItensDeTributoVM : ItemDeTributoVM
        {
            public override int? Id => null;
            public override string Codigo => "TOTAL";
            public override string Descricao => null;
            public override decimal Valor { get; }
            public override decimal ValorRateado { get; }

            public SumarioDosItensDeTributoVM(decimal valor, decimal valorRateado)
            {
                Valor = valor;
                ValorRateado = valorRateado;
            }
        }
        #endregion
    }
}
