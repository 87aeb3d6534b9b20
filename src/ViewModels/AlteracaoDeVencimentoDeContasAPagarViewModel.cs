/*
 * Changes the due date of a set of payable accounts. The view edits the date as text through
 * DataVencimento, which is parsed into dataSelecionada. Salva validates the date and may let the
 * view move a weekend date. It then posts the date and the account ids as an
 * AlteracaoDeVencimentoDeContasAPagarDTO to FinanceiroAPI/ContasAPagar/AlteraVencimento and closes
 * the view with true. Exceptions are shown through view.showMessage.
 */
using Domain.entity;
using Facilities;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using Facilities.classes;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;
using PelvoVo.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using System.Text;
using DataTransfer.DTO;
using GRBase.BusinessRules;

namespace PelvoVo.ViewModels
{
	public class AlteracaoDeVencimentoDeContasAPagarViewModel : VmBase
	{
		private readonly List<ContaAPagar> contasSelecionadas;
		private readonly IAlteracaoDeVencimentoDeContasAPagarView view;
		private DateTime dataSelecionada;

		public bool IsAtribuicaoDeVencimentoInferiorAoLimitePermitida
		{
			get
			{
				// Evaluated on every read, with no caching of the answer.
				return Login.PodeAcessar(1305);
			}
		}

		public DateTime DataSelecionada
		{
			get { return dataSelecionada; }
		}
		
		public string DataVencimento
		{
			// DateTime.MinValue stands for no date and is shown as an empty string. valida reports
			// that value as not informed.
			get { return dataSelecionada != DateTime.MinValue ? dataSelecionada.ToString("dd/MM/yyyy") : string.Empty; }
			set
			{
				if (string.Equals(DataVencimento, value, StringComparison.Ordinal)) return;

				dataSelecionada = value.FormatAndParse();

				OnPropertyChanged(nameof(DataVencimento));
			}
		}

		public AlteracaoDeVencimentoDeContasAPagarViewModel(IAlteracaoDeVencimentoDeContasAPagarView view, List<ContaAPagar> contasSelecionadas)
		{
			this.view = view;
			this.contasSelecionadas = contasSelecionadas;
			// Set on the field directly, so no change notification is raised here.
			dataSelecionada = DateTime.Today;
		}

		public void Salva()
		{
			try
			{
				valida();

				if (dataSelecionada.IsSabadoOuDomingo() && Cache.ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana)
				{
					var novaDataDeVencimento = view.AjustaDataDeVencimento(dataSelecionada);

					if(novaDataDeVencimento == null)
					{
						return;
					}

					// Written to the field only, so DataVencimento raises no PropertyChanged for
					// the adjusted date.
					dataSelecionada = novaDataDeVencimento.Value;

					if (dataSelecionada.IsSabadoOuDomingo() && !Cache.ParametroDeSistemaCache.IsAceitarVencimentosDeContasAPagarEmFinalDeSemana)
					{
						throw new Exception("Vencimento em final de semana não permitido!");
					}
				}

				view.showWaitCursor();
				var alteracaoVenc = new AlteracaoDeVencimentoDeContasAPagarDTO
				{
					DataDeVencimento = dataSelecionada,
					IdsContasAPagar = contasSelecionadas.Select(c => c.Id).ToList()
				};
				RestClient.Post("FinanceiroAPI/ContasAPagar/AlteraVencimento", alteracaoVenc);

				view.showDefaultCursor();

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

		private void valida()
		{
			// Messages from the first two rules are collected and thrown together at the end. The
			// minimum-limit loop, however, throws on the first account that fails, so in that case
			// the collected messages are never shown.
			var sb = new StringBuilder();

			if (dataSelecionada <= DateTime.MinValue)
			{
				sb.AppendLine("Data de vencimento não informada!");
			}

			var permitirVencimentoForaDoLimitesDeDiasMinimos = Login.PodeAcessar(1121);
			
			//Data de vencimento anterior à de emissão

			if (contasSelecionadas.Any(c => c.DataEmissao > dataSelecionada) && !permitirVencimentoForaDoLimitesDeDiasMinimos)
			{
				sb.AppendLine("Data de vencimento anterior à data de emissão!");
			}

			//Verifica limites de dias anteriores para vencimento

			foreach (var c in contasSelecionadas)
			{
				var vencimentoAtual = c.DataVencimento;
				// The new date is written into each account before the check, which receives the
				// account and its previous due date separately. The accounts in the caller's list
				// keep the new date whether validation or the later save succeeds or not.
				c.DataVencimento = dataSelecionada;
				if (!VencimentoDeContaAPagarBR.IsVencimentoCompativelComLimiteMinimo(c, vencimentoAtual))
				{
					throw new Exception($"Vencimento abaixo do limite mínimo de {VencimentoDeContaAPagarBR.LimiteMinimoDeDiasDeVencimento(c)} dias!");
				}
			}

			if (sb.Length > 0)
			{
				throw new Exception(sb.ToString());
			}
		}
	}
}
