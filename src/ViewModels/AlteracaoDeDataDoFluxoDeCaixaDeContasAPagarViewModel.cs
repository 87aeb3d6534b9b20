/*
 * Changes the cash-flow date of a set of payable accounts to one date chosen in the view. The view
 * binds DataSelecionada and calls Salva. Salva checks the date against each account's emission
 * date and may ask the view to move a weekend date. It then sends the account ids and the date to
 * Financeiro.AlteraDataDoFluxoDeCaixaDeContasAPagar and closes the view with true. Any exception
 * from these steps is shown through view.showMessage, and the view stays open.
 */
using Domain.entity;
using Facilities;
using Facilities.classes;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;
using GRBase.BusinessRules;

namespace PelvoVo.ViewModels
{
	public class AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarViewModel : VmBase
	{
		private readonly IAlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView view;
		private readonly List<ContaAPagar> contasSelecionadas;
		private DateTime data;

		public DateTime DataSelecionada
		{
			get { return data; }
			set
			{
				// The guard skips notification when the date is unchanged. The constructor's
				// assignment of today still notifies, because the field starts at
				// DateTime.MinValue.
				if (DateTime.Equals(data, value)) return;

				data = value;

				OnPropertyChanged(nameof(DataSelecionada));
			}
		}

		public AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarViewModel(IAlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView view, List<ContaAPagar> contasSelecionadas)
		{
			this.view = view;
			this.contasSelecionadas = contasSelecionadas;
			DataSelecionada = DateTime.Today;
		}

		public void Salva()
		{
			try
			{
				valida();

				// Weekend handling runs only when the warning parameter is on. When it is off, a
				// Saturday or Sunday date is saved without the acceptance check below.
				if (DataSelecionada.IsSabadoOuDomingo() && Cache.ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana)
				{
					var novaDataDeVencimento = view.AjustaDataDeVencimento(DataSelecionada);

					// A null answer from the view cancels quietly: nothing is saved, the view
					// stays open, and the finally block restores the cursor.
					if (novaDataDeVencimento == null)
					{
						return;
					}

					DataSelecionada = novaDataDeVencimento.Value;

					if (DataSelecionada.IsSabadoOuDomingo() && !Cache.ParametroDeSistemaCache.IsAceitarVencimentosDeContasAPagarEmFinalDeSemana)
					{
						throw new Exception("Vencimento em final de semana não permitido!");
					}
				}

				view.showWaitCursor();
				var ids = contasSelecionadas.Select(c => c.Id).ToArray();
				Financeiro.AlteraDataDoFluxoDeCaixaDeContasAPagar(Login.SessionId, ids, DataSelecionada);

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
			var sb = new StringBuilder();

			var permitirVencimentoForaDoLimitesDeDiasMinimos = Login.PodeAcessar(1121);
			
			// The emission-date rule is skipped when Login.PodeAcessar(1121) returns true.
			// Otherwise, an account emitted on the 10th fails if the chosen date is the 5th.
			if (contasSelecionadas.Any(c => c.DataEmissao > DataSelecionada) && !permitirVencimentoForaDoLimitesDeDiasMinimos)
			{
				sb.AppendLine("Data de vencimento anterior à data de emissão!");
			}

			if (sb.Length > 0)
			{
				throw new Exception(sb.ToString());
			}
		}
	}
}
