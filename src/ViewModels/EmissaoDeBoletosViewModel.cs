/*
 * Sends a batch of bank boletos for one checking account in one of three ways: printed, saved as
 * PDFs to a chosen folder, or e-mailed. The constructor pairs each boleto with its receivable to
 * make an Item row. The view binds to these rows, and the user edits the recipients and whether to
 * update the client's e-mail. EmiteBoletos validates and then dispatches on ModoDeEnvio. In e-mail
 * mode it writes the boleto PDFs to the temp folder and records each path on its Item, and it can
 * also build invoice document PDFs keyed by boleto Id. It then sends one message per Item from the
 * company's template, logs the sending and saves the changed client e-mails.
 */
using Cache = Facilities.Caches.Cache;
using Constants;
using Constants.VO;
using DataTransfer.DTO;
using Domain.entity;
using Facilities;
using Facilities.Caches;
using Facilities.classes;
using GRBase.facilities;
using GRBase.generico;
using GRBase.viewModel;
using GRBoletoConector;
using PelvoVo.Interfaces;
using Infra;
using Infra.Email;
using Infra.Service;
using Infra.TypeExtension;
using PdfUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Verticais = Constants.Constants.VariaveisDeBoletosBancarios;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Service = WebserviceClients.Services.Financeiro;
using Service2 = WebserviceClients.Services.Servicos2;
using GRNFSe.Nacional.Service;

namespace PelvoVo.ViewModels
{
	/// <summary>
	/// The public operations catch any Exception and pass it to view.showMessage. The constructor
	/// does not catch, so a missing receivable surfaces to whoever creates the object.
	/// </summary>
	public class EmissaoDeBoletosViewModel : VmBase
	{
		private readonly IEmissaoDeBoletosRegistradosView view;
		private readonly ContaCorrenteDTO contaCorrente;
		/// <summary>
		/// Boletos and receivables are matched by IdContaAReceber equal to ContaAReceber.Id, and
		/// every send path reads both lists.
		/// </summary>
		private readonly List<BoletoBancarioDTO> boletos;
		private readonly List<ContaAReceber> contasAReceber;

		/// <summary>
		/// Holds one of the ModosDeEnvio strings. EmiteBoletos and valida compare it with the
		/// literals "Impresso", "Arquivo Pdf" and "E-mail".
		/// </summary>
		private string modoDeEnvio;
		private bool isEnvioPorEmail;
		private bool isAnexarDocumentosDeOrigem;

		/// <summary>
		/// Derived from ModoDeEnvio by that property's setter, which is why the setter here is
		/// private; it is true only for "E-mail".
		/// </summary>
		public bool IsEnvioPorEmail
		{
			get => isEnvioPorEmail;
			private set { if (isEnvioPorEmail == value) return; isEnvioPorEmail = value; OnPropertyChanged(() => IsEnvioPorEmail); }
		}

		public List<string> ModosDeEnvio => Constants.Constants.ModosDeEnvioDeBoletoBancario.Modos;

		/// <summary>
		/// Holds one Item per boleto, in the order of the boletos list, built once in the
		/// constructor.
		/// </summary>
		public BindingList<Item> Itens { get; }

		/// <summary>
		/// Setting the mode also refreshes IsEnvioPorEmail, so bindings on both properties stay
		/// consistent.
		/// </summary>
		public string ModoDeEnvio
		{
			get => modoDeEnvio;
			set { if (string.Equals(modoDeEnvio, value, StringComparison.Ordinal)) return; modoDeEnvio = value; OnPropertyChanged(() => ModoDeEnvio); IsEnvioPorEmail = modoDeEnvio == "E-mail"; }
		}

		/// <summary>
		/// Read only in e-mail mode, and it matters only when at least one boleto has an IdFatura.
		/// </summary>
		public bool IsAnexarDocumentosDeOrigem
		{
			get => isAnexarDocumentosDeOrigem;
			set { if (isAnexarDocumentosDeOrigem == value) return; isAnexarDocumentosDeOrigem = value; OnPropertyChanged(() => IsAnexarDocumentosDeOrigem); }
		}

