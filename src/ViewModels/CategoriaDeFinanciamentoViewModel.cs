/*
 * Edits a financing category DTO in place for a form. IsAtiva and Nome write straight to the DTO,
 * and Nome is validated on every change. Salva validates the whole form and posts the DTO to
 * FinanceiroAPI/SalvaCategoriaDeFinanciamento. It then copies the returned Id and TimeStamp back
 * into the DTO, and returns true only when all of this succeeds.
 */
using System;
using System.Linq;
using Facilities.Caches;
using DataTransfer.DTO;
using GRBase.viewModel;
using Infra.TypeExtension;

namespace PelvoVo.ViewModels
{
	public class CategoriaDeFinanciamentoViewModel : VmBase
	{
		private readonly GRBase.ViewServices view;

		private CategoriaDeFinanciamentoDTO categoria { get; }

		public bool IsAtiva
		{
			get { return categoria.IsAtiva; }
			set
			{
				if (IsAtiva == value) return;

				categoria.IsAtiva = value;

				OnPropertyChanged(nameof(IsAtiva));
			}
		}

		public string Nome
		{
			get
			{
				return categoria.Nome;
			}
			set
			{
				if (string.Equals(Nome, value, StringComparison.Ordinal)) return;

				// Empty input is stored as null and other input is trimmed, e.g. " Leasing "
				// becomes "Leasing".
				categoria.Nome = string.IsNullOrEmpty(value) ? null : value.Trim();

				validaNome();

				OnPropertyChanged(nameof(Nome));
			}
		}
        
		public CategoriaDeFinanciamentoViewModel(GRBase.ViewServices view, CategoriaDeFinanciamentoDTO categoria)
		{
			this.view = view;
			this.categoria = categoria;
		}

		public bool Salva()
		{
			try
			{
				view.ShowWaitCursor();

				validaFormulario();

				// A validation failure returns false without an error dialog. The messages reach
				// the view through the errors raised for Nome.
				if (HasErrors)
				{
					return false;
				}

				var identificador = WebserviceClients.Rest.RestClient.Post<IdentificadorDTO>("FinanceiroAPI/SalvaCategoriaDeFinanciamento", categoria);
				// After the returned Id is copied back, the name check's Id comparison treats a
				// same-named entry with this Id as this category, not as a duplicate.
				categoria.Id = identificador.Id;
                categoria.TimeStamp = identificador.TimeStamp;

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

			validaNome();
		}

		/// <summary>
		/// The three rules run in order, and the first that fails records a single error for Nome.
		/// </summary>
		private void validaNome()
		{
			RemoveErrors(nameof(Nome));

			if (string.IsNullOrWhiteSpace(categoria.Nome))
			{
				AddError(nameof(Nome), "Informação obrigatória");
				RaiseErrorsChanged(nameof(Nome));
				return;
			}

			if (!categoria.Nome.IsAsciiReceitaFederal())
			{
				AddError(nameof(Nome), "Caracteres especiais não são permitidos");
				RaiseErrorsChanged(nameof(Nome));
				return;
			}

			// Names match ignoring case and surrounding spaces, so "leasing " equals "LEASING". A
			// match with a different Id counts as a duplicate.
			var categoriaExistente = CacheLocal.CategoriasDeFinanciamento.FirstOrDefault(a => a.Nome.Trim().ToUpper() == categoria.Nome.Trim().ToUpper());
			if ((categoriaExistente != null) && categoriaExistente.Id != categoria.Id)
			{
				AddError(nameof(Nome), "Nome já utilizado");
				RaiseErrorsChanged(nameof(Nome));
			}
		}
		#endregion
	}
}
