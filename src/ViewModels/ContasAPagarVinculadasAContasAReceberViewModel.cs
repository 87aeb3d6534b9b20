/*
 * Loads a report that pairs accounts payable with the receivables they are linked to, and holds
 * the filter, row list and totals row that a view binds to. One filter object collects company,
 * client and two date-period choices made through view dialogs; each confirmed change stores
 * client and period choices as user preferences and reloads the report. carregaRelatorio sends the
 * filter to the service, wraps each returned item in a Detalhe row, re-applies the column
 * auto-filters and text search, and then appends one Sumario row whose values are totals over the
 * rows above it. The constructor must build the filter before the first load, because the load
 * reads it.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using Domain.normalizer;
    using Domain.selectable;
    using Facilities.Caches;
    using Facilities.classes;
    using GRBase.action;
    using GRBase.viewModel;
    using PelvoVo.Interfaces;
    using Infra.Type;
    using Infra.TypeExtension;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WebserviceClients.Services;

    public class ContasAPagarVinculadasAContasAReceberViewModel : VmBase
    {
        private readonly IContasAPagarVinculadasAContasAReceberView view;
        /// <summary>
        /// Built once by inicializaFiltro and then changed in place by the Seleciona* methods;
        /// every reload sends this same object to the service.
        /// </summary>
        private FiltroDeContasAPagarVinculadasAContasAReceberDTO filtro;
        private string textoBusca;
        /// <summary>
        /// Stays null until the first load reaches it, and is fed the rows before the Sumario is
        /// appended, so the manager's data never holds the totals row.
        /// </summary>
        private FilterManager<Detalhe> filterManager;

        private List<Constants.VO.GenericoVO> clientes;

        public string TextoBusca
        {
            get => this.textoBusca;
            set
            {
                // Ordinal equality lets re-assigning the same text skip both the notification and
                // a new search.
                if (string.Equals(this.textoBusca, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.textoBusca = value;

                this.notify(nameof(this.lb.TextoBusca));
                // Each change of the text searches the bound list at once, with no reload from the
                // service.
                this.Detalhes.Search(this.textoBusca);
            }
        }

        /// <summary>
        /// Lists the names of cached companies whose Id is in the filter, in cache order, joined by
        /// MyString.FromList.
        /// </summary>
        public string NomesDasEmpresas => Infra.TypeExtension.MyString.FromList(
            Cache.EmpresaCache.Empresas
                .Where(e => this.filtro.IdsEmpresas.Contains(e.Id))
                .Select(e => e.Nome)
                .ToList());
        public string DescricaoDoPeriodoDeEmissao => this.filtro.PeriodoDeEmissao.Descricao;
        public string DescricaoDoPeriodoDeVencimento => this.filtro.PeriodoDeVencimento.Descricao;
        public string NomesDosClientes
        {
            get
            {
                var lista = this.Clientes
                   .Where(c => this.filtro.IdsClientes.Contains(c.Id))
                   .Select(c => c.Nome)
                   .ToList();

                // Collapses more than one name into the first plus a count: three selected clients
                // sorted as "Alpha", "Beta", "Gamma" give "Alpha + 2".
                if (lista.Count > 1)
                {
                    return $"{lista.First()} + {lista.Count - 1}";
                }

                return Infra.TypeExtension.MyString.FromList(lista);
            }
        }

        public ExtendedBindingList<Detalhe> Detalhes { get; }

        /// <summary>
        /// The client list is loaded once from the service and cached, sorted by name. If the call
        /// fails, the error is shown, an empty list is returned, and the next access tries again.
        /// </summary>
        private List<Constants.VO.GenericoVO> Clientes
        {
            get
            {
                if (this.clientes != null)
                {
                    return this.clientes;
                }

                try
                {
                    this.view.showWaitCursor();

                    this.clientes = Servicos2.ListaClientesRelacionadosAFaturaveis(Login.SessionId);
                    // Sorting here orders both the selection dialog options and the default client
                    // list built in inicializaFiltro.
                    this.clientes = this.clientes
                       .OrderBy(c => c.Nome)
                       .ToList();
                }
                catch (Exception exception)
                {
                    this.view.showMessage(exception);
                }
                finally
                {
                    this.view.showDefaultCursor();
                }

                return this.clientes ?? new List<Constants.VO.GenericoVO>();
            }
        }

        /// <summary>
        /// Only with more than one company in the cache is there anything to choose, so the company
        /// filter is shown only then.
        /// </summary>
        public bool IsFiltroDeEmpresasVisivel => Cache.EmpresaCache.Empresas.Count > 1;

        public ContasAPagarVinculadasAContasAReceberViewModel(IContasAPagarVinculadasAContasAReceberView view)
        {
            this.view = view;

            // Detalhes must exist before carregaRelatorio fills it, and inicializaFiltro must run
            // first because carregaRelatorio sends the filter. Building the filter reads Clientes,
            // so the view is already asked to show cursors and errors during construction.
            this.Detalhes = new ExtendedBindingList<Detalhe>();

            this.inicializaFiltro();
            this.carregaRelatorio();
        }

        public void AtualizaView()
        {
            try
            {
                this.view.showWaitCursor();

                // Refreshes the company and client/supplier caches before reloading; the filter's
                // company Ids and the cached client list kept by this class are not rebuilt here.
                Cache.Atualiza(new List<CacheBase>
                {
                    Cache.EmpresaCache,
                    Cache.ClienteFornecedorCache
                });

                this.carregaRelatorio();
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

        public void SelecionaEmpresas()
        {
            try
            {
                this.view.showWaitCursor();

                // The view gets all cached companies and the currently selected Ids; a null result
                // means the dialog was cancelled and nothing changes.
                var empresas = this.view.SelecionaEmpresas(Cache.EmpresaCache.Empresas, this.filtro.IdsEmpresas);

                if (empresas == null)
                {
                    return;
                }

                // Company choices are kept only in memory, unlike clients and periods, so each new
                // instance starts with every company selected.
                this.filtro.IdsEmpresas = empresas.Select(e => e.Id).ToList();

                this.notify(nameof(this.NomesDasEmpresas));
                this.carregaRelatorio();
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

        public void SelecionaPeriodoDeEmissao()
        {
            try
            {
                // Only the returned flag is checked; the preferences and the reload below read the
                // same PeriodoDTO instance that was handed to the view.
                if (!this.view.EditaPeriodo(this.filtro.PeriodoDeEmissao))
                {
                    return;
                }

                // These keys match the ones read in inicializaFiltro, so the chosen period is
                // restored the next time the screen opens.
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberConsiderarDataDeEmissaoInicial", this.filtro.PeriodoDeEmissao.ConsiderarDataInicial);
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberConsiderarDataDeEmissaoFinal", this.filtro.PeriodoDeEmissao.ConsiderarDataFinal);
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberDataDeEmissaoInicial", this.filtro.PeriodoDeEmissao.DataInicial);
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberDataDeEmissaoFinal", this.filtro.PeriodoDeEmissao.DataFinal);

                this.notify(nameof(this.DescricaoDoPeriodoDeEmissao));
                this.carregaRelatorio();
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

        public void SelecionaPeriodoDeVencimento()
        {
            try
            {
                if (!this.view.EditaPeriodo(this.filtro.PeriodoDeVencimento))
                {
                    return;
                }

                // The same pattern as the emission period, under the keys read back for
                // PeriodoDeVencimento in inicializaFiltro.
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberConsiderarVencimentoInicial", this.filtro.PeriodoDeVencimento.ConsiderarDataInicial);
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberConsiderarVencimentoFinal", this.filtro.PeriodoDeVencimento.ConsiderarDataFinal);
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberVencimentoInicial", this.filtro.PeriodoDeVencimento.DataInicial);
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberVencimentoFinal", this.filtro.PeriodoDeVencimento.DataFinal);

                this.notify(nameof(this.DescricaoDoPeriodoDeVencimento));
                this.carregaRelatorio();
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

        public void SelecionaClientes()
        {
            try
            {
                this.view.showWaitCursor();

                // Options come from the cached client list with the current filter Ids passed in,
                // so the dialog can start from the present selection.
                var options = new ExtendedSelectableListFactory().Create(this.Clientes, this.filtro.IdsClientes);

                var ids = this.view.SelecionaMultiplosItens("Selecione o(s) cliente(s)", options, this.filtro.IdsClientes, true);

                // A null result means the dialog was cancelled; an empty list is stored and
                // reloaded like any other choice.
                if (ids == null)
                {
                    return;
                }

                this.filtro.IdsClientes = ids;
                Login.SetPreferencia("ContasAPagarVinculadasAContasAReceberIdsClientes", this.filtro.IdsClientes);

                this.notify(nameof(this.NomesDosClientes));
                this.carregaRelatorio();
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
        /// Sorts the bound rows in memory by the named property, without calling the service.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            this.view.showWaitCursor();

            this.Detalhes.Sort(nomeDaPropriedade);

            this.view.showDefaultCursor();
        }

        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                // The options are edited on a clone; only when the dialog returns true is the
                // clone copied back, so cancelling leaves the active filters as they were.
                var manager = this.filterManager.Clone();
                var options = manager.GetOptions(nomeDaPropriedade);

                if (!this.view.SelecionaOpcoesDeAutoFiltro(options))
                {
                    return;
                }

                FilterManager<Detalhe>.Copy(manager, this.filterManager);

                // Guarda o sumário em memória para reaplicar após o filtro.
                var sumario = this.Detalhes.Last();

                // The totals row is taken off before this, because the manager's data never held
                // it; appending it again afterwards keeps it last, which Sumario relies on.
                this.filterManager.ApplyFilters();

                this.Detalhes.Replace(this.filterManager.FilteredData.ToList());

                // Pequena gambiarra que reaplica o sumário depois do filtro.
                this.Detalhes.AddItem(sumario);

                // O texto de busca é limpo porque caso contrário o mesmo é reaplicado no método Replace.
                if (!string.IsNullOrEmpty(this.TextoBusca))
                {
                    this.TextoBusca = string.Empty;
                }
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

        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            // The null check covers calls made before the first load has created the manager.
            return this.filterManager != null && this.filterManager.IsFiltered(nomeDaPropriedade);
        }

        #region Functions

        #region INICIALIZAÇÃO

        private void inicializaFiltro()
        {
            // Defaults apply when no preference is stored: all companies, every Id in the cached
            // client list, both periods starting one month before today (AddMonths clamps, so 31
            // March gives the last day of February), and only the due-date period's final date
            // switched on.
            this.filtro = new FiltroDeContasAPagarVinculadasAContasAReceberDTO
            {
                IdsEmpresas = Cache.EmpresaCache.Empresas.Select(empresa => empresa.Id).ToList(),
                IdsClientes = Login.GetPreferenciaAsIntList("ContasAPagarVinculadasAContasAReceberIdsClientes", this.Clientes.Select(cliente => cliente.Id).ToList()),
                PeriodoDeEmissao = new PeriodoDTO
                {
                    ConsiderarDataInicial = Login.GetPreferenciaAsBool("ContasAPagarVinculadasAContasAReceberConsiderarDataDeEmissaoInicial", false),
                    ConsiderarDataFinal = Login.GetPreferenciaAsBool("ContasAPagarVinculadasAContasAReceberConsiderarDataDeEmissaoFinal", false),
                    DataInicial = Login.GetPreferenciaAsDateTime("ContasAPagarVinculadasAContasAReceberDataDeEmissaoInicial", DateTime.Today.AddMonths(-1)),
                    DataFinal = Login.GetPreferenciaAsDateTime("ContasAPagarVinculadasAContasAReceberDataDeEmissaoFinal", Infra.TypeExtension.MyDate.UltimoDiaDoMes(DateTime.Today.Month, DateTime.Today.Year))
                },
                PeriodoDeVencimento = new PeriodoDTO
                {
                    ConsiderarDataInicial = Login.GetPreferenciaAsBool("ContasAPagarVinculadasAContasAReceberConsiderarVencimentoInicial", false),
                    ConsiderarDataFinal = Login.GetPreferenciaAsBool("ContasAPagarVinculadasAContasAReceberConsiderarVencimentoFinal", true),
                    DataInicial = Login.GetPreferenciaAsDateTime("ContasAPagarVinculadasAContasAReceberVencimentoInicial", DateTime.Today.AddMonths(-1)),
                    DataFinal = Login.GetPreferenciaAsDateTime("ContasAPagarVinculadasAContasAReceberVencimentoFinal", Infra.TypeExtension.MyDate.UltimoDiaDoMes(DateTime.Today.Month, DateTime.Today.Year)),
                },
            };
        }

        private void carregaRelatorio()
        {
            try
            {
                // Clearing first and turning list-change events off makes the whole rebuild appear
                // to the view as one reset at the end, not one event per added row.
                this.Detalhes.ClearAll();
                this.Detalhes.RaiseListChangedEvents = false;
                this.view.showWaitCursor();

                // The service reply is passed through the normalizer's Denormalize before its
                // items are read.
                var relatorio = Financeiro3.EmiteRelatorioDeContasAPagarVinculadasAContasAReceber(Login.SessionId, this.filtro);
                ContasAPagarVinculadasAContasAReceberNormalizer.Denormalize(relatorio);

                foreach (var item in relatorio.Itens)
                {
                    var detalhe = new Detalhe(item);
                    this.Detalhes.AddItem(detalhe);
                }

                // On later loads the manager keeps its column filters and takes the new rows as
                // its original data, and the bound list then shows the manager's FilteredData
                // instead of the raw load.
                if (this.filterManager == null)
                {
                    this.filterManager = new FilterManager<Detalhe>(this.Detalhes.ToList());
                }
                else
                {
                    this.filterManager.ReplaceOriginalData(this.Detalhes.ToList());
                    this.Detalhes.Replace(this.filterManager.FilteredData.ToList());
                }

                // The search text is applied again because the rows were rebuilt, and it runs
                // before the totals row is added.
                if (!string.IsNullOrEmpty(this.textoBusca))
                {
                    this.Detalhes.Search(this.textoBusca);
                }

                // The totals row must be added last, since Sumario sums every row except the final
                // one.
                this.Detalhes.AddItem(new Sumario(this));

                this.Detalhes.RaiseListChangedEvents = true;
                // A single ResetBindings tells the view to redraw the whole list once events are
                // back on.
                this.Detalhes.ResetBindings();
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

        #endregion

        #endregion

        #region Classes

        /// <summary>
        /// Wraps one report item for display: most money columns show null instead of zero or
        /// negative amounts, so the grid leaves those cells blank. The parameterless constructor
        /// leaves Item null and is used by Sumario.
        /// </summary>
        public class Detalhe : VmBase
        {
            public ContasAPagarVinculadasAContasAReceberDTO.Item Item { get; }

            public virtual int? IdContaAPagar => this.Item.IdContaAPagar;
            public virtual DateTime? DataEmissao => this.Item.DataEmissao;
            public virtual DateTime? DataVencimento => this.Item.DataVencimento;
            public virtual string NumeroParcela => this.Item.NumeroParcela;
            public virtual string NomeDaEmpresa => this.Item.NomeDaEmpresa;
            public virtual string NomeDoFornecedor => this.Item.NomeDoFornecedor;
            /// <summary>
            /// Formats the supplier's CNPJ/CPF through FormataCnpjCpf each time the property is
            /// read.
            /// </summary>
            public virtual string CnpjDoFornecedor => this.Item.CnpjDoFornecedor.FormataCnpjCpf();
            public virtual string NumeroDoPedido => this.Item.NumeroDoPedido;
            public virtual string NumeroDocumento => this.Item.NumeroDocumento;
            /// <summary>
            /// Any value of zero or below becomes null, so 0.00 shows as a blank cell and is
            /// skipped by the totals.
            /// </summary>
            public virtual decimal? ValorBrutoNotasFiscais => this.Item.ValorBrutoNotasFiscais > 0m ? this.Item.ValorBrutoNotasFiscais : null as decimal?;
            public virtual decimal? ValorLiquidoNotasFiscais => this.Item.ValorLiquidoNotasFiscais > 0m ? this.Item.ValorLiquidoNotasFiscais : null as decimal?;
            /// <summary>
            /// ValorPrincipal is not blanked, so a zero principal still shows as 0.
            /// </summary>
            public virtual decimal? ValorPrincipal => this.Item.ValorPrincipal;
            public virtual decimal? ValorPago => this.Item.ValorPago > 0m ? this.Item.ValorPago : null as decimal?;
            /// <summary>
            /// Uses the raw Item values, not the blanked ValorPago property, so a principal of 100
            /// with a payment of 0 gives a balance of 100 - 0 = 100.
            /// </summary>
            public virtual decimal? SaldoAPagar => this.Item.ValorPrincipal - this.Item.ValorPago;
            public virtual DateTime? DataDoUltimoPagamento => this.Item.DataDoUltimoPagamento;
            public virtual string NomeDoCliente => this.Item.NomeDoCliente;
            public virtual decimal? ValorRecebido => this.Item.ValorRecebido > 0m ? this.Item.ValorRecebido : null as decimal?;
            public virtual decimal? ValorFaturado => this.Item.ValorFaturado > 0m ? this.Item.ValorFaturado : null as decimal?;
            public virtual decimal? ValorRecebidoPorAdiantamento => this.Item.ValorRecebidoPorAdiantamento > 0m ? this.Item.ValorRecebidoPorAdiantamento : null as decimal?;
            public virtual decimal? ValorFaturamentoAutorizado => this.Item.ValorFaturamentoAutorizado > 0m ? this.Item.ValorFaturamentoAutorizado : null as decimal?;
            public virtual decimal? ValorAguardandoAutorizacao => this.Item.ValorAguardandoAutorizacao > 0m ? this.Item.ValorAguardandoAutorizacao : null as decimal?;
            public virtual decimal? ValorAguardandoEncaminhamento => this.Item.ValorAguardandoEncaminhamento > 0m ? this.Item.ValorAguardandoEncaminhamento : null as decimal?;

            public Detalhe()
            {
            }

            public Detalhe(ContasAPagarVinculadasAContasAReceberDTO.Item item)
            {
                this.Item = item;
            }
        }

        /// <summary>
        /// Totals row that overrides every Detalhe property, so its null Item is never read; any
        /// property added to Detalhe must also be overridden here. Text and date columns return
        /// null, and money columns return sums taken when read.
        /// </summary>
        public class Sumario : Detalhe
        {
            public readonly ContasAPagarVinculadasAContasAReceberViewModel owner;

            /// <summary>
            /// Drops the last row of the owner's list, which is the Sumario itself; the total is
            /// only right while this row stays last.
            /// </summary>
            private IEnumerable<Detalhe> baseDeCalculo => this.owner.Detalhes.Take(this.owner.Detalhes.Count - 1);

            public override int? IdContaAPagar => null;
            public override DateTime? DataEmissao => null;
            public override DateTime? DataVencimento => null;
            public override string NumeroParcela => null;
            public override string NomeDaEmpresa => null;
            public override string NomeDoFornecedor => null;
            public override string CnpjDoFornecedor => null;
            public override string NumeroDoPedido => null;
            public override string NumeroDocumento => null;
            /// <summary>
            /// Enumerable.Sum over nullable decimals skips nulls, so blanked zero values add
            /// nothing, and it returns 0 rather than null for an empty list.
            /// </summary>
            public override decimal? ValorBrutoNotasFiscais => this.baseDeCalculo.Sum(d => d.ValorBrutoNotasFiscais);
            public override decimal? ValorLiquidoNotasFiscais => this.baseDeCalculo.Sum(d => d.ValorLiquidoNotasFiscais);
            public override decimal? ValorPrincipal => this.baseDeCalculo.Sum(d => d.ValorPrincipal);
            public override decimal? ValorPago => this.baseDeCalculo.Sum(d => d.ValorPago);
            /// <summary>
            /// Recomputes the balance from the two totals instead of summing each row's
            /// SaldoAPagar: a principal total of 300 and a paid total of 120 give 180.
            /// </summary>
            public override decimal? SaldoAPagar
            {
                get
                {
                    var valorPrincipal = this.ValorPrincipal;
                    var valorPago = this.ValorPago;

                    if (!valorPrincipal.HasValue || !valorPago.HasValue)
                    {
                        return null;
                    }

                    return valorPrincipal.GetValueOrDefault() - valorPago.GetValueOrDefault();
                }
            }

            public override DateTime? DataDoUltimoPagamento => null;
            public override string NomeDoCliente => null;
            public override decimal? ValorRecebido => this.baseDeCalculo.Sum(d => d.ValorRecebido);
            public override decimal? ValorFaturado => this.baseDeCalculo.Sum(d => d.ValorFaturado);
            public override decimal? ValorRecebidoPorAdiantamento => this.baseDeCalculo.Sum(d => d.ValorRecebidoPorAdiantamento);
            public override decimal? ValorFaturamentoAutorizado => this.baseDeCalculo.Sum(d => d.ValorFaturamentoAutorizado);
            public override decimal? ValorAguardandoAutorizacao => this.baseDeCalculo.Sum(d => d.ValorAguardandoAutorizacao);
            public override decimal? ValorAguardandoEncaminhamento => this.baseDeCalculo.Sum(d => d.ValorAguardandoEncaminhamento);

            /// <summary>
            /// The owner is needed because the totals are read from its Detalhes list each time a
            /// value is read.
            /// </summary>
            public Sumario(ContasAPagarVinculadasAContasAReceberViewModel owner)
            {
                this.owner = owner;
            }
        }

        #endregion
    }
}