		/// <summary>
		/// Throws if a boleto's IdContaAReceber has no matching receivable; ToDictionary also
		/// throws when two receivables share an Id.
		/// </summary>
		public EmissaoDeBoletosViewModel(IEmissaoDeBoletosRegistradosView view, ContaCorrenteDTO contaCorrente, List<BoletoBancarioDTO> boletos, List<ContaAReceber> contasAReceber)
		{
			this.view = view;
			this.contaCorrente = contaCorrente;
			this.boletos = boletos;
			this.contasAReceber = contasAReceber;

			// Set before Itens is built, so the dialog opens in e-mail mode with IsEnvioPorEmail
			// already true.
			ModoDeEnvio = "E-mail";
			Itens = criaItens();
		}

		public void EmiteBoletos()
		{
			try
			{
				// Validation runs before the cursor changes, so invalid input produces no side
				// effects.
				valida();

				view.showWaitCursor();

				switch (ModoDeEnvio)
				{
					case "Impresso":
						imprimeBoletos();
						break;
					case "Arquivo Pdf":
						// The last chosen folder is kept as a user preference and offered as the
						// starting folder.
						var prefEmissaoBoletos = Login.GetPreferencia("BoletosBancariosNomeDaPasta");
						var dir = view.SelecionaPasta(prefEmissaoBoletos);
						// Cancelling the folder dialog returns here. The finally block still
						// restores the cursor, but neither "Concluído!" nor Fecha runs.
						if (dir == null) return;
						Login.SetPreferencia("BoletosBancariosNomeDaPasta", dir);
						geraBoletosPdf(dir);
						break;
					case "E-mail":
						// The template and the account are fetched before any PDF is written, so a
						// missing one aborts the send without creating files.
						var modelo = recuperaModeloDeEmail();
						var conta = recuperaContaDeEmail(modelo.IdConta);
						// Writing to the temp path fills each Item's NomeDoArquivoDeBoleto, which
						// enviaEmails attaches; without this step that path stays unset.
						geraBoletosPdf(System.IO.Path.GetTempPath());
						// Extra attachments keyed by boleto.Id, filled by the three generators
						// below and read by enviaEmails.
						Dictionary<int, List<Attachment>> anexos = new Dictionary<int, List<Attachment>>();
						List<int> faturas = boletos.Where(boleto => boleto.IdFatura.HasValue).Select(boleto => boleto.IdFatura.Value).ToList();
						// IsEnvioPorEmail is always true in this branch. The deciding conditions
						// are the attach flag and at least one invoiced boleto.
						if (IsEnvioPorEmail && IsAnexarDocumentosDeOrigem && faturas.Any())
						{
							geraDanfses(faturas, anexos);
							geraNotasDeDebitoEmPdf(faturas, anexos);
							geraRecibosDeServicoEmPdf(faturas, anexos);
						}
						// Logging and client e-mail updates run only after every message has been
						// sent. An exception mid-loop leaves earlier messages sent and nothing
						// logged.
						enviaEmails(conta, modelo, anexos);
						registraEnvioNoLog();
						atualizaEmails();

						break;
				}

				// Reached for all three modes, and the dialog closes with a true result only on
				// success.
				view.showInfo("Concluído!");
				view.Fecha(true);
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

		/// <summary>
		/// Opens the template editor with the e-mail accounts sorted by description. Unlike
		/// recuperaModeloDeEmail, a missing template produces a new one for this company and type
		/// instead of an error.
		/// </summary>
		public void AlteraModeloDeEmail()
		{
			try
			{
				view.showWaitCursor();

				var contas = CacheLocal.ContasDeEmail.OrderBy(conta => conta.Descricao).ToList();
				var modelo = WebserviceClients.Rest.RestClient.Get<ModeloDeEmailDTO>("AdministracaoAPI/ModelosDeEmail/Modelo", "Boleto bancário", contaCorrente.IdEmpresa);
				if (modelo == null) modelo = new ModeloDeEmailDTO { IdEmpresa = contaCorrente.IdEmpresa, Tipo = "Boleto bancário" };

				// The cursor is restored before the editor opens, and again in finally for the
				// case where the fetch fails.
				view.showDefaultCursor();

				view.EditaModeloDeEmail(contas, modelo, Verticais.Variaveis);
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

		/// <summary>
		/// Destinatarios starts as the client's registered e-mail, and AtualizarCadastroDoCliente
		/// starts off.
		/// </summary>
		private BindingList<Item> criaItens()
		{
			var contas = contasAReceber.ToDictionary(c => c.Id);

			var itens = new BindingList<Item>();

			foreach (var boleto in boletos)
			{
				if (!contas.ContainsKey(boleto.IdContaAReceber))
					throw new Exception("Conta a receber relacionada ao boleto " + boleto.NossoNumeroCompleto + " não encontrada!");
				var conta = contas[boleto.IdContaAReceber];

				var item = new Item
				{
					AtualizarCadastroDoCliente = false,
					Destinatarios = conta.EmailDoCliente,
					IdCliente = conta.IdCliente,
					IdContaAReceber = conta.Id,
					NomeDoCliente = conta.NomeDoCliente,
					NossoNumero = boleto.NossoNumeroCompleto,
				};

				itens.Add(item);
			}

			return itens;
		}

		/// <summary>
		/// Collects every problem before throwing, one line each, so the user sees all invalid
		/// recipients at once. For example, two bad rows give a two-line message.
		/// </summary>
		private void valida()
		{
			var erros = new StringBuilder();

			if (!Constants.Constants.ModosDeEnvioDeBoletoBancario.Modos.Contains(ModoDeEnvio)) erros.AppendLine("Modo de envio inválido");

			if (ModoDeEnvio == "E-mail")
			{
				foreach (var item in Itens)
				{
					// Destinatarios may hold several addresses joined by ';' (enviaEmails splits
					// on it), and the whole string goes to the validator.
					if (ModoDeEnvio == "E-mail" && !ValidadorDeEmail.Valida(item.Destinatarios))
						erros.AppendLine($"Destinatário da conta a receber {item.IdContaAReceber} inválido!");
				}
			}

			if (erros.Length > 0)
				throw new Exception(erros.ToString());
		}

		/// <summary>
		/// Replaces each placeholder in the template text. Placeholders absent from the text are
		/// ignored, and [LinkNotaFiscal] stays literal when no URL string is given.
		/// </summary>
		private string substituiVariaveis(string textoDeEntrada, BoletoBancarioDTO boleto, Domain.entity.ContaAReceber contaAReceber, string urlsDasNotasDoBoleto)
		{
			var textoDeSaida = textoDeEntrada;

			textoDeSaida = textoDeSaida.Replace("[NomeDaEmpresa]", contaCorrente.NomeDaEmpresa);
			textoDeSaida = textoDeSaida.Replace("[NomeDoCliente]", boleto.NomeDoSacado);
			// Uses the current culture's separators: 1234.5 becomes 1.234,50 under pt-BR or
			// 1,234.50 under en-US.
			textoDeSaida = textoDeSaida.Replace("[ValorTotal]", boleto.ValorFinal.ToString("#,##0.00"));
			textoDeSaida = textoDeSaida.Replace("[DataDeVencimento]", boleto.DataDeVencimento.ToString("dd/MM/yyyy"));
			// The receivable's document number takes precedence; the boleto's number is used when
			// no receivable is passed, as for the subject.
			textoDeSaida = textoDeSaida.Replace("[NumeroDoDocumento]", (contaAReceber?.NumeroDocumento ?? boleto.NumeroDocumento));
			textoDeSaida = textoDeSaida.Replace("[NumeroDaParcela]", boleto.NumeroParcela);

			if (urlsDasNotasDoBoleto != null)
				textoDeSaida = textoDeSaida.Replace("[LinkNotaFiscal]", urlsDasNotasDoBoleto);

			return textoDeSaida;
		}

		/// <summary>
		/// Prints all boletos through BoletoConector in one call, with the bank-issue flag read
		/// from a system parameter.
		/// </summary>
		private void imprimeBoletos()
		{
			if (!boletos.Any()) throw new Exception("Não há boletos a imprimir!");

			var empresa = Cache.EmpresaCache.Consulta(contaCorrente.IdEmpresa);
			if (empresa == null) throw new Exception("Empresa não encontrada!");

			var emissaoPeloBanco = Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_EMISSAO_DE_BOLETOS_PELO_BANCO");

			var builder = new BoletoConector();

			builder.ImprimeBoletos(empresa, contaCorrente, boletos, emissaoPeloBanco);
		}

		/// <summary>
		/// Writes one PDF per boleto into diretorio and stores diretorio plus the file name on the
		/// matching Item, which is the path enviaEmails attaches.
		/// </summary>
		private void geraBoletosPdf(string diretorio)
		{
			var empresa = Cache.EmpresaCache.Consulta(contaCorrente.IdEmpresa);
			if (empresa == null) throw new Exception("Empresa não encontrada!");

			var percJuros = Cache.ParametroDeSistemaCache.ValorDeParametroAsDecimal("PERC_JUROS_DIA_COBRANCA_BANCARIA");
			var percMulta = Cache.ParametroDeSistemaCache.ValorDeParametroAsDecimal("PERC_MULTA_COBRANCA_BANCARIA");
			var emissaoPeloBanco = Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_EMISSAO_DE_BOLETOS_PELO_BANCO");
			// Keyed by IdContaAReceber, so ToDictionary throws if two boletos share a receivable.
			var itens = Itens.ToDictionary(i => i.IdContaAReceber);
			// Strips every character other than letters (including the listed accented ones),
			// digits, whitespace, ';' and '-'. For example, "Boleto 15 - A/B Ltda." becomes
			// "Boleto 15 - AB Ltda" before ".pdf" is appended.
			var regexNomeDoArquivo = new Regex(@"[^a-z;A-Z;0-9;\s;áéíóúàèìòùâêîôûãõçÁÉÍÓÚÀÈÌÒÙÂÊÎÔÛÃÕÇ-]");

			foreach (var boleto in boletos)
			{
				var nomeDoArquivo = $"Boleto {boleto.IdContaAReceber} - {boleto.NomeDoSacado}";
				nomeDoArquivo = regexNomeDoArquivo.Replace(nomeDoArquivo, "") + ".pdf";
				string nomeCompletoDoArquivo = diretorio + nomeDoArquivo;
				itens[boleto.IdContaAReceber].NomeDoArquivoDeBoleto = nomeCompletoDoArquivo;

				var builder = new BoletoConector();

				builder.GeraBoletoEmPdf(empresa, contaCorrente, boleto, percJuros, percMulta, emissaoPeloBanco, diretorio, nomeDoArquivo);
			}
		}

		/// <summary>
		/// Fetches the company's "Boleto bancário" template; here, unlike in AlteraModeloDeEmail, a
		/// missing template is an error.
		/// </summary>
		private ModeloDeEmailDTO recuperaModeloDeEmail()
		{
			var modelo = RestClient.Get<ModeloDeEmailDTO>("AdministracaoAPI/ModelosDeEmail/Modelo", "Boleto bancário", contaCorrente.IdEmpresa);
			if (modelo == null) throw new Exception("Modelo de email para envio de boleto não encontrado!");

			return modelo;
		}

		private ContaDeEmailDTO recuperaContaDeEmail(int idConta)
		{
			var conta = WebserviceClients.Rest.RestClient.Get<ContaDeEmailDTO>("AdministracaoAPI/ContaDeEmail", idConta);
			if (conta == null) throw new Exception("Conta de email não encontrada!");
			return conta;
		}

		/// <summary>
		/// Sends one message per Item, with the boleto PDF first and then any extra attachments
		/// built for that boleto. A single SMTP settings object is reused, and its per-message
		/// fields are overwritten on each pass.
		/// </summary>
		private void enviaEmails(ContaDeEmailDTO conta, ModeloDeEmailDTO modelo, Dictionary<int, List<Attachment>> anexos)
		{
			var parametrosDeEmail = new ParametrosParaEMail()
			{
				Host = conta.ServidorSMTP,
				Porta = conta.Porta,
				NomeDoUsuario = conta.Usuario,
				Senha = conta.Senha,
				Token = conta.Token,
				IsSslHabilitado = conta.IsSslHabilitado
			};

			var boletosDict = boletos.ToDictionary(b => b.IdContaAReceber);
			var contasDict = contasAReceber.ToDictionary(c => c.Id);
			var urlsDasNotasDoBoleto = montaUrlsDasNotasFiscaisDeServicos();

			foreach (var item in Itens)
			{
				if (!boletosDict.ContainsKey(item.IdContaAReceber)) throw new Exception($"Boleto {item.IdContaAReceber} não localizado!");
				var boleto = boletosDict[item.IdContaAReceber];

				if (!contasDict.TryGetValue(boleto.IdContaAReceber, out Domain.entity.ContaAReceber contaAReceber)) contaAReceber = null;
				// A boleto without an invoice looks up key 0, and
				// montaUrlsDasNotasFiscaisDeServicos adds entries only for invoices that have
				// notes.
				if (!urlsDasNotasDoBoleto.TryGetValue(boleto.IdFatura.GetValueOrDefault(), out string urlsDasNotasFiscais)) urlsDasNotasFiscais = null;
				var anexosDoEmail = new List<Attachment> { new Attachment(item.NomeDoArquivoDeBoleto) };
				if (anexos.ContainsKey(boleto.Id))
					anexosDoEmail.AddRange(anexos[boleto.Id]);

				parametrosDeEmail.Remetente = contaCorrente.NomeDaEmpresa;
				// The subject gets neither a receivable nor URLs, so [NumeroDoDocumento] uses the
				// boleto's number and [LinkNotaFiscal] is left unreplaced there.
				parametrosDeEmail.Assunto = substituiVariaveis(modelo.Assunto, boleto, null, null);
				parametrosDeEmail.Texto = substituiVariaveis(modelo.Texto, boleto, contaAReceber, urlsDasNotasFiscais);
				// \n is replaced before \r, so "a\r\nb" becomes "a<br/><br/>b", with two breaks.
				parametrosDeEmail.Texto = parametrosDeEmail.Texto.Replace(Convert.ToString('\n'), "<br/>");
				parametrosDeEmail.Texto = parametrosDeEmail.Texto.Replace(Convert.ToString('\r'), "<br/>");
				parametrosDeEmail.Texto = "<p style='font-family: Calibri,Tahoma, Arial; font-size: 11pt'>" + parametrosDeEmail.Texto + "</p>";
				parametrosDeEmail.Destinatarios = item.Destinatarios.Split(';').ToList();
				parametrosDeEmail.EmailsParaResposta = conta.EmailParaResposta;

				var sender = new EmailSender();

				sender.Send(parametrosDeEmail, anexosDoEmail);
			}
		}

		/// <summary>
		/// Records every Item's receivable as sent, in one service call for the session.
		/// </summary>
		private void registraEnvioNoLog()
		{
			Financeiro3.RegistraEnvioDeBoletosBancarios(Login.SessionId, Itens.Select(i => i.IdContaAReceber).ToList());
		}

		/// <summary>
		/// Applies edited recipients only for rows with AtualizarCadastroDoCliente ticked. The
		/// cached client gets the e-mail passed through LimitLength(255) before the service call.
		/// </summary>
		private void atualizaEmails()
		{
			var atualizacoes = Itens
							  .Where(i => i.AtualizarCadastroDoCliente)
							  .Select(i => new AtualizacaoDeEmailDTO { Id = i.IdCliente, Email = i.Destinatarios });
			var atualizacoesArray = atualizacoes.ToArray();

			// With no flagged rows there is no cache change and no service call.
			if (!atualizacoes.Any()) return;

			foreach (var atualizacao in atualizacoesArray)
			{
				var cliente = Cache.ClienteFornecedorCache.Consulta(atualizacao.Id);
				if (cliente != null) cliente.Email = atualizacao.Email.LimitLength(255);
			}

			Service.AtualizaEmailsDeClientesFornecedores(Login.SessionId, atualizacoesArray);
		}

		/// <summary>
		/// Attaches the DANFSe of each invoiced boleto under its boleto.Id. It returns before any
		/// platform check when no invoice has notes, so the Elotech and missing-municipality errors
		/// arise only when there is something to attach.
		/// </summary>
		private void geraDanfses(List<int> idsFaturas, Dictionary<int, List<Attachment>> anexos)
		{
			var dados = RestClient.Post<List<NotaFiscalDeServicosDTO>>("ServicosAPI/NotasFiscaisDeServicos/ListaNotasDasFaturas", idsFaturas).ToLookup(n => n.IdFatura.Value);
			if (!dados.Any()) return;

			var empresa = Cache.EmpresaCache.Consulta(contaCorrente.IdEmpresa);
			var municipio = MunicipioNFSeVO.Municipio(empresa.MunicipioNFSe);
			// Either error aborts the whole send, because EmiteBoletos calls this method before
			// enviaEmails.
			if (municipio.Plataforma == null) throw new Exception("Município de emissão da NFS-e não definido no cadastro da empresa!");
			if (municipio.Plataforma == PlataformaNFSeVO.Elotech) throw new Exception("Operação não disponível para notas fiscais de " + municipio.Nome + "!");
			var urlPadrao = new NotaFiscalDeServicosFacilities().MontaUrlDeValidacao(municipio.Plataforma);
			var carregador = new NotaFiscalDeServicosLoader();
			var pdfBuilder = new NotaFiscalDeServicosPdfBuilder();

			foreach (var boleto in boletos)
			{
				if (!boleto.IdFatura.HasValue) continue;
				if (!anexos.ContainsKey(boleto.Id)) anexos.Add(boleto.Id, new List<Attachment>());
				var anexosDoEmail = anexos[boleto.Id];

				foreach (var danfse in dados[boleto.IdFatura.Value])
				{
					// Nacional notes get two attachments, the fetched XML and a PDF built from it.
					// Other platforms get one PDF rendered from the image at the validation URL.
					if (municipio.Plataforma == PlataformaNFSeVO.Nacional)
					{
						// xml
						var nomeArquivo = NFSeNacionalService.ConsultaXml(empresa, danfse.ChaveDeAcesso);
						anexosDoEmail.Add(new Attachment(nomeArquivo));

						// pdf
						var pdf = DanfsePdfBuilder.GeraDanfse(empresa.Id, danfse.ChaveDeAcesso, nomeArquivo);
						anexosDoEmail.Add(new Attachment(pdf));
					}
					else
					{
						// urlPadrao is a format string whose slots 0, 1 and 2 take the CNPJ after
						// DesformataCnpjCpf, the note number and the verification code.
						var url = string.Format(urlPadrao, danfse.CnpjDaEmpresa.DesformataCnpjCpf(), danfse.NumeroDaNota, danfse.CodigoDeVerificacao);
						var nomeArquivo = $"NFSe {danfse.NumeroDaNota}.pdf";
						var imagem = carregador.LoadImage(url);
						FileWriter.Write(pdfBuilder.GeraPdf(imagem), System.IO.Path.GetTempPath(), nomeArquivo);
						var anexo = new Attachment(System.IO.Path.GetTempPath() + nomeArquivo);
						anexosDoEmail.Add(anexo);
					}
				}
			}
		}

		/// <summary>
		/// Builds one PDF per debit note linked to each invoiced boleto and adds it to that
		/// boleto's attachments. The company comes from the first boleto rather than from the
		/// checking account.
		/// </summary>
		private void geraNotasDeDebitoEmPdf(List<int> idsFaturas, Dictionary<int, List<Attachment>> anexos)
		{
			var notasDeDebito = Service2.ListaNotasDeDebitoVinculadasAFaturas(Login.SessionId, idsFaturas).ToLookup(n => n.IdFatura.Value);
			if (!notasDeDebito.Any()) return;

			var empresa = Cache.EmpresaCache.Consulta(boletos.First().IdEmpresa);
			if (empresa == null) throw new Exception("Empresa não localizada!");

			var contasParaDeposito = Service.ListaContasCorrentesParaDeposito(Login.SessionId, empresa.Id);

			// The work runs on a dedicated STA thread. Join blocks the caller until it ends, so
			// anexos is never used by two threads at once.
			Exception exceptionInThead = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					foreach (var boleto in boletos)
					{
						if (!boleto.IdFatura.HasValue) continue;
						if (!anexos.ContainsKey(boleto.Id)) anexos.Add(boleto.Id, new List<Attachment>());
						var anexosDoEmail = anexos[boleto.Id];

						foreach (var nd in notasDeDebito[boleto.IdFatura.Value])
						{
							var nomeDoArquivo = $"Nota de Debito {nd.Id}.pdf";
							// The attachment opens the file from the temp folder under the same
							// name given to FileWriter.
							FileWriter.Write(NotaDeDebitoPdfBuilder.GeraPdf(nd, empresa, contasParaDeposito), nomeDoArquivo);
							var anexo = new Attachment(System.IO.Path.GetTempPath() + nomeDoArquivo);
							anexosDoEmail.Add(anexo);
						}
					}
				}
				catch (Exception ex)
				{
					exceptionInThead = ex;
				}
			});

			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();

			// Only the inner message is rethrown, as a plain Exception; the original type and
			// stack trace are lost.
			if (exceptionInThead != null) throw new Exception(exceptionInThead.Message);
		}

		/// <summary>
		/// Follows the same pattern as geraNotasDeDebitoEmPdf for service receipts. The receipt
		/// title system parameter is required once any receipt exists.
		/// </summary>
		private void geraRecibosDeServicoEmPdf(List<int> idsFaturas, Dictionary<int, List<Attachment>> anexos)
		{
			var recibos = Service2.ListaRecibosDeServicosVinculadosAFaturas(Login.SessionId, idsFaturas).ToLookup(n => n.IdFatura.Value);
			if (!recibos.Any()) return;

			var empresa = Cache.EmpresaCache.Consulta(boletos.First().IdEmpresa);
			if (empresa == null) throw new Exception("Empresa não localizada!");

			string titulo = Cache.ParametroDeSistemaCache.ValorDeParametro("TITULO_RECIBOS_DE_SERVICOS");
			if (titulo == null) throw new Exception("Título dos recibos de serviços não definido. Verifique a tela de parâmetros do sistema!");

			Exception exceptionInThead = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					foreach (var boleto in boletos)
					{
						if (!boleto.IdFatura.HasValue) continue;
						if (!anexos.ContainsKey(boleto.Id)) anexos.Add(boleto.Id, new List<Attachment>());
						var anexosDoEmail = anexos[boleto.Id];

						foreach (var recibo in recibos[boleto.IdFatura.Value])
						{
							var nomeDoArquivo = $"Recibo de Serviços {recibo.Id}.pdf";
							FileWriter.Write(ReciboDeServicosPdfBuilder.GeraPdf(recibo, empresa, titulo), nomeDoArquivo);
							var anexo = new Attachment(System.IO.Path.GetTempPath() + nomeDoArquivo);
							anexosDoEmail.Add(anexo);
						}
					}
				}
				catch (Exception ex)
				{
					exceptionInThead = ex;
				}
			});

			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();

