/*
 * Edits a sequence of check numbers for a bank account. The form builds a view model from the
 * given DTO and this form, binds its text boxes to that view model on load, and forwards the OK
 * and account-selection buttons to it. Picking an account opens a modal dialog and returns the
 * chosen account or null.
 */
using DataTransfer.DTO;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class SequenciaDeChequesView : GenericFormModal, ISequenciaDeChequesView
    {
        #region Atributos

        private readonly SequenciaDeChequesViewModel viewModel;

        #endregion

        #region Construtores

        public SequenciaDeChequesView(SequenciaDeChequesDTO sequencia)
        {
            InitializeComponent();

            // Created after InitializeComponent, with this form passed in as its view.
            viewModel = new SequenciaDeChequesViewModel(this, sequencia);
        }

        #endregion


        #region Eventos

        public override void AtribuiDataBindings()
        {
            tbDescricaoDaContaCorrente.DataBindings.Add("Text", viewModel, "DescricaoDaContaCorrente");
            // Edits reach the view model on each property change, a null value shows as 0, and
            // "000,000" pads and groups digits, so 42 shows as "000,042".
            tbNumeroInicial.DataBindings.Add("Text", viewModel, "NumeroInicial"
                , true, DataSourceUpdateMode.OnPropertyChanged, 0, "000,000");

            tbNumeroFinal.DataBindings.Add("Text", viewModel, "NumeroFinal"
                , true, DataSourceUpdateMode.OnPropertyChanged, 0, "000,000");

            // Binds the date control's inner TextBox, not the control itself.
            tbDataDeRegistro.TextBox.DataBindings.Add("Text", viewModel, "DataDeRegistro"
                , true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes
            , int idContaCorrente)
        {
            var formSel = new GRBase.selecao.Views.SelecaoDeContaCorrenteView(contasCorrentes, idContaCorrente);
            formSel.ShowDialog();

            // Any result other than OK, such as closing the dialog, yields null.
            if (formSel.DialogResult != System.Windows.Forms.DialogResult.OK)
                return null;

            return formSel.ContaSelecionada;
        }

        private void SequenciaDeChequesView_Load(object sender, System.EventArgs e)
        {
            AtribuiDataBindings();
        }

        private void btSalvar_Click(object sender, System.EventArgs e)
        {
            viewModel.SubmeteSequencia();
        }

        private void numericTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var tb = sender as GRBase.components.NumericTextBox;
            // A blank box becomes "0", so the formatted binding gets a number instead of empty
            // text.
            if (tb.Text == null || tb.Text.Trim().Length == 0)
                tb.Text = "0";
        }

        private void btSelecionarContaCorrente_Click(object sender, System.EventArgs e)
        {
            viewModel.SelecionaContaCorrente();
        }

        #endregion
    }


}
