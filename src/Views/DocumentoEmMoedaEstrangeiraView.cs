/*
 * Shows a foreign-currency document's principal, interest and total, with their conversion at an
 * initial and a final exchange rate and the resulting exchange variation. Every box is bound to a
 * view model that the constructor creates after InitializeComponent, and the bindings are attached
 * in the Load handler, so both the controls and the view model exist by then. Whether the rate
 * inputs are enabled and whether the fixed-rate notice is visible follow view-model flags. The
 * import buttons hand rate lookups to the view model. Ok closes with DialogResult.OK, and Cancel
 * closes through the DialogResult set in the designer.
 */
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class DocumentoEmMoedaEstrangeiraView : GenericFormModal, IDocumentoEmMoedaEstrangeiraView
     {
        /// <summary>
        /// Created once in the constructor and used by every binding and both import handlers.
        /// </summary>
        private readonly DocumentoEmMoedaEstrangeiraViewModel viewModel;


        public DocumentoEmMoedaEstrangeiraView(DataTransfer.DTO.DocumentoEmMoedaEstrangeiraDTO documento, string simboloDaMoeda, bool modoConsulta)
        {
            InitializeComponent();

            // The view model receives this form, the document, the currency symbol and the
            // read-only flag.
            viewModel = new DocumentoEmMoedaEstrangeiraViewModel(this, documento, simboloDaMoeda, modoConsulta);
        }

        #region DataBindins
        /// <summary>
        /// Formatting is on for every binding, and numeric fields use 0 as the null value. Money
        /// uses "#,##0.00". Rates use "#,##0.0000######", so a rate of 5.12 shows four decimals and
        /// up to ten appear when present.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            lbValoresEmMoedaEstrangeira.DataBindings.Add("Text", viewModel, "RotuloValoresEmMoedaEstrangeira");

            tbValorPrincipal.DataBindings.Add("Text", viewModel, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorDosJuros.DataBindings.Add("Text", viewModel, "ValorDosJuros", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorTotal.DataBindings.Add("Text", viewModel, "ValorTotal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");

            // Dates push to the view model on validation rather than on every change, because a
            // partly typed mask such as "12/0" is not yet a date. An empty date maps to null.
            tbDataDoCambioInicial.DataBindings.Add("Text", viewModel, "DataDoCambioInicial", true, DataSourceUpdateMode.OnValidation, null, "dd/MM/yyyy");
            tbTaxaDeCambioInicial.DataBindings.Add("Text", viewModel, "TaxaDeCambioInicial", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.0000######");
            tbValorPrincipalAoCambioInicial.DataBindings.Add("Text", viewModel, "ValorPrincipalAoCambioInicial", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorDosJurosAoCambioInicial.DataBindings.Add("Text", viewModel, "ValorDosJurosAoCambioInicial", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorTotalAoCambioInicial.DataBindings.Add("Text", viewModel, "ValorTotalAoCambioInicial", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");

            tbDataDoCambioFinal.DataBindings.Add("Text", viewModel, "DataDoCambioFinal", true, DataSourceUpdateMode.OnValidation, null, "dd/MM/yyyy");
            tbTaxaDeCambioFinal.DataBindings.Add("Text", viewModel, "TaxaDeCambioFinal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.0000######");
            tbValorPrincipalAoCambioFinal.DataBindings.Add("Text", viewModel, "ValorPrincipalAoCambioFinal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorDosJurosAoCambioFinal.DataBindings.Add("Text", viewModel, "ValorDosJurosAoCambioFinal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorTotalAoCambioFinal.DataBindings.Add("Text", viewModel, "ValorTotalAoCambioFinal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");

            tbValorDaVariacaoCambialDoPrincipal.DataBindings.Add("Text", viewModel, "ValorDaVariacaoCambialDoPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorDaVariacaoCambialDosJuros.DataBindings.Add("Text", viewModel, "ValorDaVariacaoCambialDosJuros", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            tbValorDaVariacaoCambialTotal.DataBindings.Add("Text", viewModel, "ValorDaVariacaoCambialTotal", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");

            // One flag drives all six rate inputs for both conversions.
            tbDataDoCambioInicial.DataBindings.Add("Enabled", viewModel, "IsTaxasDeCambioHabilitadas");
            tbTaxaDeCambioInicial.DataBindings.Add("Enabled", viewModel, "IsTaxasDeCambioHabilitadas");
            btImportarTaxaDeCambioInicial.DataBindings.Add("Enabled", viewModel, "IsTaxasDeCambioHabilitadas");
            tbDataDoCambioFinal.DataBindings.Add("Enabled", viewModel, "IsTaxasDeCambioHabilitadas");
            tbTaxaDeCambioFinal.DataBindings.Add("Enabled", viewModel, "IsTaxasDeCambioHabilitadas");
            btImportarTaxaDeCambioFinal.DataBindings.Add("Enabled", viewModel, "IsTaxasDeCambioHabilitadas");

            lbCambioFixado.DataBindings.Add("Visible", viewModel, "IsCambioFinalFixado");
        }

        #endregion
        /// <summary>
        /// After the base read-only handling, Cancel is shown and relabeled "Fechar". Its designer
        /// DialogResult of Cancel still closes the form.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            base.AplicaModoConsulta(this);

            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }
        private void DocumentoEmMoedaEstrangeiraView_Load(object sender, EventArgs e)
        {
            // Must run only once, since adding a second binding to the same control property
            // throws.
            AtribuiDataBindings();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void maskedTextBox_Enter(object sender, EventArgs e)
        {
            // Selecting is deferred with BeginInvoke so it runs after the focus change has
            // finished and is not undone by caret placement.
            BeginInvoke(new MethodInvoker(() =>
            {
                (sender as MaskedTextBox).SelectAll();
            }));
        }

        private void maskedTextBox_Leave(object sender, EventArgs e)
        {
            (sender as MaskedTextBox).SelectionStart = (sender as MaskedTextBox).Text.Length;
        }

        private void numericTextBox_Enter(object sender, EventArgs e)
        {
            (sender as GRBase.components.NumericTextBox).SelectAll();
        }
        /// <summary>
        /// Blank or whitespace-only text is replaced with "0", so the box and its bound value end
        /// up at zero instead of empty.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            GRBase.components.NumericTextBox ntbSender = sender as GRBase.components.NumericTextBox;

            if (ntbSender.Text == null || ntbSender.Text.Trim().Length == 0)
            {
                ntbSender.Text = "0";
            }
        }

        private void btImportarTaxaDeCambioInicial_Click(object sender, EventArgs e)
        {
            viewModel.ImportaTaxaDeCambioInicial();
        }
        private void btImportarTaxaDeCambioFinal_Click(object sender, EventArgs e)
        {
            viewModel.ImportaTaxaDeCambioFinal();
        }
    }
}
