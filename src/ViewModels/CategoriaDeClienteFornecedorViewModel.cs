/*
 * Edits a single client/supplier category. Nome and Ativa read and write straight through to the
 * wrapped DTO, and they raise a change notification only when the value differs. SalvaCategoria
 * validates the DTO and sends it to the Financeiro3 service. It then writes the returned Id and
 * TimeStamp back onto that same DTO and closes the view with true. On any failure the message is
 * shown, the view stays open, and the cursor is restored either way.
 */
using System;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class CategoriaDeClienteFornecedorViewModel : VmBase
    {
        private readonly IView view;
        private readonly CategoriaDeClienteFornecedorDTO categoria;

        public string Nome
        {
            get { return categoria.Nome; }
            set
            {
                // Ordinal comparison means a change in letter case alone, such as "abc" to "ABC",
                // still counts as a change and is notified.
                if (string.Equals(Nome, value, StringComparison.Ordinal)) return;
                categoria.Nome = value;
                OnPropertyChanged(nameof(Nome));
            }
        }

        public bool Ativa
        {
            get { return categoria.Ativa; }
            set
            {
                if (Ativa == value) return;
                categoria.Ativa = value;
                OnPropertyChanged(nameof(Ativa));
            }
        }

        public CategoriaDeClienteFornecedorViewModel(IView view, CategoriaDeClienteFornecedorDTO categoria)
        {
            this.view = view;
            this.categoria = categoria;
        }
        public void SalvaCategoria()
        {
            try
            {
                categoria.Valida();
                view.showWaitCursor();
                var id = Financeiro3.SalvaCategoriaDeClienteFornecedor(Login.SessionId, categoria);
                categoria.Id = id.Id;
                categoria.TimeStamp = id.TimeStamp;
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
    }
}
