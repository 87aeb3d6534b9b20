/*
 * Drives a screen that lists employee advance balances for a period and a set of companies. The
 * filter is restored from a saved user preference, or built from defaults, and a snapshot is kept
 * so edits can be undone. Editing a filter property shows the apply/cancel buttons. AplicaFiltro
 * validates the filter, snapshots it, saves it as JSON and calls Atualiza, which posts the filter
 * to a REST endpoint and rebuilds Itens. Itens gets one ItemVM per returned row and then a
 * SumarioVM, which sums over that same collection. Sorting, text search and the jump to ledger
 * entries all work on Itens and ItensSelecionados.
 */
using DataTransfer.DTO;
using Facilities.classes;
using Facilities.Caches;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using Newtonsoft.Json;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public class BalancoDeAdiantamentosAFuncionariosViewModel :
    VmBase, ISearchable
    {
        #region Construtor
        /// <summary>
        /// Leaves view and filtro unset, so the filter properties, AplicaFiltro and Atualiza need
        /// the constructor that takes the view.
        /// </summary>
        public BalancoDeAdiantamentosAFuncionariosViewModel()
        {
        }

        public BalancoDeAdiantamentosAFuncionariosViewModel(IViewServices view)
        {
            this.view = view;

            // inicializaFiltro reads Empresas, so the company cache must already be loaded when
            // this runs.
            inicializaFiltro();
        }
        #endregion

        #region Atualiza
        /// <summary>
        /// recuperaBalanco must run first because carregaBalanco reads the balanco it assigns. If
        /// the post fails, the error is shown and the rows are rebuilt from the previous balanco.
        /// </summary>
        public void Atualiza()
        {
            view.ShowWaitCursor();

            recuperaBalanco();
            carregaBalanco();

            view.ShowDefaultCursor();
        }
        #endregion

        #region Filtro

        #region /* -   Campos   - */
        /// <summary>
        /// Live filter that the bindings edit and that is sent to the server and used by
        /// ConsultaLancamentos, applied or not.
        /// </summary>
        private DataTransfer.DTO.FiltroDoBalancoDeAdiantamentosAFuncionariosDTO filtro;
        /// <summary>
        /// Snapshot of the last applied or loaded filter. CancelaFiltro copies it back into filtro.
        /// </summary>
        private DataTransfer.DTO.FiltroDoBalancoDeAdiantamentosAFuncionariosDTO cloneDoFiltro;
        #endregion

        #region /* - Propriedades - */
        /// <summary>
        /// Holds "Visible" after any date or company edit and "Collapsed" after apply or cancel.
        /// The ordinal check skips notifications when the value does not change.
        /// </summary>
        public string VisibilidadeBotoesDoFiltro
        {
            get { return visibilidadeBotoesDoFiltro; }

            set
            {
                if (string.Equals(visibilidadeBotoesDoFiltro, value, StringComparison.Ordinal)) return;
                visibilidadeBotoesDoFiltro = value;

                notify(nameof(VisibilidadeBotoesDoFiltro));
            }
        }
        private string visibilidadeBotoesDoFiltro = "Collapsed";

        public bool IsConsultaDeLancamentosHabilitada
        {
            get
            {
                // Evaluated on every read, so the result is never cached here.
                return Login.PodeAcessar(58);
            }
        }
        #endregion

        #region /* - Dados  do Filtro - */
        public int IdContaDeAdiantamentos
        {
            get
            {
                // Looked up on each read. It yields 0 when no account is parametrized under this
                // key.
                var contaContabil = Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_A_FUNCIONARIOS");
                return contaContabil?.Id ?? 0;
            }
        }

        public string DataInicial
        {
            get
            {
                // DateTime.MinValue stands for an unset date and is shown as an empty string.
                return filtro.Periodo.DataInicial == DateTime.MinValue ? string.Empty : filtro.Periodo.DataInicial.ToString("dd/MM/yyyy");
            }

            set
            {
                // The comparison is against the formatted current value, so typing the same date
                // again in dd/MM/yyyy form does nothing.
                if (string.Equals(DataInicial, value, StringComparison.Ordinal)) return;

                filtro.Periodo.DataInicial = MyDate.FormatAndParse(value);
                VisibilidadeBotoesDoFiltro = "Visible";

                // Old errors for this field are cleared before the new check. Only DataInicial is
                // checked again here; the DataFinal order rule runs again when DataFinal changes
                // or when the filter is applied.
                RemoveErrors(nameof(DataInicial));
                validaDataInicial();

                notify(nameof(DataInicial));
            }
        }

        public string DataFinal
        {
            get
            {
                return filtro.Periodo.DataFinal == DateTime.MinValue ? string.Empty : filtro.Periodo.DataFinal.ToString("dd/MM/yyyy");
            }

            set
            {
                if (string.Equals(DataFinal, value, StringComparison.Ordinal)) return;

                // An unset result (MinValue) is reported by validaDataFinal as "Data não
                // informada".
                filtro.Periodo.DataFinal = MyDate.FormatAndParse(value);
                VisibilidadeBotoesDoFiltro = "Visible";

                RemoveErrors(nameof(DataFinal));
                validaDataFinal();

                notify(nameof(DataFinal));
            }
        }

        public IEnumerable<int> IdsEmpresasSelecionadas
        {
            get
            {
                return filtro.IdsEmpresas;
            }

            set
            {
                if (Equals(IdsEmpresasSelecionadas, value)) return;
                filtro.IdsEmpresas = value;

                // True when no company or every cached company is selected. With 3 cached
                // companies, selecting 3 gives true and selecting 2 gives false. Only the counts
                // are compared.
                filtro.IsIncluirQualquerEmpresa =
                    !filtro.IdsEmpresas.Any() ||
                    filtro.IdsEmpresas.Count() == Empresas.Count;

                VisibilidadeBotoesDoFiltro = "Visible";

                notify(nameof(IdsEmpresasSelecionadas));
            }
        }

        public string NomesDasEmpresasSelecionadas
        {
            get
            {
                return filtro.NomesDasEmpresas;
            }

            // Unlike the other filter setters, this does not show the filter buttons.
            set
            {
                if (string.Equals(NomesDasEmpresasSelecionadas, value, StringComparison.Ordinal)) return;
                filtro.NomesDasEmpresas = value;

                notify(nameof(NomesDasEmpresasSelecionadas));
            }
        }
        #endregion

        #region /* -   Métodos   - */
        public void AplicaFiltro()
        {
            try
            {
                validaFiltro();
                // On a validation error nothing is saved or fetched, and the buttons stay visible.
                if (HasErrors) return;

                VisibilidadeBotoesDoFiltro = "Collapsed";

                // The snapshot is taken before Atualiza, so a later cancel returns to this filter
                // even if the fetch fails.
                cloneDoFiltro = filtro.Clona();
                Login.SetPreferencia("FiltroDoBalancoDeAdiantamentosAFuncionarios", JsonConvert.SerializeObject(filtro));

                Atualiza();
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        public void CancelaFiltro()
        {
            try
            {
                VisibilidadeBotoesDoFiltro = "Collapsed";
                // The snapshot is copied into the existing filtro, so the same instance stays in
                // use. The notifications that follow make the bound fields re-read the restored
                // values and errors.
                FiltroDoBalancoDeAdiantamentosAFuncionariosDTO.Copia(cloneDoFiltro, filtro);
                errors.Clear();
                RaiseErrorsChanged(nameof(DataInicial));
                RaiseErrorsChanged(nameof(DataFinal));
                notify(nameof(DataInicial));
                notify(nameof(DataFinal));
                notify(nameof(IdsEmpresasSelecionadas));
                notify("NomesDasEmpresasSelecionadas");
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        /// <summary>
        /// With no saved preference, the defaults are the last seven days up to today and any
        /// company. With a saved preference, fields that come back null from the JSON get the same
        /// defaults.
        /// </summary>
        private void inicializaFiltro()
        {
            var data = Login.GetPreferencia("FiltroDoBalancoDeAdiantamentosAFuncionarios");
            if (data == null)
            {
                filtro = new FiltroDoBalancoDeAdiantamentosAFuncionariosDTO
                {
                    IdsEmpresas = new List<int>(),
                    IdsFornecedores = new List<int>(),

                    IsIncluirQualquerEmpresa = true,
                    NomesDasEmpresas = "(QUALQUER)",

                    Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today),
                };
            }
            else
            {
                filtro = JsonConvert.DeserializeObject<FiltroDoBalancoDeAdiantamentosAFuncionariosDTO>(data);
                filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                filtro.IdsFornecedores = filtro.IdsFornecedores ?? new List<int>();
                // Derived from the restored company selection with the same rule as the setter.
                filtro.IsIncluirQualquerEmpresa =
                    !filtro.IdsEmpresas.Any() ||
                    filtro.IdsEmpresas.Count() == Empresas.Count;
                filtro.NomesDasEmpresas = filtro.NomesDasEmpresas ?? "(QUALQUER)";
                filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today);
            }

            // Snapshot taken so a cancel before any apply returns to the loaded state.
            cloneDoFiltro = filtro.Clona();
        }

        private void validaFiltro()
        {
            // Both validators add errors without clearing them, so clearing first keeps errors
            // from piling up when the filter is applied repeatedly.
            errors.Clear();

            validaDataInicial();
            validaDataFinal();
        }

        /// <summary>
        /// An unset date adds "Data não informada" and stops. A date more than 40 years before
        /// today adds a second kind of error. For example, today minus 41 years fails.
        /// </summary>
        private void validaDataInicial()
        {
            var todosOsParamentrosForamInformados = filtro.Periodo.DataInicial > DateTime.MinValue;
            var esteDia = DateTime.Today.AddYears(-40);

            if (!todosOsParamentrosForamInformados)
            {
                AddError(nameof(DataInicial), "Data não informada");
                RaiseErrorsChanged(nameof(DataInicial));
                return;
            }

            if (filtro.Periodo.DataInicial < esteDia)
            {
                AddError(nameof(DataInicial), $"Data anterior a {esteDia:dd/MM/yyyy}");
                RaiseErrorsChanged(nameof(DataInicial));
            }
        }

        private void validaDataFinal()
        {
            // Checks run in order and each one returns on failure, so at most one error is added
            // per call.
            var todosOsParamentrosForamInformados = filtro.Periodo.DataFinal > DateTime.MinValue;
            var esteDia = DateTime.Today.AddYears(-40);

            if (!todosOsParamentrosForamInformados)
            {
                AddError(nameof(DataFinal), "Data não informada");
                RaiseErrorsChanged(nameof(DataFinal));
                return;
            }

            if (filtro.Periodo.DataFinal < esteDia)
            {
                AddError(nameof(DataFinal), $"Data anterior a {esteDia:dd/MM/yyyy}");
                RaiseErrorsChanged(nameof(DataFinal));
                return;
            }

            // If DataInicial is unset (MinValue), any DataFinal that is set passes this order
            // check.
            if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
            {
                AddError(nameof(DataFinal), "Data anterior à inicial");
                RaiseErrorsChanged(nameof(DataFinal));
                return;
            }
        }
        #endregion

        #endregion

        #region Balanco
        /// <summary>
        /// Holds one ItemVM per employee row followed by one SumarioVM, rebuilt by carregaBalanco.
        /// </summary>
        public ExtendedObservableCollection<ItemVM> Itens
        {
            get { return itens; }

            set
            {
                if (Equals(itens, value)) return;
                itens = value;

                notify(nameof(Itens));
            }
        }
        private ExtendedObservableCollection<ItemVM> itens = new ExtendedObservableCollection<ItemVM>();

        /// <summary>
        /// Assigned from the view and null until then. ConsultaLancamentos reads it with Any.
        /// </summary>
        public List<ItemVM> ItensSelecionados
        {
            get { return itensSelecionados; }
            
            set
            {
                if (Equals(itensSelecionados, value)) return;
                itensSelecionados = value;

                notify(nameof(ItensSelecionados));
            }
        }
        private List<ItemVM> itensSelecionados;

        /// <summary>
        /// Sorts the bound collection in place by the given property name, with a wait cursor
        /// around the sort.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.ShowWaitCursor();
                Itens.Sort(nomeDaPropriedade);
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

        /// <summary>
        /// Works on the first selected item only. The totals row is ignored without a message. The
        /// ledger filter takes both period bounds and the companies from the live filter, plus the
        /// single employee and the advances account. Company filtering is on only when some company
        /// is selected. The callback's return value is not used, and an ArgumentOutOfRangeException
        /// is swallowed.
        /// </summary>
        public void ConsultaLancamentos(Func<FiltroDoRazaoDeClienteFornecedorDTO, bool> apresentaRazao)
        {
            try
            {
                if (!ItensSelecionados.Any())
                {
                    throw new Exception("Nenhum item selecionado!");
                }

                var itemSelecionado = ItensSelecionados.First();
                if (itemSelecionado is SumarioVM)
                {
                    return;
                }

                var filtro = new FiltroDoRazaoDeClienteFornecedorDTO
                {
                    Periodo = new BasicPeriodoDTO
                    {
                        ConsiderarDataInicial = true,
                        ConsiderarDataFinal = true,
                        DataFinal = this.filtro.Periodo.DataFinal,
                        DataInicial = this.filtro.Periodo.DataInicial
                    },
                    IdsEmpresas = this.filtro.IdsEmpresas.ToList(),
                    IdsClientesFornecedores = new List<int> { itemSelecionado.Item.IdFuncionario },
                    IdsContasContabeis = new List<int> { IdContaDeAdiantamentos },
                    IsIncluirPrevisoes = false,
                    IsFiltrarContasContabeis = true,
                    IsFiltrarEmpresas = this.filtro.IdsEmpresas.Any(),
                    IsFiltrarPeriodo = true
                };
                apresentaRazao(filtro);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
            finally
            {
                // Resets the cursor even though this method never sets the wait cursor.
                view.ShowDefaultCursor();
            }
        }
        #endregion

        #region Search

        public string TextToSearch
        {
            get { return textToSearch; }

            // Each change runs Itens.Search at once, with a wait cursor; errors are shown, not
            // thrown.
            set
            {
                if (string.Equals(textToSearch, value, StringComparison.Ordinal)) return;
                textToSearch = value;

                notify(nameof(TextToSearch));

                try
                {
                    view.ShowWaitCursor();
                    Itens.Search(textToSearch);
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
        private string textToSearch;


        #endregion

        #region Recursos

        #region /* - Outras propriedades - */
        /// <summary>
        /// A fresh list sorted by name is built from the cache on each read, so counts compared
        /// against it reflect the cache at that moment.
        /// </summary>
        public List<EmpresaDTO> Empresas
        {
            get
            {
                return Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();
            }
        }

        public List<ClienteFornecedorDTO> Fornecedores
        {
            get
            {
                // Also a fresh list, sorted by NomeFantasia, on each read.
                return Cache.ClienteFornecedorCache.Fornecedores.OrderBy(f => f.NomeFantasia).ToList();
            }
        }
        #endregion

        #region /* - Outros métodos - */
        private void recuperaBalanco()
        {
            try
            {
                // Sends the live filtro. On failure the error is shown and balanco keeps its
                // earlier value, null on the first run.
                balanco = RestClient.Post<BalancoDeAdiantamentosAFuncionariosDTO>("FinanceiroAPI/BalancoDeAdiantamentosAFuncionarios", filtro);
            }
            catch (Exception e)
            {
                view.ShowError(e);
            }
        }

        private void carregaBalanco()
        {
            try
            {
                // Clears first so repeated refreshes do not duplicate rows. If balanco is null,
                // the loop throws, the catch shows the error and Itens stays empty.
                Itens.Clear();

                foreach (var item in balanco.Itens)
                {
                    Itens.AddItem(new ItemVM(item));
                }

                // The totals row is added after every employee row; SumarioVM skips itself when
                // summing.
                Itens.AddItem((ItemVM)new SumarioVM(Itens));
            }
            catch (Exception e)
            {
                view.ShowError(e);
            }
        }
        #endregion

        #region /* - Campos - */
        private readonly IViewServices view;
        private BalancoDeAdiantamentosAFuncionariosDTO balanco;
        #endregion

        #region Classes Aninhadas
        /// <summary>
        /// Read-only wrapper over one balance row. Its members are virtual so SumarioVM can replace
        /// them with totals. The parameterless constructor leaves Item null, which is the case for
        /// SumarioVM.
        /// </summary>
        public class ItemVM
        {
            public BalancoDeAdiantamentosAFuncionariosDTO.Item Item { get; }

            public virtual int? IdFuncionario
            {
                get { return Item.IdFuncionario; }
            }

            public virtual string NomeDoFuncionario
            {
                get { return Item.NomeDoFuncionario; }
            }

            public virtual string CpfDoFuncionario
            {
                get { return Item.CpfDoFuncionario.FormataCnpjCpf(); }
            }

            public virtual decimal SaldoInicial
            {
                get { return Item.SaldoInicial; }
            }

            public virtual decimal Debitos
            {
                get { return Item.Debitos; }
            }

            public virtual decimal Creditos
            {
                get { return Item.Creditos; }
            }

            public virtual decimal SaldoFinal
            {
                // Computed rather than read from the DTO. For example, an opening balance of 100
                // with 50 debits and 30 credits gives 120.
                get { return Item.SaldoInicial + Item.Debitos - Item.Creditos; }
            }

            public ItemVM()
            {

            }

            public ItemVM(BalancoDeAdiantamentosAFuncionariosDTO.Item item)
            {
                Item = item;
            }
        }

        /// <summary>
        /// Keeps a reference to the live collection, not a copy, so every total is recomputed on
        /// each read and follows later changes to Itens. The identity fields return null so this
        /// row shows no employee.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            public SumarioVM(ObservableCollection<ItemVM> itensVM)
            {
                this.itensVM = itensVM;
            }

            private readonly ObservableCollection<ItemVM> itensVM;

            #region Recursos
            private IEnumerable<BalancoDeAdiantamentosAFuncionariosDTO.Item> itens
            {
                // Excludes the summary row wherever it sits in the collection, so the totals are
                // summed over the employee rows only.
                get { return itensVM.Where(p => !(p is SumarioVM)).Select(p => p.Item); }
            }
            #endregion

            #region Cálculos
            public override int? IdFuncionario
            {
                get { return null; }
            }

            public override string NomeDoFuncionario
            {
                get { return null; }
            }

            public override string CpfDoFuncionario
            {
                get { return null; }
            }

            public override decimal SaldoInicial
            {
                get { return itens.Sum(i => i.SaldoInicial); }
            }

            public override decimal Debitos
            {
                get { return itens.Sum(i => i.Debitos); }
            }

            public override decimal Creditos
            {
                get { return itens.Sum(i => i.Creditos); }
            }

            public override decimal SaldoFinal
            {
                // The per-row formula is summed. Rows (100, 50, 30) and (0, 20, 5) give 120 + 15 =
                // 135, the same as total opening plus total debits minus total credits.
                get { return itens.Sum(i => i.SaldoInicial + i.Debitos - i.Creditos); }
            }
            #endregion
        }
        #endregion

        #endregion
    }
}
