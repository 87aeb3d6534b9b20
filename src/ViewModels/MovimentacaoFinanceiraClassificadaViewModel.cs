/*
 * Lists classified financial movements for a period and set of companies, edited through a filter
 * that is kept between sessions. Filter edits go straight into the working filter, are validated
 * and reveal the apply/cancel buttons. Applying validates, snapshots the filter, stores it as a
 * JSON preference and refetches. Refetching posts the filter to the server, links each returned
 * item to its referenced records and rebuilds the rows with a totals row last. Cancelling copies
 * the snapshot back. Only the constructor taking IViewServices loads the filter and sets the view
 * that the other members use.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using Newtonsoft.Json;
using Presentation.Infra.Collections;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Binds the filter fields and the row collection for the screen. It also serves as the
    /// ISearchable target for the text search.
    /// </summary>
    public class MovimentacaoFinanceiraClassificadaViewModel : VmBase, ISearchable
    {
        private readonly IViewServices view;
        /// <summary>
        /// Working filter that the edit properties write into. It is serialized for the preference
        /// and posted to the server as it stands.
        /// </summary>
        private FiltroDaMovimentacaoFinanceiraClassificadaDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last loaded or applied. CancelaFiltro returns the working
        /// filter to this state.
        /// </summary>
        private FiltroDaMovimentacaoFinanceiraClassificadaDTO cloneDoFiltro;
        /// <summary>
        /// Last server response. It is replaced only when a fetch succeeds, so a failed fetch
        /// leaves the previous data in place.
        /// </summary>
        private MovimentacaoFinanceiraClassificadaDTO movimentacao;
        /// <summary>
        /// Holds the visibility text "Visible" or "Collapsed". Any filter edit sets it to
        /// "Visible", and applying or cancelling sets it back to "Collapsed".
        /// </summary>
        private string visibilidadeBotoesDoFiltro = "Collapsed";
        private ExtendedObservableCollection<ItemVM> pagamentos = new ExtendedObservableCollection<ItemVM>();
        private string textToSearch;

        public MovimentacaoFinanceiraClassificadaViewModel()
        {
        }

        public MovimentacaoFinanceiraClassificadaViewModel(IViewServices view)
        {
            this.view = view;
            // Loading the filter here means the bound date and company properties have a filter
            // and period to read from their first access.
            inicializaFiltro();
        }

        public string VisibilidadeBotoesDoFiltro
        {
            get
            {
                return visibilidadeBotoesDoFiltro;
            }
            set
            {
                // Returns early on an unchanged value so that no change notification is raised.
                if (string.Equals(visibilidadeBotoesDoFiltro, value))
                    return;

                visibilidadeBotoesDoFiltro = value;
                notify(() => VisibilidadeBotoesDoFiltro);
            }
        }

        public string DataInicial
        {
            get
            {
                // DateTime.MinValue stands for "no date" and is shown as empty text; any other
                // date is shown as day/month/year.
                return filtro.Periodo.DataInicial == DateTime.MinValue ? string.Empty : filtro.Periodo.DataInicial.ToString("dd/MM/yyyy");
            }
            set
            {
                // The comparison is against the displayed text, so retyping the same date changes
                // nothing and does not reveal the buttons.
                if (string.Equals(DataInicial, value))
                    return;

                filtro.Periodo.DataInicial = value.FormatAndParse();
                VisibilidadeBotoesDoFiltro = "Visible";
                // This field's old messages are removed before the check runs, so only the current
                // result is shown.
                RemoveErrors("DataInicial");
                validaDataInicial();
                notify(() => DataInicial);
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
                if (string.Equals(DataFinal, value))
                    return;

                filtro.Periodo.DataFinal = value.FormatAndParse();
                VisibilidadeBotoesDoFiltro = "Visible";
                RemoveErrors("DataFinal");
                // Besides checking that the date is set and within range, this also checks it
                // against the start date currently in the filter.
                validaDataFinal();
                notify(() => DataFinal);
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
                // Only a different sequence instance counts as a change; a new sequence holding
                // the same ids is still stored and notified.
                if (ReferenceEquals(IdsEmpresasSelecionadas, value))
                    return;

                filtro.IdsEmpresas = value;
                // No company restriction applies when nothing is selected or when the selection
                // count equals the cached company count. For example, with 5 cached companies,
                // choosing all 5 sets the flag to true. The counts are compared, not the ids.
                filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Count() == Empresas.Count;
                VisibilidadeBotoesDoFiltro = "Visible";
                notify(() => IdsEmpresasSelecionadas);
            }
        }

        public string NomesDasEmpresasSelecionadas
        {
            get
            {
                return filtro.NomesDasEmpresas;
            }
            set
            {
                // This name text is display-only: changing it neither reveals the filter buttons
                // nor marks the filter as edited.
                if (string.Equals(NomesDasEmpresasSelecionadas, value))
                    return;

                filtro.NomesDasEmpresas = value;
                notify(() => NomesDasEmpresasSelecionadas);
            }
        }

        public ExtendedObservableCollection<ItemVM> Pagamentos
        {
            get
            {
                return pagamentos;
            }
            set
            {
                if (ReferenceEquals(pagamentos, value))
                    return;

                pagamentos = value;
                notify(() => Pagamentos);
            }
        }

        public List<EmpresaDTO> Empresas
        {
            get
            {
                // The list is rebuilt from the cache and sorted by name on every read, including
                // the read of Empresas.Count in the company setter.
                return Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();
            }
        }

        public List<ClienteFornecedorDTO> Fornecedores
        {
            get
            {
                // Like Empresas, this list is rebuilt from the cache and sorted on every read.
                return Cache.ClienteFornecedorCache.Fornecedores.OrderBy(f => f.NomeFantasia).ToList();
            }
        }

        /// <summary>
        /// Order matters: the links need the fetched data, and the rows are built from the linked
        /// items. If the fetch fails, the error is shown and the rows stay as they were.
        /// </summary>
        public void Atualiza()
        {
            view.ShowWaitCursor();
            if (recuperaMovimentacao())
            {
                denormalizaMovimentacao();
                carregaMovimentacao();
            }
            view.ShowDefaultCursor();
        }

        /// <summary>
        /// On any validation error the method stops early, so the buttons stay visible and nothing
        /// is saved or fetched. Any exception is shown to the user rather than thrown.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                validaFiltro();

                if (HasErrors)
                    return;

                VisibilidadeBotoesDoFiltro = "Collapsed";
                // The snapshot is taken before the fetch, so a cancel later returns to this
                // applied filter even if the fetch fails.
                cloneDoFiltro = filtro.Clona();
                // The preference key is the same one that inicializaFiltro reads, so the next
                // session opens with this filter.
                Login.SetPreferencia("FiltroDePagamentosDeTitulos", JsonConvert.SerializeObject(filtro));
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
                // Restores the working filter from the snapshot taken at load or at the last
                // apply, discarding unapplied edits.
                FiltroDaMovimentacaoFinanceiraClassificadaDTO.Copia(cloneDoFiltro, filtro);
                // The date errors belonged to the discarded edits, so they are cleared and both
                // fields are told to re-read their errors and values.
                errors.Clear();
                RaiseErrorsChanged("DataInicial");
                RaiseErrorsChanged("DataFinal");
                notify("DataInicial");
                notify("DataFinal");
                notify("NomesDasEmpresasSelecionadas");
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.ShowWaitCursor();
                // The rows are sorted by the named property. The finally block restores the cursor
                // whether or not the sort throws.
                Pagamentos.Sort(nomeDaPropriedade);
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

        private void inicializaFiltro()
        {
            // With no saved preference, the default filter covers any company and runs from seven
            // days before today through today.
            var filtroSerializado = Login.GetPreferencia("FiltroDePagamentosDeTitulos");
            if (filtroSerializado == null)
            {
                filtro = new FiltroDaMovimentacaoFinanceiraClassificadaDTO
                {
                    IdsEmpresas = new List<int>(),
                    IsIncluirQualquerEmpresa = true,
                    NomesDasEmpresas = "Qualquer",
                    Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today)
                };
            }
            else
            {
                filtro = JsonConvert.DeserializeObject<FiltroDaMovimentacaoFinanceiraClassificadaDTO>(filtroSerializado);
                // A saved JSON without these fields would leave them null, so each one gets the
                // same default as a fresh filter.
                filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
                // Here the any-company flag depends only on whether the list is empty, unlike the
                // setter, which also compares against the cached company count.
                filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any();
                filtro.NomesDasEmpresas = filtro.NomesDasEmpresas ?? "Qualquer";
                filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today);
            }

            // Starting with a snapshot gives CancelaFiltro a state to return to even before the
            // first apply.
            cloneDoFiltro = filtro.Clona();
        }

        private bool recuperaMovimentacao()
        {
            try
            {
                // The whole working filter is sent as the request body. It may differ from the
                // snapshot if this method is reached without an apply.
                movimentacao = RestClient.Post<MovimentacaoFinanceiraClassificadaDTO>("FinanceiroAPI/ListaMovimentacaoFinanceiraClassificada", filtro);
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown here and reported as false, so Atualiza skips rebuilding the
                // rows and keeps the current ones.
                view.ShowError(ex);
                return false;
            }
        }

        private void denormalizaMovimentacao()
        {
            // The response sends related records once in lookup collections, and each item carries
            // only their ids. Each item is linked to its accounting account and bank account,
            // which are looked up unconditionally.
            foreach (var i in movimentacao.Itens)
            {
                i.ContaContabil        = movimentacao.ContasContabeis[i.IdContaContabil];
                i.ContaCorrente        = movimentacao.ContasCorrentes[i.IdContaCorrente];
                // Cost center and business unit are optional: an item without the id gets null,
                // and the row shows an empty name.
                i.CentroDeCusto        = i.IdCentroDeCusto.HasValue        ? movimentacao.CentrosDeCustos[i.IdCentroDeCusto.Value]               : null;
                i.UnidadeDeNegocio     = i.IdUnidadeDeNegocio.HasValue     ? movimentacao.UnidadesDeNegocios[i.IdUnidadeDeNegocio.Value]         : null;
            }
        }

        private void carregaMovimentacao()
        {
            try
            {
                // Clearing first keeps rows from an earlier fetch out of the rebuilt list.
                Pagamentos.Clear();
                foreach (var p in movimentacao.Itens)
                    Pagamentos.AddItem(new ItemVM(p));

                // The totals row is added last and reads from Pagamentos itself, so its totals
                // follow any later change to the collection.
                Pagamentos.AddItem(new SumarioVM(Pagamentos));
            }
            catch (Exception ex)
            {
                view.ShowError(ex);
            }
        }

        private void validaFiltro()
        {
            // Clearing all errors first stops messages from earlier edits from blocking an apply.
            errors.Clear();
            validaDataInicial();
            validaDataFinal();
        }

        private void validaDataInicial()
        {
            var existeMinimo = filtro.Periodo.DataInicial > DateTime.MinValue;
            // The lower limit moves with today's date: it is the same day forty years earlier.
            var minimoAtual = DateTime.Today.AddYears(-40);

            // Only the first failing rule is recorded, so a missing date never also gets the range
            // message.
            if (!existeMinimo)
            {
                AddError("DataInicial", "Data não informada");
                RaiseErrorsChanged("DataInicial");
            }
            else if (filtro.Periodo.DataInicial < minimoAtual)
            {
                AddError("DataInicial", $"Data anterior a {minimoAtual:dd/MM/yyyy}");
                RaiseErrorsChanged("DataInicial");
            }
        }

        /// <summary>
        /// The end-date rules are checked in order: set, not earlier than forty years ago, and not
        /// before the start date. Only the first failure is recorded, and an end date equal to the
        /// start date passes.
        /// </summary>
        private void validaDataFinal()
        {
            var existeMinimo = filtro.Periodo.DataFinal > DateTime.MinValue;
            var minimoAtual = DateTime.Today.AddYears(-40);
            if (!existeMinimo)
            {
                AddError("DataFinal", "Data não informada");
                RaiseErrorsChanged("DataFinal");
            }
            else if (filtro.Periodo.DataFinal < minimoAtual)
            {
                AddError("DataFinal", $"Data anterior a {minimoAtual:dd/MM/yyyy}");
                RaiseErrorsChanged("DataFinal");
            }
            else if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
            {
                AddError("DataFinal", "Data anterior à inicial");
                RaiseErrorsChanged("DataFinal");
            }
        }

        public string TextToSearch
        {
            get { return textToSearch; }
            set
            {
                // An unchanged text returns early, so no new search runs.
                if (string.Equals(textToSearch, value))
                    return;

                textToSearch = value;
                notify(() => TextToSearch);

                try
                {
                    view.ShowWaitCursor();
                    // Each change of the text runs the search over the rows at once, passing 1 as
                    // the second argument. A failure is shown, and the cursor is restored in any
                    // case.
                    Pagamentos.Search(textToSearch, 1);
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

        /// <summary>
        /// Wraps one returned item as a row and exposes its columns read live from the item and its
        /// linked records. The members are virtual so that the totals row can blank them.
        /// </summary>
        public class ItemVM
        {
            public MovimentacaoFinanceiraClassificadaDTO.ItemDTO Item { get; }
            public virtual int?       IdMovimentacao                  => Item.IdMovimentacao;
            public virtual DateTime?  DataDeReferencia                => Item.DataDeReferencia;
            public virtual string     NomeDaContaCorrente             => Item.ContaCorrente?.Nome;
            public virtual string     TipoDeContaCorrente             => Item.ContaCorrente?.Tipo;
            public virtual string     NomeDoFavorecido                => Item.NomeDoFavorecido;
            /// <summary>
            /// Unlike the neighboring columns, this one reads the accounting account without a null
            /// check, so it relies on denormalizaMovimentacao having linked it.
            /// </summary>
            public virtual string     ClassificacaoContabil           => Item.ContaContabil.Classificacao;
            public virtual string     NomeDaContaContabil             => Item.ContaContabil?.Nome;
            public virtual string     NomeDoCentroDeCusto             => Item.CentroDeCusto?.Nome;
            public virtual string     NomeDaUnidadeDeNegocio             => Item.UnidadeDeNegocio?.Nome;
            public virtual string     Historico                       => Item.Historico;
            public virtual decimal?   ValorEntrada                    => Item.ValorEntrada;
            public virtual decimal?   ValorSaida                      => Item.ValorSaida;

            public ItemVM()
            {
            }

            public ItemVM(MovimentacaoFinanceiraClassificadaDTO.ItemDTO item)
            {
                Item = item;
            }
        }

        /// <summary>
        /// Totals row: it returns null for every id, date and text column and sums only the two
        /// value columns over all rows.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly IEnumerable<MovimentacaoFinanceiraClassificadaDTO.ItemDTO> itens;

            public override int? IdMovimentacao
            {
                get
                {
                    return null;
                }
            }

            public override DateTime? DataDeReferencia
            {
                get
                {
                    return null;
                }
            }

            public override string NomeDaContaCorrente
            {
                get
                {
                    return null;
                }
            }

            public override string TipoDeContaCorrente
            {
                get
                {
                    return null;
                }
            }

            public override string NomeDoFavorecido
            {
                get
                {
                    return null;
                }
            }

            public override string ClassificacaoContabil
            {
                get
                {
                    return null;
                }
            }

            public override string NomeDaContaContabil
            {
                get
                {
                    return null;
                }
            }

            public override string NomeDoCentroDeCusto
            {
                get
                {
                    return null;
                }
            }

            public override string NomeDaUnidadeDeNegocio
            {
                get
                {
                    return null;
                }
            }

            public override string Historico
            {
                get
                {
                    return null;
                }
            }

            public override decimal? ValorEntrada
            {
                get
                {
                    // Null items, such as this row's own, and null values count as zero. For
                    // example, entries of 100, null and 50 give a total of 150.
                    return itens.Sum(i => i?.ValorEntrada ?? 0);
                }
            }

            public override decimal? ValorSaida
            {
                get
                {
                    return itens.Sum(i => i?.ValorSaida ?? 0);
                }
            }

            public SumarioVM(ObservableCollection<ItemVM> itensVM)
            {
                // The Select is lazy, so each read of a total enumerates the collection as it is
                // at that moment. This row is built before it is added, and its own Item is null
                // (counted as zero), so every entry row is counted.
                itens = itensVM.Select(p => p.Item);
            }
        }
    }
}
