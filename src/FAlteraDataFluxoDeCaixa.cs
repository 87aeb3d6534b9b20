/*
 * Shows a modal dialog that changes the cash-flow date of a single payable or receivable account.
 * The due date is displayed read-only, while the cash-flow date is edited through a date picker.
 * Both are properties that raise change notifications and are bound to the controls when the form
 * loads. Saving sends the selected date to a web service chosen by the account type.
 */
using System;
using System.Windows.Forms;
using IxsaVan.generico;
using Facilities.classes;
using WebserviceClients.Services;

namespace PelvoVo
{
    public partial class FAlteraDataFluxoDeCaixa : GenericFormModal
    {
        private readonly string tipo;
        private readonly int idConta;

        public DateTime DataVencimento
        {
            get { return this.dataVencimento; }
            set
            {
                // An equal value returns early, so bindings receive no notification when nothing
                // has changed.
                if (DateTime.Equals(this.dataVencimento, value))
                    return;
                this.dataVencimento = value;
                this.NotifyPropertyChanged("DataVencimento");
            }
        }
        private DateTime dataVencimento;

        public DateTime DataFluxoDeCaixa
        {
            get { return this.dataFluxoDeCaixa; }
            set
            {
                if (DateTime.Equals(this.dataFluxoDeCaixa, value))
                    return;
                this.dataFluxoDeCaixa = value;
                this.NotifyPropertyChanged("DataFluxoDeCaixa");
            }
        }
        private DateTime dataFluxoDeCaixa;

        /// <summary>
        /// The values go through the property setters after InitializeComponent; the bindings are
        /// created later in Load and pick them up from the properties.
        /// </summary>
        public FAlteraDataFluxoDeCaixa(string tipo, int idConta, DateTime dataVencimento, DateTime dataFluxoDeCaixa)
        {
            this.InitializeComponent();
            this.tipo = tipo;
            this.idConta = idConta;
            this.DataVencimento = dataVencimento;
            this.DataFluxoDeCaixa = dataFluxoDeCaixa;
        }

        private void FAlteraDataFluxoDeCaixa_Load(object sender, EventArgs e)
        {
            // The label shows the due date as dd/MM/yyyy. With OnPropertyChanged, each change to
            // the picker is written back to DataFluxoDeCaixa right away, so Save reads the current
            // choice.
            this.lbDataVencimento.DataBindings.Add("Text", this, "DataVencimento", true, DataSourceUpdateMode.OnPropertyChanged, "", "dd/MM/yyyy");
            this.tbDataFluxoDeCaixa.DataBindings.Add("Value", this, "DataFluxoDeCaixa", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                // Only the exact string "ContaAPagar" selects the payable service; any other tipo,
                // including null, goes to the receivable one.
                if (tipo == "ContaAPagar")
                {
                    Financeiro.AlteraDataDeFluxoDeCaixaContaAPagar(Login.SessionId, this.idConta, this.DataFluxoDeCaixa);
                }
                else
                {
                    Financeiro2.AlteraDataDeFluxoDeCaixaContaAReceber(Login.SessionId, this.idConta, this.DataFluxoDeCaixa);
                }
                // DialogResult is set only after the service call succeeds, which closes the modal
                // dialog. On an exception the message is shown and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

    }
}
