/*
 * Backs a receivables-by-client report screen with a filter that is loaded lazily from a saved
 * preference, edited through selection dialogs and either applied or reverted. Each edit changes
 * the live filter and shows the apply/cancel buttons. AplicaFiltro then snapshots the filter,
 * saves it as JSON and reloads the rows from the finance service. CancelaFiltro restores the
 * snapshot instead. The loaded rows are wrapped as ItemVM with a SumarioVM totals row appended
 * last. Choosing a row hands a narrower filter to the detail screen through another preference
 * before the view opens it.
 */
using Constants.Type;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using static Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.viewModel;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using global::PelvoVo.Interfaces;

namespace PelvoVo.ViewModels
{
    public class ContasAReceberPorClienteViewModel : VmBase
    {
        /// <summary>
        /// Every dialog, cursor change and error message goes through this view; the constructor
        /// already uses it to load the report.
        /// </summary>
        private readonly IContasAReceberPorClienteView view;
        private FiltroDeContasAReceberPorClienteDTO filtro;
        /// <summary>
        /// Snapshot of the filter as it was at first load or at the last apply; CancelaFiltro
        /// restores from it.
        /// </summary>
        private FiltroDeContasAReceberPorClienteDTO cloneDoFiltro;
        /// <summary>
        /// Cached client list from the web service; it stays null after a failed call, so the next
        /// read tries again.
        /// </summary>
        private List<GenericoVO> clientesDORNEVO;
        private string textoBusca;
        private bool isBotoesDoFiltroVisiveis;

        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            private set { if (isBotoesDoFiltroVisiveis == value) return; isBotoesDoFiltroVisiveis = value; notify(nameof(IsBotoesDoFiltroVisiveis)); }
        }

        public bool IsUnidadesVisiveis => ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");

        public bool IsCustomizacaoDORNEVO => ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");

        public bool IsDetalharContasAReceberHabilitado => Login.PodeAcessar(GRAcoes.DETALHAR_CONTAS_A_RECEBER);

