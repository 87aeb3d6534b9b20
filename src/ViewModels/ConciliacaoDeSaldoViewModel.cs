/*
 * Shows a balance summary from ResumoParaConciliacaoDeSaldoDTO as read-only formatted text and
 * colours. It also lets the user enter a reconciliation date and statement balance into a
 * ConciliacaoDeSaldoDTO. Each edit of Data or Saldo clears that field's errors and revalidates it.
 * Salva clears all errors, validates both fields, and posts the DTO to
 * FinanceiroAPI/SalvaConciliacaoDeSaldo only when no errors remain; its result says whether the
 * DTO was sent.
 */
using System;
using System.Windows.Media;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.viewModel;
using Infra.TypeExtension;

namespace PelvoVo.ViewModels
{
	public class ConciliacaoDeSaldoViewModel : VmBase
	{
		private readonly GRBase.ViewServices view;
		private readonly ResumoParaConciliacaoDeSaldoDTO resumo;
		private readonly ConciliacaoDeSaldoDTO conciliacao;

		public string RotuloEntradas
		{
			get { return string.Format("Entradas: ({0}):", resumo.NumeroDeEntradas); }
		}

		public string RotuloSaidas
		{
			get { return string.Format("Saídas: ({0}):", resumo.NumeroDeSaidas); }
		}

		public string SaldoInicial
		{
			// The "#,##0.00" pattern gives two decimals, with group and decimal separators taken
			// from the current culture.
			get { return resumo.SaldoInicial.ToString("#,##0.00"); }
		}

		public string ValorDasEntradas
		{
			get { return resumo.ValorDasEntradas.ToString("#,##0.00"); }
		}

		public string ValorDasSaidas
		{
			get { return resumo.ValorDasSaidas.ToString("#,##0.00"); }
		}

		public string SaldoFinal
		{
			get { return resumo.SaldoFinal.ToString("#,##0.00"); }
		}

		public string Data
		{
			get { return conciliacao.Data != DateTime.MinValue ? conciliacao.Data.ToString("dd/MM/yyyy") : string.Empty; }
			set
			{
				if (string.Equals(Data, value, StringComparison.Ordinal)) return;

				// An empty or unparsable entry is left to FormatAndParse. The MinValue case then
				// fails validaData as a missing date.
				conciliacao.Data = value.FormatAndParse();

				RemoveErrors(nameof(Data));
				validaData();

				OnPropertyChanged(nameof(Data));
			}
		}

		public decimal Saldo
		{
			get { return conciliacao.Saldo; }
			set
			{
				if (decimal.Equals(Saldo, value)) return;

				conciliacao.Saldo = value;

				RemoveErrors(nameof(Saldo));
				validaSaldoExtrato();

				OnPropertyChanged(nameof(Saldo));
			}
		}

		public Brush CorDoSaldoInicial
		{
			// Zero counts as non-negative and shows in black; only negative balances are red.
			get { return resumo.SaldoInicial >= 0 ? Brushes.Black : Brushes.Red; }
		}

		public Brush CorDoSaldoFinal
		{
			get { return resumo.SaldoFinal >= 0 ? Brushes.Black : Brushes.Red; }
		}

		public ConciliacaoDeSaldoViewModel(GRBase.ViewServices view, ResumoParaConciliacaoDeSaldoDTO resumo, ConciliacaoDeSaldoDTO conciliacao)
		{
			this.view = view;
			this.resumo = resumo;
			this.conciliacao = conciliacao;
		}

		public bool Salva()
		{
			try
			{
				validaFormulario();

				if (HasErrors)
				{
					return false;
				}

				view.ShowWaitCursor();

				// The returned IdentificadorDTO is discarded, so success means only that no
				// exception was thrown.
				WebserviceClients.Rest.RestClient.Post<IdentificadorDTO>("FinanceiroAPI/SalvaConciliacaoDeSaldo", conciliacao);

				return true;
			}
			catch (Exception ex)
			{
				view.ShowError(ex);

				return false;
			}
			finally
			{
				view.ShowDefaultCursor();
			}
		}

		#region Validation
		private void validaFormulario()
		{
			errors.Clear();

			validaData();
			validaSaldoExtrato();
		}

		/// <summary>
		/// Rules run in order and only the first failure is recorded. For example, a date one day
		/// after today stops at the future-date error, before the reconciliation and movement
		/// checks run. Existing errors are not removed here, so callers clear them first.
		/// </summary>
		private void validaData()
		{
			if (conciliacao.Data <= DateTime.MinValue)
			{
				AddError(nameof(Data), "A data é obrigatória");

				RaiseErrorsChanged(nameof(Data));

				return;
			}

			if (conciliacao.Data < DateTime.Today.AddYears(-40))
			{
				AddError(nameof(Data), "Data muito antiga");

				RaiseErrorsChanged(nameof(Data));

				return;
			}

			if (conciliacao.Data > DateTime.Today)
			{
				AddError(nameof(Data), "A data não pode estar no futuro");

				RaiseErrorsChanged(nameof(Data));

				return;
			}

			// A date equal to the last reconciliation or to the latest movement passes, because
			// both comparisons are strict.
			if (resumo.DataDaUltimaConciliacao != null && conciliacao.Data < resumo.DataDaUltimaConciliacao)
			{
				AddError(nameof(Data), "Data anterior à última conciliação");

				RaiseErrorsChanged(nameof(Data));

				return;
			}

			if (conciliacao.Data < resumo.MaiorDataDeMovimentacao)
			{
				AddError(nameof(Data), "Data anterior à da última movimentação");

				RaiseErrorsChanged(nameof(Data));
			}
		}

		private void validaSaldoExtrato()
		{
			// The typed balance must equal the computed final balance exactly: with SaldoFinal at
			// 1500.00, entering 1500.01 is an error.
			if (conciliacao.Saldo != resumo.SaldoFinal)
			{
				AddError(nameof(Saldo), "Saldo diferente do calculado");

				RaiseErrorsChanged(nameof(Saldo));
			}
		}
		#endregion
	}
}
