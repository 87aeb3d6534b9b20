/*
 * Wraps one history DTO so its LCDPR history text can be edited, validated and saved, and exposes
 * the DTO's other fields read-only. The setter writes straight into the same DTO object passed to
 * the constructor and re-validates on every change. Salva validates again, stops when errors
 * remain, and otherwise sends the DTO with the session id to the financial web service, restoring
 * the cursor on every path.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using GRBase.Interfaces;
    using GRBase.viewModel;

    public class HistoricoLCDPRViewModel : VmBase
    {
        #region Atributos

        private readonly IViewServices viewServices;
        private readonly HistoricoLCDPRDTO historico;

        #endregion

        #region Propriedades

        /// <summary>
        /// Gives binding-ready visibility strings; whitespace-only text counts as empty, so "  "
        /// yields "Collapsed".
        /// </summary>
        public string VisibilidadeHistoricoContabil
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this.historico.HistoricoContabil)
                       ? "Visible"
                       : "Collapsed";
            }
        }

        public int IdOrigem
        {
            get { return this.historico.IdOrigem; }
        }

        public string HistoricoContabil
        {
            get { return this.historico.HistoricoContabil; }
        }

        public string Observacoes
        {
            get { return this.historico.Observacoes; }
        }

        public string HistoricoLCDPR
        {
            get { return this.historico.HistoricoLCDPR; }
            set
            {
                // The raw value is compared with the stored, already trimmed value, so " abc"
                // against "abc" is not equal: it is stored again as "abc", and validation and
                // notification still run.
                if (this.HistoricoLCDPR == value)
                    return;
                // Null or "" is stored as null, but whitespace-only input such as "   " is trimmed
                // to "" and stored as "".
                this.historico.HistoricoLCDPR = string.IsNullOrEmpty(value)
                                                    ? null
                                                    : value.Trim();
                
                // Validation only adds errors, so earlier errors must be cleared first or they
                // would outlive a corrected value.
                this.errors.Clear();
                this.validaHistorico();
                OnPropertyChanged(() => this.HistoricoLCDPR);
            }
        }

        #endregion

        #region Construtores

        public HistoricoLCDPRViewModel(IViewServices viewServices, HistoricoLCDPRDTO historico)
        {
            this.viewServices = viewServices;
            this.historico = historico;

            viewServices.ShowDefaultCursor();
            
        }
        #endregion
        #region Métodos

        public bool Salva()
        {
            try
            {
                // Validation runs again here because the setter may never have run, which would
                // leave the initial DTO text unchecked.
                this.validaFormulario();
                if (base.HasErrors)
                    return false;

                this.viewServices.ShowWaitCursor();
                WebserviceClients.Services.Financeiro.SalvaHistoricoLCDPRDeContaAPagar(Facilities.classes.Login.SessionId, this.historico);
                return true;
            }
            catch (System.Exception exception)
            {
                this.viewServices.ShowError(exception);
                return false;
            }
            finally
            {
                // Runs on success, on a validation failure and on an exception alike.
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void validaFormulario()
        {
            this.errors.Clear();
            this.validaHistorico();
        }

        private void validaHistorico()
        {
            if (!Infra.TypeExtension.StringExtension.IsAsciiReceitaFederal(this.historico.HistoricoLCDPR))
            {
                // The key matches the property name so the error is tied to the HistoricoLCDPR
                // binding.
                AddError("HistoricoLCDPR", "O histórico contém caracteres não permitidos");
                RaiseErrorsChanged("HistoricoLCDPR");
            }
        }

        #endregion
    }
}
