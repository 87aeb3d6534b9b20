/*
 * Drives a screen for financing contracts. It loads a filtered tree of contracts from the REST
 * API. When IdContrato is set, it fetches one contract DTO into the contrato field and mirrors its
 * attachments, releases and payable installments into three binding lists; the release and
 * installment lists each end in a summary row. The bindable getters all read from contrato, so
 * after any reload CarregaContrato must run to refill the lists and raise the property
 * notifications. Actions such as editing, deleting, attaching files, opening the ledger and
 * recalculating contracts use the view interface for dialogs and cursors and RestClient or service
 * calls for data, and each shows its own exceptions through the view.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.servicos;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Infra.Constants;
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Domain.selectable;
using System.Collections.Generic;
using System.Drawing;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Domain.entity;

namespace PelvoVo.ViewModels
{
	/// <summary>
	/// Every public method restores the default cursor in a finally block, so a wait cursor shown
	/// inside a try block never stays on after an exception.
	/// </summary>
	public class ContratosDeFinanciamentoViewModel : VmBase
	{
		/// <summary>
		/// Set once in the constructor. Every dialog, confirmation, cursor change and error message
		/// goes through it, cast to IView where the base interface members are needed.
		/// </summary>
		private readonly IContratosDeFinanciamentoView view;

		/// <summary>
		/// Holds the selected contract id, the DTO fetched for it and the tree used for navigation.
		/// contrato is null while nothing is selected, which is what IsContratoVisivel tests.
		/// </summary>
		private int? idContrato;
		private ContratoDeFinanciamentoDTO contrato;
		private ArvoreDeContratosDeFinanciamentoDTO arvoreDeContratos;

		#region Propriedades
		public bool IsContratoVisivel
		{
			get { return contrato != null; }
		}

		/// <summary>
		/// Permission flags are evaluated through Login.PodeAcessar on every read; nothing in this
		/// class caches the answer.
		/// </summary>
		public bool IsInclusaoDeContratoHabilitada
		{
			get { return Login.PodeAcessar(1023); }
		}

		public bool IsAlteracaoDeContratoHabilitada
		{
			get { return Login.PodeAcessar(1024); }
		}

		public bool IsExclusaoDeContratoHabilitada
		{
			get { return Login.PodeAcessar(1025); }
		}

		public bool IsRecalculoDeContratosHabilitado
		{
			get { return Login.PodeAcessar(1223); }
		}

		public bool IsAnexacaoDeDocumentosHabilitada
		{
			get { return Login.PodeAcessar(1281); }
		}


		public bool IsConsultaDeAnexosHabilitada
		{
			get { return Login.PodeAcessar(1282); }
		}

		public bool IsExclusaoDeAnexosHabilitada
		{
			get { return Login.PodeAcessar(1283); }
		}

		/// <summary>
		/// Needs UnidadeDeNegocio to be non-null whenever a contract is loaded; only Id.HasValue
		/// tells whether the contract has a business unit.
		/// </summary>
		public bool IsContemUnidadeDeNegocio
		{
			get { return contrato != null ? contrato.UnidadeDeNegocio.Id.HasValue : false; }
		}

		public bool IsPossuiAnexos
		{
			get { return contrato != null && contrato.Anexos != null && contrato.Anexos.Any(); }
		}

		/// <summary>
		/// Filter kept as a user preference that defaults to true. The setter writes the preference
		/// before calling AtualizaView because the tree request reads this getter, and it does
		/// nothing when the value is unchanged.
		/// </summary>
		public bool IsListarQuitados
		{
			get { return Login.GetPreferenciaAsBool("FiltroContratosDeFinanciamentoQuitados", true); }
			set
			{
				if (IsListarQuitados != value)
				{
					Login.SetPreferencia("FiltroContratosDeFinanciamentoQuitados", value);
					AtualizaView();
					notify("IsListarQuitados");
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as IsListarQuitados with its own preference key; both flags are
		/// sent together when the tree is requested.
		/// </summary>
		public bool IsListarComSaldoAPagar
		{
			get { return Login.GetPreferenciaAsBool("FiltroContratosDeFinanciamentoComSaldoAPagar", true); }
			set
			{
				if (IsListarComSaldoAPagar != value)
				{
					Login.SetPreferencia("FiltroContratosDeFinanciamentoComSaldoAPagar", value);
					AtualizaView();
					notify("IsListarComSaldoAPagar");
				}
			}
		}

		public bool IsPossuiLiberacoes
		{
			get { return contrato != null && contrato.ContasAPagar != null && contrato.Liberacoes.Any(); }
		}

		public bool IsPossuiParcelas
		{
			get { return contrato != null && contrato.ContasAPagar != null && contrato.ContasAPagar.Any(); }
		}

		public bool IsAlteracaoDeContaAPagarHabilitada
		{
			get { return Login.PodeAcessar(163); }
		}

		public bool IsAlteracaoDeMovimentacaoFinanceiraHabilitada
		{
			get { return Login.PodeAcessar(Acao.ALTERAR_MOVIMENTACOES_FINANCEIRAS); }
		}

		public bool IsAlteracaoDeMovimentacaoReconciliadaPermitida
		{
			get { return Login.PodeAcessar(537); }
		}

		public bool IsAlteracaoDeFornecedorHabilitada
		{
			get { return Login.PodeAcessar(410); }
		}

		/// <summary>
		/// Pixel height sized to the attachment rows at 18 each, with no header row; three
		/// attachments give 54, and no attachments or no contract give 0.
		/// </summary>
		public int AlturaDaGradeDeAnexos
		{
			get
			{
				if (contrato != null && contrato.Anexos != null)
				{
					return contrato.Anexos.Count * 18;
				}
				return 0;
			}
		}

		/// <summary>
		/// Worked example: four releases give ((4 + 1) * 18) + 23 = 113, and zero releases collapse
		/// the grid to 0.
		/// </summary>
		public int AlturaDaGradeDeLiberacoes
		{
			get
			{
				if (contrato != null && contrato.Liberacoes != null && contrato.Liberacoes.Any())
				{
					return ((contrato.Liberacoes.Count + 1) * 18) + 23; // quantidade vezes a altura da linha, mais 1 linha para o cabeçalho + 1 linha para o sumário, mais espaçador
				}
				return 0;
			}
		}

		/// <summary>
		/// Four installments give ((4 + 1) * 18) + 36 = 126; the spacer allowance is 13 larger than
		/// in the releases grid.
		/// </summary>
		public int AlturaDaGradeDeParcelas
		{
			get
			{
				if (contrato != null && contrato.ContasAPagar != null && contrato.ContasAPagar.Any())
				{
					return ((contrato.ContasAPagar.Count + 1) * 18) + 36; // quantidade vezes a altura da linha, mais 1 linha para o cabeçalho + 1 linha para o sumário, mais 2 espaçadores
				}
				return 0;
			}
		}

		/// <summary>
		/// Red marks an amount still under the amount taken. For example, 80,000 against 100,000
		/// shows red, while an equal or greater amount shows black; CorDoValorAmortizado applies
		/// the same rule to the amortized amount.
		/// </summary>
		public Color CorDoValorLiberado
		{
			get { return ValorLiberado >= ValorTomado ? Color.Black : Color.Red; }
		}

		public Color CorDoValorAmortizado
		{
			get { return ValorAmortizado >= ValorTomado ? Color.Black : Color.Red; }
		}
		#endregion Propriedades

		#region Binding
		/// <summary>
		/// The setter skips notification when object.Equals reports the same instance or an equal
		/// value, so reassigning the same tree raises no change.
		/// </summary>
		public ArvoreDeContratosDeFinanciamentoDTO ArvoreDeContratos
		{
			get
			{
				return arvoreDeContratos;
			}
			set
			{
				if (object.Equals(arvoreDeContratos, value))
					return;
				arvoreDeContratos = value;
				notify("ArvoreDeContratos");
			}
		}

		/// <summary>
		/// Setting a new id is the entry point for showing a contract: it fetches the DTO and
		/// refills the lists, whereas null only drops the DTO field and re-evaluates
		/// IsContratoVisivel. Reassigning the current id does nothing, so a forced reload must call
		/// RecuperaContrato and CarregaContrato directly, as AlteraContrato does.
		/// </summary>
		public int? IdContrato
		{
			get
			{
				return idContrato;
			}
			set
			{
				if (idContrato == value)
					return;
				idContrato = value;
				notify("IdContrato");

				if (idContrato == null)
				{
					contrato = null;
				}
				else
				{
					RecuperaContrato();
					CarregaContrato();
				}

				notify("IsContratoVisivel");
			}
		}

		public string NumeroDoContrato
		{
			get
			{
				return contrato?.NumeroDoContrato;
			}
		}

		public DateTime? DataDaContratacao
		{
			get
			{
				return contrato?.DataDaContratacao;
			}
		}

		public string SimboloDaMoeda
		{
			get
			{
				return contrato?.Moeda?.Simbolo;
			}
		}

		public decimal ValorTomado
		{
			get
			{
				return contrato?.ValorTomado ?? decimal.Zero;
			}
		}

		public decimal ValorLiberado
		{
			get
			{
				if (contrato == null || contrato.ContasAPagar == null || !contrato.ContasAPagar.Any())
					return decimal.Zero;
				return contrato.Liberacoes.Sum(p => p.Valor);
			}
		}

		/// <summary>
		/// Currency id 1, the id IncluiContrato uses as its default currency, takes the amortized
		/// total from the DTO. Any other currency sums the foreign-currency principal paid over the
		/// installments. Needs Moeda and ContasAPagar to be non-null when a contract is loaded.
		/// </summary>
		public decimal ValorAmortizado
		{
			get
			{
				if (contrato == null)
					return decimal.Zero;
				if (contrato.Moeda.Id == 1)
					return contrato.ValorAmortizado;
				return contrato.ContasAPagar.Sum(c => c.ValorPrincipalPagoEmMoedaEstrangeira);
			}
		}

		/// <summary>
		/// Capital still owed is the amount taken minus the amortized amount, chosen by the same
		/// currency rule as ValorAmortizado; for example, 100,000 taken and 30,000 amortized leaves
		/// 70,000.
		/// </summary>
		public decimal ValorSaldoDevedorCapital
		{
			get
			{
				if (contrato == null)
					return decimal.Zero;
				if (contrato.Moeda.Id == 1)
					return contrato.ValorTomado - contrato.ValorAmortizado;
				var amortizado = contrato.ContasAPagar.Sum(c => c.ValorPrincipalPagoEmMoedaEstrangeira);
				return contrato.ValorTomado - amortizado;
			}
		}

		public int? IdEmpresa
		{
			get
			{
				return contrato?.Empresa?.Id;
			}
		}

		public string NomeDaEmpresa
		{
			get
			{
				return contrato?.Empresa?.Nome;
			}
		}

		public int? IdFornecedor
		{
			get
			{
				return contrato?.Fornecedor?.Id;
			}
		}

		/// <summary>
		/// Uses the CNPJ for a legal entity and the CPF otherwise, formatted by FormataCnpjCpf. It
		/// needs Fornecedor to be non-null whenever a contract is loaded.
		/// </summary>
		public string CnpjCpfDoFornecedor
		{
			get
			{
				return contrato != null ? (contrato.Fornecedor.IsJuridica
						? contrato.Fornecedor.Cnpj.FormataCnpjCpf()
						: contrato.Fornecedor.Cpf.FormataCnpjCpf()
					)
					: null;
			}
		}

		public string NomeDoFornecedor
		{
			get
			{
				return contrato?.Fornecedor?.Nome;
			}
		}

		public string NomeFantasiaDoFornecedor
		{
			get
			{
				return contrato?.Fornecedor?.NomeFantasia;
			}
		}

		public int? IdUnidadeDeNegocio
		{
			get
			{
				return contrato?.UnidadeDeNegocio?.Id;
			}
		}

		public string NomeDaUnidadeDeNegocio
		{
			get
			{
				return contrato?.UnidadeDeNegocio?.Nome;
			}
		}

		/// <summary>
		/// Returns null unless a log entry with a timestamp exists. The text combines the
		/// capitalized user name with the date as dd/MM/yyyy and the time as HH:mm.
		/// </summary>
		public string UltimaAtualizacao
		{
			get
			{
				if (contrato != null && contrato.LogUltimaAtualizacao != null && contrato.LogUltimaAtualizacao.DataEHora.HasValue)
				{
					return $"Atualizado por {contrato.LogUltimaAtualizacao.NomeDoUsuario.CapitalizeAll()} em {contrato.LogUltimaAtualizacao.DataEHora:dd/MM/yyyy} às {contrato.LogUltimaAtualizacao.DataEHora:HH:mm}";
				}
				return null;
			}
		}

		/// <summary>
		/// Rows bound to the grids, rebuilt by CarregaContrato. Liberacoes and ContaAPagar end with
		/// a summary row that must stay last, because each summary totals every row except the
		/// final one.
		/// </summary>
		public ExtendedBindingList<AnexoVM> Anexos { get; } = new ExtendedBindingList<AnexoVM>();

		public ExtendedBindingList<LiberacaoVM> Liberacoes { get; } = new ExtendedBindingList<LiberacaoVM>();

		public ExtendedBindingList<ContaAPagarVM> ContaAPagar { get; } = new ExtendedBindingList<ContaAPagarVM>();
		#endregion Binding

		#region Construtor
		/// <summary>
		/// Only loads the tree; unlike AtualizaView, it does not ask the view to render it. Errors
		/// are shown rather than thrown, so construction always completes.
		/// </summary>
		public ContratosDeFinanciamentoViewModel(IContratosDeFinanciamentoView view)
		{
			try
			{
				this.view = view;

				view.showWaitCursor();
				recuperaArvore();
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}
		#endregion Construtor

		#region Helpers
		/// <summary>
		/// Refreshes four lookup caches first, then reloads the tree and asks the view to redraw
		/// it. recuperaArvore handles its own errors, so after a failed request CarregaArvore still
		/// runs with the previous tree.
		/// </summary>
		public void AtualizaView()
		{
			try
			{
				view.showWaitCursor();

				// força a recarga do cache
				var caches = new List<CacheBase>
				{
					new Cache.ItemDeEstoqueCache(),
					new Cache.AnoAgricolaCache(),
					new Cache.UnidadeDeNegocioCache(),
					new Cache.LocalDeArmazenagemCache()
				};
				Cache.Atualiza(caches);

				recuperaArvore();
				view.CarregaArvore();
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Fetches the contract for the current IdContrato, sending 0 when it is null. On failure
		/// the error is shown and contrato keeps its previous value; each caller here then runs
		/// CarregaContrato, which refills the lists from that older DTO.
		/// </summary>
		public void RecuperaContrato()
		{
			try
			{
				view.showWaitCursor();
				var funcaoParaObterOContrato = $"FinanceiroAPI/ContratosDeFinanciamento/Contrato";
				contrato = RestClient.Get<ContratoDeFinanciamentoDTO>(funcaoParaObterOContrato, idContrato.GetValueOrDefault());
				return;
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Refills the three grids from contrato, then raises change notifications for the derived
		/// properties, so the grid heights and flags are re-read only after the lists hold the new
		/// rows. It needs a non-null contrato with non-null Anexos, Liberacoes and ContasAPagar;
		/// otherwise the exception is shown and the later steps are skipped.
		/// </summary>
		public void CarregaContrato()
		{
			void carregaAnexos()
			{
				// List events are switched off during the bulk refill and a single ResetBindings
				// follows, so the grid redraws once instead of once per row.
				Anexos.RaiseListChangedEvents = false;
				Anexos.ClearAll();
				foreach (var anexo in contrato.Anexos)
				{
					Anexos.AddItem(new AnexoVM(anexo));
				}
				Anexos.RaiseListChangedEvents = true;
				Anexos.ResetBindings();
			}

			void carregaLiberacoes()
			{
				Liberacoes.RaiseListChangedEvents = false;
				Liberacoes.ClearAll();
				foreach (var liberacao in contrato.Liberacoes)
				{
					Liberacoes.AddItem(new LiberacaoVM(liberacao));
				}
				// The summary row is appended last. It holds a reference to this same list and
				// leaves out only the final element when summing.
				Liberacoes.AddItem(new SumarioLiberacoesVM(Liberacoes));
				Liberacoes.RaiseListChangedEvents = true;
				Liberacoes.ResetBindings();
			}

			void carregaParcelas()
			{
				ContaAPagar.RaiseListChangedEvents = false;
				ContaAPagar.ClearAll();
				foreach (var parcela in contrato.ContasAPagar)
				{
					ContaAPagar.AddItem(new ContaAPagarVM(parcela));
				}
				ContaAPagar.AddItem(new SumarioContasAPagarVM(ContaAPagar));
				ContaAPagar.RaiseListChangedEvents = true;
				ContaAPagar.ResetBindings();
			}

			void notifica()
			{
				notify("NumeroDoContrato");
				notify("DataDaContratacao");
				notify("SimboloDaMoeda");
				notify("ValorTomado");
				notify("ValorLiberado");
				notify("ValorAmortizado");
				notify("ValorSaldoDevedorCapital");
				notify("CorDoValorAmortizado");
				notify("SimboloDaMoeda");
				notify("IdEmpresa");
				notify("NomeDaEmpresa");
				notify("IdFornecedor");
				notify("CnpjCpfDoFornecedor");
				notify("NomeDoFornecedor");
				notify("NomeFantasiaDoFornecedor");
				notify("IdUnidadeDeNegocio");
				notify("NomeDaUnidadeDeNegocio");
				notify("UltimaAtualizacao");
				notify("AlturaDaGradeDeLiberacoes");
				notify("AlturaDaGradeDeParcelas");
				notify("AlturaDaGradeDeAnexos");
				notify("IsContemUnidadeDeNegocio");
				notify("IsPossuiAnexos");
				notify("IsPossuiLiberacoes");
				notify("IsPossuiParcelas");
			}

			try
			{
				carregaAnexos();
				carregaLiberacoes();
				carregaParcelas();
				notifica();
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Opens the editor on a blank contract whose nested objects are already created, so the
		/// editor can bind to them without null checks. Returns the new id only when the user
		/// confirms; missing permission, cancel and errors return null.
		/// </summary>
		public int? IncluiContrato()
		{
			try
			{
				if (!IsInclusaoDeContratoHabilitada)
				{
					return null;
				}

				// The default currency comes from the currency cache with id 1. If the cache has
				// no entry, id 1 is still used and the name and symbol stay null.
				var moedaReal = Cache.MoedaCache.Consulta(1);

				var contratoDTO = new ContratoDeFinanciamentoDTO
				{
					ContaCredito = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
					ContaDebitoCapital = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
					ContaDebitoProvisaoJuros = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
					Empresa = new ContratoDeFinanciamentoDTO.EmpresaDTO(),
					Fornecedor = new ContratoDeFinanciamentoDTO.FornecedorDTO(),
					Moeda = new ContratoDeFinanciamentoDTO.MoedaDTO
					{
						Id = moedaReal?.Id ?? 1,
						Nome = moedaReal?.Nome,
						Simbolo = moedaReal?.Simbolo
					},
					Parcelas = new List<ContratoDeFinanciamentoDTO.ParcelaDTO>(),
					UnidadeDeNegocio = new ContratoDeFinanciamentoDTO.UnidadeDeNegocioDTO(),
					TaxaReferencial = new ContratoDeFinanciamentoDTO.TaxaReferencialDTO //// fixa
					{
						Id = 3,
						Nome = "FIXO"
					}
				};

				// After a confirmed edit, the tree is reloaded first. Then the id the editor left
				// in the same DTO is selected, which fetches the saved contract from the server.
				if (view.EditaContrato(contratoDTO))
				{
					AtualizaView();

					IdContrato = contratoDTO.Id;
					return contratoDTO.Id;
				}
				return null;
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
				return null;
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Edits a clone, so a cancelled dialog leaves the displayed DTO untouched; after a
		/// confirmed edit the contract is fetched again rather than taken from the clone. A missing
		/// selection is reported as an error, while missing permission returns silently.
		/// </summary>
		public void AlteraContrato()
		{
			try
			{
				if (!IsContratoVisivel)
				{
					throw new Exception("Nenhum contrato selecionado!");
				}

				if (!IsAlteracaoDeContratoHabilitada)
				{
					return;
				}

				ContratoDeFinanciamentoDTO contratoClone = contrato.Clona();
				if (!view.EditaContrato(contratoClone))
				{
					return;
				}

				RecuperaContrato();
				CarregaContrato();
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Returns true once the delete request is posted. The selection and the tree are not
		/// changed here. Cancel, missing permission and errors return false.
		/// </summary>
		public bool ExcluiContrato()
		{
			try
			{
				if (!IsContratoVisivel)
				{
					throw new Exception("Nenhum contrato selecionado!");
				}

				if (!IsExclusaoDeContratoHabilitada)
				{
					return false;
				}

				if (!((IView)view).Confirma("Confirma a exclusão?"))
				{
					return false;
				}

				view.showWaitCursor();

				var funcaoParaExcluir = "FinanceiroAPI/ContratosDeFinanciamento/ExcluiContrato";
				RestClient.Post(funcaoParaExcluir, contrato.Id);
				return true;
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
				return false;
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Refreshes the supplier cache before the lookup so the dialog shows current data. When
		/// the dialog returns true, the cached record's id, documents and names are copied into the
		/// loaded DTO and only the three supplier display properties are notified. Nothing is sent
		/// to the server in this method.
		/// </summary>
		public void ConsultaCadastroDoFornecedor()
		{
			try
			{
				view.showWaitCursor();
				Cache.Atualiza(new List<CacheBase> { new Cache.ClienteFornecedorCache() });
				ClienteFornecedorDTO credor = Cache.ClienteFornecedorCache.Consulta(contrato.Fornecedor.Id);

				if (credor == null)
				{
					throw new Exception("Tomador não encontrado!");
				}

				// Without permission to change suppliers, the dialog opens read-only.
				bool readOnly = !IsAlteracaoDeFornecedorHabilitada;

				if (!view.EditaClienteFornecedor(credor, readOnly))
				{
					return;
				}

				//usando o previamente buscado para garantir integridade de nomes (nome fantasia)
				contrato.Fornecedor.Cnpj = credor.Cnpj;
				contrato.Fornecedor.Cpf = credor.Cpf;
				contrato.Fornecedor.Id = credor.Id;
				contrato.Fornecedor.IsJuridica = credor.Juridica;
				contrato.Fornecedor.Nome = credor.Nome;
				contrato.Fornecedor.NomeFantasia = credor.NomeFantasia;

				notify("CnpjCpfDoFornecedor");
				notify("NomeDoFornecedor");
				notify("NomeFantasiaDoFornecedor");
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Opens the transaction history for this contract's id; with no contract loaded, it
		/// returns without a message.
		/// </summary>
		public void ConsultaLogDoContrato()
		{
			try
			{
				if (contrato == null)
				{
					return;
				}

				view.ApresentaHistoricoDeTransacoes("CONTRATO DE FINANCIAMENTO", contrato.Id, $"Contrato {contrato.Id}");
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}
		#endregion Helpers

		#region Documentos anexos
		/// <summary>
		/// Attaching needs the attachment permission, reported as an error, and the contract-change
		/// permission, whose absence returns silently. After the importer succeeds, the server's
		/// list of linked documents replaces both contrato.Anexos and the Anexos rows. Both are
		/// built in the same loop, so a grid index points at the same attachment in each list,
		/// which VisualizaAnexo and ExcluiAnexo rely on.
		/// </summary>
		public void AnexaArquivos()
		{
			const string DOCUMENTO = "Contrato de Financiamento";
			try
			{
				if (!IsAnexacaoDeDocumentosHabilitada)
					throw new Exception("Sem permissão!");

				if (!IsContratoVisivel)
				{
					throw new Exception("Nenhum contrato selecionado!");
				}

				if (!IsAlteracaoDeContratoHabilitada)
				{
					return;
				}

				var importer = new ImportadorDeDocumentosCompartilhados(view);
				// A false result means nothing was imported, so the attachment list is not
				// re-read.
				if (!importer.Importa(null, DOCUMENTO, contrato.Id))
					return;

				view.showWaitCursor();
				DocumentosVinculadosDTO data = RestClient.Get<DocumentosVinculadosDTO>("AdministracaoAPI/DocumentosVinculados", DOCUMENTO, contrato.Id);

				contrato.Anexos.Clear();
				Anexos.RaiseListChangedEvents = false;
				Anexos.ClearAll();

				foreach (DocumentosVinculadosDTO.Item item in data.Itens)
				{
					var anexo = new ContratoDeFinanciamentoDTO.AnexoDTO
					{
						ArquivadoEm = item.ArquivadoEm,
						Extensao = item.Extensao,
						Id = item.Id,
						IdOrigem = item.IdOrigem,
						Nome = item.Nome,
						NomeDoUsuario = item.NomeDoUsuario,
						Tamanho = item.Tamanho
					};

					contrato.Anexos.Add(anexo);
					Anexos.AddItem(new AnexoVM(anexo));
				}

				Anexos.RaiseListChangedEvents = true;
				Anexos.ResetBindings();
				notify("AlturaDaGradeDeAnexos");
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Looks up the file id in contrato.Anexos by grid index, downloads the file and writes it
		/// to the TEMP folder. It then hands the path to the shell, which opens the file with the
		/// program registered for its extension. An out-of-range index ends the method with no
		/// message.
		/// </summary>
		public void VisualizaAnexo(int indice)
		{
			try
			{
				if (!IsConsultaDeAnexosHabilitada)
					throw new Exception("Sem permissão!");

				var id = contrato.Anexos[indice].Id;

				view.showWaitCursor();
				var arquivo = WebserviceClients.Services.Administracao.ConsultaArquivo(Login.SessionId, id);
				view.showDefaultCursor();


				// The extension is always appended, since the temporary name is built from the date and time.
				var fileName = Environment.GetEnvironmentVariable("TEMP") + $"\\{FileNameFacilities.FileNameFromCurrentDateTime()}{arquivo.Extensao}";
				// The stream is closed before Process.Start, so the opening program reads a
				// finished file.
				var FS = File.OpenWrite(fileName);
				FS.Write(arquivo.Dados, 0, Convert.ToInt32(arquivo.Dados.Length));
				FS.Close();
				FS.Dispose();

				var proc = new Process();

				var startInfo = new ProcessStartInfo
				{
					UseShellExecute = true,
					FileName = fileName
				};
				proc.StartInfo = startInfo;
				proc.Start();
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Unlike VisualizaAnexo, this reads the id from the Anexos rows; both lists share the same
		/// order after every refill. A null folder means the user cancelled the folder picker.
		/// </summary>
		public void DownloadAnexo(int indice)
		{
			try
			{
				if (!IsConsultaDeAnexosHabilitada)
					throw new Exception("Sem permissão!");

				view.showWaitCursor();
				var id = Anexos[indice].Id;
				var arquivo = WebserviceClients.Services.Administracao.ConsultaArquivo(Login.SessionId, id);
				view.showDefaultCursor();

				if (arquivo == null)
				{
					throw new Exception("Anexo não encontrado!");
				}

				var folderName = view.SelecionaPasta();

				if (folderName == null)
					return;

				view.showWaitCursor();

				// Keeps only ASCII letters, digits, whitespace, the listed accented letters,
				// semicolons and hyphens. This strips characters such as slashes or colons that
				// would break the path built below.
				var rgx = new Regex("[^a-z;A-Z;0-9;\\s;áéíóúàèìòùâêîôûãõçÁÉÍÓÚÀÈÌÒÙÂÊÎÔÛÃÕÇ-]");
				arquivo.Nome = rgx.Replace(arquivo.Nome, string.Empty);

				// File.Create overwrites any file of the same name in the chosen folder.
				var FS = File.Create(folderName + "\\" + arquivo.Nome + arquivo.Extensao);
				FS.Write(arquivo.Dados, 0, Convert.ToInt32(arquivo.Dados.Length));
				FS.Close();
				FS.Dispose();

				view.showDefaultCursor();
				view.showInfo("Concluído");
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Deletes on the server first and only then removes the row from both lists at the same
		/// index. A failed call therefore leaves the grid and the DTO unchanged and still in step.
		/// </summary>
		public void ExcluiAnexo(int indice)
		{
			try
			{
				if (!IsExclusaoDeAnexosHabilitada)
					throw new Exception("Sem permissão!");

				if (!((IView)view).Confirma("Confirma exclusão?"))
					return;

				view.showWaitCursor();
				var Ids = new int[] { contrato.Anexos[indice].Id };
				WebserviceClients.Services.Administracao.ExcluiArquivos(Login.SessionId, Ids);
				view.showDefaultCursor();

				Anexos.RemoveAt(indice);
				contrato.Anexos.RemoveAt(indice);

				notify("AlturaDaGradeDeAnexos");
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		#endregion Documentos anexos

		#region Contas a Pagar

		/// <summary>
		/// Opens the financial movement behind a release; an id of 0 means the release has no
		/// movement, and nothing opens. After a confirmed edit, the contract is fetched and
		/// reloaded so the grids show the edited values.
		/// </summary>
		public void ConsultaLiberacao(int indice)
		{
			try
			{
				var liberacao = contrato.Liberacoes[indice];
				if (liberacao.IdMovimentacaoFinanceira == 0) return;

				view.showWaitCursor();
				var titulo = WebserviceClients.Services.Financeiro3.ConsultaMovimentacaoFinanceira(Login.SessionId, liberacao.IdMovimentacaoFinanceira);
				if (titulo == null)
				{
					throw new Exception("Movimentação financeira não encontrada!");
				}

				view.showDefaultCursor();

				//é possível editar nessa tela apenas pagamentos sem reconciliação
				bool readOnly =
					!IsAlteracaoDeMovimentacaoFinanceiraHabilitada ||
					(titulo.IsReconciliada && !IsAlteracaoDeMovimentacaoReconciliadaPermitida); 

				// The movement is editable only with the movement-change permission and, if it is
				// reconciled, also the reconciled-change permission. For example, a reconciled
				// movement opened with only the first permission is read-only.
				if (!view.EditaMovimentacaoFinanceira(titulo, false, true, readOnly))
				{
					return;
				}

				RecuperaContrato();
				CarregaContrato();
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Opens the payable behind an installment and skips installments without one. Unlike
		/// ConsultaLiberacao, it does not reload the contract afterwards.
		/// </summary>
		public void ConsultaContaAPagar(int indice)
		{
			try
			{
				var parcela = contrato.ContasAPagar[indice];
				if (!parcela.IdContaAPagar.HasValue) return;

				view.showWaitCursor();
				var cap = WebserviceClients.Services.Financeiro.ConsultaContaAPagar(Login.SessionId, parcela.IdContaAPagar.Value);
				if (cap == null)
				{
					throw new Exception("Título não encontrado!");
				}

				view.showDefaultCursor();
				//se o título de conta a pagar tem pagamentos, o campo valor nunca pode ser editável
				bool soLeitura = !IsAlteracaoDeContaAPagarHabilitada || cap.ValorPago > decimal.Zero; 

				// Example: a title with 0.01 already paid opens read-only, even for a user allowed
				// to change payables.
				view.EditaContaAPagar(cap, soLeitura);
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}
		#endregion Contas a Pagar

		#region Razão
		/// <summary>
		/// A credit account id of 0 marks a contract booked through payables, which has no ledger
		/// to show. The filter limits the ledger to the credit account and the contract's company
		/// and leaves the other id lists empty.
		/// </summary>
		public void ConsultaRazao()
		{
			try
			{
				if (!IsContratoVisivel)
				{
					throw new Exception("Nenhum contrato selecionado!");
				}

				if (contrato.ContaCredito.Id == 0)
				{
					throw new Exception("Contrato contabilizado pelo contas a pagar. Não é possível apresentar o razão!");
				}

				FiltroDoRazaoContabilDTO filtro = new FiltroDoRazaoContabilDTO
				{
					IdContaContabil = contrato.ContaCredito.Id,
					NomeDaContaContabil = contrato.ContaCredito.Nome,
					IdsAnosAgricolas = new List<int>(),
					IdsCentrosDeCustos = new List<int>(),
					IdsEmpresas = new List<int> { contrato.Empresa.Id },
					IdsUnidadesDeNegocios = new List<int>(),
					IdsVinculos = new List<int>()
				};
				view.ConsultaRazao(filtro);
			}
			catch (ArgumentOutOfRangeException) { /* não retorna nada */ }
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}
		#endregion Razão

		#region Recálculo de contratos
		/// <summary>
		/// Recalculates every open contract indexed to one chosen reference rate. The user picks
		/// from the active rates and confirms the count. Each contract is then wrapped in a
		/// ContratoDeFinanciamentoViewModel and given that rate's latest value, and the same list
		/// of DTOs is posted in one call.
		/// </summary>
		public void RecalculaContratos()
		{
			try
			{
				view.showWaitCursor();
				var taxas = RestClient.Get<List<TaxaReferencialDTO>>("FinanceiroAPI/TaxasReferenciais/TaxasAtivas");
				view.showDefaultCursor();

				var itens = new ExtendedSelectableList();
				foreach (TaxaReferencialDTO taxa in taxas)
				{
					// The caption joins the rate name, its last reference date as dd/MM/yyyy and
					// its last value with two to four decimals; 10.5 prints with two decimals, and
					// 0.123456 is rounded to four.
					var item = new SelectableItem
					{
						Caption = $"{taxa.Nome} - {taxa.UltimaDataDeReferencia:dd/MM/yyyy} - {taxa.UltimoValor:#,##0.00##}%",
						Id = taxa.Id,
						Objeto = taxa
					};
					itens.AddItem(item);
				}

				var itemSelecionado = view.SelecionaItem("Seleção", "Selecione a taxa referencial", itens, false, false);
				if (itemSelecionado == null)
					return;

				// Objeto holds the TaxaReferencialDTO set when the list was built; the selection's
				// Id is the rate id sent to the contracts query.
				var taxaSelecionada = itemSelecionado.Objeto as TaxaReferencialDTO;

				view.showWaitCursor();
				var partialUri = $"FinanceiroAPI/ContratosDeFinanciamento/ContratosParaRecalculo";
				var contratos = RestClient.Get<List<ContratoDeFinanciamentoDTO>>(partialUri, itemSelecionado.Id);
				view.showDefaultCursor();

				// An empty result is reported as an error naming the rate.
				if (!contratos.Any())
					throw new Exception("Não há contratos em aberto indexados a " + taxaSelecionada.Nome);

				string frase = $"Há {contratos.Count} contratos em aberto indexados a {taxaSelecionada.Nome}. Confirma o recálculo?";
				if (!((IView)view).Confirma(frase))
					return;

				foreach (ContratoDeFinanciamentoDTO financiamento in contratos)
				{
					var vm = new ContratoDeFinanciamentoViewModel(financiamento);
					vm.TaxaReferencialDeJuros = taxaSelecionada.UltimoValor;
				}

				view.showWaitCursor();
				var functionName = "FinanceiroAPI/ContratosDeFinanciamento/SalvaContratos";
				RestClient.Post(functionName, contratos);
				
				view.showInfo("Concluído!");
			}			
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Only opens the rate editor; nothing here reloads the tree or the contract afterwards.
		/// </summary>
		public void AlteraTaxasReferenciais()
		{
			try
			{
				view.EditaTaxasReferenciais();
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}
		#endregion Recálculo de contratos

		#region Helpers 
		/// <summary>
		/// Requests the tree with the with-balance filter and then the settled filter, in that
		/// order. On failure the error is shown and ArvoreDeContratos keeps its previous value.
		/// </summary>
		private void recuperaArvore()
		{
			try
			{
				view.showWaitCursor();
				var uri = "FinanceiroAPI/ContratosDeFinanciamento/Arvore";
				ArvoreDeContratos = RestClient.Get<ArvoreDeContratosDeFinanciamentoDTO>(uri, IsListarComSaldoAPagar, IsListarQuitados);
			}
			catch (Exception ex)
			{
				((IView)view).showMessage(ex);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}
		#endregion Helpers

		#region Classes auxiliares
		/// <summary>
		/// Read-only row over one attachment DTO; Id is what DownloadAnexo reads from these rows to
		/// fetch the file.
		/// </summary>
		public class AnexoVM : VmBase
		{
			private readonly ContratoDeFinanciamentoDTO.AnexoDTO anexo;

			public int Id
			{
				get { return anexo.Id; }
			}

			public string Descricao
			{
				get
				{
					decimal tamanho = anexo.Tamanho;
					string unidade = "Kb";

					// Sizes above 1024 are divided once and labelled Mb: 2048 gives 2 Mb and 1536
					// gives 1.5 Mb, while exactly 1024 stays 1024 Kb.
					if (tamanho > 1024)
					{
						tamanho /= 1024;
						unidade = "Mb";
					}

					return $"{anexo.Nome.Trim()}{anexo.Extensao} ({tamanho} {unidade})";
				}
			}

			/// <summary>
			/// Two lines: the archive date as dd/MM/yyyy and the user who archived the file.
			/// </summary>
			public string Info
			{
				get
				{
					var info = new StringBuilder();
					info.AppendLine($"Arquivado em {anexo.ArquivadoEm:dd/MM/yyyy}");
					info.AppendLine("Por " + anexo.NomeDoUsuario);
					return info.ToString();
				}
			}

			public AnexoVM(ContratoDeFinanciamentoDTO.AnexoDTO anexo)
			{
				this.anexo = anexo;
			}
		}

		/// <summary>
		/// Row over one payable installment. The members are virtual so the summary row can replace
		/// each one with a total or null.
		/// </summary>
		public class ContaAPagarVM : VmBase
		{
			private readonly ContratoDeFinanciamentoDTO.ContaAPagarDTO contaAPagar;

			public virtual string Origem
			{
				get { return null; }
			}

			public virtual int? IdContaAPagar
			{
				get { return contaAPagar.IdContaAPagar; }
			}

			public virtual DateTime? DataVencimento
			{
				get { return contaAPagar.DataVencimento; }
			}

			public virtual DateTime? DataDoUltimoPagamento
			{
				get { return contaAPagar.DataDoUltimoPagamento; }
			}

			public virtual decimal ValorPrincipal
			{
				get { return contaAPagar.ValorPrincipal; }
			}

			public virtual decimal ValorAcrescimosEDescontos
			{
				get { return contaAPagar.ValorAcrescimosEDescontos; }
			}

			public virtual decimal ValorTotal
			{
				get { return contaAPagar.ValorTotal; }
			}

			public virtual decimal ValorPrincipalPago
			{
				get { return contaAPagar.ValorPrincipalPago; }
			}

			public virtual decimal ValorTotalPago
			{
				get { return contaAPagar.ValorTotalPago; }
			}

			/// <summary>
			/// Open balance of the installment; for example, a total of 1,000 with 400 paid leaves
			/// 600.
			/// </summary>
			public virtual decimal SaldoAPagar
			{
				get { return contaAPagar.ValorTotal - contaAPagar.ValorTotalPago; }
			}

			/// <summary>
			/// Used only by the summary subclass. contaAPagar stays null, and the subclass
			/// overrides every member that reads it, so the null field is never read.
			/// </summary>
			public ContaAPagarVM()
			{
			}

			public ContaAPagarVM(ContratoDeFinanciamentoDTO.ContaAPagarDTO contaAPagar)
			{
				this.contaAPagar = contaAPagar;
			}
		}

		/// <summary>
		/// Totals row: each amount sums the real rows, and each identifier or date is null. It must
		/// be the last item of the list it was given.
		/// </summary>
		public class SumarioContasAPagarVM : ContaAPagarVM
		{
			public readonly ExtendedBindingList<ContaAPagarVM> ParcelasVM;

			public IEnumerable<ContaAPagarVM> Parcelas
			{
				// Take(Count - 1) skips the last element, which is this summary row; if the
				// summary is the only row, every sum is 0.
				get { return ParcelasVM.Take(ParcelasVM.Count - 1); }
			}

			public override string Origem
			{
				get { return null; }
			}

			public override int? IdContaAPagar
			{
				get { return null; }
			}

			public override DateTime? DataVencimento
			{
				get { return null; }
			}

			public override DateTime? DataDoUltimoPagamento
			{
				get { return null; }
			}

			public override decimal ValorPrincipal
			{
				get { return Parcelas.Sum(p => p.ValorPrincipal); }
			}

			public override decimal ValorAcrescimosEDescontos
			{
				get { return Parcelas.Sum(p => p.ValorAcrescimosEDescontos); }
			}

			public override decimal ValorTotal
			{
				get { return Parcelas.Sum(p => p.ValorTotal); }
			}

			public override decimal ValorPrincipalPago
			{
				get { return Parcelas.Sum(p => p.ValorPrincipalPago); }
			}

			public override decimal ValorTotalPago
			{
				get { return Parcelas.Sum(p => p.ValorTotalPago); }
			}

			public override decimal SaldoAPagar
			{
				// Computed from the summed totals, which equals the sum of each row's SaldoAPagar.
				get { return ValorTotal - ValorTotalPago; }
			}

			public SumarioContasAPagarVM(ExtendedBindingList<ContaAPagarVM> contasAPagarVM)
			{
				ParcelasVM = contasAPagarVM;
			}
		}

		/// <summary>
		/// Row over one release; its virtual members let the summary row override them.
		/// </summary>
		public class LiberacaoVM : VmBase
		{
			private readonly ContratoDeFinanciamentoDTO.LiberacaoDTO liberacao;

			public virtual int? IdMovimentacaoFinanceira
			{
				get { return liberacao.IdMovimentacaoFinanceira; }
			}

			public virtual DateTime? Data
			{
				get { return liberacao.Data; }
			}

			public virtual string NomeDaContaCorrente
			{
				get { return liberacao.NomeDaContaCorrente; }
			}

			public virtual decimal Valor
			{
				get { return liberacao.Valor; }
			}

			/// <summary>
			/// Used only by SumarioLiberacoesVM, which overrides every member that reads the null
			/// liberacao field.
			/// </summary>
			public LiberacaoVM()
			{
			}

			public LiberacaoVM(ContratoDeFinanciamentoDTO.LiberacaoDTO liberacao)
			{
				this.liberacao = liberacao;
			}
		}

		/// <summary>
		/// Totals row for releases, following the same last-row rule as SumarioContasAPagarVM; only
		/// Valor carries a total.
		/// </summary>
		public class SumarioLiberacoesVM : LiberacaoVM
		{
			public readonly ExtendedBindingList<LiberacaoVM> LiberacoesVM;

			public IEnumerable<LiberacaoVM> Liberacoes
			{
				get { return LiberacoesVM.Take(LiberacoesVM.Count - 1); }
			}

			public override int? IdMovimentacaoFinanceira
			{
				get { return null; }
			}

			public override DateTime? Data
			{
				get { return null; }
			}

			public override string NomeDaContaCorrente
			{
				get { return null; }
			}

			public override decimal Valor
			{
				get { return Liberacoes.Sum(l => l.Valor); }
			}

			public SumarioLiberacoesVM(ExtendedBindingList<LiberacaoVM> liberacoesVM)
			{
				LiberacoesVM = liberacoesVM;
			}
		}

		#endregion Classes auxiliares
	}
}
