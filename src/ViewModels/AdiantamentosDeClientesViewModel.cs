/*
 * Shows client advance balances as a bindable list: the constructor posts the current filter to a
 * REST endpoint, then fills Itens with one row per returned item plus a final summary row. The
 * filter is read lazily from a stored JSON preference, with its reference date reset to today. A
 * snapshot of it is kept so CancelaFiltro can undo edits, while AplicaFiltro validates, saves the
 * preference and reloads. Text search, sorting and per-column auto-filters work on Itens.
 * ConsultaLancamentos builds a per-client filter for the selected row and passes it to the view.
 */
using DataTransfer.DTO;

using Domain.selectable;
using Domain.service;

using Facilities.classes;

using GRBase.generico;
using GRBase.viewModel;

using PelvoVo.Interfaces;

using Infra.Type;
using Infra.TypeExtension;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
	public class AdiantamentosDeClientesViewModel : VmBase
	{
		private readonly IAdiantamentosDeClientesView view;
		private AdiantamentosDeClientesDTO saldos;
		private string textoParaBusca;
		/// <summary>
		/// Rebuilt on every load from the client rows alone, before the summary row is appended, so
		/// the auto-filter options never include the summary.
		/// </summary>
		private FilterManager<ItemVM> filterManager;
		private FiltroDeAdiantamentosDeClientesDTO filtro;
		/// <summary>
		/// Snapshot of the filter as it was last loaded or applied, restored by CancelaFiltro.
		/// </summary>
		private FiltroDeAdiantamentosDeClientesDTO cloneDoFiltro;
		private bool _isBotoesDoFiltroVisiveis;

		public string TextoParaBusca
		{
			get => textoParaBusca;
			set
			{
				// The equality check stops the setter from running a new search when the text has
				// not changed.
				if (string.Equals(textoParaBusca, value, StringComparison.Ordinal)) return;
				textoParaBusca = value;
				notify(nameof(TextoParaBusca));
				pesquisaItens();
			}
		}
		public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();
		public FiltroDeAdiantamentosDeClientesDTO Filtro
		{
			get
			{
				if(filtro != null)
				{
					return filtro;
				}
				// The first read happens inside the constructor, through recuperaItens. A saved
				// date is discarded and today is used.
				var filtroJson = Login.GetPreferencia("FiltroDeAdiantamentosDeClientes");
				if(filtroJson == null)
				{
					filtro = new FiltroDeAdiantamentosDeClientesDTO
					{
						DataDeReferencia = DateTime.Today,
						IsOmitirClientesSemSaldo = false
					};
				}
				else
				{
					filtro = JsonConvert.DeserializeObject<FiltroDeAdiantamentosDeClientesDTO>(filtroJson);
					filtro.DataDeReferencia = DateTime.Today;
				}
				cloneDoFiltro = filtro.Clona();
				return filtro;
			}
			set
			{
				if (Equals(filtro, value)) return;
				filtro = value;
				// These properties all read through Filtro, so replacing the filter must refresh
				// each of them.
				notify(nameof(DataDeReferencia), nameof(DescricoesDosFiltros), nameof(IsOmitirClientesSemSaldo));
				notify(nameof(Filtro));
			}
		}
		public bool IsBotoesDoFiltroVisiveis
		{
			get => _isBotoesDoFiltroVisiveis;
			private set
			{
				if (_isBotoesDoFiltroVisiveis == value) return;
				_isBotoesDoFiltroVisiveis = value;
				notify(nameof(IsBotoesDoFiltroVisiveis));
			}
		}

		public string DataDeReferencia
		{
			// DateTime.MinValue means no date was entered, and it is shown as an empty string.
			get => Filtro.DataDeReferencia == DateTime.MinValue ? string.Empty : Filtro.DataDeReferencia.ToString("dd/MM/yyyy");
			set
			{
				if (string.Equals(DataDeReferencia, value, StringComparison.Ordinal)) return;
				Filtro.DataDeReferencia = value.FormatAndParse();
				// An edit only shows the apply/cancel buttons. Nothing is fetched until
				// AplicaFiltro runs.
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(DescricoesDosFiltros));
				notify(nameof(DataDeReferencia));
			}
		}

		public bool IsOmitirClientesSemSaldo
		{
			get => Filtro.IsOmitirClientesSemSaldo;
			set
			{
				if (IsOmitirClientesSemSaldo == value) return;
				Filtro.IsOmitirClientesSemSaldo = value;
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(DescricoesDosFiltros));
				notify(nameof(IsOmitirClientesSemSaldo));
			}
		}
		/// <summary>
		/// A new dictionary is built on every read, so the notify calls are enough to refresh the
		/// labels.
		/// </summary>
		public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>
		{
			{ "Data de referência: ", $"{DataDeReferencia}" },
			{ "Omitir clientes sem saldo: ", IsOmitirClientesSemSaldo ? "Sim" : "Não" },
		};

		public AdiantamentosDeClientesViewModel(IAdiantamentosDeClientesView view)
		{
			this.view = view;
			// Order matters: recuperaItens fills saldos and carregaItens reads it. If the first
			// fetch fails, saldos is null and the loop's exception is caught and shown.
			recuperaItens();
			carregaItens();
		}

		public void AplicaFiltro()
		{
			try
			{
				// Both limit dates are cleared before the filter is posted and saved.
				Filtro.DataLimiteDeAdiantamento = null;
				Filtro.DataLimiteDeBaixa = null;
				// Throws when the filter is invalid. In that case the buttons stay visible and no
				// snapshot, preference or reload happens.
				validaFitro();
				IsBotoesDoFiltroVisiveis = false;
				cloneDoFiltro = Filtro.Clona();
				Login.SetPreferencia("FiltroDeAdiantamentosDeClientes", JsonConvert.SerializeObject(Filtro));
				recuperaItens();
				carregaItens();
			}
			catch(Exception ex)
			{
				view.showMessage(ex);
			}
		}

		public void CancelaFiltro()
		{
			IsBotoesDoFiltroVisiveis = false;
			// The copy does not pass through this view model's setters, so the bound date and flag
			// are notified explicitly.
			FiltroDeAdiantamentosDeClientesDTO.Copia(cloneDoFiltro, Filtro);
			notify("DataDeReferencia");
			notify("IsOmitirClientesSemSaldo");
		}

		public void Atualiza()
		{
			// Reloading goes through the full apply path, so it also validates and saves the
			// preference.
			AplicaFiltro();
		}

		public void OrdenaItens(string nomeDaPropriedade)
		{
			Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
		}

		public bool FiltroAtivado(string nomeDaPropriedade)
		{
		    return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
		}

		public void FiltraComAutoFiltro(string nomeDaPropriedade)
		{
			try
			{
				var selectableList = filterManager.GetOptions(nomeDaPropriedade);
				// The dialog edits a clone, so cancelling leaves the real options unchanged. On
				// confirmation the clone is copied back before the filters are applied.
				var tempSelList = CloneObject<SelectableList>.Clone(selectableList);
				if (!view.SelecionaOpcoesDeAutoFiltro(tempSelList))
				{
					return;
				}
				CloneObject<SelectableList>.Clone(tempSelList, ref selectableList);
				filterManager.ApplyFilters();
				Itens.Replace(filterManager.FilteredData.ToList());
				// The summary row is re-added after the filtered rows, so its total covers only
				// the visible rows.
				Itens.AddItem(new SumarioVM(Itens));
				TextoParaBusca = string.Empty;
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

		public void ConsultaLancamentos(int indice)
		{
			try
			{
				// The last index holds the summary row, which has no client entries to show.
				if(indice < 0 || indice == Itens.LastIndex)
				{
					return;
				}
				var item = Itens[indice];
				// A separate preference key holds the per-client filter. Its default period runs
				// from January 1 of the current year to today.
				var filtroJson = Login.GetPreferencia("FiltroDeAdiantamentosDeCliente");
				var filtroDoCliente = filtroJson == null ?
					new FiltroDeAdiantamentosDeClienteDTO { Periodo = new BasicPeriodoDTO { ConsiderarDataFinal = true, ConsiderarDataInicial = true, DataFinal = DateTime.Today, DataInicial = new DateTime(DateTime.Today.Year, 1, 1) },
						IsFiltrarPeriodo = true
					} :
					JsonConvert.DeserializeObject<FiltroDeAdiantamentosDeClienteDTO>(filtroJson);
				filtroDoCliente.IsFiltrarPeriodo = true;
				// The end of the period is forced to the reference date of the list filter.
				filtroDoCliente.Periodo.DataFinal = filtro.DataDeReferencia;
				filtroDoCliente.Periodo.ConsiderarDataFinal = true;
				filtroDoCliente.IdEmpresa = item.Item.IdEmpresa;
				filtroDoCliente.IdCliente = item.IdCliente.Value;
				view.ApresentaLancamentos(filtroDoCliente);
			}
			catch(ArgumentOutOfRangeException)
			{
				;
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

		private void recuperaItens()
		{
			try
			{
				view.showWaitCursor();
				// If the call fails, saldos keeps its previous value.
				saldos = RestClient.Post<AdiantamentosDeClientesDTO>("FinanceiroAPI/ListaAdiantamentosDeClientes", Filtro);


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
			try
			{
				TextoParaBusca = string.Empty;
				// List events are suspended while the rows are rebuilt, then a single
				// ResetBindings refreshes the view.
				Itens.RaiseListChangedEvents = false;
				Itens.ClearAll();
				foreach (var i in saldos.Itens)
				{
					Itens.AddItem(new ItemVM(i));
				}
				filterManager = new FilterManager<ItemVM>(Itens.ToList());
				Itens.AddItem(new SumarioVM(Itens));
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
		}
		private void validaFitro()
		{
			var strBld = new StringBuilder();
			// DateTime.MinValue counts as not informed, so the range check below is skipped for
			// it.
			var isDataDeBuscaValida = Filtro.DataDeReferencia > DateTime.MinValue;
			if(!isDataDeBuscaValida)
			{
				strBld.AppendLine("Data de referência não informada!");
			}
			// Allowed range is today minus 20 years through today. A date 21 years back or a
			// future date fails.
			var dataMinima = DateTime.Today.AddYears(-20);
			var dataMaxima = DateTime.Today;
			if (isDataDeBuscaValida)
			{
				if (Filtro.DataDeReferencia < dataMinima || Filtro.DataDeReferencia > dataMaxima)
				{
					strBld.AppendLine($"Data de referência fora da faixa permitida!\nPermitido: {dataMinima:dd/MM/yyyy} a {dataMaxima:dd/MM/yyyy}");
				}
			}

			// All messages are joined into one exception, which AplicaFiltro catches and shows.
			if (strBld.Length > 0) throw new Exception(strBld.ToString());
		}
		void pesquisaItens()
		{
			try
			{
				view.showWaitCursor();
				Itens.RaiseListChangedEvents = false;
				Itens.Search(TextoParaBusca);
			}
			catch(Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				// Runs in finally so events and bindings come back even when the search throws.
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
				view.showDefaultCursor();
			}
		}

		public class ItemVM : VmBase
		{
			public AdiantamentosDeClientesDTO.Item Item { get; }
			public virtual int? IdCliente => Item.IdCliente;
			public virtual string NomeDoCliente => Item.NomeDoCliente;
			/// <summary>
			/// Uses the CNPJ when it is not blank, otherwise the CPF.
			/// </summary>
			public virtual string CnpjCpfDoCliente => !string.IsNullOrWhiteSpace(Item.CnpjDoCliente) ? Item.CnpjDoCliente.FormataCnpjCpf() : Item.CpfDoCliente.FormataCnpjCpf();
			public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;
			public virtual DateTime? DataDoUltimoAdiantamento => Item.DataDoUltimoAdiantamento;
			public virtual DateTime? DataDaUltimaBaixa => Item.DataDaUltimaBaixa;
			public virtual decimal ValorSaldo => Item.Saldo;
			/// <summary>
			/// Leaves Item null. SumarioVM relies on this and overrides every property that reads
			/// Item.
			/// </summary>
			public ItemVM()
			{
			}

			public ItemVM(AdiantamentosDeClientesDTO.Item item)
			{
				Item = item;
			}
		}
		public class SumarioVM : ItemVM
		{
			private readonly ExtendedBindingList<ItemVM> itensVM;
			/// <summary>
			/// Takes every row except the last, which is the summary itself. The sum is computed
			/// again on each read.
			/// </summary>
			private IEnumerable<AdiantamentosDeClientesDTO.Item> Itens => itensVM.Take(itensVM.LastIndex).Select(i => i.Item);
			public override int? IdCliente => null;
			public override string NomeDoCliente => null;
			public override string CnpjCpfDoCliente => null;
			public override string NomeDaEmpresa => null;
			public override DateTime? DataDoUltimoAdiantamento => null;
			public override DateTime? DataDaUltimaBaixa => null;
			public override decimal ValorSaldo => Itens.Sum(i => i.Saldo);

			public SumarioVM(ExtendedBindingList<ItemVM> itensVM)
			{
				this.itensVM = itensVM;
			}
		}
	}
}
