/*
 * Modal form that shows and edits a supplier advance write-off. The constructor wraps the DTO in a
 * view model. On Load the form fills the year combo, binds its fields to that view model and to
 * its classification child, then applies query mode. Every button click forwards to the view
 * model, so this file itself holds no saving or lookup logic.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using IxsaVan.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    public partial class BaixaDeAdiantamentoAFornecedorView : GenericFormModal
    {
        private readonly BaixaDeAdiantamentoAFornecedorViewModel viewModel;

        public BaixaDeAdiantamentoAFornecedorView(BaixaDeAdiantamentoAFornecedorDTO baixa, bool isModoConsulta)
        {
            InitializeComponent();

            // Built after InitializeComponent, so every control already exists when the view model
            // receives this form.
            viewModel = new BaixaDeAdiantamentoAFornecedorViewModel(this,
                                                                    baixa,
                                                                    isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
        }

        public override void AtribuiDataBindings()
        {
            // Binds the inner TextBox of the date control, and with OnPropertyChanged each
            // keystroke updates the view model.
            tbData.TextBox.DataBindings.Add(nameof(Text), viewModel, nameof(viewModel.Data), true, DataSourceUpdateMode.OnPropertyChanged);

            // The list must be assigned first, since SelectedValue resolves the Id only against
            // items already present.
            cbAnoAgricola.DataBindings.Add(nameof(cbAnoAgricola.SelectedValue),
                                           viewModel,
                                           nameof(viewModel.IdAnoAgricola),
                                           true,
                                           DataSourceUpdateMode.OnPropertyChanged);

            // A null value displays as 0. The format uses current culture separators, so 1234.5
            // shows as 1.234,50 under pt-BR.
            tbValor.DataBindings.Add(nameof(Text),
                                     viewModel,
                                     nameof(viewModel.Valor),
                                     true,
                                     DataSourceUpdateMode.OnPropertyChanged,
                                     0,
                                     "###,##0.00");

            tbHistorico.DataBindings.Add(nameof(Text), viewModel, nameof(viewModel.Historico), true, DataSourceUpdateMode.OnPropertyChanged);

            // These text boxes are disabled, so their text changes only when the selection buttons
            // update ClassificacaoVM.
            tbContaContabil.DataBindings.Add(nameof(Text), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.DescricaoDaContaContabil));
            tbCentroDeCustos.DataBindings.Add(nameof(Text), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.DescricaoDoCentroDeCustos));
            tbUnidadeDeNegocio.DataBindings.Add(nameof(Text), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.DescricaoDaUnidadeDeNegocio));

            lbAutoria.DataBindings.Add(nameof(Text), viewModel, nameof(viewModel.Autoria));
            // Label and panel share one flag so a hidden row hides both its caption and its input.
            lbCentroDeCustos.DataBindings.Add(nameof(Visible), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.IsCentroDeCustosVisivel));
            panelCentroDeCustos.DataBindings.Add(nameof(Visible), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.IsCentroDeCustosVisivel));
            lbUnidadeDeNegocio.DataBindings.Add(nameof(Visible), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.IsUnidadeDeNegocioVisivel));
            panelUnidadeDeNegocio.DataBindings.Add(nameof(Visible), viewModel.ClassificacaoVM, nameof(viewModel.ClassificacaoVM.IsUnidadeDeNegocioVisivel));
            lbAutoria.DataBindings.Add(nameof(Visible), viewModel, nameof(viewModel.IsAutoriaVisivel));
        }

        /// <summary>
        /// btCancelar keeps DialogResult.Cancel, so the renamed Fechar button still closes the
        /// dialog.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Data sources go before bindings so the combo binding finds its items.
            AtribuiDataSources();
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta)
            {
                AplicaModoConsulta();
            }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // btSalvar has no DialogResult and is the AcceptButton, so Enter triggers this too and
            // the form stays open unless the view model closes it.
            viewModel.Salva();
        }

        private void btSelecionarContaContabil_Click(object sender, System.EventArgs e)
        {
            viewModel.ClassificacaoVM.SelecionaContaContabil();
        }

        private void btDividir_Click(object sender, System.EventArgs e)
        {
            viewModel.ClassificacaoVM.Distribui();
        }

        private void btSelecionarCentroDeCustos_Click(object sender, System.EventArgs e)
        {
            viewModel.ClassificacaoVM.SelecionaCentroDeCustos();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, System.EventArgs e)
        {
            viewModel.ClassificacaoVM.SelecionaUnidadeDeNegocio();
        }
    }
}