        public bool IsFiltroDeDataDeReferenciaVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");

        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                // The ordinal comparison skips the search when the text is unchanged, so rebinding
                // the same value does not filter the list again.
                if (string.Equals(textoBusca, value, StringComparison.Ordinal)) return;
                textoBusca = value; notify(nameof(TextoBusca));
                Itens.Search(textoBusca);
            }
        }

        public FiltroDeContasAReceberPorClienteDTO Filtro
        {
            get
            {
                // The first read happens inside the constructor's carregaRelatorio, so the saved
                // preference is read once per view model.
                if (filtro != null) return filtro;
                var jsonDoFiltro = Login.GetPreferencia("ContasAReceberPorClienteFiltro");

                // With no saved preference, the default filters by type and includes titles only.
                if (jsonDoFiltro is null)
                    filtro = new FiltroDeContasAReceberPorClienteDTO()
                    {
                        IdsEmpresas = new List<int>(),
                        IdsClientesDORNEVO = new List<int>(),
                        IdsUnidadesDeNegocio = new List<int>(),
                        IsFiltrarTipos = true,
                        IsConsiderarTitulos = true,
                    };
                else
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeContasAReceberPorClienteDTO>(jsonDoFiltro);
                    // Lists missing from the saved JSON are replaced by empty lists, because the
                    // description and selection code calls Any and Contains on them without null
                    // checks.
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                    filtro.IdsClientesDORNEVO = filtro.IdsClientesDORNEVO ?? new List<int>();
                    filtro.IdsUnidadesDeNegocio = filtro.IdsUnidadesDeNegocio ?? new List<int>();
                }

                // The snapshot is taken on first load so that cancelling before any apply returns
                // to the loaded state.
                cloneDoFiltro = filtro.Clona();

                return filtro;
            }
        }

        public bool IsFiltrarTipos
        {
            get => Filtro.IsFiltrarTipos;
            // The setters of these toggles only flip the flag and reveal the apply/cancel buttons.
            // The report keeps its old rows until AplicaFiltro runs.
            set
            {
                if (IsFiltrarTipos == value) return;
                Filtro.IsFiltrarTipos = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarTipos));
            }
        }

        public bool IsFiltrarEmpresas
        {
            get => Filtro.IsFiltrarEmpresas;
            set
            {
                if (IsFiltrarEmpresas == value) return;
                Filtro.IsFiltrarEmpresas = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarEmpresas));
            }
        }

        public bool IsFiltrarClientesDORNEVO
        {
            get => Filtro.IsFiltrarClientesDORNEVO;
            set
            {
                if (IsFiltrarClientesDORNEVO == value) return;
                Filtro.IsFiltrarClientesDORNEVO = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarClientesDORNEVO));
            }
        }

        public bool IsFiltrarUnidadesDeNegocio
        {
            get => Filtro.IsFiltrarUnidadesDeNegocio;
            set
            {
                if (IsFiltrarUnidadesDeNegocio == value) return;
                Filtro.IsFiltrarUnidadesDeNegocio = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarUnidadesDeNegocio));
            }
        }

        public bool IsFiltrarDataDeReferencia
        {
            get => Filtro.IsFiltrarDataDeReferencia;
            set
            {
                if (IsFiltrarDataDeReferencia == value) return;
                Filtro.IsFiltrarDataDeReferencia = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(IsFiltrarDataDeReferencia));
            }
        }

        /// <summary>
        /// Gives an empty string when type filtering is off. Otherwise it lists the included types,
        /// e.g. both flags on gives "Previsões, Títulos".
        /// </summary>
        public string Tipos
        {
            get
            {
                if (!Filtro.IsFiltrarTipos)
                    return string.Empty;

                var tipos = new List<string>();

                if (Filtro.IsConsiderarPrevisoes)
                    tipos.Add("Previsões");

                if (Filtro.IsConsiderarTitulos)
                    tipos.Add("Títulos");

                return tipos.FromList(", ");
            }
        }

        /// <summary>
        /// A generic label is shown when no ids are chosen or none match a cached company. One
        /// match shows its name, and more than one shows the first plus a count, e.g. three matches
        /// "A", "B", "C" give "A + 2".
        /// </summary>
        public string NomesDasEmpresas
        {
            get
            {
                if (!Filtro.IsFiltrarEmpresas)
                    return string.Empty;

                if (!Filtro.IdsEmpresas.Any())
                    return "Favorecidos";

                var empresa = Empresas.Where(c => Filtro.IdsEmpresas.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (!empresa.Any())
                    return "Favorecidos";

                if (empresa.Count != 1)
                    return $"{empresa.First()} + {empresa.Count - 1}";

                return empresa.First();
            }
        }

        public string NomesDosClientesDORNEVO
        {
            get
            {
                if (!Filtro.IsFiltrarClientesDORNEVO)
                    return string.Empty;

                if (!Filtro.IdsClientesDORNEVO.Any())
                    return "Clientes";

                // Names come from the cached service list, so reading this label can trigger the
                // web service call in ClientesDORNEVO.
                var clientes = ClientesDORNEVO.Where(c => Filtro.IdsClientesDORNEVO.Contains(c.Id)).Select(c => c.Nome).ToList();

                // Id 0 is the "Sem contrato" choice added in SelecionaClientesDORNEVO; it is not
                // in the service list, so its label is added by hand.
                if (filtro.IdsClientesDORNEVO.Contains(0))
                    clientes.Add("Sem contrato");

                if (!clientes.Any())
                    return "Clientes";

                if (clientes.Count != 1)
                    return $"{clientes.First()} + {clientes.Count - 1}";

                return clientes.First();
            }
        }

        public string NomesDasUnidadesDeNegocio
        {
            get
            {
                if (!Filtro.IsFiltrarUnidadesDeNegocio)
                    return string.Empty;

                if (!Filtro.IdsUnidadesDeNegocio.Any())
                    return "Unidades";

                var unidades = UnidadesDeNegocio.Where(c => Filtro.IdsUnidadesDeNegocio.Contains(c.Id)).Select(c => c.Nome).ToList();

                if (!unidades.Any())
                    return "Unidades";

                if (unidades.Count != 1)
                    return $"{unidades.First()} + {unidades.Count - 1}";

                return unidades.First();
            }
        }

        /// <summary>
        /// DateTime.MinValue stands for an unset date and gives the placeholder text instead of a
        /// formatted date.
        /// </summary>
        public string DataDeReferencia
        {
            get
            {
                if (Filtro.DataDeReferencia != DateTime.MinValue)
                    return Filtro.DataDeReferencia.ToString("dd/MM/yyyy");

                return "Data de Referência";
            }
        }

        /// <summary>
        /// Only active filters get an entry, keyed by a fixed label. Each key is added at most
        /// once, so Dictionary.Add cannot throw on a duplicate.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros()
        {
            var labelsEDescricoes = new Dictionary<string, string>();

            if (Filtro.IsFiltrarTipos)
                labelsEDescricoes.Add("Tipos:", Tipos);

            if (Filtro.IsFiltrarEmpresas)
                labelsEDescricoes.Add("Favorecidos:", NomesDasEmpresas);

            if (Filtro.IsFiltrarClientesDORNEVO)
                labelsEDescricoes.Add("Clientes:", NomesDosClientesDORNEVO);

            if (Filtro.IsFiltrarUnidadesDeNegocio)
                labelsEDescricoes.Add("Unidades:", NomesDasUnidadesDeNegocio);

            if (Filtro.IsFiltrarDataDeReferencia)
                labelsEDescricoes.Add("Data de referência:", DataDeReferencia);

            return labelsEDescricoes;
        }

        public List<EmpresaDTO> Empresas => EmpresaCache.Empresas;

        private List<GenericoVO> ClientesDORNEVO
        {
            get
            {
                // A successful load is reused for the life of the view model; the list is not
                // refreshed afterwards.
                if (clientesDORNEVO != null
                    ) return clientesDORNEVO;

                try
                {
                    view.showWaitCursor();
                    // A wait cursor is shown during the call, and the finally block restores it
                    // whether the call succeeds or throws.
                    clientesDORNEVO = WebserviceClients.Services.Compras.ListaClientesRelacionadosAOrdensDeServicosFrotas(Login.SessionId).ToList();
                }
                catch (Exception e) { view.showMessage(e); }
                finally { view.showDefaultCursor(); }

                return clientesDORNEVO;
            }
        }

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => UnidadeDeNegocioCache.UnidadesMaes;

        /// <summary>
        /// Building the view model loads the report at once, which also triggers the first read of
        /// Filtro.
        /// </summary>
        public ContasAReceberPorClienteViewModel(IContasAReceberPorClienteView view)
        {
            this.view = view;
            this.carregaRelatorio();
        }

        public void Atualiza()
            => this.carregaRelatorio();

        public void Ordena(string nomeDaPropriedade)
            => Itens.Sort(nomeDaPropriedade);

        /// <summary>
        /// Opens the detail screen for one row by saving a detail filter under a preference key
        /// that the detail screen is expected to read. The preference therefore has to be written
        /// before view.ListaContasAReceber is called.
        /// </summary>
        public void ListaContasAReceber(int indice)
        {
            try
            {
                // Indexes at or past Itens.LastIndex are ignored; carregaRelatorio always appends
                // the summary row at the end of the list.
                if (indice >= Itens.LastIndex)
                    return;

                var item = Itens[indice];
                var filtroDeContasAReceber = new FiltroContasAReceberDTO();
                this.adaptaFiltro(filtroDeContasAReceber, item);
                Login.SetPreferencia("ContasAReceberFiltro",
                    JsonConvert.SerializeObject(filtroDeContasAReceber));
                view.ListaContasAReceber();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception e) { view.showMessage(e); }
        }

        public void SelecionaTipos()
        {
            try
            {
                // Ids 1 and 2 are local codes for the two types and are mapped back to the flags
                // after the dialog.
                var idsSelecionados = new List<int>();
                if (Filtro.IsConsiderarPrevisoes) idsSelecionados.Add(1);
                if (Filtro.IsConsiderarTitulos) idsSelecionados.Add(2);

                var selecionaveis = new ExtendedSelectableList();
                selecionaveis.AddItem(new SelectableItem(Filtro.IsConsiderarPrevisoes, 1, "Previsões"));
                selecionaveis.AddItem(new SelectableItem(Filtro.IsConsiderarTitulos, 2, "Títulos"));
                var novaSeleca = view.SelecionaMultiplosItens("Considerar", selecionaveis, idsSelecionados);
                // A null result means the dialog was cancelled, and the filter is left as it was.
                if (novaSeleca is null)
                    return;

                // Writing through Filtro rather than the IsFiltrar properties raises only the
                // Tipos notification here.
                Filtro.IsFiltrarTipos = true;
                Filtro.IsConsiderarPrevisoes = novaSeleca.Contains(1);
                Filtro.IsConsiderarTitulos = novaSeleca.Contains(2);
                notify(nameof(Tipos));
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
                var selecionaveis 
                    = new ExtendedSelectableListFactory().Create(this.Empresas, Filtro.IdsEmpresas);
                // The current ids are passed so the dialog opens with the existing selection
                // checked.
                var novaSeleca = view.SelecionaMultiplosItens("Selecione as empresas", selecionaveis, Filtro.IdsEmpresas);
                if (novaSeleca is null)
                    return;

                // The dialog's result list replaces the stored ids outright, so an empty result
                // leaves an empty id list and the generic label.
                Filtro.IdsEmpresas = novaSeleca;
                Filtro.IsFiltrarEmpresas = true;
                notify(nameof(NomesDasEmpresas));
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        public void SelecionaClientesDORNEVO()
        {
            try
            {
                view.showWaitCursor();
                var selecionaveis
                    = new ExtendedSelectableListFactory().Create(this.ClientesDORNEVO, Filtro.IdsClientesDORNEVO);
                // Id 0 is added as a "Sem contrato" choice alongside the service clients. It is
                // checked when the filter already contains 0.
                selecionaveis.AddItem(new SelectableItem(Filtro.IdsClientesDORNEVO.Contains(0), 0, "Sem contrato"));
                var novaSeleca = view.SelecionaMultiplosItens("Selecione o(s) cliente(s)", selecionaveis, Filtro.IdsClientesDORNEVO);
                if (novaSeleca is null)
                    return;

                Filtro.IdsClientesDORNEVO = novaSeleca;
                Filtro.IsFiltrarClientesDORNEVO = true;
                notify(nameof(NomesDosClientesDORNEVO));
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        public void SelecionaUnidadesDeNegocio()
        {
            try
            {
                view.showWaitCursor();
                var selecionaveis
                    = new ExtendedSelectableListFactory().Create(this.UnidadesDeNegocio, Filtro.IdsUnidadesDeNegocio);
                var novaSeleca = view.SelecionaMultiplosItens("Selecione as unidades de negócio", selecionaveis, Filtro.IdsUnidadesDeNegocio);
                if (novaSeleca is null)
                    return;

                Filtro.IdsUnidadesDeNegocio = novaSeleca;
                Filtro.IsFiltrarUnidadesDeNegocio = true;
                notify(nameof(NomesDasUnidadesDeNegocio));
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        public void SelecionaDataDeReferencia()
        {
            try
            {
                view.showWaitCursor();
                // Opens the date editor with the stored date and today's date; a null result means
                // the edit was cancelled.
                var data = view.EditaData(Filtro.DataDeReferencia, DateTime.Today);
                if (data is null)
                    return;

                Filtro.DataDeReferencia = data.Value;
                Filtro.IsFiltrarDataDeReferencia = true;
                notify(nameof(DataDeReferencia));
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        public void AplicaFiltro()
        {
            try
            {
                // The snapshot is retaken before saving, so a later cancel returns to exactly what
                // was applied and saved.
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                // It is saved under the same key the Filtro getter reads, so the next screen
                // starts with this filter.
                Login.SetPreferencia("ContasAReceberPorClienteFiltro", JsonConvert.SerializeObject(Filtro));
                carregaRelatorio();
            }
            catch (Exception e) { view.showMessage(e); }
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;

            // Copia receives the snapshot and the live Filtro, and the bound properties are
            // re-notified afterwards. This is needed because Copia is a static DTO method and goes
            // through none of these notifying setters.
            FiltroDeContasAReceberPorClienteDTO.Copia(cloneDoFiltro, Filtro);
            notify(nameof(IsFiltrarTipos));
            notify(nameof(IsFiltrarEmpresas));
            notify(nameof(IsFiltrarClientesDORNEVO));
            notify(nameof(IsFiltrarUnidadesDeNegocio));
            notify(nameof(IsFiltrarDataDeReferencia));
            notify(nameof(Tipos));
            notify(nameof(NomesDasEmpresas));
            notify(nameof(NomesDosClientesDORNEVO));
            notify(nameof(NomesDasUnidadesDeNegocio));
            notify(nameof(DataDeReferencia));
        }

        private void carregaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                // The current Filtro, applied or not, is sent to the service as is.
                var itens = WebserviceClients.Services.Financeiro3.ListaContasAReceberPorCliente(Login.SessionId, this.Filtro);
                itens.Denormaliza();

                this.Itens.ClearAll();
                // List change events are turned off during the bulk add, and one ResetBindings at
                // the end refreshes bound controls once instead of once per row.
                this.Itens.RaiseListChangedEvents = false;
                foreach (var item in itens.Itens)
                    this.Itens.AddItem(new ItemVM(item));

                // The summary is added last because SumarioVM sums every item except the final
                // one.
                this.Itens.AddItem(new SumarioVM(Itens));
                this.Itens.RaiseListChangedEvents = true;
                this.Itens.ResetBindings();
            }
            catch (Exception e) { view.showMessage(e); }
            finally { view.showDefaultCursor(); }
        }

        /// <summary>
        /// Builds a detail filter for the chosen row. It covers only open balances, has no date
        /// periods, is limited to that row's company and client, and copies the report's type and
        /// business-unit settings.
        /// </summary>
        private void adaptaFiltro(FiltroContasAReceberDTO filtroDeContasAReceber, ItemVM item)
        {
            filtroDeContasAReceber.IsFiltrarSituacoes = true;
            filtroDeContasAReceber.IsConsiderarComSaldoAReceber = true;
            filtroDeContasAReceber.IsConsiderarQuitados = false;

            filtroDeContasAReceber.IsFiltrarTipos = Filtro.IsFiltrarTipos;
            filtroDeContasAReceber.IsConsiderarPrevisoes = Filtro.IsConsiderarPrevisoes;
            filtroDeContasAReceber.IsConsiderarTitulos = Filtro.IsConsiderarTitulos;

            filtroDeContasAReceber.IsFiltrarEmpresas = true;
            filtroDeContasAReceber.IsFiltrarClientes = true;
            filtroDeContasAReceber.IsFiltrarUnidadesDeNegocio = Filtro.IsFiltrarUnidadesDeNegocio;

            filtroDeContasAReceber.IsFiltrarPeriodoDeVencimento = false;
            filtroDeContasAReceber.IsFiltrarPeriodoDeEmissao = false;
            filtroDeContasAReceber.IsFiltrarPeriodoDeRecebimento = false;

            // Nullable.Value throws InvalidOperationException for a row with a null id, such as
            // the summary row; ListaContasAReceber's general handler shows that as a message.
            filtroDeContasAReceber.IdsEmpresas = new List<int>() { item.IdEmpresa.Value };
            // ToList gives the detail filter its own copy, so later edits to this report's unit
            // ids do not change it.
            filtroDeContasAReceber.IdsUnidadesDeNegocio = Filtro.IdsUnidadesDeNegocio?.ToList();
            filtroDeContasAReceber.IdsClientes = new List<int>() { item.IdCliente.Value };
        }

        /// <summary>
        /// Read-only row wrapper over the service DTO. Its members are virtual so the totals row
        /// can blank the identity columns and compute the money columns.
        /// </summary>
        public class ItemVM : VmBase
        {
            public DataTransfer.DTO.ContasAReceberPorClienteDTO.Item Item { get; }

            public virtual int? IdEmpresa => Item.IdEmpresa;
            public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;
            public virtual string NomeDoClienteDORNEVO => Item.NomeDoClienteDORNEVO;
            public virtual int? IdCliente => Item.IdCliente;
            public virtual string NomeDoCliente => Item.NomeDoCliente;
            public virtual string CnpjCpfDoCliente
                => !string.IsNullOrEmpty(Item.CnpjDoCliente) ? Item.CnpjDoCliente.FormataCnpjCpf() : Item.CpfDoCliente.FormataCnpjCpf();
            public virtual decimal ValorTotal => Item.ValorTotal;
            public virtual decimal ValorVencido => Item.ValorVencido;
            public virtual decimal ValorAVencer => Item.ValorAVencer;

            /// <summary>
            /// Leaves Item null; SumarioVM reaches this constructor implicitly and overrides every
            /// member that would read Item.
            /// </summary>
            public ItemVM()
            {
            }

            public ItemVM(DataTransfer.DTO.ContasAReceberPorClienteDTO.Item item)
            {
                this.Item = item;
            }
        }

        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> itens;
            /// <summary>
            /// Every item except the last, taken from the shared list. With rows valued 10 and 5
            /// plus this summary, Count is 3 and Take(2) sums to 15.
            /// </summary>
            private List<ItemVM> baseDeCalculo
                => itens.Take(itens.Count - 1).ToList();

            public override int? IdEmpresa => null;
            public override string NomeDaEmpresa => null;
            public override string NomeDoClienteDORNEVO => null;
            public override int? IdCliente => null;
            public override string NomeDoCliente => null;
            public override string CnpjCpfDoCliente => null;
            /// <summary>
            /// The totals are recomputed on every read from the live list, so they follow later
            /// changes to the rows.
            /// </summary>
            public override decimal ValorVencido => baseDeCalculo.Sum(i => i.ValorVencido);
            public override decimal ValorAVencer => baseDeCalculo.Sum(i => i.ValorAVencer);
            public override decimal ValorTotal => baseDeCalculo.Sum(i => i.ValorTotal);

            public SumarioVM(ExtendedBindingList<ItemVM> itens)
            {
                this.itens = itens;
            }
        }
    }
}
