/*
 * Drives a report screen that shows accounts receivable grouped by client and department, plus a
 * final totals row. The filter is loaded lazily from a saved user preference, edited through the
 * view's pickers, and kept next to a clone taken at load or apply time, so CancelaFiltro can roll
 * back unsaved edits. AplicaFiltro saves the filter and reloads the report, and carregaRelatorio
 * rebuilds Itens from the service result. ListaContasAReceber turns one row into a filter for the
 * detailed receivables list and hands it over through another preference key.
 */
using Cache = Facilities.Caches.Cache;
using DataTransfer.DTO;
using Domain.selectable;
using PelvoVo.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;
using Services = WebserviceClients.Services;
using Facilities.classes;
using Constants.VO;
using Facilities.Caches;
using GRBase.viewModel;
using Infra.TypeExtension;

namespace PelvoVo.ViewModels
{
    public class ContasAReceberPorDepartamentoViewModel :
        VmBase
    {
        private readonly IContasAReceberPorDepartamentoView view;
        /// <summary>
        /// Null until Filtro is first read; every filter property goes through Filtro so the saved
        /// preference is loaded before use.
        /// </summary>
        private FiltroDeContasAReceberPorDepartamentoDTO filtro;
        /// <summary>
        /// Baseline captured when the filter is loaded and on each apply; CancelaFiltro copies it
        /// back into the live filter.
        /// </summary>
        private FiltroDeContasAReceberPorDepartamentoDTO cloneDoFiltro;
        private bool _IsBotoesDoFiltroVisiveis;
        /// <summary>
        /// Lazily filled by the ClientesDORNEVO property and kept for the lifetime of this view
        /// model.
        /// </summary>
        private List<GenericoVO> clientesDORNEVO;
        private List<ClienteFornecedorDTO> sacados;
        private String textoBusca;

        public ExtendedBindingList<ItemVM> Itens { get; } =
            new ExtendedBindingList<ItemVM>();

        public Boolean IsBotoesDoFiltroVisiveis
        {
            get { return _IsBotoesDoFiltroVisiveis; }
            private set
            {
                // Returning on equal values avoids raising a change notification when nothing
                // changed.
                if (_IsBotoesDoFiltroVisiveis == value) return;
                _IsBotoesDoFiltroVisiveis = value;
                notify();
            }
        }

        public Boolean IsCustomizacaoDORNEVO
        {
            // Read from the parameter cache on every get, so a changed parameter shows up on the
            // next read without recreating the view model.
            get { return Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS"); }
        }

        public Boolean IsDetalharContasAReceberHabilitado
        {
            get { return Login.PodeAcessar(42); }
        }

        public Boolean IsFiltroDeDataDeReferenciaVisivel
        {
            // Uses the same system parameter as IsCustomizacaoDORNEVO, so the date filter is shown
            // only under that customization.
            get
            {
                return Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
            }
        }

        public String TextoBusca
        {
            get { return textoBusca; }
            set
            {
                // The list is searched only when the text actually changes, which avoids redundant
                // searches on repeated sets.
                if (String.Equals(textoBusca, value)) return;
                textoBusca = value;
                notify();
                Itens.Search(textoBusca);
            }
        }

        public FiltroDeContasAReceberPorDepartamentoDTO Filtro
        {
            get
            {
                // Built once: from the saved JSON preference if present, otherwise with empty id
                // lists and IsConsiderarTitulos on.
                if (filtro != null) return filtro;

                var json = Login.GetPreferencia("ContasAReceberPorDepartamentoFiltro");
                if (json == null)
                {
                    filtro = new FiltroDeContasAReceberPorDepartamentoDTO();
                    filtro.IdsEmpresas = new List<int>();
                    filtro.IdsClientesDORNEVO = new List<int>();
                    filtro.IdsSacados = new List<int>();
                    filtro.IsConsiderarTitulos = true;
                }
                else
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeContasAReceberPorDepartamentoDTO>(json);
                    // Lists missing from older or partial JSON are replaced with empty ones, so
                    // the Any and Contains calls in the name labels never meet null.
                    filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                    filtro.IdsClientesDORNEVO = filtro.IdsClientesDORNEVO ?? new List<int>();
                    filtro.IdsSacados = filtro.IdsSacados ?? new List<int>();
                }

                // The clone is the rollback point for CancelaFiltro until the next AplicaFiltro.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        public Boolean IsFiltrarEmpresas
        {
            get { return Filtro.IsFiltrarEmpresas; }
            set
            {
                if (IsFiltrarEmpresas == value) return;
                Filtro.IsFiltrarEmpresas = value;
                // Any toggle makes the apply and cancel buttons visible until AplicaFiltro or
                // CancelaFiltro hides them again.
                IsBotoesDoFiltroVisiveis = true;
                notify();
            }
        }

        public Boolean IsFiltrarClientesDORNEVO
        {
            get { return Filtro.IsFiltrarClientesDORNEVO; }
            set
            {
                if (IsFiltrarClientesDORNEVO == value) return;
                Filtro.IsFiltrarClientesDORNEVO = value;
                IsBotoesDoFiltroVisiveis = true;
                notify();
            }
        }

        public Boolean IsFiltrarSacados
        {
            get { return Filtro.IsFiltrarSacados; }
            set
            {
                if (IsFiltrarSacados == value) return;
                Filtro.IsFiltrarSacados = value;
                IsBotoesDoFiltroVisiveis = true;
                notify();
            }
        }

        public Boolean IsFiltrarDataDeReferencia
        {
            get { return Filtro.IsFiltrarDataDeReferencia; }
            set
            {
                if (IsFiltrarDataDeReferencia == value) return;
                Filtro.IsFiltrarDataDeReferencia = value;
                IsBotoesDoFiltroVisiveis = true;
                notify();
            }
        }

        public String NomesDasEmpresas
        {
            get
            {
                // Returns an empty label when the filter is off, and the placeholder "Favorecidos"
                // when it is on but no company is chosen.
                if (!Filtro.IsFiltrarEmpresas)
                    return String.Empty;

                // Ids with no matching company in the cache are dropped, so a list of only unknown
                // ids also falls back to the placeholder below.
                if (!Filtro.IdsEmpresas.Any())
                    return "Favorecidos";

                var empresasSelecionadas = Empresas
                    .Where(c => Filtro.IdsEmpresas.Contains(c.Id))
                    .Select(c => c.Nome)
                    .ToList();

                // With one name the label is that name. Otherwise it is the first name plus how
                // many others there are, for example three companies give "Alfa + 2".
                if (empresasSelecionadas.Count == 0)
                    return "Favorecidos";

                return empresasSelecionadas.Count == 1
                    ? empresasSelecionadas.First()
                    : string.Format("{0} + {1}", empresasSelecionadas.First(), empresasSelecionadas.Count - 1);
            }
        }

        public String NomesDosClientesDORNEVO
        {
            get
            {
                if (!Filtro.IsFiltrarClientesDORNEVO)
                    return String.Empty;

                if (!Filtro.IdsClientesDORNEVO.Any())
                    return "Clientes";

                // Reading ClientesDORNEVO here can trigger the service call on first use.
                var clientesDORNEVOSelecionados = ClientesDORNEVO
                    .Where(c => Filtro.IdsClientesDORNEVO.Contains(c.Id))
                    .Select(c => c.Nome)
                    .ToList();

                // Id 0 stands for the "Sem contrato" choice, which is added by
                // SelecionaClientesDORNEVO and is not in ClientesDORNEVO. It is appended so the
                // label counts it. Example: two real clients plus 0 gives "A + 2".
                if (filtro.IdsClientesDORNEVO.Contains(0))
                    clientesDORNEVOSelecionados.Add("Sem contrato");

                if (clientesDORNEVOSelecionados.Count == 0)
                    return "Clientes";

                return clientesDORNEVOSelecionados.Count == 1
                    ? clientesDORNEVOSelecionados.First()
                    : string.Format("{0} + {1}", clientesDORNEVOSelecionados.First(), clientesDORNEVOSelecionados.Count - 1);
            }
        }

        public String NomesDosSacados
        {
            get
            {
                if (!Filtro.IsFiltrarSacados)
                    return String.Empty;

                if (!Filtro.IdsSacados.Any())
                    return "Sacados";

                // Reading Sacados here can trigger the first cache load on first use.
                var sacadosSelecionados = Sacados
                    .Where(c => Filtro.IdsSacados.Contains(c.Id))
                    .Select(c => c.Nome)
                    .ToList();

                // Here too, id 0 adds one "Sem contrato" entry to the count, so a single real
                // sacado plus 0 gives "Name + 1".
                if (filtro.IdsSacados.Contains(0))
                    sacadosSelecionados.Add("Sem contrato");

                if (sacadosSelecionados.Count == 0)
                    return "Sacados";

                return sacadosSelecionados.Count == 1
                    ? sacadosSelecionados.First()
                    : string.Format("{0} + {1}", sacadosSelecionados.First(), sacadosSelecionados.Count - 1);
            }
        }

        public String DataDeReferencia
        {
            // DateTime.MinValue means no date was chosen, so the placeholder text is shown instead
            // of a dd/MM/yyyy date.
            get { return Filtro.DataDeReferencia != DateTime.MinValue ? Filtro.DataDeReferencia.ToString("dd/MM/yyyy") : "Data de Referência"; }
        }

        /// <summary>
        /// Builds label and value pairs for the active filters only, in a fixed order. Each value
        /// comes from the same properties the screen binds to.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros()
        {
            var resultado = new Dictionary<string, string>();
            if (Filtro.IsFiltrarEmpresas)
                resultado.Add("Favorecidos:", NomesDasEmpresas);
            if (Filtro.IsFiltrarClientesDORNEVO)
                resultado.Add("Clientes:", NomesDosClientesDORNEVO);
            if (Filtro.IsFiltrarDataDeReferencia)
                resultado.Add("Data de referência:", DataDeReferencia);

            return resultado;
        }

        private List<EmpresaDTO> Empresas
        {
            get { return Cache.EmpresaCache.Empresas; }
        }

        private List<GenericoVO> ClientesDORNEVO
        {
            get
            {
                // On a failed call the error is shown and the field stays null, so the next read
                // tries the service again.
                if (clientesDORNEVO != null) return clientesDORNEVO;
                try
                {
                    view.showWaitCursor();
                    clientesDORNEVO = Services.Compras.ListaClientesRelacionadosAOrdensDeServicosFrotas(Login.SessionId)
                        .ToList();

                }
                catch (Exception e)
                {
                    view.showMessage(e);
                }
                finally
                {
                    // The cursor is restored in finally, so it resets even when the service call
                    // throws.
                    view.showDefaultCursor();
                }
                return clientesDORNEVO;
            }
        }

        private List<ClienteFornecedorDTO> Sacados
        {
            get
            {
                if (sacados != null) return sacados;
                try
                {
                    view.showWaitCursor();
                    // Cached after the first read, with the same retry-on-null behavior as
                    // ClientesDORNEVO.
                    sacados = Cache.ClienteFornecedorCache.Clientes;
                }
                catch (Exception e)
                {
                    view.showMessage(e);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return sacados;
            }
        }

        /// <summary>
        /// Wraps one DTO row for binding. Every member is virtual so SumarioVM can replace the row
        /// data with totals.
        /// </summary>
        public class ItemVM :
            VmBase
        {
            public ContasAReceberPorDepartamentoDTO.Item Item { get; }

            public virtual int? IdEmpresa { get { return Item.IdEmpresa; } }
            public virtual string NomeDaEmpresa { get { return Item.NomeDaEmpresa; } }
            public virtual String NomeDoClienteDORNEVO { get { return Item.NomeDoClienteDORNEVO; } }
            public virtual int? IdCliente { get { return Item.IdCliente; } }
            public virtual string NomeDoCliente { get { return Item.NomeDoCliente; } }
            public virtual String CnpjCpfDoCliente
            {
                get
                {
                    // A non-empty CNPJ takes precedence; otherwise the CPF is formatted.
                    if (!String.IsNullOrEmpty(Item.CnpjDoCliente))
                        return Item.CnpjDoCliente.FormataCnpjCpf();

                    return Item.CpfDoCliente.FormataCnpjCpf();
                }
            }
            public virtual String NomeDoDepartamento { get { return Item.NomeDoDepartamento; } }

            public virtual decimal ValorTotal { get { return Item.ValorTotal; } }
            public virtual decimal ValorVencido { get { return Item.ValorVencido; } }
            public virtual decimal ValorAVencer { get { return Item.ValorAVencer; } }
            /// <summary>
            /// Leaves Item null; SumarioVM uses this constructor and overrides every member that
            /// reads Item.
            /// </summary>
            public ItemVM() { }
            public ItemVM(ContasAReceberPorDepartamentoDTO.Item item)
            {
                Item = item;
            }

        }

        /// <summary>
        /// Totals row that keeps a reference to the live list instead of copied values, so its sums
        /// are recomputed on every read.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> itens;

            private List<ItemVM> baseDeCalculo
            {
                // Skips the last element, which carregaRelatorio makes this summary row. Including
                // it would make each sum read itself and recurse without end. Example: rows valued
                // 100 and 50 plus the summary give Take(2), so ValorTotal is 150.
                get { return itens.Take(itens.Count - 1).ToList(); }
            }
            /// <summary>
            /// Identity columns return null so the totals row shows no company, client or
            /// department, and nothing reads the null Item.
            /// </summary>
            public override int? IdEmpresa { get { return null; } }
            public override string NomeDaEmpresa { get { return null; } }
            public override String NomeDoClienteDORNEVO { get { return null; } }
            public override int? IdCliente { get { return null; } }
            public override string NomeDoCliente { get { return null; } }
            public override String CnpjCpfDoCliente { get { return null; } }
            public override String NomeDoDepartamento { get { return null; } }
            public override decimal ValorVencido
            {
                get { return baseDeCalculo.Sum(i => i.ValorVencido); }
            }
            public override decimal ValorAVencer
            {
                get { return baseDeCalculo.Sum(i => i.ValorAVencer); }
            }
            public override decimal ValorTotal
            {
                get { return baseDeCalculo.Sum(i => i.ValorTotal); }
            }
            public SumarioVM(ExtendedBindingList<ItemVM> itens)
            {
                this.itens = itens;
            }
        }

        /// <summary>
        /// The view is assigned before carregaRelatorio because loading uses it for the cursor and
        /// error messages. The first load also reads Filtro, which pulls in the saved preference.
        /// </summary>
        public ContasAReceberPorDepartamentoViewModel(IContasAReceberPorDepartamentoView view)
        {
            this.view = view;
            carregaRelatorio();
        }

        public void Atualiza()
        {
            carregaRelatorio();
        }
        public void Ordena(String nomeDaPropriedade)
        {
            // Sorting is delegated to the binding list by property name.
            Itens.Sort(nomeDaPropriedade);
        }

        public void ListaContasAReceber(int indice)
        {
            try
            {
                // Rows at or past Itens.LastIndex return early. The SumarioVM row appended last
                // has a null IdCliente, which adaptaFiltro would read with .Value.
                if (indice >= Itens.LastIndex) return;
                var item = Itens[indice];
                var filtroDeContasAReceber = new FiltroContasAReceberDTO();
                adaptaFiltro(filtroDeContasAReceber, item);
                // The detailed list receives its filter through the preference store under its own
                // key, so it is saved before the view is asked to open that list.
                Login.SetPreferencia("ContasAReceberFiltro", JsonConvert.SerializeObject(filtroDeContasAReceber));
                view.ListaContasAReceber();
            }
            catch (ArgumentOutOfRangeException){}
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
        }

        public void SelecionaEmpresas()
        {
            try
            {
                view.showWaitCursor();
                // Companies already in IdsEmpresas are passed along so the picker can show them
                // preselected.
                var selecionaveis = new ExtendedSelectableListFactory()
                    .Create(Empresas, Filtro.IdsEmpresas);

                var resultado = view.SelecionaMultiplosItens("Selecione as empresas", selecionaveis, Filtro.IdsEmpresas);
                // A null result means the picker was cancelled and the filter is left as it was;
                // the finally block still restores the cursor.
                if (resultado == null) return;
                Filtro.IdsEmpresas = resultado;
                // Choosing companies turns the filter on, even if it was switched off before.
                Filtro.IsFiltrarEmpresas = true;
                notify("NomesDasEmpresas");
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaClientesDORNEVO()
        {
            try
            {
                view.showWaitCursor();
                var selecionaveis = new ExtendedSelectableListFactory()
                    .Create(ClientesDORNEVO, Filtro.IdsClientesDORNEVO);
                // Adds the pseudo entry "Sem contrato" with id 0, preselected when 0 is already in
                // the filter, since it is not part of the service list.
                selecionaveis.AddItem(new SelectableItem(Filtro.IdsClientesDORNEVO.Contains(0), 0, "Sem contrato", null));

                var resultado = view.SelecionaMultiplosItens("Selecione o(s) cliente(s)", selecionaveis, Filtro.IdsClientesDORNEVO);
                if (resultado == null) return;
                Filtro.IdsClientesDORNEVO = resultado;
                Filtro.IsFiltrarClientesDORNEVO = true;
                notify("NomesDosClientesDORNEVO");
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaSacados()
        {
            try
            {
                view.showWaitCursor();

                // The sacados list is given to a dedicated view picker instead of the generic
                // selectable list.
                var resultado = view.SelecionaClientesFornecedores(Sacados, Filtro.IdsSacados);
                if (resultado == null) return;
                Filtro.IdsSacados = resultado;
                Filtro.IsFiltrarSacados = true;
                notify("NomesDosSacados");
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaDataDeReferencia()
        {
            try
            {
                view.showWaitCursor();

                // Passes the current reference date and DateTime.Today to the view's date editor;
                // null again means cancelled.
                var resultado = view.EditaData(Filtro.DataDeReferencia, DateTime.Today);
                if (resultado == null) return;
                Filtro.DataDeReferencia = resultado.Value;
                Filtro.IsFiltrarDataDeReferencia = true;
                notify("DataDeReferencia");
                IsBotoesDoFiltroVisiveis = true;
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AplicaFiltro()
        {
            try
            {
                // Buttons are hidden first, then a new baseline is taken so a later cancel returns
                // to the filter being applied now.
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                // Saved under the same key the Filtro getter reads, so the next screen opens with
                // this filter.
                Login.SetPreferencia("ContasAReceberPorDepartamentoFiltro", JsonConvert.SerializeObject(Filtro));
                carregaRelatorio();
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
        }

        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            // Copia gets the baseline clone and the live filter object, changing the filter in
            // place without going through the property setters.
            FiltroDeContasAReceberPorDepartamentoDTO.Copia(cloneDoFiltro, Filtro);

            // The setters were bypassed, so each bound filter property and label is notified by
            // name to refresh the screen.
            notify("IsFiltrarEmpresas");
            notify("IsFiltrarClientesDORNEVO");
            notify("IsFiltrarSacados");
            notify("IsFiltrarDataDeReferencia");
            notify("NomesDasEmpresas");
            notify("NomesDosClientesDORNEVO");
            notify("NomesDosSacados");
            notify("DataDeReferencia");
        }

        private void carregaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                // The current filter is sent to the service as is, including any edits that were
                // not applied yet, if this runs before AplicaFiltro.
                var contasAReceberPorDepartamento = Services.Financeiro3.ListaContasAReceberPorDepartamento(Login.SessionId, Filtro);
                contasAReceberPorDepartamento.Denormaliza();

                // Rows are ordered by client name and then by department before they are wrapped.
                contasAReceberPorDepartamento.Itens = contasAReceberPorDepartamento.Itens
                    .OrderBy(i => i.NomeDoCliente)
                    .ThenBy(i => i.NomeDoDepartamento)
                    .ToList();

                Itens.ClearAll();
                // List events are suspended while rows are added and then replaced by one
                // ResetBindings, so the grid refreshes once instead of once per row.
                Itens.RaiseListChangedEvents = false;
                foreach (var item in contasAReceberPorDepartamento.Itens)
                {
                    Itens.AddItem(new ItemVM(item));
                }
                // The summary is appended last and gets Itens itself; both baseDeCalculo and
                // ListaContasAReceber depend on it being the final element.
                Itens.AddItem(new SumarioVM(Itens));
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
            }
            catch (Exception erro)
            {
                view.showMessage(erro);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void adaptaFiltro(FiltroContasAReceberDTO filtroDeContasAReceber, ItemVM item)
        {
            // The detailed list is limited to open titles with a balance still to receive,
            // excluding settled ones, with no date-period filters.
            filtroDeContasAReceber.IsFiltrarSituacoes = true;
            filtroDeContasAReceber.IsConsiderarComSaldoAReceber = true;
            filtroDeContasAReceber.IsConsiderarQuitados = false;

            filtroDeContasAReceber.IsConsiderarTitulos = Filtro.IsConsiderarTitulos;
            filtroDeContasAReceber.IsFiltrarEmpresas = Filtro.IsFiltrarEmpresas;
            // The client filter is always on and narrowed to the clicked row's client; .Value
            // throws if the row has no client id.
            filtroDeContasAReceber.IsFiltrarClientes = true;
            filtroDeContasAReceber.IsFiltrarClientesDORNEVO = Filtro.IsFiltrarClientesDORNEVO;
            filtroDeContasAReceber.IsFiltrarPeriodoDeVencimento = false;
            filtroDeContasAReceber.IsFiltrarPeriodoDeEmissao = false;
            filtroDeContasAReceber.IsFiltrarPeriodoDeRecebimento = false;

            // Company and DORNEVO client ids are copied into new lists, so the serialized filter
            // does not share list objects with Filtro.
            filtroDeContasAReceber.IdsEmpresas = Filtro.IdsEmpresas?.ToList();
            filtroDeContasAReceber.IdsClientes = new List<int> { item.IdCliente.Value };
            filtroDeContasAReceber.IdsClientesDORNEVO = Filtro.IdsClientesDORNEVO?.ToList();
        }
    }
}
