/*
 * Lets the user pick a checking account and a return file, then imports that file. The account
 * list is fetched from the service on first read, keeping only active accounts with collection
 * enabled, and the constructor picks the first one as the default. Importa validates the input
 * and, for accounts that reject repeated names, asks before importing a file whose name was
 * already used. It then loads the file through BoletoConector and posts the result to the REST
 * endpoint. Any exception is shown to the user, and the cursor is reset in the finally block.
 */
using Cache = Facilities.Caches.Cache;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using GRBoletoConector;
using Infra.Type;
using System;
using System.IO;
using System.Linq;
using System.Text;
using WebserviceClients;
using Services = WebserviceClients.Services;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
	public class ImportacaoDeArquivoDeRetornoViewModel :
		VmBase
	{
		readonly IView view;

		ExtendedBindingList<ContaCorrenteDTO> contasCorrentes;

		public ExtendedBindingList<ContaCorrenteDTO> ContasCorrentes
		{
			get
			{
				// The list is cached after the first read, even when empty, so the service is
				// called once per view model.
				if (contasCorrentes != null) return contasCorrentes;

				view.showWaitCursor();

				var itens = Services
					.Financeiro
					.ListaContasCorrentesPermitidas(Login.SessionId, Login.IdUsuario)
					.Where(c => c.IsAtiva && c.PossuiCobranca)
					.OrderBy(c => c.Descricao);

				contasCorrentes = new ExtendedBindingList<ContaCorrenteDTO>(itens.ToList());

				view.showDefaultCursor();

				return contasCorrentes;
			}
		}

		int idContaCorrente;

		public int IdContaCorrente
		{
			get => idContaCorrente;
			set
			{
				if (idContaCorrente == value) return;

				idContaCorrente = value;

				// ContaCorrente is derived from IdContaCorrente, so both are notified and bindings
				// to the selected account refresh.
				OnPropertyChanged(nameof(ContaCorrente));
				OnPropertyChanged(nameof(IdContaCorrente));
			}
		}

		string nomeDoArquivo;

		public string NomeDoArquivo
		{
			get => nomeDoArquivo;
			set
			{
				if (string.Equals(nomeDoArquivo, value)) return;

				nomeDoArquivo = value;

				OnPropertyChanged(nameof(NomeDoArquivo));
			}
		}

		/// <summary>
		/// Yields null when the id is 0 or matches no loaded account.
		/// </summary>
		public ContaCorrenteDTO ContaCorrente => ContasCorrentes?.Where(c => c.Id == IdContaCorrente).FirstOrDefault();

		public ImportacaoDeArquivoDeRetornoViewModel(IView view)
		{
			this.view = view;

			// Reading ContasCorrentes here triggers the service load; with no accounts the id
			// stays 0, which valida later rejects.
			IdContaCorrente = ContasCorrentes.Any() ? ContasCorrentes.First().Id : 0;
		}

		public void Importa()
		{
			try
			{
				valida();

				view.showWaitCursor();

				if (!ContaCorrente.AceitarRepeticaoDeNomeDeRetorno)
				{
					// Only the name part is checked, so a full path ending in RET001.TXT is
					// compared as RET001.TXT.
					var nomeOriginalDoArquivo = Path.GetFileName(NomeDoArquivo);

					if (Services.Financeiro2.ExisteNomeDeArquivoDeRetornoDeCobranca(Login.SessionId, ContaCorrente.Id, nomeOriginalDoArquivo))
					{
						var confirmacao = new ConfirmacaoDTO(
							"Outro arquivo com o mesmo nome já foi importado. Continuar assim mesmo?", 
							"Para esta conta corrente, sempre aceitar arquivos com nomes repetidos");

						view.Confirma(confirmacao);

						// Returning here still runs the finally block, and the view stays open.
						if (!confirmacao.Confirmou)
							return;

						// Saving the flag on the account makes later imports for it skip the
						// duplicate-name check.
						if (confirmacao.MarcouOpcaoAdicional)
						{
							ContaCorrente.AceitarRepeticaoDeNomeDeRetorno = true;
							Services.Financeiro.SalvaContaCorrente(Login.SessionId, ContaCorrente);
							view.showDefaultCursor();
						}
					}
				}

				var empresa = Cache.EmpresaCache.Consulta(ContaCorrente.IdEmpresa);

				if (empresa == null) throw new Exception("Empresa não encontrada!");

				var contaCorrente = new ContaCorrenteProxy();
				adapta(ContaCorrente, contaCorrente);
				
				// The full path in NomeDoArquivo is passed here, not only the file name used in
				// the duplicate check.
				var arquivoDeRetorno = new BoletoConector().CarregaArquivoDeRetorno(empresa, ContaCorrente, NomeDoArquivo);
				
				RestClient.Post("FinanceiroAPI/BoletosBancarios/SalvaArquivoDeRetorno", arquivoDeRetorno);

				view.showInfo("Concluído com sucesso!");
				// Reached only when every step above succeeded; a failure jumps to the catch block
				// and leaves the view open.
				view.Fecha(true);
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		private void valida()
		{
			var erros = new StringBuilder();

			// Both checks run before throwing, so all missing fields are reported together, one
			// message per line.
			if (IdContaCorrente == 0)
				erros.AppendLine("Conta corrente não informada!");

			if (string.IsNullOrEmpty(NomeDoArquivo))
				erros.AppendLine("Nome do arquivo não informado!");

			if (erros.Length > 0) throw new Exception(erros.ToString());
		}

		private void adapta(ContaCorrenteDTO conta, ContaCorrenteProxy proxy)
		{
			proxy.CodigoAgencia = conta.CodigoAgencia;
			proxy.CodigoDoBanco = conta.CodigoDoBanco;
			proxy.CodigoDoCedente = conta.CodigoDoCedente;
			proxy.Id = conta.Id;
			proxy.Numero = conta.Numero;
			proxy.ProximoNossoNumero = conta.ProximoNossoNumero;
		}
	}
}
