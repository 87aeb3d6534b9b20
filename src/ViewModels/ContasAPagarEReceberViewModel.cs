/*
 * Drives a payments list: it holds an editable filter, validates its dates, saves it as a user
 * preference and loads matching payments into a sortable, searchable row collection. The
 * view-services constructor loads filtro from the stored preference or a seven-day default and
 * takes the snapshot that cancelling restores; the parameterless one leaves view and filtro null.
 * AplicaFiltro validates, snapshots, saves and calls Atualiza, which posts the filter to the web
 * API, fills each item's names from the response's lookup lists and rebuilds the rows with a
 * totals row at the end.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using Newtonsoft.Json;
using Presentation.Infra.Collections;
using System;
using System.ComponentModel;
using System.Linq;

namespace PelvoVo.ViewModels
{
	public partial class ContasAPagarEReceberViewModel : VmBase, ISearchable
	{
		private readonly IViewServices view;

		private FiltroDeContasAPagarEReceberDTO filtro;

		/// <summary>
		/// Copy of the filter as last loaded or applied; CancelaFiltro copies it back into filtro
		/// to undo edits that were never applied.
		/// </summary>
		private FiltroDeContasAPagarEReceberDTO cloneDoFiltro;

		private string textToSearch;

		private ContasAPagarEReceberDTO pagamentos;

		/// <summary>
		/// Holds the visibility text "Visible" or "Collapsed": a date or selected-ID edit shows the
		/// filter buttons, applying or cancelling hides them.
		/// </summary>
		private string visibilidadeBotoesDoFiltro = "Collapsed";

		private ExtendedObservableCollection<PagamentoVM> listaDePagamentos = new ExtendedObservableCollection<PagamentoVM>();

		public string VisibilidadeBotoesDoFiltro
		{
			get
			{
				return visibilidadeBotoesDoFiltro;
			}
			set
			{
				if (!(visibilidadeBotoesDoFiltro == value))
				{
					visibilidadeBotoesDoFiltro = value;
					notify("VisibilidadeBotoesDoFiltro");
				}
			}
		}

		public string DataInicial
		{
			get
			{
				// DateTime.MinValue stands for no date and is shown as empty text; other dates are
				// shown as day/month/year.
				return (!(filtro.Periodo.DataInicial == DateTime.MinValue)) ? filtro.Periodo.DataInicial.ToString("dd/MM/yyyy") : string.Empty;
			}
			set
			{
				// Compares against the formatted current value, so entering the same date again
				// does nothing. Only this date is revalidated; the final-date ordering rule is
				// rechecked by validaFiltro on apply.
				if (!(DataInicial == value))
				{
					filtro.Periodo.DataInicial = value.FormatAndParse();
					VisibilidadeBotoesDoFiltro = "Visible";
					RemoveErrors("DataInicial");
					validaDataInicial();
					notify("DataInicial");
				}
			}
		}

		public string DataFinal
		{
			get
			{
				return (!(filtro.Periodo.DataFinal == DateTime.MinValue)) ? filtro.Periodo.DataFinal.ToString("dd/MM/yyyy") : string.Empty;
			}
			set
			{
				// Works like DataInicial; validaDataFinal also checks this date against the
				// current initial date.
				if (!(DataFinal == value))
				{
					filtro.Periodo.DataFinal = value.FormatAndParse();
					VisibilidadeBotoesDoFiltro = "Visible";
					RemoveErrors("DataFinal");
					validaDataFinal();
					notify("DataFinal");
				}
			}
		}

		public System.Collections.Generic.IEnumerable<int> IdsEmpresasSelecionadas
		{
			get
			{
				return filtro.IdsEmpresas;
			}
			set
			{
				// The == here compares sequence references, so a new sequence with the same IDs
				// still counts as a change; value must not be null because Any is called on it.
				if (!(IdsEmpresasSelecionadas == value))
				{
					filtro.IdsEmpresas = value;
					// An empty selection or one covering every cached company means any company,
					// e.g. with 3 companies, selecting 0 or 3 sets true and selecting 2 sets
					// false.
					filtro.IsIncluirQualquerEmpresa = (!filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Count() == Empresas.Count);
					VisibilidadeBotoesDoFiltro = "Visible";
					notify("IdsEmpresasSelecionadas");
				}
			}
		}

		public System.Collections.Generic.IEnumerable<int> IdsFornecedoresSelecionados
		{
			get
			{
				return filtro.IdsFornecedores;
			}
			set
			{
				if (!(IdsFornecedoresSelecionados == value))
				{
					filtro.IdsFornecedores = value;
					filtro.IsIncluirQualquerFornecedor = (!filtro.IdsFornecedores.Any() || filtro.IdsFornecedores.Count() == Fornecedores.Count);
					VisibilidadeBotoesDoFiltro = "Visible";
					notify("IdsFornecedoresSelecionados");
				}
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
				if (!(NomesDasEmpresasSelecionadas == value))
				{
					// Name text only updates the filter and does not show the filter buttons.
					filtro.NomesDasEmpresas = value;
					notify("NomesDasEmpresasSelecionadas");
				}
			}
		}

		public string NomesDosFornecedoresSelecionados
		{
			get
			{
				return filtro.NomesDosFornecedores;
			}
			set
			{
				if (!(NomesDosFornecedoresSelecionados == value))
				{
					filtro.NomesDosFornecedores = value;
					notify("NomesDosFornecedoresSelecionados");
				}
			}
		}

		public string TextToSearch
		{
			get
			{
				return textToSearch;
			}
			set
			{
				if (!(textToSearch == value))
				{
					textToSearch = value;
					notify("TextToSearch");
					// Each change of text runs a search on the rows under the wait cursor; errors
					// are shown and finally restores the default cursor.
					try
					{
						view.ShowWaitCursor();
						Pagamentos.Search(textToSearch);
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
		}

		public ExtendedObservableCollection<PagamentoVM> Pagamentos
		{
			get
			{
				return listaDePagamentos;
			}
			set
			{
				if (!(listaDePagamentos == value))
				{
					listaDePagamentos = value;
					notify("Pagamentos");
				}
			}
		}

		/// <summary>
		/// Builds a new list sorted by name from the cache on every read; the company selection
		/// setter compares against its Count.
		/// </summary>
		public System.Collections.Generic.List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas.OrderBy((EmpresaDTO e) => e.Nome).ToList();

		public System.Collections.Generic.List<ClienteFornecedorDTO> Fornecedores => Cache.ClienteFornecedorCache.Fornecedores.OrderBy((ClienteFornecedorDTO f) => f.NomeFantasia).ToList();

		public ContasAPagarEReceberViewModel()
		{
		}

		public ContasAPagarEReceberViewModel(IViewServices view)
		{
			this.view = view;
			inicializaFiltro();
		}

		/// <summary>
		/// If the request fails, the rows from the last successful load stay as they were.
		/// Exceptions from denormalizaPagamentos are not caught here and reach the caller, which in
		/// AplicaFiltro shows them.
		/// </summary>
		public void Atualiza()
		{
			view.ShowWaitCursor();
			if (recuperaContasAPagarEReceber())
			{
				denormalizaPagamentos();
				carregaPagamentos();
			}
			view.ShowDefaultCursor();
		}

		public void AplicaFiltro()
		{
			try
			{
				validaFiltro();
				// Nothing is saved or reloaded while any date error remains.
				if (!base.HasErrors)
				{
					VisibilidadeBotoesDoFiltro = "Collapsed";
					// The snapshot is taken before loading, so a later cancel returns to this
					// filter even if the request fails.
					cloneDoFiltro = filtro.Clona();
					Login.SetPreferencia("FiltroDePagamentosDeTitulos", JsonConvert.SerializeObject(filtro));
					Atualiza();
				}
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
				// Only the company and supplier names and the dates are notified here. The selected
				// IDs are restored in the filter without a change notification.
				FiltroDeContasAPagarEReceberDTO.Copia(cloneDoFiltro, filtro);
				// Clearing all errors and raising ErrorsChanged for both dates lets the view drop
				// their messages, since the restored dates are not revalidated.
				errors.Clear();
				RaiseErrorsChanged("DataInicial");
				RaiseErrorsChanged("DataFinal");
				notify("DataInicial");
				notify("DataFinal");
				notify("NomesDasEmpresasSelecionadas");
				notify("NomesDosFornecedoresSelecionados");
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
				// Always sorts descending by the given property name.
				Pagamentos.Sort(nomeDaPropriedade, ListSortDirection.Descending);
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
			string preferencia = Login.GetPreferencia("FiltroDePagamentosDeTitulos");
			// Default is the seven days ending today, e.g. if today is the 10th the period runs
			// from the 3rd to the 10th, with no company or supplier restriction.
			if (preferencia == null)
			{
				filtro = new FiltroDeContasAPagarEReceberDTO
				{
					IdsEmpresas = new System.Collections.Generic.List<int>(),
					IdsFornecedores = new System.Collections.Generic.List<int>(),
					IsIncluirQualquerEmpresa = true,
					IsIncluirQualquerFornecedor = true,
					NomesDasEmpresas = "Qualquer",
					NomesDosFornecedores = "Qualquer",
					Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-7.0), DateTime.Today)
				};
			}
			else
			{
				filtro = JsonConvert.DeserializeObject<FiltroDeContasAPagarEReceberDTO>(preferencia);
				// Fields missing from the stored JSON get the same defaults, and the any-company
				// and any-supplier flags are recomputed from emptiness alone.
				filtro.IdsEmpresas = (filtro.IdsEmpresas ?? new System.Collections.Generic.List<int>());
				filtro.IdsFornecedores = (filtro.IdsFornecedores ?? new System.Collections.Generic.List<int>());
				filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any();
				filtro.IsIncluirQualquerFornecedor = !filtro.IdsFornecedores.Any();
				filtro.NomesDasEmpresas = (filtro.NomesDasEmpresas ?? "Qualquer");
				filtro.NomesDosFornecedores = (filtro.NomesDosFornecedores ?? "Qualquer");
				filtro.Periodo = (filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7.0), DateTime.Today));
			}
			cloneDoFiltro = filtro.Clona();
		}

		private bool recuperaContasAPagarEReceber()
		{
			try
			{
				// If the request fails, the error is shown, the previous response stays in place
				// and false tells Atualiza not to build rows from it.
				pagamentos = WebserviceClients.Rest.RestClient.Post<ContasAPagarEReceberDTO>("FinanceiroAPI/ListaContasAPagarEReceber", filtro);
				return true;
			}
			catch (Exception ex)
			{
				view.ShowError(ex);
				return false;
			}
		}

		private void denormalizaPagamentos()
		{
			// ToDictionary throws on a duplicate Id, and each indexer below throws
			// KeyNotFoundException when an item refers to an Id absent from its lookup list.
			System.Collections.Generic.Dictionary<int, ContasAPagarEReceberDTO.ContaCorrente> contasCorrentes = pagamentos.ContasCorrentes.ToDictionary((ContasAPagarEReceberDTO.ContaCorrente c) => c.Id);
			System.Collections.Generic.Dictionary<int, ContasAPagarEReceberDTO.Empresa> empresas = pagamentos.Empresas.ToDictionary((ContasAPagarEReceberDTO.Empresa e) => e.Id);
			System.Collections.Generic.Dictionary<int, ContasAPagarEReceberDTO.Fornecedor> fornecedores = pagamentos.Fornecedores.ToDictionary((ContasAPagarEReceberDTO.Fornecedor f) => f.Id);
			foreach (ContasAPagarEReceberDTO.Item item in pagamentos.Itens)
			{
				// Names are written into the DTO items themselves, where the rows' properties read
				// them; an item without a current account gets no account name.
				item.NomeDaContaCorrente = (item.IdContaCorrente.HasValue ? contasCorrentes[item.IdContaCorrente.Value].Nome : null);
				item.NomeDaEmpresa = empresas[item.IdEmpresa].Nome;
				ContasAPagarEReceberDTO.Fornecedor fornecedor = fornecedores[item.IdFornecedor];
				item.NomeDoFornecedor = fornecedor.Nome;
				item.CpfDoFornecedor = fornecedor.Cpf;
				item.CnpjDoFornecedor = fornecedor.Cnpj;
			}
		}

		private void carregaPagamentos()
		{
			try
			{
				// Clearing first keeps repeated refreshes from piling up rows; if an exception
				// stops the loop, the error is shown and the list keeps the rows added so far.
				Pagamentos.Clear();
				foreach (ContasAPagarEReceberDTO.Item item in pagamentos.Itens)
				{
					Pagamentos.AddItem(new PagamentoVM(item));
				}
				// The totals row is added after every item.
				Pagamentos.AddItem(new SumarioPagamentosVM(Pagamentos));
			}
			catch (Exception ex)
			{
				view.ShowError(ex);
			}
		}

		private void validaFiltro()
		{
			// Clears every error before rechecking, initial date first, so errors from earlier
			// edits do not linger.
			errors.Clear();
			validaDataInicial();
			validaDataFinal();
		}

		private void validaDataInicial()
		{
			// A date counts as given only when later than MinValue; a missing date, or one more
			// than 40 years before today, gets one error.
			bool isDataInicialInformada = filtro.Periodo.DataInicial > DateTime.MinValue;
			DateTime dataMinima = DateTime.Today.AddYears(-40);
			if (!isDataInicialInformada)
			{
				AddError("DataInicial", "Data não informada");
				RaiseErrorsChanged("DataInicial");
			}
			else if (filtro.Periodo.DataInicial < dataMinima)
			{
				AddError("DataInicial", $"Data anterior a {dataMinima:dd/MM/yyyy}");
				RaiseErrorsChanged("DataInicial");
			}
		}

		private void validaDataFinal()
		{
			// Only the first failing check adds an error; a final date equal to the initial one
			// passes.
			bool isDataFinalInformada = filtro.Periodo.DataFinal > DateTime.MinValue;
			DateTime dataMinima = DateTime.Today.AddYears(-40);
			if (!isDataFinalInformada)
			{
				AddError("DataFinal", "Data não informada");
				RaiseErrorsChanged("DataFinal");
			}
			else if (filtro.Periodo.DataFinal < dataMinima)
			{
				AddError("DataFinal", $"Data anterior a {dataMinima:dd/MM/yyyy}");
				RaiseErrorsChanged("DataFinal");
			}
			else if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
			{
				AddError("DataFinal", "Data anterior à inicial");
				RaiseErrorsChanged("DataFinal");
			}
		}
	}
}
