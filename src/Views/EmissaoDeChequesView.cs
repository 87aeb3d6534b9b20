/*
 * Modal dialog for issuing cheques, with a view model that holds the state and the logic. The
 * constructor builds the view model from this form and the given DTO. On Load, the combo boxes get
 * their item lists first and are then bound to view-model properties. The view model calls back
 * into SelecionaContaCorrente and SelecionaImpressora to show dialogs, and the Emitir button hands
 * off to Emite. Whether the serial-port rows and the cents checkbox are visible is driven by
 * view-model flags through bindings.
 */
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.selecao.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class EmissaoDeChequesView : GenericFormModal, IEmissaoDeChequesView
    {
        #region Variaveis e propriedades Privadas

        /// <summary>
        /// Every binding below reads and writes this instance, so it must exist before Load runs.
        /// </summary>
        private readonly EmissaoDeChequesViewModel viewModel;

        #endregion


        #region Metodos Construtores
        public EmissaoDeChequesView(EmissaoDeChequesDTO emissaoDeCheques)
        {
            InitializeComponent();
            // Passing this lets the view model call back through the IEmissaoDeChequesView
            // interface.
            viewModel = new EmissaoDeChequesViewModel(this, emissaoDeCheques);
        }

        #endregion


        #region Metodos Publicos

        public override void AtribuiDataSources()
        {
            // Printer types are added as plain items, and their Text binding picks the entry. The
            // serial-port combos instead use DataSource and bind through SelectedItem.
            cbTipoDeImpressora.Items.AddRange(viewModel.TiposDeImpressoras.ToArray());
            cbNomeDaPortaSerial.DataSource = viewModel.OpcoesDePortasSeriais;
            cbTaxaDeTransmissaoNaPortaSerial.DataSource = viewModel.OpcoesDeTaxasDeTransmissao;
        }

        public override void AtribuiDataBindings()
        {
            tbDescricaoDaContaCorrente.DataBindings.Add("Text", viewModel, "DescricaoDaContaCorrente");
            tbData.TextBox.DataBindings.Add("Text", viewModel, "Data", true, DataSourceUpdateMode.OnPropertyChanged);
            // The null value 0 is shown when the source is null. The "000,000" format pads to six
            // digits with a group separator, so 1234 displays as 001,234 under a comma separator.
            tbNumeroDoPrimeiroChequeDisponivel.DataBindings.Add("Text", viewModel, "NumeroDoPrimeiroChequeDisponivel", true, DataSourceUpdateMode.OnPropertyChanged, 0, "000,000");
            tbNumeroDoUltimoChequeDisponivel.DataBindings.Add("Text", viewModel, "NumeroDoUltimoChequeDisponivel", true, DataSourceUpdateMode.OnPropertyChanged, 0, "000,000");
            // Unlike the other fields, Localidade is written back only when the box validates, not
            // on every keystroke.
            tbLocalidade.DataBindings.Add("Text", viewModel, "Localidade", true, DataSourceUpdateMode.OnValidation);
            cbTipoDeImpressora.DataBindings.Add("Text", viewModel, "TipoDeImpressora", true, DataSourceUpdateMode.OnPropertyChanged);
            cbNomeDaPortaSerial.DataBindings.Add("SelectedItem", viewModel, "NomeDaPortaSerial", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTaxaDeTransmissaoNaPortaSerial.DataBindings.Add("SelectedItem", viewModel, "TaxaDeTransmissaoNaPortaSerial", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIncluirCentavosNoValorPorExtenso.DataBindings.Add("Checked", viewModel, "IsIncluirCentavosNoValorPorExtenso", true, DataSourceUpdateMode.OnPropertyChanged);

            // Plain bindings with no formatting, so the labels and combos appear or hide whenever
            // the view-model flags change.
            lbNomeDaPortaSerial.DataBindings.Add("Visible", viewModel, "IsNomeDaPortaSerialVisivel");
            cbNomeDaPortaSerial.DataBindings.Add("Visible", viewModel, "IsNomeDaPortaSerialVisivel");
            lbTaxaDeTransmissaoNaPortaSerial.DataBindings.Add("Visible", viewModel, "IsTaxaDeTransmissaoNaPortaSerialVisivel");
            cbTaxaDeTransmissaoNaPortaSerial.DataBindings.Add("Visible", viewModel, "IsTaxaDeTransmissaoNaPortaSerialVisivel");
            ckIncluirCentavosNoValorPorExtenso.DataBindings.Add("Visible", viewModel, "IsIncluirCentavosNoValorPorExtensoVisivel");
        }

        /// <summary>
        /// Returns null unless the selection dialog closes with OK.
        /// </summary>
        public ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrente)
        {
            var selecaoDeContaCorrenteView = new SelecaoDeContaCorrenteView(contasCorrentes, idContaCorrente);
            selecaoDeContaCorrenteView.ShowDialog();

            if (selecaoDeContaCorrenteView.DialogResult != DialogResult.OK)
            {
                return null;
            }

            return selecaoDeContaCorrenteView.ContaSelecionada;
        }

        /// <summary>
        /// Returns the chosen printer's name, or null if the dialog is not confirmed.
        /// </summary>
        public string SelecionaImpressora()
        {
            var dialogResult = printDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                return printDialog.PrinterSettings.PrinterName;
            }

            return null;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Sources are assigned before bindings so that SelectedItem bindings can find their values
        /// among the items.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btEmitir_Click(object sender, EventArgs e)
        {
            viewModel.Emite();
        }

        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Blank or whitespace-only text becomes "0" when the box validates, so the field never
            // stays empty.
            var textBox = sender as GRBase.components.NumericTextBox;

            if (textBox.Text == null || textBox.Text.Trim().Length == 0)
            {
                textBox.Text = "0";
            }
        }

        private void btSelecionarContaCorrente_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaCorrente();
        }

        private void cbTipoDeImpressora_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Corrige problemas de databinding com o ComboBox (a propriedade Text só é atualizada pelo databinding quando a view é aberta).
            if (cbTipoDeImpressora.DataBindings.Count > 0)
            {
                // The Count check skips the write if the event fires before AtribuiDataBindings
                // has added the binding.
                cbTipoDeImpressora.DataBindings["Text"].WriteValue();
            }
        }

        #endregion
    }
}
