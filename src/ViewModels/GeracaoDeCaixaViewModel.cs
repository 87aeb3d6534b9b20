/*
 * Builds and shows a report whose rows are accounts with one value per column, fetched from a
 * service for a filter of companies, checking accounts, business units and a period, plus display
 * preferences. The filter is loaded lazily from a saved JSON preference and edited in place by
 * toggles and selection dialogs; cloneDoFiltro keeps the last applied state so CancelaFiltro can
 * restore it, and AplicaFiltro saves it again. Each refresh runs recuperaItens, which stores the
 * service result in relatorio, and then carregaItens, which turns its items into ItemVM rows in
 * Itens. Rows can be narrowed by a search text, and an analytic row can open a ledger query built
 * from the current filter.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Bound to a view that receives every UI action (cursor changes, messages, dialogs), and
    /// announces state changes through notify with the property name.
    /// </summary>
    public class GeracaoDeCaixaViewModel : VmBase
    {
        /// <summary>
        /// Set once by the constructor; each method here that shows a dialog or message, or changes
        /// the cursor, goes through it.
        /// </summary>
        private readonly IGeracaoDeCaixaView view;
        /// <summary>
        /// Read from the company cache on each access, so it follows whatever Cache.Atualiza last
        /// loaded.
        /// </summary>
        public List<EmpresaDTO> Empresas { get { return Cache.EmpresaCache.Empresas; } }
        private string textoParaBusca;
        /// <summary>
        /// Memoized list behind ContasCorrentes; SelecionaEmpresas sets it to null so the next read
        /// fetches again for the new company selection.
        /// </summary>
        private List<ContaCorrenteDTO> contasCorrentes;
        public List<ContaCorrenteDTO> ContasCorrentes
        {
            get
            {
                // The first read calls the service, sorts by Nome and, when the company filter is
                // on, keeps only accounts whose IdEmpresa is selected; with IdsEmpresas {1, 3},
                // accounts of company 2 are dropped. Because the early return also goes through
                // finally, showDefaultCursor runs even when the cached list is returned.
                try
                {
                    if (contasCorrentes != null)
                        return contasCorrentes;

                    view.showWaitCursor();

                    contasCorrentes = WebserviceClients.Services.Financeiro.ListaContasCorrentesPermitidas(Login.SessionId, Login.IdUsuario)
                        .OrderBy(c => c.Nome)
                        .ToList();

                    if (Filtro.IsFiltrarEmpresas)
                    {
                        // With the company filter on but no company selected, Contains never
                        // matches and the list ends up empty.
                        contasCorrentes = contasCorrentes.Where(c => Filtro.IdsEmpresas.Contains(c.IdEmpresa)).OrderBy(c => c.Nome).ToList();
                    }

                    return contasCorrentes;
                }
                catch (Exception e)
                {
                    // The empty list returned on failure is not stored in contasCorrentes, so the
                    // next read tries the service again.
                    view.showMessage(e);
                    return new List<ContaCorrenteDTO>();
                }
                finally
                {
                    view.showDefaultCursor();
                }
            }
        }

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocios
        {
            get
            {
                // Builds a new list on every read, so callers can change it without touching the
                // cache.
                List<UnidadeDeNegocioDTO> unidades = Cache.UnidadeDeNegocioCache.UnidadesMaes.OrderBy(u => u.Nome).ToList();                
                // The placeholder at index 0 sets only Nome, so its Id is the DTO's default;
                // selecting it in the dialog adds that Id to IdsUnidadesDeNegocio.
                unidades.Insert(0, new UnidadeDeNegocioDTO { Nome = "NÃO ESPECIFICADA" });                
                return unidades;
            }
        }

        public string TextoParaBusca
        {
            get { return textoParaBusca; }
            set
            {
                // Ordinal comparison avoids rerunning the search when the text has not changed;
                // null and null count as equal.
                if (string.Equals(textoParaBusca, value, StringComparison.Ordinal)) return;
                textoParaBusca = value;
                notify(nameof(TextoParaBusca));
                pesquisaItens();
            }
        }

        /// <summary>
        /// Filled on the first read of GrauMaximo and reused afterwards.
        /// </summary>
        private int? maiorGrau;
        private FiltroDaGeracaoDeCaixaDTO filtro;
        /// <summary>
        /// Snapshot of the last applied filter, taken when the filter is first loaded and again on
        /// each AplicaFiltro; CancelaFiltro copies it back into filtro.
        /// </summary>
        private FiltroDaGeracaoDeCaixaDTO cloneDoFiltro;
        private FiltroDaGeracaoDeCaixaDTO Filtro
        {
            get
            {
                if (filtro != null)
                    return filtro;

                // Only the first access reads the preference; later edits go to the same filtro
                // instance until AplicaFiltro saves it.
                string filtroSalvo = Login.GetPreferencia("FiltroDaGeracaoDeCaixa", null);

                if (filtroSalvo == null)
                {
                    // The default period runs from 30 days before today up to today.
                    filtro = new FiltroDaGeracaoDeCaixaDTO
                    {
                        IdsEmpresas = new List<int>(),
                        IdsContasCorrentes = new List<int>(),
                        IdsUnidadesDeNegocio = new List<int>(),
                        Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-30), DateTime.Today)
                    };
                }
                else
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDaGeracaoDeCaixaDTO>(filtroSalvo);
                    // Saved JSON without these fields would leave them null, and the Any and
                    // Contains calls elsewhere would then throw, so each is replaced with an empty
                    // list or the default period.
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                    filtro.IdsContasCorrentes = filtro.IdsContasCorrentes ?? new List<int>();
                    filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? new List<int>();
                    filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-30), DateTime.Today);
                }

                // Taking the snapshot here gives CancelaFiltro something to restore even before
                // the first AplicaFiltro.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        /// <summary>
        /// True while there are filter edits that have been neither applied nor cancelled; only
        /// AplicaFiltro and CancelaFiltro set it back to false.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;
        public bool IsBotoesDoFiltroVisiveis
        {
            get { return isBotoesDoFiltroVisiveis; }
            private set
            {
                if (isBotoesDoFiltroVisiveis == value) return;
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }
        /// <summary>
        /// The toggle writes straight into Filtro, so the change stays pending until AplicaFiltro
        /// saves it; DescricoesDosFiltros is notified because its entries depend on this flag. The
        /// two toggles below follow the same pattern.
        /// </summary>
        public bool IsFiltrarEmpresas
        {
            get { return Filtro.IsFiltrarEmpresas; }
            set
            {
                if (IsFiltrarEmpresas == value) return;
                Filtro.IsFiltrarEmpresas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarEmpresas));
            }
        }
        public bool IsFiltrarContasCorrentes
        {
            get { return Filtro.IsFiltrarContasCorrentes; }
            set
            {
                if (IsFiltrarContasCorrentes == value) return;
                Filtro.IsFiltrarContasCorrentes = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarContasCorrentes));
            }
        }
        public bool IsFiltrarUnidadesDeNegocios
        {
            get { return Filtro.IsFiltrarUnidadesDeNegocio; }
            set
            {
                if (IsFiltrarUnidadesDeNegocios == value) return;
                Filtro.IsFiltrarUnidadesDeNegocio = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarUnidadesDeNegocios));
            }
        }
        /// <summary>
        /// Summary for the company selector: empty when the filter is off, the generic label when
        /// nothing is selected or no selected Id matches a known company, a single name, or the
        /// first name plus the count of the rest, for example "A + 2" for three matches. The first
        /// name follows the order of Empresas, not the order of selection.
        /// </summary>
        public string NomesDasEmpresas
        {
            get
            {
                if (!Filtro.IsFiltrarEmpresas)
                    return string.Empty;

                if (!Filtro.IdsEmpresas.Any())
                    return "Empresas";

                List<string> empresasSelecionadas = Empresas.Where(c => Filtro.IdsEmpresas.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (empresasSelecionadas.Count == 0)
                    return "Empresas";

                if (empresasSelecionadas.Count == 1)
                    return empresasSelecionadas.First();

                return $"{empresasSelecionadas.First()} + {empresasSelecionadas.Count - 1}";
            }
        }
        public string NomesDasContasCorrentes
        {
            get
            {
                if (!Filtro.IsFiltrarContasCorrentes)
                    return string.Empty;

                if (!Filtro.IdsContasCorrentes.Any())
                    return "Contas correntes";

                // Reading ContasCorrentes here can trigger the service call and its cursor changes
                // when the list is not memoized.
                List<string> contasSelecionadas = ContasCorrentes.Where(c => Filtro.IdsContasCorrentes.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (contasSelecionadas.Count == 0)
                    return "Contas correntes";

                if (contasSelecionadas.Count == 1)
                    return contasSelecionadas.First();

                return $"{contasSelecionadas.First()} + {contasSelecionadas.Count - 1}";
            }
        }
        public string NomesDasUnidadesDeNegocios
        {
            get
            {
                if (!Filtro.IsFiltrarUnidadesDeNegocio)
                    return string.Empty;

                if (!Filtro.IdsUnidadesDeNegocio.Any())
                    return "Unidades de negócio";

                // Searches the list that includes the placeholder unit, so a selected placeholder
                // Id is counted as a name.
                List<string> unidadesSelecionadas = UnidadesDeNegocios.Where(c => Filtro.IdsUnidadesDeNegocio.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (unidadesSelecionadas.Count == 0)
                    return "Unidades de negócio";

                if (unidadesSelecionadas.Count == 1)
                    return unidadesSelecionadas.First();

                return $"{unidadesSelecionadas.First()} + {unidadesSelecionadas.Count - 1}";
            }
        }
        public string DescricaoDoPeriodo { get { return Filtro.Periodo.Descricao; } }

        private PreferenciasDaGeracaoDeCaixaDTO preferencias;
        private PreferenciasDaGeracaoDeCaixaDTO Preferencias
        {
            get
            {
                if (preferencias != null)
                    return preferencias;

                // Only the first access reads the saved preferences; without any, Grau starts as
                // "Analítico" and Ordem as "Classificação".
                string preferenciasSalvas = Login.GetPreferencia("PreferenciasDaGeracaoDeCaixa", null);
                if (preferenciasSalvas != null)
                {
                    preferencias = JsonConvert.DeserializeObject<PreferenciasDaGeracaoDeCaixaDTO>(preferenciasSalvas);
                }
                else
                {
                    preferencias = new PreferenciasDaGeracaoDeCaixaDTO()
                    {
                        Grau = "Analítico",
                        Ordem = "Classificação",
                    };
                }

                return preferencias;
            }
        }

        /// <summary>
        /// Rows bound to the grid; carregaItens rebuilds it and pesquisaItens narrows it with the
        /// search text.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();
        private GeracaoDeCaixaDTO relatorio;
        /// <summary>
        /// Reads the report that recuperaItens last stored successfully.
        /// </summary>
        public List<GeracaoDeCaixaDTO.UnidadeDeNegocio> Colunas { get { return relatorio.UnidadesDeNegocios; } }

        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                // A new dictionary is built on every read, with the period always first and the
                // other entries only for enabled filters; each key ends with ": ".
                Dictionary<string, string> result = new Dictionary<string, string>();

                result.Add("Período: ", DescricaoDoPeriodo);

                if (IsFiltrarEmpresas)
                    result.Add("Empresa: ", NomesDasEmpresas);

                if (IsFiltrarContasCorrentes)
                    result.Add("Conta corrente: ", NomesDasContasCorrentes);

                if (IsFiltrarUnidadesDeNegocios)
                    result.Add("Unidade de negócio: ", NomesDasUnidadesDeNegocios);

                return result;
            }
        }

        public int GrauMaximo
        {
            get
            {
                // Computed once for this view model's lifetime; Atualiza does not clear maiorGrau,
                // so later reads reuse the first value.
                if (maiorGrau.HasValue)
                    return maiorGrau.Value;

                maiorGrau = Cache.ContaContabilCache.MaiorGrau;

                return maiorGrau.Value;
            }
        }

        /// <summary>
        /// Wraps one report item for the grid and reads each value through owner's data on every
        /// access.
        /// </summary>
        public class ItemVM : INotifyPropertyChanged
        {

            private readonly GeracaoDeCaixaDTO.Item detalhe;
            private readonly GeracaoDeCaixaViewModel owner;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// The null-conditional access makes IdConta and Grau return 0 for a row built with the
            /// parameterless constructor.
            /// </summary>
            public int IdConta => detalhe?.IdConta ?? 0;
            public int Grau => detalhe?.Grau ?? 0;
            /// <summary>
            /// A row is analytic when its grade equals the deepest grade in the account cache;
            /// every other row is highlighted through Destaque.
            /// </summary>
            public bool IsContaAnalitica => detalhe.Grau == owner.GrauMaximo;
            public bool Destaque => !IsContaAnalitica;

            public string NomeConta => detalhe.NomeConta;

            /// <summary>
            /// The fixed names Valor00 to Valor59 let grid columns bind to positions 0 to 59 in
            /// Valores; Valores must hold an entry for each position that is read, or the indexer
            /// throws.
            /// </summary>
            public decimal? Valor00 => detalhe?.Valores[0];
            public decimal? Valor01 => detalhe?.Valores[1];
            public decimal? Valor02 => detalhe?.Valores[2];
            public decimal? Valor03 => detalhe?.Valores[3];
            public decimal? Valor04 => detalhe?.Valores[4];
            public decimal? Valor05 => detalhe?.Valores[5];
            public decimal? Valor06 => detalhe?.Valores[6];
            public decimal? Valor07 => detalhe?.Valores[7];
            public decimal? Valor08 => detalhe?.Valores[8];
            public decimal? Valor09 => detalhe?.Valores[9];
            public decimal? Valor10 => detalhe?.Valores[10];
            public decimal? Valor11 => detalhe?.Valores[11];
            public decimal? Valor12 => detalhe?.Valores[12];
            public decimal? Valor13 => detalhe?.Valores[13];
            public decimal? Valor14 => detalhe?.Valores[14];
            public decimal? Valor15 => detalhe?.Valores[15];
            public decimal? Valor16 => detalhe?.Valores[16];
            public decimal? Valor17 => detalhe?.Valores[17];
            public decimal? Valor18 => detalhe?.Valores[18];
            public decimal? Valor19 => detalhe?.Valores[19];
            public decimal? Valor20 => detalhe?.Valores[20];
            public decimal? Valor21 => detalhe?.Valores[21];
            public decimal? Valor22 => detalhe?.Valores[22];
            public decimal? Valor23 => detalhe?.Valores[23];
            public decimal? Valor24 => detalhe?.Valores[24];
            public decimal? Valor25 => detalhe?.Valores[25];
            public decimal? Valor26 => detalhe?.Valores[26];
            public decimal? Valor27 => detalhe?.Valores[27];
            public decimal? Valor28 => detalhe?.Valores[28];
            public decimal? Valor29 => detalhe?.Valores[29];
            public decimal? Valor30 => detalhe?.Valores[30];
            public decimal? Valor31 => detalhe?.Valores[31];
            public decimal? Valor32 => detalhe?.Valores[32];
            public decimal? Valor33 => detalhe?.Valores[33];
            public decimal? Valor34 => detalhe?.Valores[34];
            public decimal? Valor35 => detalhe?.Valores[35];
            public decimal? Valor36 => detalhe?.Valores[36];
            public decimal? Valor37 => detalhe?.Valores[37];
            public decimal? Valor38 => detalhe?.Valores[38];
            public decimal? Valor39 => detalhe?.Valores[39];
            public decimal? Valor40 => detalhe?.Valores[40];
            public decimal? Valor41 => detalhe?.Valores[41];
            public decimal? Valor42 => detalhe?.Valores[42];
            public decimal? Valor43 => detalhe?.Valores[43];
            public decimal? Valor44 => detalhe?.Valores[44];
            public decimal? Valor45 => detalhe?.Valores[45];
            public decimal? Valor46 => detalhe?.Valores[46];
            public decimal? Valor47 => detalhe?.Valores[47];
            public decimal? Valor48 => detalhe?.Valores[48];
            public decimal? Valor49 => detalhe?.Valores[49];
            public decimal? Valor50 => detalhe?.Valores[50];
            public decimal? Valor51 => detalhe?.Valores[51];
            public decimal? Valor52 => detalhe?.Valores[52];
            public decimal? Valor53 => detalhe?.Valores[53];
            public decimal? Valor54 => detalhe?.Valores[54];
            public decimal? Valor55 => detalhe?.Valores[55];
            public decimal? Valor56 => detalhe?.Valores[56];
            public decimal? Valor57 => detalhe?.Valores[57];
            public decimal? Valor58 => detalhe?.Valores[58];
            public decimal? Valor59 => detalhe?.Valores[59];

            public decimal? ValorTotal => detalhe?.ValorTotal;

            /// <summary>
            /// Leaves detalhe and owner unset, so the null-conditional members return 0 or null.
            /// </summary>
            public ItemVM() { }
            public ItemVM(GeracaoDeCaixaDTO.Item detalhe, GeracaoDeCaixaViewModel owner)
            {
                this.detalhe = detalhe;
                this.owner = owner;
            }
        }

        public GeracaoDeCaixaViewModel(IGeracaoDeCaixaView view)
        {
            this.view = view;

            // The company and unit caches are refreshed before the first fetch because the
            // selectors and ConsultaRazao read from them.
            Cache.Atualiza(new List<CacheBase> { new Cache.EmpresaCache(), new Cache.UnidadeDeNegocioCache() });

            // recuperaItens must run before carregaItens, since carregaItens reads the relatorio
            // it stores; the first Filtro access inside it also loads the saved filter.
            recuperaItens();
            carregaItens();
        }

        public void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase> { new Cache.EmpresaCache(), new Cache.UnidadeDeNegocioCache() });
            // Clears the shared checking-account cache besides the company and unit caches before
            // fetching the report again.
            CacheLocal.ContasCorrentes = null;
            recuperaItens();
            carregaItens();
        }

        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;                
                // The snapshot is taken before saving, so a later cancel goes back to exactly the
                // state that was saved and queried.
                cloneDoFiltro = Filtro.Clona();
                Login.SetPreferencia("FiltroDaGeracaoDeCaixa", JsonConvert.SerializeObject(Filtro));
                recuperaItens();
                carregaItens();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            // Copies the snapshot into the existing Filtro instance, then notifies every property
            // that depends on it so the bound controls show the restored values.
            FiltroDaGeracaoDeCaixaDTO.Copia(cloneDoFiltro, Filtro);
            notify(nameof(IsFiltrarEmpresas));
            notify(nameof(IsFiltrarContasCorrentes));
            notify(nameof(IsFiltrarUnidadesDeNegocios));
            notify(nameof(NomesDasEmpresas));
            notify(nameof(NomesDasContasCorrentes));
            notify(nameof(NomesDasUnidadesDeNegocios));
            notify(nameof(DescricaoDoPeriodo));
        }

        public void ConsultaRazao(int indice)
        {
            try
            {
                // A stale or negative index makes the indexer throw ArgumentOutOfRangeException,
                // which the catch below ignores without a message.
                ItemVM item = Itens[indice];

                // Only rows at the deepest grade can open the ledger; with GrauMaximo 5, a row of
                // grade 3 gets the information message instead.
                if (item.Grau < GrauMaximo)
                {
                    view.showInfo("Para esta operação selecione apenas contas analíticas!");
                    return;
                }

                // When the company filter is off, all known companies are sent. Likewise, all
                // known parent units are sent when the unit filter is off.
                FiltroDoRazaoRegimeDeCaixaDTO filtro = new FiltroDoRazaoRegimeDeCaixaDTO()
                {
                    IdContaContabil = item.IdConta,
                    ContaDoDRE = item.NomeConta,
                    IdsEmpresas = Filtro.IsFiltrarEmpresas ? Filtro.IdsEmpresas : Empresas.Select(e => e.Id).ToList(),
                    IdsUnidadesMae = Filtro.IsFiltrarUnidadesDeNegocio ? Filtro.IdsUnidadesDeNegocio : Cache.UnidadeDeNegocioCache.UnidadesMaes.Select(u => u.Id).ToList(),
                    ConsiderarDataInicial = true,
                    ConsiderarDataFinal = true,
                    DataFinal = Filtro.Periodo.DataFinal,
                    DataInicial = Filtro.Periodo.DataInicial,
                    IncluirLancamentosSemUnidadeDefinida = true
                };

                // The ledger query uses both period dates as bounds and also includes entries
                // without a defined unit.
                view.ApresentaRazao(filtro);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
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

        public void DefinePreferencias()
        {
            try
            {
                // The dialog edits a clone, so cancelling leaves the preferences in use unchanged.
                PreferenciasDaGeracaoDeCaixaDTO preferencias = Preferencias.Clona();
                bool alterado = view.EditaPreferencias(preferencias);

                if (!alterado)
                    return;

                // Only after confirmation are the edits copied into the stored instance and the
                // report fetched again with them.
                PreferenciasDaGeracaoDeCaixaDTO.Copia(preferencias, Preferencias);
                recuperaItens();
                carregaItens();
            }
            catch (Exception e)
            {
                view.showMessage(e);
                return;
            }
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();

                // The selection list is built from all cached companies, with the current Ids
                // marked as selected.
                ExtendedSelectableList itens = new ExtendedSelectableListFactory().Create(Empresas, Filtro.IdsEmpresas);
                List<int> selecionados = view.SelecionaMultiplosItens("Selecione as empresas", itens, Filtro.IdsEmpresas, true);

                // A null result means the dialog was cancelled, so the filter stays as it was.
                if (selecionados == null)
                    return;

                // Dropping the memoized accounts makes the next ContasCorrentes read filter them
                // by the new company selection.
                contasCorrentes = null;
                Filtro.IdsEmpresas = selecionados;
                // Confirming a selection also turns the filter on, even if it was off before.
                Filtro.IsFiltrarEmpresas = true;
                notify(nameof(NomesDasEmpresas));
                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaContasCorrentes()
        {
            try
            {
                view.showWaitCursor();

                ExtendedSelectableList itens = new ExtendedSelectableListFactory().Create(ContasCorrentes, Filtro.IdsContasCorrentes);
                List<int> selecionados = view.SelecionaMultiplosItens("Selecione as contas correntes", itens, Filtro.IdsContasCorrentes, true);

                if (selecionados == null)
                    return;

                // The selection replaces the list of Ids and turns the filter on; the change stays
                // pending until AplicaFiltro.
                Filtro.IdsContasCorrentes = selecionados;
                Filtro.IsFiltrarContasCorrentes = true;
                notify(nameof(NomesDasContasCorrentes));
                IsBotoesDoFiltroVisiveis = true;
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
              
        public void SelecionaUnidadesDeNegocios()
        {
            try
            {
                view.showWaitCursor();

                // The choices include the placeholder unit that UnidadesDeNegocios adds at index
                // 0.
                ExtendedSelectableList itens = new ExtendedSelectableListFactory().Create(UnidadesDeNegocios, Filtro.IdsUnidadesDeNegocio);
                List<int> selecionados = view.SelecionaMultiplosItens("Selecione as unidades de negócios", itens, Filtro.IdsUnidadesDeNegocio, true);

                if (selecionados == null)
                    return;

                Filtro.IdsUnidadesDeNegocio = selecionados;
                Filtro.IsFiltrarUnidadesDeNegocio = true;
                notify(nameof(NomesDasUnidadesDeNegocios));
                IsBotoesDoFiltroVisiveis = true;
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

        public void SelecionaPeriodo()
        {
            try
            {
                view.showWaitCursor();

                // The dialog edits a clone; only a confirmed change is copied into the existing
                // Periodo.
                BasicPeriodoDTO periodo = Filtro.Periodo.Clone();
                bool foiAlterado = view.EditaPeriodo(periodo);

                if (!foiAlterado)
                    return;

                BasicPeriodoDTO.Copy(periodo, Filtro.Periodo);
                notify(nameof(DescricaoDoPeriodo));
                IsBotoesDoFiltroVisiveis = true;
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


        private void recuperaItens()
        {
            try
            {
                view.showWaitCursor();

                // If the call fails, relatorio keeps its previous value, so the following
                // carregaItens rebuilds the rows from that earlier report.
                relatorio = WebserviceClients.Services.Financeiro3.ConsultaGeracaoDeCaixa(Login.SessionId, Filtro, Preferencias);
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

        private void carregaItens()
        {
            try
            {
                // Rows are rebuilt from scratch, and each gets this view model as owner so it can
                // read GrauMaximo.
                Itens.ClearAll();
                foreach (GeracaoDeCaixaDTO.Item item in relatorio.Itens)
                {
                    Itens.AddItem(new ItemVM(item, this));
                }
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

        private void pesquisaItens()
        {
            try
            {
                view.showWaitCursor();
                // List-change events are turned off during Search so the grid is not refreshed
                // once per row; finally turns them back on and calls ResetBindings for a single
                // refresh, even when Search throws.
                Itens.RaiseListChangedEvents = false;
                Itens.Search(TextoParaBusca, 1);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }
    }
}
