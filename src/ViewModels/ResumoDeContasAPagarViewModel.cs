/*
 * Loads a summary of accounts payable from a REST endpoint, filtered by company, and lets the user
 * drill from a summary cell into the detailed payables list. Two filters are kept as JSON user
 * preferences and loaded lazily: the summary filter, which is edited in place and guarded by a
 * snapshot for cancelling, and the detailed payables filter, which is rewritten from the clicked
 * row. Editing the company filter only shows the apply/cancel buttons. AplicaFiltro takes a new
 * snapshot, persists the filter and reloads, and CancelaFiltro restores the snapshot. The
 * constructor loads the summary at once, which triggers the first read of the summary filter.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using Domain.selectable;
    using static Facilities.Caches.Cache;
    using Facilities.classes;
    using GRBase.viewModel;
    using PelvoVo.Interfaces;
    using Infra.TypeExtension;
    using Infra.Type;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WebserviceClients.Rest;

    public class ResumoDeContasAPagarViewModel : VmBase
    {
        #region Atributos

        private readonly IResumoDeContasAPagarView view;

        private FiltroContasAPagarDTO filtroDeContasAPagar;

        private ResumoDeContasAPagarDTO resumo;

        private FiltroDoResumoDeContasAPagarDTO filtro;
        /// <summary>
        /// Snapshot of the last applied summary filter, taken on the first read of Filtro and on
        /// each AplicaFiltro; CancelaFiltro restores from it.
        /// </summary>
        private FiltroDoResumoDeContasAPagarDTO cloneDoFiltro;

        /// <summary>
        /// True while the summary filter has unapplied edits.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        #endregion

        #region Propriedades

        public bool IsBotoesDoFiltroVisiveis
        {
            get { return this.isBotoesDoFiltroVisiveis; }

            private set
            {
                if (this.isBotoesDoFiltroVisiveis == value)
                    return;
                this.isBotoesDoFiltroVisiveis = value;

                OnPropertyChanged(() => this.IsBotoesDoFiltroVisiveis);
            }
        }

        /// <summary>
        /// On first access the saved preference is read; without one, an empty filter is built.
        /// Null IdsEmpresas from JSON is replaced by an empty list so the Any/Contains calls
        /// elsewhere cannot hit null.
        /// </summary>
        public FiltroDoResumoDeContasAPagarDTO Filtro
        {
            get
            {
                if (this.filtro != null)
                    return this.filtro;

                var filtroJson = Login.GetPreferencia("FiltroResumoDeContasAPagar");
                if (filtroJson == null)
                    this.filtro = new FiltroDoResumoDeContasAPagarDTO
                                      {
                                          IdsEmpresas = new List<int>(),
                                      };
                else
                {
                    this.filtro = JsonConvert.DeserializeObject<FiltroDoResumoDeContasAPagarDTO>(filtroJson);
                    this.filtro.IdsEmpresas = this.filtro.IdsEmpresas ?? new List<int>();
                }

                // Taking the snapshot here lets a cancel before any apply return to the loaded
                // state.
                this.cloneDoFiltro = this.filtro.Clona();

                return this.filtro;
            }
        }

        public bool IsFiltrarEmpresas
        {
            get { return this.Filtro.IsFiltrarEmpresas; }
            // Toggling only marks the filter as edited; nothing reloads until AplicaFiltro runs.
            set
            {
                if (this.IsFiltrarEmpresas == value)
                    return;
                this.Filtro.IsFiltrarEmpresas = value;

                this.IsBotoesDoFiltroVisiveis = true;

                this.OnPropertyChanged(() => this.IsFiltrarEmpresas);
            }
        }

        /// <summary>
        /// Builds the label for the company filter, with names in the order of the company cache.
        /// For example, with selected ids {3, 7, 9} and all three cached, the label is "FirstName +
        /// 2"; with one match it is just that name.
        /// </summary>
        public string NomesDasEmpresas
        {
            get
            {
                if (!this.Filtro.IsFiltrarEmpresas)
                    return string.Empty;

                if (!this.Filtro.IdsEmpresas.Any())
                    return "Sacados";

                var nomes = this.Empresas
                               .Where(c => this.Filtro.IdsEmpresas.Contains(c.Id))
                               .Select(c => c.Nome)
                               .ToList();
                // If none of the selected ids are in the company cache, the list is empty and
                // is shown like a filter with no companies.
                if (!nomes.Any())
                    return "Sacados";
                return nomes.Count == 1
                           ? nomes.First()
                           : $"{nomes.First()} + {nomes.Count - 1}";
            }
        }

        public List<EmpresaDTO> Empresas
        {
            get { return EmpresaCache.Empresas; }
        }

        /// <summary>
        /// Lazily read from its own preference key. Each of the three periods defaults to one month
        /// back through today: on 31 March, AddMonths(-1) gives the last day of February. Null id
        /// lists and periods from older JSON are filled with the same defaults.
        /// </summary>
        public FiltroContasAPagarDTO FiltroDeContasAPagar
        {
            get
            {
                if (this.filtroDeContasAPagar != null)
                    return this.filtroDeContasAPagar;

                var filtroJson = Login.GetPreferencia("FiltroContasAPagar");
                if (filtroJson == null)
                    this.filtroDeContasAPagar = new FiltroContasAPagarDTO
                                                    {
                                                        FormasDeCobranca = new List<string>(),
                                                        IdsEmpresas = new List<int>(),
                                                        IdsFornecedores = new List<int>(),
                                                        IdsUnidadesDeNegocio = new List<int>(),
                                                        PeriodoDeEmissao = new PeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
                                                        PeriodoDeVencimento = new PeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
                                                        PeriodoDePagamento = new PeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
                                                    };
                else
                {
                    this.filtroDeContasAPagar = JsonConvert.DeserializeObject<FiltroContasAPagarDTO>(filtroJson);
                    this.filtroDeContasAPagar.IdsEmpresas = this.filtroDeContasAPagar.IdsEmpresas ?? new List<int>();
                    this.filtroDeContasAPagar.IdsFornecedores = this.filtroDeContasAPagar.IdsFornecedores ?? new List<int>();
                    this.filtroDeContasAPagar.IdsUnidadesDeNegocio = this.filtroDeContasAPagar.IdsUnidadesDeNegocio ?? new List<int>();
                    this.filtroDeContasAPagar.PeriodoDeEmissao = this.filtroDeContasAPagar.PeriodoDeEmissao ?? new PeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                    this.filtroDeContasAPagar.PeriodoDeVencimento = this.filtroDeContasAPagar.PeriodoDeVencimento ?? new PeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                    this.filtroDeContasAPagar.PeriodoDePagamento = this.filtroDeContasAPagar.PeriodoDePagamento ?? new PeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                }

                return this.filtroDeContasAPagar;
            }
        }

        /// <summary>
        /// The instance is never replaced, only refilled, so the view's binding stays attached.
        /// </summary>
        public ExtendedBindingList<ResumoDeContasAPagarDTO.Item> Itens { get; } = new ExtendedBindingList<ResumoDeContasAPagarDTO.Item>();

        #endregion

        #region Construtor

        public ResumoDeContasAPagarViewModel(IResumoDeContasAPagarView view)
        {
            this.view = view;
            this.carregaResumo();
        }

        #endregion

        #region Métodos

        public void Atualiza()
        {
            this.carregaResumo();
        }

        /// <summary>
        /// Drills down from a summary cell. A negative row or column 0 does nothing. A row past the
        /// end that raises ArgumentOutOfRangeException is ignored silently, and other errors are
        /// shown.
        /// </summary>
        public void ListaContasAPagar(int linha, int coluna)
        {
            try
            {
                if (linha < 0 || coluna == 0)
                    return;

                var item = this.Itens[linha];

                this.adaptaFiltro(item, coluna);

                // The adapted filter is persisted under the detailed-list key before the view is
                // asked to list.
                Login.SetPreferencia("FiltroContasAPagar", JsonConvert.SerializeObject(this.FiltroDeContasAPagar));

                this.view.ListaContasAPagar();
            }
            catch (ArgumentOutOfRangeException)
            { }
            catch (Exception exception)
            {
                this.view.showMessage(exception);
            }
        }

        /// <summary>
        /// Opens a multi-select preloaded with the current ids. A null result leaves the filter
        /// untouched, and that early return still passes through finally, so the cursor is
        /// restored.
        /// </summary>
        public void SelecionaEmpresas()
        {
            try
            {
                this.view.showWaitCursor();

                var empresasEmExibicao = new ExtendedSelectableListFactory().Create(this.Empresas, this.Filtro.IdsEmpresas);
                var idsDasEmpresasSelecionadas = this.view.SelecionaMultiplosItens("Selecione as empresas", empresasEmExibicao, this.Filtro.IdsEmpresas, true);
                if (idsDasEmpresasSelecionadas == null)
                    return;


                this.Filtro.IdsEmpresas = idsDasEmpresasSelecionadas;
                // Set on the DTO directly, bypassing the IsFiltrarEmpresas setter; the label is
                // refreshed by hand on the next line.
                this.Filtro.IsFiltrarEmpresas = true;
                this.notify("NomesDasEmpresas");

                this.IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception exception)
            {
                this.view.showMessage(exception);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// The buttons are hidden and the snapshot is taken before saving, so a later cancel
        /// returns to exactly this applied state. carregaResumo shows its own errors.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                this.IsBotoesDoFiltroVisiveis = false;
                this.cloneDoFiltro = this.Filtro.Clona();
                Login.SetPreferencia("FiltroResumoDeContasAPagar", JsonConvert.SerializeObject(this.Filtro));
                this.carregaResumo();
            }
            catch (Exception exception)
            {
                this.view.showMessage(exception);
            }
        }

        public void CancelaFiltro()
        {
            this.IsBotoesDoFiltroVisiveis = false;
            // The live Filtro object is kept rather than replaced, so the two bound properties are
            // notified by hand below.
            FiltroDoResumoDeContasAPagarDTO.Copia(this.cloneDoFiltro, this.Filtro);

            this.notify("IsFiltrarEmpresas");
            this.notify("NomesDasEmpresas");
        }

        /// <summary>
        /// Posts the current summary filter and refills the rows in place. On failure the message
        /// is shown and Itens keeps its previous rows.
        /// </summary>
        private void carregaResumo()
        {
            try
            {
                this.view.showWaitCursor();
                this.resumo = RestClient.Post<ResumoDeContasAPagarDTO>("FinanceiroAPI/ContasAPagar/ListaResumo", this.Filtro);

                this.Itens.Replace(this.resumo.Itens);
                this.Itens.ResetBindings();
            }
            catch (Exception exception)
            {
                this.view.showMessage(exception);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Maps a clicked cell onto the detailed filter: only items with an open balance, never
        /// settled ones. Column 1 selects forecasts only, 2 titles only and 3 both; any other
        /// column selects neither.
        /// </summary>
        private void adaptaFiltro(ResumoDeContasAPagarDTO.Item item, int coluna)
        {
            this.FiltroDeContasAPagar.IsConsiderarComSaldoAPagar = true;
            this.FiltroDeContasAPagar.IsConsiderarQuitados = false;
            this.FiltroDeContasAPagar.IsConsiderarPrevisoes = coluna == 1 || coluna == 3;
            this.FiltroDeContasAPagar.IsConsiderarTitulos = coluna == 2 || coluna == 3;
            // Copied with ToList so later edits to the summary filter's list do not reach the
            // detailed filter.
            this.FiltroDeContasAPagar.IdsEmpresas = this.Filtro.IdsEmpresas.ToList();
            this.FiltroDeContasAPagar.IdsFornecedores = new List<int>();
            this.FiltroDeContasAPagar.IdsUnidadesDeNegocio = new List<int>();
            this.FiltroDeContasAPagar.FormasDeCobranca = new List<string>();

            // The row's day offsets become the due-date range relative to today. For example,
            // DiasInicial -5 and DiasFinal 0 give today-5 to today with both bounds active. A null
            // offset disables that bound and sets its date to today.
            this.FiltroDeContasAPagar.PeriodoDeVencimento.ConsiderarDataInicial = item.DiasInicial != null;
            this.FiltroDeContasAPagar.PeriodoDeVencimento.ConsiderarDataFinal = item.DiasFinal != null;
            this.FiltroDeContasAPagar.PeriodoDeVencimento.DataInicial = item.DiasInicial == null
                                                                            ? DateTime.Today
                                                                            : DateTime.Today.AddDays(item.DiasInicial.Value);
            this.FiltroDeContasAPagar.PeriodoDeVencimento.DataFinal = item.DiasFinal == null
                                                                          ? DateTime.Today
                                                                          : DateTime.Today.AddDays(item.DiasFinal.Value);
            // Issue-date bounds are disabled, and the payment period is left as loaded.
            this.FiltroDeContasAPagar.PeriodoDeEmissao.ConsiderarDataInicial = false;
            // Using the field is safe here because the earlier lines already went through the
            // property and initialized it.
            this.filtroDeContasAPagar.PeriodoDeEmissao.ConsiderarDataFinal = false;
        }

        #endregion
    }
}
