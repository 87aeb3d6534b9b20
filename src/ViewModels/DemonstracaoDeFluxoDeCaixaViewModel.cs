/*
 * Holds the cash flow statement's filter and the rows fetched for it. The constructor loads the
 * filter saved in the user's preferences and keeps a clone of it. The bound properties then edit
 * filtro directly, while cloneDoFiltro stays as the last applied filter. AplicaFiltro validates
 * the dates, replaces the clone, saves the filter as JSON and calls Atualiza, which posts filtro
 * to the REST service and refills Grupos. CancelaFiltro copies the clone back and re-notifies the
 * filter properties, and the cached account list is rebuilt from filtro's companies on its next
 * read.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using Newtonsoft.Json;
using PelvoVo.Interfaces;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvoVo.ViewModels
{
	/// <summary>
	/// Backs the cash flow statement control: the period, companies and bank accounts of the filter,
	/// and the statement's rows (opening balance, receipts and payments by account, closing
	/// balance). Edits to the filter count only after AplicaFiltro; CancelaFiltro goes back to the
	/// last filter applied.
	/// </summary>
	public class DemonstracaoDeFluxoDeCaixaViewModel : VmBase, ISearchable
	{
		private readonly IDemonstracaoDeFluxoDeCaixaUserControl view;
		private readonly GRBase.ViewServices viewServices = new GRBase.ViewServices();
		/// <summary>
		/// The filter being edited; every bound filter property reads and writes it.
		/// </summary>
		private FiltroDaDemonstracaoDeFluxoDeCaixaDTO filtro;
		/// <summary>
		/// The last applied filter. CancelaFiltro restores from it and AplicaFiltro replaces it.
		/// </summary>
		private FiltroDaDemonstracaoDeFluxoDeCaixaDTO cloneDoFiltro;
		/// <summary>
		/// Cache behind ContasCorrentes. It stays until AtualizaContasCorrentes or CancelaFiltro
		/// sets it to null, so a change of companies alone doesn't alter the list.
		/// </summary>
		private List<ContaCorrenteDTO> contasCorrentes;
		private string textToSearch;

		public ExtendedObservableCollection<GrupoVM> Grupos { get; } = new ExtendedObservableCollection<GrupoVM>();

		/// <summary>
		/// Rebuilt from the cache and sorted by name on every read.
		/// </summary>
		public List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();

		/// <summary>The permitted accounts of the chosen companies (of any company when none is chosen).</summary>
		public List<ContaCorrenteDTO> ContasCorrentes
		{
			get
			{
				if (contasCorrentes != null) return contasCorrentes;
				contasCorrentes = CacheLocal.ContasCorrentesPermitidas
					.Where(c => !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Contains(c.IdEmpresa))
					.OrderBy(c => c.Nome).ToList();
				return contasCorrentes;
			}
		}

		public string DataInicial
		{
			// A date left at DateTime.MinValue shows as empty text, and validaDatas reports it as
			// not given.
			get => filtro.Periodo.DataInicial == DateTime.MinValue ? string.Empty : filtro.Periodo.DataInicial.ToString("dd/MM/yyyy");
			set
			{
				if (DataInicial == value) return;
				filtro.Periodo.DataInicial = value.FormatAndParse();
				RemoveErrors(nameof(DataInicial));
				// Both dates are rechecked after each edit, so the final-before-initial error
				// follows whichever side changed.
				validaDatas();
				notify(nameof(DataInicial));
			}
		}

		public string DataFinal
		{
			get => filtro.Periodo.DataFinal == DateTime.MinValue ? string.Empty : filtro.Periodo.DataFinal.ToString("dd/MM/yyyy");
			set
			{
				if (DataFinal == value) return;
				filtro.Periodo.DataFinal = value.FormatAndParse();
				RemoveErrors(nameof(DataFinal));
				validaDatas();
				notify(nameof(DataFinal));
			}
		}

		public IEnumerable<int> IdsEmpresasSelecionadas
		{
			get => filtro.IdsEmpresas;
			set
			{
				// A null selection becomes an empty list, which ContasCorrentes reads as any
				// company. The account list isn't refreshed here; AtualizaContasCorrentes does
				// that.
				filtro.IdsEmpresas = (value ?? Enumerable.Empty<int>()).ToList();
				notify(nameof(IdsEmpresasSelecionadas));
			}
		}

		public string NomesDasEmpresasSelecionadas
		{
			get => filtro.NomesDasEmpresas;
			set { if (filtro.NomesDasEmpresas == value) return; filtro.NomesDasEmpresas = value; notify(nameof(NomesDasEmpresasSelecionadas)); }
		}

		public IEnumerable<int> IdsContasCorrentesSelecionadas
		{
			get => filtro.IdsContasCorrentes;
			set
			{
				filtro.IdsContasCorrentes = (value ?? Enumerable.Empty<int>()).ToList();
				notify(nameof(IdsContasCorrentesSelecionadas));
			}
		}

		public string NomesDasContasCorrentesSelecionadas
		{
			get => filtro.NomesDasContasCorrentes;
			set { if (filtro.NomesDasContasCorrentes == value) return; filtro.NomesDasContasCorrentes = value; notify(nameof(NomesDasContasCorrentesSelecionadas)); }
		}

		public string TextToSearch
		{
			get => textToSearch;
			set
			{
				if (textToSearch == value) return;
				textToSearch = value;
				notify(nameof(TextToSearch));
				// Each change of the text reapplies the search to the rows already loaded, without
				// a new request.
				Grupos.Search(textToSearch);
			}
		}

		public DemonstracaoDeFluxoDeCaixaViewModel(IDemonstracaoDeFluxoDeCaixaUserControl view)
		{
			this.view = view;
			inicializaFiltro();
		}

		public void Atualiza()
		{
			try
			{
				viewServices.ShowWaitCursor();
				// Posts filtro as it stands, so a direct call also sends edits that haven't been
				// applied. Grupos is cleared only after the request returns, so on an error the
				// earlier rows stay and the error is shown.
				var demonstracao = WebserviceClients.Rest.RestClient.Post<DemonstracaoDeFluxoDeCaixaDTO>("FinanceiroAPI/DemonstracaoDeFluxoDeCaixa/Lista", filtro);
				Grupos.Clear();
				foreach (var grupo in demonstracao.Grupos)
					Grupos.AddItem(new GrupoVM(grupo));
			}
			catch (Exception ex)
			{
				viewServices.ShowError(ex);
			}
			finally
			{
				viewServices.ShowDefaultCursor();
			}
		}

		/// <summary>
		/// Rebuilds the account list for the chosen companies and keeps only the chosen accounts that
		/// are still in it.
		/// </summary>
		public void AtualizaContasCorrentes()
		{
			contasCorrentes = null;
			var ids = ContasCorrentes.Select(c => c.Id).ToList();
			// Example: with chosen accounts 3 and 7, and 7 and 9 as the new companies' accounts,
			// only 7 stays chosen.
			IdsContasCorrentesSelecionadas = filtro.IdsContasCorrentes.Where(ids.Contains).ToList();
			notify(nameof(ContasCorrentes));
		}

		public void AplicaFiltro()
		{
			try
			{
				// Errors are cleared and the dates rechecked, so only current problems block the
				// apply. Any that remain are joined one per line and shown, and the clone and
				// saved preference are left unchanged.
				errors.Clear();
				validaDatas();
				if (HasErrors) throw new Exception(string.Join(Environment.NewLine, errors.SelectMany(e => e.Value)));
				// The clone and preference are stored before the request. The filter therefore
				// becomes the cancel point and is saved even when Atualiza fails, since Atualiza
				// shows its own errors.
				cloneDoFiltro = filtro.Clona();
				Login.SetPreferencia("FiltroDaDemonstracaoDeFluxoDeCaixa", JsonConvert.SerializeObject(filtro));
				Atualiza();
			}
			catch (Exception ex)
			{
				viewServices.ShowError(ex);
			}
		}

		public void CancelaFiltro()
		{
			// A clone of the clone, so later edits to filtro never touch the applied copy.
			filtro = cloneDoFiltro.Clona();
			contasCorrentes = null;
			errors.Clear();
			notify(nameof(DataInicial));
			notify(nameof(DataFinal));
			notify(nameof(IdsEmpresasSelecionadas));
			notify(nameof(NomesDasEmpresasSelecionadas));
			notify(nameof(IdsContasCorrentesSelecionadas));
			notify(nameof(NomesDasContasCorrentesSelecionadas));
		}

		/// <summary>The saved filter, or the current month up to today over any company and account.</summary>
		private void inicializaFiltro()
		{
			var preferencia = Login.GetPreferencia("FiltroDaDemonstracaoDeFluxoDeCaixa");
			filtro = preferencia == null ? null : JsonConvert.DeserializeObject<FiltroDaDemonstracaoDeFluxoDeCaixaDTO>(preferencia);
			filtro = filtro ?? new FiltroDaDemonstracaoDeFluxoDeCaixaDTO();
			// Each field is defaulted on its own, so a saved filter with any null field still gets
			// a value. On day 17 of a month, for example, the period runs from day 1 to day 17.
			filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today);
			filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
			filtro.IdsContasCorrentes = filtro.IdsContasCorrentes ?? new List<int>();
			filtro.NomesDasEmpresas = filtro.NomesDasEmpresas ?? "Qualquer";
			filtro.NomesDasContasCorrentes = filtro.NomesDasContasCorrentes ?? "Qualquer";
			cloneDoFiltro = filtro.Clona();
		}

		private void validaDatas()
		{
			RemoveErrors(nameof(DataInicial));
			RemoveErrors(nameof(DataFinal));
			// The order check runs only when a final date is given. If only the initial date is
			// missing, just that error is raised.
			if (filtro.Periodo.DataInicial == DateTime.MinValue)
				AddError(nameof(DataInicial), "Data inicial não informada");
			if (filtro.Periodo.DataFinal == DateTime.MinValue)
				AddError(nameof(DataFinal), "Data final não informada");
			else if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
				AddError(nameof(DataFinal), "Data final anterior à inicial");
			// Raised for both names, because an edit to one date can add or clear the other's
			// error.
			RaiseErrorsChanged(nameof(DataInicial));
			RaiseErrorsChanged(nameof(DataFinal));
		}

		/// <summary>One row of the statement.</summary>
		public class GrupoVM
		{
			private readonly DemonstracaoDeFluxoDeCaixaDTO.Grupo grupo;

			/// <summary>
			/// Rows with Nivel above zero get four leading spaces, which indents them against
			/// level-zero rows.
			/// </summary>
			public string Descricao => grupo.Nivel > 0 ? "    " + grupo.Descricao : grupo.Descricao;
			public decimal Valor => grupo.Valor;

			public GrupoVM(DemonstracaoDeFluxoDeCaixaDTO.Grupo grupo)
			{
				this.grupo = grupo;
			}
		}
	}
}
