/*
 * Changes the cash-flow date of a set of receivable accounts. The view binds DataSelecionada and
 * calls Salva. Salva validates the date, may let the view move a weekend date according to the
 * receivable weekend parameters, then sends the account ids and the date to
 * Financeiro2.AlteraDataDoFluxoDeCaixaDeContasAReceber. On success it closes the view with true;
 * any exception is shown through view.showMessage.
 */
using Cache = Facilities.Caches.Cache;
using Domain.entity;
using Facilities;
using Facilities.classes;
using Facilities.Caches;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
	public class AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberViewModel : VmBase
	{
		private readonly IAlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView view;
		private readonly List<ContaAReceber> contasSelecionadas;
		private DateTime data;

		public DateTime DataSelecionada
		{
			get { return data; }
			set
			{
				if (DateTime.Equals(data, value)) return;

				data = value;

				OnPropertyChanged(nameof(DataSelecionada));
			}
		}

		public AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberViewModel(IAlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView view, List<ContaAReceber> contasSelecionadas)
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

				if (DataSelecionada.IsSabadoOuDomingo() && Cache.ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAReceberEmFinalDeSemana)
				{
					var novaDataDeVencimento = view.AjustaDataDeVencimento(DataSelecionada);

					if (novaDataDeVencimento == null)
					{
						return;
					}

					// The adjusted date goes through the property, so bound controls show it even
					// if the check just below then rejects it.
					DataSelecionada = novaDataDeVencimento.Value;

					if (DataSelecionada.IsSabadoOuDomingo() && !Cache.ParametroDeSistemaCache.IsAceitarVencimentosDeContasAReceberEmFinalDeSemana)
					{
						throw new Exception("Vencimento em final de semana não permitido!");
					}
				}

				// The wait cursor is set only after validation and any dialog from the view, so it
				// never covers user interaction.
				view.showWaitCursor();
				var ids = contasSelecionadas.Select(c => c.Id).ToArray();
				Financeiro2.AlteraDataDoFluxoDeCaixaDeContasAReceber(Login.SessionId, ids, DataSelecionada);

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
			// No permission bypasses this rule. Any account whose emission date falls after the
			// chosen date fails, e.g. emission on the 10th with a chosen date of the 5th.
			var sb = new StringBuilder();

			//Data de vencimento anterior à de emissão

			if (contasSelecionadas.Any(c => c.DataEmissao > DataSelecionada))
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
