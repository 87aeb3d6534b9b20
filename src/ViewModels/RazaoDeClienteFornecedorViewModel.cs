/*
 * Presents a client/supplier ledger on screen and lets the user narrow it, reconcile its entries
 * and open single postings. A filter is loaded from the user's saved JSON preference, or built as
 * a default. The filter is edited through the view's dialogs and kept as a snapshot so that edits
 * can be undone. Applying the filter saves it, fetches the ledger from the service and rebuilds
 * Itens as one ItemVM per entry plus a closing SumarioVM row. Reconciliation writes group numbers
 * onto the ledger's own item objects through the verificador, so the displayed rows and razao
 * always show the same marks.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using Infra.Type;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using IxsaVan.generico;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using WebserviceClients.Services;
using static System.String;
using static DataTransfer.DTO.RazaoDeClienteFornecedorDTO;
using static System.Math;
using static System.StringComparison;
using static WebserviceClients.Rest.RestClient;

namespace PelvoVo.ViewModels
{
	public class RazaoDeClienteFornecedorViewModel : VmBase
	{
		/// <summary>
		/// The view supplies the cursor changes, the error messages and every selection dialog used
		/// below.
		/// </summary>
		private readonly IRazaoDeClienteFornecedorView view;
		/// <summary>
		/// Last ledger fetched by recuperaRazao; carregaRazao and the reconciliation methods all
		/// read from it.
		/// </summary>
		private RazaoDeClienteFornecedorDTO razao;
		private FiltroDoRazaoDeClienteFornecedorDTO filtro;
		/// <summary>
		/// Snapshot of the filter as it was last applied or loaded; CancelaFiltro copies it back
		/// over the edited filter.
		/// </summary>
		private FiltroDoRazaoDeClienteFornecedorDTO cloneDoFiltro;
		private List<ClienteFornecedorDTO> clientesFornecedores;
		private List<EmpresaDTO> empresas;
		private string textoParaBusca;
		private bool isModoDeVerificacao;
		private bool isBotoesDoFiltroVisiveis;
		/// <summary>
		/// Keeps the running correspondence counter, which MarcaLancamentosComoCorrespondentes
		/// increments, and applies the automatic matching rules to razao.
		/// </summary>
		private readonly VerificadorDoRazaoDeClienteFornecedor verificador = new VerificadorDoRazaoDeClienteFornecedor();

		public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

		public List<EmpresaDTO> Empresas
		{
			get
			{
				if (empresas != null) return empresas;
				// Sorted once on first read and kept, so later changes to the cache do not show
				// here.
				empresas = Cache.EmpresaCache.Empresas.OrderBy(e => e.RazaoSocial).ToList();
				return empresas;
			}
		}

		public List<ClienteFornecedorDTO> ClientesFornecedores
		{
			get
			{
				if (clientesFornecedores != null) return clientesFornecedores;
				clientesFornecedores = Cache.ClienteFornecedorCache.ClientesFornecedores.OrderBy(c => c.Nome).ToList();
				return clientesFornecedores;
			}
		}

		public List<ContaContabilDTO> ContasContabeis
		{
			get
			{
				try
				{
					view.showWaitCursor();
					// Sends a request with the current filter on each read, so each binding or
					// notification that reads this property goes back to the service.
					return Post<List<ContaContabilDTO>>("ContabilidadeGerencialAPI/ContasContabeisDoRazaoDeClientesFornecedores", filtro);
				}
				catch (Exception ex)
				{
					view.showMessage(ex);
					return new List<ContaContabilDTO>();
				}
				finally
				{
					view.showDefaultCursor();
				}
			}
		}

		public string TextoParaBusca
		{
			get => textoParaBusca;
			set
			{
				// Ordinal comparison, so a change of letter case alone still counts as a new
				// search.
				if (string.Equals(textoParaBusca, value, Ordinal)) return;

				textoParaBusca = value;
				notify(nameof(TextoParaBusca));
				pesquisaItens();
			}
		}

		public FiltroDoRazaoDeClienteFornecedorDTO Filtro
		{
			get
			{
				if (filtro != null) return filtro;

				// A saved JSON filter takes precedence; the default below is only built when no
				// preference exists.
				var filtroJs = Login.GetPreferencia<string>("FiltroDoRazaoDeClienteFornecedor", null);
				if (filtroJs == null)
				{
					filtro = new FiltroDoRazaoDeClienteFornecedorDTO
					{
						IdsClientesFornecedores = new List<int> { Cache.ClienteFornecedorCache.ClientesFornecedoresAtivos.First().Id },
						IdsEmpresas = new List<int>(),
						IdsContasContabeis = new List<int>(),
						Periodo = new BasicPeriodoDTO
						{
							ConsiderarDataFinal = true,
							ConsiderarDataInicial = true,
							DataFinal = DateTime.Today,
							DataInicial = new DateTime(DateTime.Today.Year, 1, 1)
						},
						IsFiltrarPeriodo = true,
					};
				}
				else
				{
					filtro = JsonConvert.DeserializeObject<FiltroDoRazaoDeClienteFornecedorDTO>(filtroJs);

					// A JSON filter can lack any of these members, so each one is filled in, and
					// the code below can then use them without null checks.
					filtro.IdsClientesFornecedores = filtro.IdsClientesFornecedores ?? new List<int> { Cache.ClienteFornecedorCache.ClientesFornecedoresAtivos.First().Id };
					filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
					filtro.IdsContasContabeis = filtro.IdsContasContabeis ?? new List<int>();
					filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO
					{
						ConsiderarDataFinal = true,
						ConsiderarDataInicial = true,
						DataFinal = DateTime.Today,
						DataInicial = new DateTime(DateTime.Today.Year, 1, 1)
					};
				}

				// Taking the snapshot here means CancelaFiltro has something to restore even
				// before the first apply.
				cloneDoFiltro = filtro.Clona();

				return filtro;
			}
			set
			{
				// With both the field and the value null, this returns at once and leaves the
				// field null, which is what lets the next read load the saved filter.
				if (Equals(filtro, value)) return;

				filtro = value;
				// Every property derived from the filter is announced, because replacing the
				// object changes all of them at once.
				notify(nameof(ContasContabeis));
				notify(nameof(IsFiltrarEmpresas));
				notify(nameof(DescricoesDosFiltros));
				notify(nameof(IsFiltrarPeriodo));
				notify(nameof(IsFiltrarContasContabeis));
				notify(nameof(NomesDosClientesFornecedores));
				notify(nameof(NomesDasEmpresas));
				notify(nameof(DescricaoDoPeriodo));
				notify(nameof(NomesDasContasContabeis));
				notify(nameof(IsIncluirPrevisoes));
				notify(nameof(Filtro));
			}
		}

		public bool IsBotoesDoFiltroVisiveis
		{
			get => isBotoesDoFiltroVisiveis;
			// Becomes true after any filter edit and false again on apply or cancel; the view uses
			// it to offer those two buttons.
			private set
			{
				if (isBotoesDoFiltroVisiveis == value) return;

				isBotoesDoFiltroVisiveis = value;
				notify(nameof(IsBotoesDoFiltroVisiveis));
			}
		}

		public bool IsFiltrarEmpresas
		{
			get => Filtro.IsFiltrarEmpresas;
			set
			{
				if (IsFiltrarEmpresas == value) return;

				Filtro.IsFiltrarEmpresas = value;
				// Switching the company filter off also drops the chosen companies, so switching
				// it back on starts from an empty selection.
				if (!value) Filtro.IdsEmpresas.Clear();

				// Edits only mark the filter as pending; the ledger is not fetched again until
				// AplicaFiltro runs.
				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(DescricoesDosFiltros));
				notify(nameof(IsFiltrarEmpresas));
			}
		}

		public bool IsFiltrarPeriodo
		{
			get => Filtro.IsFiltrarPeriodo;
			set
			{
				if (IsFiltrarPeriodo == value) return;

				Filtro.IsFiltrarPeriodo = value;

				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(DescricoesDosFiltros));
				notify(nameof(IsFiltrarPeriodo));
			}
		}

		public bool IsFiltrarContasContabeis
		{
			get => Filtro.IsFiltrarContasContabeis;
			set
			{
				if (IsFiltrarContasContabeis == value) return;

				Filtro.IsFiltrarContasContabeis = value;
				if (!value) Filtro.IdsContasContabeis.Clear();

				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(DescricoesDosFiltros));
				notify(nameof(IsFiltrarContasContabeis));
			}
		}

		public string NomesDosClientesFornecedores
		{
			get
			{
				// The label follows the sorted cache order, not the order in which entries were
				// chosen. For example, chosen names "B", "A" and "C" show as "A + 2".
				if (Filtro.IdsClientesFornecedores == null || !Filtro.IdsClientesFornecedores.Any()) return "Clientes/Fornecedores";
				var nomes = ClientesFornecedores.Where(c => Filtro.IdsClientesFornecedores.Contains(c.Id)).Select(c => c.Nome).ToList();
				// Ids that match no cache entry leave the list empty, and the generic label is
				// shown.
				if (!nomes.Any()) return "Clientes/Fornecedores";
				return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count - 1}";
			}
		}

		public string NomesDasEmpresas
		{
			get
			{
				// An empty string rather than a placeholder, so an inactive company filter shows
				// no text at all.
				if (!Filtro.IsFiltrarEmpresas) return Empty;
				if (Filtro.IdsEmpresas == null || !Filtro.IdsEmpresas.Any()) return "Empresas";
				var nomes = Empresas.Where(e => Filtro.IdsEmpresas.Contains(e.Id)).Select(e => e.RazaoSocial).ToList();
				if (!nomes.Any()) return "Empresas";
				return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count - 1}";
			}
		}

		public string DescricaoDoPeriodo
		{
			get
			{
				// Shows the placeholder whenever the period filter is off, even if Filtro.Periodo
				// holds dates.
				if (!Filtro.IsFiltrarPeriodo) return "Período";
				return Filtro.Periodo.Descricao;
			}
		}

		public string NomesDasContasContabeis
		{
			get
			{
				if (!Filtro.IsFiltrarContasContabeis) return Empty;
				if (Filtro.IdsContasContabeis == null || !Filtro.IdsContasContabeis.Any()) return "Contas contábeis";
				var nomes = Cache.ContaContabilCache.Contas.Where(c => Filtro.IdsContasContabeis.Contains(c.Id)).Select(c => c.Nome).ToList();
				if (!nomes.Any()) return "Contas contábeis";
				return nomes.Count == 1 ? nomes.First() : $"{nomes.First()} + {nomes.Count - 1}";
			}
		}

		public bool IsIncluirPrevisoes
		{
			get => Filtro.IsIncluirPrevisoes;
			set
			{
				if (IsIncluirPrevisoes == value) return;

				Filtro.IsIncluirPrevisoes = value;

				IsBotoesDoFiltroVisiveis = true;
				notify(nameof(IsIncluirPrevisoes));
			}
		}

		public Dictionary<string, string> DescricoesDosFiltros
		{
			get
			{
				var descricoes = new Dictionary<string, string>();

				// The client/supplier entry is always present; the other three are added only
				// while their filter is switched on.
				descricoes.Add("Cliente/fornecedor: ", NomesDosClientesFornecedores);

				if (IsFiltrarEmpresas) descricoes.Add("Empresa: ", NomesDasEmpresas);

				if (IsFiltrarPeriodo) descricoes.Add("Período: ", DescricaoDoPeriodo);

				if (IsFiltrarContasContabeis) descricoes.Add("Conta: ", NomesDasContasContabeis);

				return descricoes;
			}
		}

		public bool IsModoDeVerificacao
		{
			get => isModoDeVerificacao;
			set
			{
				if (isModoDeVerificacao == value) return;

				isModoDeVerificacao = value;
				notify(nameof(IsModoDeVerificacao));
				// Also shows or hides the view's correspondence-number column, so the column
				// follows the mode.
				view.IsNumeroDaCorrespondenciaVisivel = value;
			}
		}

		public RazaoDeClienteFornecedorViewModel(IRazaoDeClienteFornecedorView view, FiltroDoRazaoDeClienteFornecedorDTO filtro)
		{
			this.view		= view;
			// Filtro is set before cloneDoFiltro is assigned here, which overrides any snapshot
			// the getter took. A null argument makes the getter load the saved filter.
			Filtro			= filtro;
			// The snapshot is always taken from the getter's result, so a null argument snapshots
			// the loaded or default filter.
			cloneDoFiltro	= Filtro.Clona();

			// Fetches the ledger, then builds the rows from it; carregaRazao needs razao to be set
			// first.
			recuperaRazao();
			carregaRazao();

			IsModoDeVerificacao = false;
		}

		public void SelecionaClientesFornecedores()
		{
			try
			{
				view.showWaitCursor();

				var idsClientesFornecedores = view.SelecionaClientesFornecedores(ClientesFornecedores, null);

				// A null result means the dialog was cancelled, and the filter stays as it was.
				if (idsClientesFornecedores == null) return;

				Filtro.IdsClientesFornecedores = idsClientesFornecedores;

				notify(nameof(NomesDosClientesFornecedores));
				IsBotoesDoFiltroVisiveis = true;
				// Unlike the other selectors, choosing clients/suppliers applies the filter and
				// refetches at once.
				AplicaFiltro();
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

		public void SelecionaEmpresas()
		{
			try
			{
				view.showWaitCursor();

				// Only this dialog receives the current ids, to preselect them; the
				// client/supplier dialog gets null.
				var empresas = view.SelecionaEmpresas(Empresas, Filtro.IdsEmpresas);

				if (empresas == null) return;

				Filtro.IsFiltrarEmpresas	= true;
				// The dialog returns company objects, and only their ids are kept in the filter.
				Filtro.IdsEmpresas			= empresas.Select(e => e.Id).ToList();

				notify(nameof(IsFiltrarEmpresas));
				notify(nameof(NomesDasEmpresas));
				IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaPeriodo()
		{
			try
			{
				view.showWaitCursor();

				// The period is edited on a copy and copied back only on confirmation, so a
				// cancelled dialog leaves Filtro.Periodo untouched.
				var periodo = Filtro.Periodo.Clone();
				var foiEscolhidoPeriodo = view.EditaPeriodo(periodo);

				if (!foiEscolhidoPeriodo) return;

				BasicPeriodoDTO.Copy(periodo, Filtro.Periodo);
				Filtro.IsFiltrarPeriodo = true;

				notify(nameof(IsFiltrarPeriodo));
				notify(nameof(DescricaoDoPeriodo));
				IsBotoesDoFiltroVisiveis = true;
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

		public void SelecionaContasContabeis()
		{
			try
			{
				view.showWaitCursor();

				// The account list comes from ContasContabeis, which queries the service with the
				// current filter.
				var idsContasContabeis = view.SelecionaContasContabeis(ContasContabeis, Filtro.IdsContasContabeis);

				if (idsContasContabeis == null) return;

				Filtro.IsFiltrarContasContabeis = true;
				Filtro.IdsContasContabeis = idsContasContabeis;

				notify(nameof(IsFiltrarContasContabeis));
				notify(nameof(NomesDasContasContabeis));
				IsBotoesDoFiltroVisiveis = true;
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

		public void AplicaFiltro()
		{
			try
			{
				// The buttons are hidden and the snapshot is taken before the fetch. If the fetch
				// fails, the edits still count as applied.
				IsBotoesDoFiltroVisiveis = false;
				cloneDoFiltro = Filtro.Clona();

				// The filter is saved as JSON under the same key the Filtro getter reads, so it is
				// restored next time.
				Login.SetPreferencia("FiltroDoRazaoDeClienteFornecedor", JsonConvert.SerializeObject(Filtro));

				recuperaRazao();
				carregaRazao();

				IsModoDeVerificacao = false;
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
		}

		public void CancelaFiltro()
		{
			IsBotoesDoFiltroVisiveis = false;
			// Copies the values into the existing Filtro object instead of replacing it, so the
			// setter's notifications are not raised, and the ones below are sent by hand.
			FiltroDoRazaoDeClienteFornecedorDTO.Copia(cloneDoFiltro, Filtro);

			notify(nameof(IsFiltrarEmpresas));
			notify(nameof(IsFiltrarPeriodo));
			notify(nameof(IsFiltrarContasContabeis));
			notify(nameof(NomesDosClientesFornecedores));
			notify(nameof(NomesDasEmpresas));
			notify(nameof(DescricaoDoPeriodo));
			notify(nameof(NomesDasContasContabeis));
			notify(nameof(IsIncluirPrevisoes));
		}

		public void Atualiza()
		{
			AplicaFiltro();
		}

		public void AlteraLancamento(IEnumerable<int> indices)
		{
			try
			{
				// An ArgumentOutOfRangeException from this check or from the indexing below is
				// caught further down and ends the method without a message.
				ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);

				// Convert.ToInt32 turns a null string into 0, so the summary row, whose
				// IdMovimentacao is null, returns at the next check. A non-numeric id throws
				// FormatException, which is shown to the user.
				var id = Convert.ToInt32(Itens[indices.First()].IdMovimentacao);

				if (id <= 0) return;

				view.showWaitCursor();

				var lancamento = ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, id);

				if (lancamento == null) throw new Exception("Lançamento não encontrado!");

				// The cursor is reset before the dialog opens, so the wait cursor is not shown
				// while the user works in it.
				view.showDefaultCursor();

				// The ledger is fetched again only when the dialog reports a change; otherwise the
				// current rows and their marks stay.
				if (!view.ApresentaLancamentoContabil(lancamento)) return;

				recuperaRazao();
				carregaRazao();
				IsModoDeVerificacao = false;
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void ProcuraCorrespondencias()
		{
			try
			{
				view.showWaitCursor();

				// Works on the whole razao, not on the displayed Itens, so entries hidden by a
				// search or a filtered view are included too. Clearing comes first, so each run
				// starts from unmarked entries.
				verificador.LimpaVerificacoes(razao);
				verificador.VerificaDocumentos(razao);
				verificador.VerificaValores(razao);

				IsModoDeVerificacao = true;
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void RemoveCorrespondencias()
		{
			try
			{
				view.showWaitCursor();

				verificador.LimpaVerificacoes(razao);
				IsModoDeVerificacao = false;
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void RemoveCorrespondencias(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices);

				var itensEscolhidos = indices.Select(i => Itens[i]);
				// Only group numbers above zero count. This also keeps the summary row out, since
				// it reports 0 and has no Item to change. For example, chosen rows numbered 3, 3
				// and 0 give {3}.
				var numerosDasCorrespondencias = itensEscolhidos.Select(i => i.NumeroDaCorrespondencia).Where(n => n > 0).Distinct().ToList();
				if (!numerosDasCorrespondencias.Any()) return;

				// Resets every row in Itens that shares a chosen group, not only the rows that
				// were selected.
				var itensASeremAlterados = Itens.Where(i => numerosDasCorrespondencias.Contains(i.NumeroDaCorrespondencia)).ToList();
				foreach (var item in itensASeremAlterados) item.Item.NumeroDaCorrespondencia = 0;

				// The marks are changed on the DTO items, which raises no list event, so the
				// bindings are reset explicitly.
				Itens.ResetBindings();
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void ProcuraCorrespondenciasPelaSoma(IEnumerable<int> indices)
		{
			try
			{
				view.showWaitCursor();

				ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);
				var item = Itens[indices.First()].Item;

				// Matches by sum against all ledger entries, using the first selected row as the
				// target.
				verificador.VerificaSoma(razao.Itens, item);

				IsModoDeVerificacao = true;
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void MostraCorrespondentesDoLancamento(IEnumerable<int> indices)
		{
			try
			{
				view.showWaitCursor();

				ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);
				var item = Itens[indices.First()];
				if (item.NumeroDaCorrespondencia == 0) return;

				var itensASeremApresentados = Itens.Where(i => i.NumeroDaCorrespondencia == item.NumeroDaCorrespondencia).ToList();

				// Events are suspended while the list is rebuilt, so the grid gets one reset
				// instead of one update per change.
				Itens.RaiseListChangedEvents = false;
				Itens.Replace(itensASeremApresentados);
				// The ledger's first entry is put back at the top, and a fresh summary is added
				// last. The summary's totals then cover the first entry and the matched group.
				Itens.Insert(0, new ItemVM(razao.Itens.First()));
				Itens.AddItem(new SumarioVM(Itens));
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void MostraLancamentosNaoCorrespondidos()
		{
			try
			{
				// The existing summary row reports 0, so it stays in this view as the last row and
				// totals the unmatched entries.
				var itensASeremApresentados = Itens.Where(i => i.NumeroDaCorrespondencia == 0).ToList();
				Itens.RaiseListChangedEvents = false;
				Itens.Replace(itensASeremApresentados);
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void MostrarTodosOsLancamentos()
		{
			// Rebuilds from the ledger already held, without going to the service. Marks stay,
			// because they live on the razao items.
			carregaRazao();
		}

		public void MarcaLancamentosComoCorrespondentes(IEnumerable<int> indices)
		{
			try
			{
				view.showWaitCursor();

				ValidadorDeIndices.Valida(indices);
				var itensEscolhidos = indices.Select(i => Itens[i].Item);

				// The counter is incremented before the lazy Select runs in the loop, so every
				// chosen row gets the same new number. For example, a counter at 4 gives group 5.
				verificador.NumeroDaCorrespondencia += 1;
				foreach (var item in itensEscolhidos) item.NumeroDaCorrespondencia = verificador.NumeroDaCorrespondencia;

				IsModoDeVerificacao = true;
				Itens.ResetBindings();
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		private void recuperaRazao()
		{
			try
			{
				view.showWaitCursor();

				// When the call throws, razao keeps its previous ledger. The rebuild that follows
				// then shows that old ledger, or reports an error when nothing was loaded yet.
				razao = Financeiro2.ConsultaRazaoClienteFornecedor(Login.SessionId, Filtro);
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

		private void carregaRazao()
		{
			try
			{
				view.showWaitCursor();

				Itens.RaiseListChangedEvents = false;
				Itens.ClearAll();

				foreach (var item in razao.Itens) Itens.AddItem(new ItemVM(item));

				// The summary must be added last, because SumarioVM leaves the final element of
				// the list out of its totals.
				Itens.AddItem(new SumarioVM(Itens));
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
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

		private void pesquisaItens()
		{
			try
			{
				view.showWaitCursor();

				Itens.RaiseListChangedEvents = false;
				// With events suspended, the search changes reach the grid through the single
				// reset in finally.
				Itens.Search(TextoParaBusca, 1);
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
			}
			finally
			{
				// Events are switched back on in finally, so a failed search does not leave the
				// list without change notifications.
				Itens.RaiseListChangedEvents = true;
				Itens.ResetBindings();
				view.showDefaultCursor();
			}
		}

		#region Sub classes
		/// <summary>
		/// Exposes one ledger entry to the grid. Its members are virtual so that SumarioVM can
		/// report totals in place of entry data; the parameterless constructor leaves Item null.
		/// </summary>
		public class ItemVM : VmBase
		{
			public RazaoDeClienteFornecedorDTO.Item Item { get; }

			public virtual DateTime? Data				=> Item.Data;
			public virtual string IdMovimentacao		=> Item.IdMovimentacao;
			public virtual int? CodigoReduzido			=> Item.CodigoReduzido;
			public virtual string Documento				=> Item.Documento;
			public virtual string FavorecidoSacado		=> Item.FavorecidoSacado;
			public virtual string Descricao 			=> Item.Descricao;
			public virtual string TextoVinculo
			{
				get
				{
					if (Item.TipoDeVinculo == null || !Item.IdVinculo.HasValue) return Empty;
					// Only this link type gets a text; for example, IdVinculo 42 shows "Contrato
					// 42", and every other type shows nothing.
					if (Item.TipoDeVinculo == "Contrato de venda de grãos") return $"Contrato {Item.IdVinculo}";

					return Empty;
				}
			}
			public virtual decimal? ValorDebito			=> Item.ValorDebito;
			public virtual decimal? ValorCredito		=> Item.ValorCredito;
			public virtual decimal? ValorSaldo			=> Item.ValorSaldo;
			public virtual int NumeroDaCorrespondencia	=> Item.NumeroDaCorrespondencia;
			public virtual bool IsSaldoFinal            => false;
			public virtual bool IsSaldoInicial          => Item.IsSaldoInicial;

			public ItemVM() { }

			public ItemVM(RazaoDeClienteFornecedorDTO.Item item)
			{
				Item = item;
			}
		}

		/// <summary>
		/// Closing row that keeps a reference to the live list, so its totals are recomputed from
		/// the current contents on every read rather than fixed at creation.
		/// </summary>
		public class SumarioVM : ItemVM
		{
			private readonly ExtendedBindingList<ItemVM> itensVM;

			public override DateTime? Data              => null;
			public override string IdMovimentacao       => null;
			public override int? CodigoReduzido         => null;
			public override string Documento            => null;
			public override string FavorecidoSacado     => null;
			public override string Descricao            => null;
			public override string TextoVinculo         => null;
			/// <summary>
			/// Sum over nullable decimals skips nulls and gives 0 when every value is null; for
			/// example, debits 100, null and 50 total 150.
			/// </summary>
			public override decimal? ValorDebito        => itens.Sum(i => i.ValorDebito);
			public override decimal? ValorCredito       => itens.Sum(i => i.ValorCredito);
			/// <summary>
			/// The closing balance is the balance of the last real row, or 0 when the list holds
			/// only the summary.
			/// </summary>
			public override decimal? ValorSaldo         => itens.Any() ? itens.Last().ValorSaldo : 0;
			public override int NumeroDaCorrespondencia => 0;
			public override bool IsSaldoFinal           => true;
			public override bool IsSaldoInicial         => false;

			/// <summary>
			/// Leaves out the final element on the assumption that it is this summary row, and
			/// rebuilds the list on every access.
			/// </summary>
			private IEnumerable<Item> itens => itensVM.Take(itensVM.Count - 1).Select(i => i.Item).ToList();

			public SumarioVM(ExtendedBindingList<ItemVM> itensVM)
			{
				this.itensVM = itensVM;
			}
		}
		#endregion
	}
}