			if (exceptionInThead != null) throw new Exception(exceptionInThead.Message);
		}

		/// <summary>
		/// Maps each invoice Id to its NFS-e validation links joined by ", " (two notes give "url1,
		/// url2") for [LinkNotaFiscal]. It returns an empty map outside the services vertical or
		/// when no notes exist.
		/// </summary>
		private Dictionary<int, string> montaUrlsDasNotasFiscaisDeServicos()
		{
			var dict = new Dictionary<int, string>();

			var builder = new NotaFiscalDeServicosFacilities();

			if (!Cache.ParametroDeSistemaCache.IsVerticalServicos) return dict;

			var idsFaturas = boletos.Where(c => c.IdFatura.HasValue).Select(c => c.IdFatura.Value).Distinct().ToList();
			var dados = RestClient.Post<List<NotaFiscalDeServicosDTO>>("ServicosAPI/NotasFiscaisDeServicos/ListaNotasDasFaturas", idsFaturas).ToLookup(n => n.IdFatura.Value);
			if (!dados.Any()) return dict;

			foreach (var boleto in boletos)
			{
				if (!boleto.IdFatura.HasValue) continue;
				var notas = dados[boleto.IdFatura.Value];
				if (!notas.Any()) continue;
				// The platform is resolved per boleto from the boleto's own company, not from the
				// checking account's.
				var municipio = MunicipioNFSeVO.Municipio(Cache.EmpresaCache.Consulta(boleto.IdEmpresa).MunicipioNFSe);
				if (municipio.Plataforma == null) throw new Exception("Município de emissão da NFS-e não definido no cadastro da empresa!");
				var urlPadrao = builder.MontaUrlDeValidacao(municipio.Plataforma);

				var urls = new List<string>();
				foreach (var nota in notas)
				{
					string url;

					// Each platform's pattern takes different arguments: Ipm uses the note's
					// stored link and Nacional uses the pattern unchanged. Notes on any other
					// platform are skipped, so an invoice whose notes are all skipped maps to an
					// empty string and the placeholder becomes blank.
					if (municipio.Plataforma == PlataformaNFSeVO.Elotech)
						url = string.Format(urlPadrao, nota.CnpjDaEmpresa.DesformataCnpjCpf(), nota.NumeroDaNota, nota.CodigoDeVerificacao, nota.DataDeEmissao.ToString("yyyy-MM-dd"));
					else if (municipio.Plataforma == PlataformaNFSeVO.Ipm)
						url = nota.LinkNFSe;
					else if (municipio.Plataforma == PlataformaNFSeVO.Sonner)
						url = string.Format(urlPadrao, nota.CodigoDeVerificacao);
					else if (municipio.Plataforma == PlataformaNFSeVO.Gif)
						url = string.Format(urlPadrao, nota.ChaveDeAcesso);
					else if (municipio.Plataforma == PlataformaNFSeVO.BethaSistemas)
						url = string.Format(urlPadrao, nota.CodigoDeVerificacao);
					else if (municipio.Plataforma == PlataformaNFSeVO.Nacional)
						url = urlPadrao;
					else
						continue;

					urls.Add(url);
				}
				// One entry per invoice. Boletos of the same invoice share that entry.
				dict[boleto.IdFatura.Value] = urls.ToSeparatedString(", ");
			}

			return dict;
		}

		/// <summary>
		/// One editable row per boleto. NomeDoArquivoDeBoleto stays unset until geraBoletosPdf
		/// fills it, and IdCliente identifies the record updated when AtualizarCadastroDoCliente is
		/// set.
		/// </summary>
		public class Item : VmBase
		{
			private int idContaAReceber;
			private int idCliente;
			private string nomeDoCliente;
			private string destinatarios;
			private bool atualizarCadastroDoCliente;
			private string nomeDoArquivo;
			private string nossoNumero;

			public int IdContaAReceber
			{
				get => idContaAReceber;
				set { if (idContaAReceber == value) return; idContaAReceber = value; OnPropertyChanged(() => IdContaAReceber); }
			}

			public int IdCliente
			{
				get => idCliente;
				set { if (idCliente == value) return; idCliente = value; OnPropertyChanged(() => IdCliente); }
			}

			public string NomeDoCliente
			{
				get => nomeDoCliente;
				set { if (string.Equals(nomeDoCliente, value, StringComparison.Ordinal)) return; nomeDoCliente = value; OnPropertyChanged(() => NomeDoCliente); }
			}

			public string Destinatarios
			{
				get => destinatarios;
				set { if (string.Equals(destinatarios, value, StringComparison.Ordinal)) return; destinatarios = value; OnPropertyChanged(() => Destinatarios); }
			}

			public bool AtualizarCadastroDoCliente
			{
				get => atualizarCadastroDoCliente;
				set { if (atualizarCadastroDoCliente == value) return; atualizarCadastroDoCliente = value; OnPropertyChanged(() => AtualizarCadastroDoCliente); }
			}

			public string NomeDoArquivoDeBoleto
			{
				get => nomeDoArquivo;
				set { if (string.Equals(nomeDoArquivo, value, StringComparison.Ordinal)) return; nomeDoArquivo = value; OnPropertyChanged(() => NomeDoArquivoDeBoleto); }
			}

			public string NossoNumero
			{
				get => nossoNumero;
				set { if (string.Equals(nossoNumero, value, StringComparison.Ordinal)) return; nossoNumero = value; OnPropertyChanged(() => NossoNumero); }
			}
		}
	}
}
