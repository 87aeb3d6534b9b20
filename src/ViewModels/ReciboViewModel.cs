/*
 * Wraps one receipt DTO and shows its text and button states to the dialog. Saving sends the whole
 * DTO to the financial service and stores the returned id, which switches the buttons from the
 * new-receipt set to the saved-receipt set. Deleting asks for confirmation, calls the service and
 * closes the dialog with true.
 */
using System;
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Screen model of the receipt dialog: the receipt's RTF text, saved or deleted on the server.
    /// A saved receipt can be printed, exported and deleted; a new one only saved or cancelled.
    /// </summary>
    public class ReciboViewModel : VmBase
    {
        private readonly IView view;
        private readonly ReciboDTO recibo;

        public ReciboViewModel(IView view, ReciboDTO recibo, byte[] logotipo)
        {
            this.view = view;
            this.recibo = recibo;
            Logotipo = logotipo;
        }

        public byte[] Logotipo { get; }

        public string Texto
        {
            get => recibo.Texto;
            set { if (recibo.Texto == value) return; recibo.Texto = value; notify(nameof(Texto)); }
        }

        /// <summary>
        /// An Id of 0 or less counts as unsaved; ExcluiRecibo sets it back to 0 after a deletion.
        /// </summary>
        private bool isSalvo => recibo.Id > 0;
        public bool IsTextoReadOnly => false;
        public bool IsExclusaoVisivel => isSalvo;
        public bool IsImpressaoVisivel => isSalvo;
        public bool IsExportacaoParaPdfVisivel => isSalvo;
        public bool IsSalvamentoVisivel => true;
        public bool IsCancelamentoVisivel => !isSalvo;

        public void SalvaRecibo()
        {
            try
            {
                view.showWaitCursor();
                // The service's return value becomes the receipt's Id, so a first save makes the
                // receipt saved, and later saves send that Id inside the DTO.
                recibo.Id = WebserviceClients.Services.Financeiro3.SalvaRecibo(Login.SessionId, recibo);
                // The visibility flags are derived from the Id, so their bindings are refreshed
                // after it changes; IsSalvamentoVisivel is constant and is left out.
                notifyTodos();
                view.showInfo("Recibo salvo!");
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

        public void ExcluiRecibo()
        {
            try
            {
                // An unsaved receipt has nothing on the server to delete. A declined confirmation
                // returns before the wait cursor, and finally still restores the default cursor.
                if (!isSalvo || !view.Confirma("Confirma a exclusão do recibo?")) return;
                view.showWaitCursor();
                WebserviceClients.Services.Financeiro3.ExcluiRecibo(Login.SessionId, recibo.Id);
                // Resetting the Id marks the shared DTO as unsaved before the dialog closes.
                recibo.Id = 0;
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

        private void notifyTodos()
        {
            notify(nameof(IsExclusaoVisivel));
            notify(nameof(IsImpressaoVisivel));
            notify(nameof(IsExportacaoParaPdfVisivel));
            notify(nameof(IsCancelamentoVisivel));
        }
    }
}
