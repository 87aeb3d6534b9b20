/*
 * Drives a supplier reconciliation screen. It loads one row per reconciliation for a reference
 * date, pairs each row with cached supplier data, and appends a footer row that totals the others.
 * carregaConciliacoes is the only path that rebuilds Detalhes, and it reapplies active column
 * filters and search text before adding the footer last. Filtra, TextoBusca and Ordena work on
 * that bound list. The two Consulta methods turn a chosen row into a query filter for the view.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace PelvoVo.ViewModels
{
	public class ConciliacoesDeFornecedoresViewModel : VmBase
	{
		private DateTime dataDeReferencia = DateTime.Today;
		private readonly IConciliacoesDeFornecedoresView view;
		/// <summary>
		/// Created on the first load from the unfiltered rows, without the footer. It stays null
		/// until then, which FiltroAtivado allows for.
		/// </summary>
		private FilterManager<Detalhe> filterManager;
		private string textoBusca;
		private List<CategoriaDeClienteFornecedorDTO> categorias;
		public string TextoBusca {
			get => textoBusca;
			set {
				// The ordinal comparison stops a repeated search when the text has not changed.
				if (string.Equals(textoBusca, value, StringComparison.Ordinal)) {
					return;
				}
				textoBusca = value;
				this.Go(l => l.TextoBusca);
				Detalhes.Search(textoBusca);
			}
		}
		public DateTime DataDeReferencia {
			get => dataDeReferencia;
			set {
				// DateTime.Equals compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged. This setter only stores the date and
				// notifies; it does not reload rows.
				if (DateTime.Equals(dataDeReferencia, value)) {
					return;
				}
				dataDeReferencia = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				this.Go(l => l.DataDeReferencia);
			}
		}
		public string DataDeReferenciaFormatada => dataDeReferencia.ToString("dd/MM/yyyy");
		/// <summary>
		/// Rebuilt from the company cache on every access. Each item is created with true as its
		/// first argument, and ConsultaRazaoDoFornecedor passes SelectedIds() from it into the
		/// filter.
		/// </summary>
		private SelectableList Empresas {
			get {
				List<SelectableItem> items = new List<SelectableItem>();

				foreach (EmpresaDTO empresa in Cache.EmpresaCache.Empresas) {
					SelectableItem item = new SelectableItem(true, empresa.Id, empresa.RazaoSocial);
					items.Add(item);
				}
				return new SelectableList(items.ToArray());
			}
		}
		/// <summary>
		/// The list is loaded once and then cached. If the service call throws, the field stays
		/// null, the message is shown, an empty list is returned, and the next access tries again.
		/// The finally block also runs on the cached early return, so that path resets the cursor
		/// too.
		/// </summary>
		private List<CategoriaDeClienteFornecedorDTO> Categorias {
			get {
				try {
					if (categorias is not null) {
						return categorias;
					}
					view.showWaitCursor();

					categorias = Services.Financeiro3.ListaCategoriasDeClientesFornecedores(Login.SessionId);
				} catch (Exception e) {
					view.showMessage(e);
				} finally {
					view.showDefaultCursor();
				}
				return categorias ?? new List<CategoriaDeClienteFornecedorDTO>();
			}
		}
		public ExtendedBindingList<Detalhe> Detalhes { get; }
		public ConciliacoesDeFornecedoresViewModel(IConciliacoesDeFornecedoresView view)
		{
			this.view = view;
			Detalhes = new ExtendedBindingList<Detalhe>();

			// The view model loads data as soon as it is built.
			AtualizaView();
		}
		public void AtualizaView()
		{
			try {
				view.showWaitCursor();

				// The supplier cache is refreshed first, so that carregaConciliacoes can look up
				// suppliers that were added since the last refresh.
				Cache.Atualiza(new List<CacheBase> { Cache.ClienteFornecedorCache });

				carregaConciliacoes();
			} catch (Exception e) {
				view.showMessage(e);
			} finally {
				view.showDefaultCursor();
			}
		}
		public void AlteraDataDeReferencia()
		{
			try {
				// The upper limit of today keeps future dates from being chosen. A null result
				// means the dialog was cancelled and nothing changes.
				DateTime? novaData = view.EditaData(dataDeReferencia, DateTime.MinValue, DateTime.Today);
				if (!novaData.HasValue) {
					return;
				}
				// This writes the field directly and does not go through the setter, so the date
				// keeps the Kind returned by the dialog. Only the formatted text is notified
				// before the reload.
				dataDeReferencia = novaData.Value;

				notify(nameof(DataDeReferenciaFormatada));

				carregaConciliacoes();
			} catch (Exception e) {
				view.showMessage(e);
			}
		}
		public void ConsultaRazaoDoFornecedor(int indice)
		{
			try {
				// An index outside the list lands in the empty catch below and does nothing. The
				// footer row has a null IdFornecedor and also returns here.
				Detalhe detalhe = Detalhes[indice];
				if (detalhe.IdFornecedor == null) {
					return;
				}
				// The period has no start and ends at the reference date, so the ledger covers
				// everything up to that day.
				FiltroDoRazaoDeClienteFornecedorDTO filtro = new FiltroDoRazaoDeClienteFornecedorDTO {
					Periodo = new BasicPeriodoDTO {
						ConsiderarDataInicial = false,
						ConsiderarDataFinal = true,
						DataFinal = dataDeReferencia
					},
					IdsEmpresas = Empresas.SelectedIds(),
					IdsClientesFornecedores = new List<int> { (int)detalhe.IdFornecedor },
					IdsContasContabeis = new List<int>(),
					IsIncluirPrevisoes = false,
					IsCliente = false,
					IsFiltrarEmpresas = true
				};
				view.ApresentaRazaoDeClienteFornecedor(filtro);
			} catch (ArgumentOutOfRangeException) {
			} catch (Exception e) {
				view.showMessage(e);
			} finally {
				view.showDefaultCursor();
			}
		}
		public void ConsultaContasAPagar(int indice)
		{
			try {
				Detalhe detalhe = Detalhes[indice];
				if (detalhe.IdFornecedor == null) {
					return;
				}
				FiltroContasAPagarDTO filtro = new FiltroContasAPagarDTO {
					FormasDeCobranca = new List<string>(),
					IdsEmpresas = new List<int>(),
					IdsFornecedores = new List<int> { (int)detalhe.IdFornecedor },
					IdsUnidadesDeNegocio = new List<int>(),
					IsConsiderarComSaldoAPagar = true,
					IsConsiderarQuitados = true,
					IsConsiderarTitulos = true,
					PeriodoDeEmissao = new BasicPeriodoDTO {
						DataFinal = dataDeReferencia,
						ConsiderarDataInicial = false,
						ConsiderarDataFinal = true
					},
					PeriodoDePagamento = new BasicPeriodoDTO {
						DataFinal = dataDeReferencia,
						ConsiderarDataInicial = false,
						ConsiderarDataFinal = true
					},
					PeriodoDeVencimento = new BasicPeriodoDTO {
						ConsiderarDataFinal = false,
						ConsiderarDataInicial = false
					}
				};
				// The filter reaches the payables screen through this stored preference, because
				// ApresentaContasAPagar takes no argument.
				Login.SetPreferencia("FiltroContasAPagar", JsonConvert.SerializeObject(filtro));

				view.ApresentaContasAPagar();
			} catch (ArgumentOutOfRangeException) {
			} catch (Exception e) {
				view.showMessage(e);
			} finally {
				view.showDefaultCursor();
			}
		}
		public void Ordena(string nomeDaPropriedade)
		{
			try {
				view.showWaitCursor();

				Detalhes.Sort(nomeDaPropriedade);

				view.showDefaultCursor();
			} catch (Exception e) {
				view.showMessage(e);
			} finally {
				view.showDefaultCursor();
			}
		}
		public void Filtra(string nomeDaPropriedade)
		{
			try {
				SelectableList opcoes = filterManager.GetOptions(nomeDaPropriedade);
				// The user edits a copy. The chosen options are copied back into the manager's
				// list only when the dialog is confirmed, so cancelling leaves the filters as they
				// were.
				SelectableList copiaDasOpcoes = CloneObject<SelectableList>.Clone(opcoes);
				if (!view.SelecionaOpcoesDeAutoFiltro(copiaDasOpcoes)) {
					return;
				}
				CloneObject<SelectableList>.Clone(copiaDasOpcoes, ref opcoes);

				// The footer is always the last item, as carregaConciliacoes adds it. It is set
				// aside here so that it is not lost when the list is replaced with the filtered
				// rows.
				Detalhe totalizador = Detalhes.Last();

				filterManager.ApplyFilters();
				Detalhes.Replace(filterManager.FilteredData.ToList());
				Detalhes.AddItem(totalizador);

				// Only the field is cleared, which skips the setter's search. The next reload will
				// then not reapply the old text.
				textoBusca = string.Empty;
			} catch (Exception e) {
				view.showMessage(e);
			} finally {
				view.showDefaultCursor();
			}
		}
		public bool FiltroAtivado(string nomeDaPropriedade)
		{
			return filterManager is not null && filterManager.IsFiltered(nomeDaPropriedade);
		}
		private void carregaConciliacoes()
		{
			try {
				view.showWaitCursor();

				// Events are suspended while rows are added, and one ResetBindings at the end
				// tells the bound controls to refresh once.
				Detalhes.ClearAll();
				Detalhes.RaiseListChangedEvents = false;

				List<ConciliacaoDeFornecedorDTO> conciliacoes = Services.ContabilidadeGerencial2.ListaConciliacoesDeFornecedores(Login.SessionId, dataDeReferencia);
				foreach (ConciliacaoDeFornecedorDTO conciliacao in conciliacoes) {
					// The supplier may be missing from the cache. Detalhe then shows empty name,
					// document and category.
					ClienteFornecedorDTO fornecedor = Cache.ClienteFornecedorCache.Consulta(conciliacao.IdFornecedor);

					Detalhe detalhe = new Detalhe(this, conciliacao, fornecedor);
					Detalhes.AddItem(detalhe);
				}
				if (filterManager is null) {
					filterManager = new FilterManager<Detalhe>(Detalhes.ToList());
				} else {
					// On later loads, the new rows replace the manager's original data, and the
					// active filters are applied again to what Detalhes shows.
					filterManager.ReplaceOriginalData(Detalhes.ToList());
					Detalhes.Replace(filterManager.FilteredData.ToList());
				}
				if (!string.IsNullOrEmpty(textoBusca)) {
					Detalhes.Search(textoBusca);
				}
				// The footer must be added after filtering and search, so that it stays last and
				// is not part of the filter data.
				Detalhes.AddItem(new Rodape(this));

				Detalhes.RaiseListChangedEvents = true;
				Detalhes.ResetBindings();
			} catch (Exception e) {
				view.showMessage(e);
			} finally {
				view.showDefaultCursor();
			}
		}
		public class Detalhe : VmBase
		{
			private readonly ConciliacoesDeFornecedoresViewModel viewModel;
			private readonly ConciliacaoDeFornecedorDTO conciliacao;
			private readonly ClienteFornecedorDTO fornecedor;
			public virtual int? IdFornecedor => conciliacao?.IdFornecedor;
			public virtual string NomeDoFornecedor {
				get {
					if (fornecedor != null) {
						return fornecedor.Nome;
					}
					return string.Empty;
				}
			}
			public virtual string CnpjCpfDoFornecedor => fornecedor != null ? fornecedor.CpfCnpjFormatado : string.Empty;
			public virtual string Categoria {
				get {
					if (fornecedor == null || fornecedor.IdsCategorias == null || !fornecedor.IdsCategorias.Any()) {
						return string.Empty;
					}

					// Category ids are matched against the shared, lazily loaded list. Names are
					// de-duplicated and then joined with ", ".
					return viewModel.Categorias
						.Where(c => fornecedor.IdsCategorias.Contains(c.Id))
						.Select(c => c.Nome)
						.Distinct()
						.ToList()
						.FromList(", ");
				}
			}
			public virtual decimal Provisoes => conciliacao.Provisoes;
			public virtual decimal Baixas => conciliacao.Baixas;
			public virtual decimal SaldoContabil => conciliacao.SaldoContabil;
			public virtual decimal ContasAPagar => conciliacao.ContasAPagar;
			public virtual decimal Pagamentos => conciliacao.Pagamentos;
			public virtual decimal SaldoFinanceiro => conciliacao.SaldoFinanceiro;
			public virtual decimal Diferenca => conciliacao.Diferenca;
			public Detalhe() { }
			public Detalhe(ConciliacoesDeFornecedoresViewModel viewModel, ConciliacaoDeFornecedorDTO conciliacao, ClienteFornecedorDTO fornecedor)
			{
				this.viewModel = viewModel;
				this.conciliacao = conciliacao;
				this.fornecedor = fornecedor;
			}
		}
		/// <summary>
		/// Uses the parameterless Detalhe constructor, so the base conciliacao and fornecedor stay
		/// null. Every member that reads them is overridden here.
		/// </summary>
		public class Rodape : Detalhe
		{
			public readonly ConciliacoesDeFornecedoresViewModel viewModel;
			public override int? IdFornecedor => null;
			public override string NomeDoFornecedor => string.Empty;
			public override string CnpjCpfDoFornecedor => string.Empty;
			public override string Categoria => string.Empty;
			/// <summary>
			/// Each total is recomputed on every read over the rows Detalhes currently holds. The
			/// footer skips itself because its IdFornecedor is null. For example, rows with
			/// Provisoes of 100 and 50 plus the footer give 150.
			/// </summary>
			public override decimal Provisoes => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.Provisoes)
				.Sum();
			public override decimal Baixas => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.Baixas)
				.Sum();
			public override decimal SaldoContabil => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.SaldoContabil)
				.Sum();
			public override decimal ContasAPagar => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.ContasAPagar)
				.Sum();
			public override decimal Pagamentos => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.Pagamentos)
				.Sum();
			public override decimal SaldoFinanceiro => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.SaldoFinanceiro)
				.Sum();
			public override decimal Diferenca => viewModel.Detalhes
				.Where(d => d.IdFornecedor != null)
				.Select(d => d.Diferenca)
				.Sum();
			public Rodape(ConciliacoesDeFornecedoresViewModel viewModel) => this.viewModel = viewModel;
		}
	}
}
