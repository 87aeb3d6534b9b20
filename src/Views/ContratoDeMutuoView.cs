/*
 * Code-behind for a modal form that edits a ContratoDeMutuoDTO and hands all data and actions to a
 * ContratoDeMutuoViewModel. On load it fills the three combo box lists, binds the controls to
 * view-model properties, and switches to query mode when the view model asks. Button clicks only
 * forward to the view model.
 */
using DataTransfer.DTO;
using IxsaVan.generico;
using PelvoVo.ViewModels;
using System;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class ContratoDeMutuoView : GenericFormModal
    {
        private readonly ContratoDeMutuoViewModel viewModel;

        public ContratoDeMutuoView(ContratoDeMutuoDTO contrato, bool isModoConsulta)
        {
            InitializeComponent();
            // The view model is given this form and is built after InitializeComponent, so every
            // control exists by then.
            viewModel = new ContratoDeMutuoViewModel(this, contrato, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            // The lists are set before the bindings so that the SelectedValue bindings resolve
            // against items keyed by the designer's ValueMember "Id".
            cbCedente.DataSource = viewModel.Cedentes;
            cbFavorecido.DataSource = viewModel.Favorecidos;
            cbContaCorrentePagamentos.DataSource = viewModel.ContasCorrentes;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged sends each edit to the view model at once. The combo boxes pass
            // false for formatting, so SelectedValue is copied unformatted, while the date text
            // uses dd/MM/yyyy.
            ckAtivo.DataBindings.Add("Checked", viewModel, "Ativo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbData.TextBox.DataBindings.Add("Text", viewModel, "Data", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            cbCedente.DataBindings.Add("SelectedValue", viewModel, "IdCedente", false, DataSourceUpdateMode.OnPropertyChanged);
            tbContaContabilCedente.DataBindings.Add("Text", viewModel, "DescricaoDaContaContabilCedente", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFavorecido.DataBindings.Add("SelectedValue", viewModel, "IdFavorecido", false, DataSourceUpdateMode.OnPropertyChanged);
            tbContaContabilFavorecido.DataBindings.Add("Text", viewModel, "DescricaoDaContaContabilFavorecido", true, DataSourceUpdateMode.OnPropertyChanged);
            ckPermitePagamentos.DataBindings.Add("Checked", viewModel, "PermitePagamentos", true, DataSourceUpdateMode.OnPropertyChanged);
            cbContaCorrentePagamentos.DataBindings.Add("SelectedValue", viewModel, "IdContaCorrentePagamentos", false, DataSourceUpdateMode.OnPropertyChanged);
            // The label and the combo box share one property, so they show and hide together.
            lbContaCorrentePagamentos.DataBindings.Add("Visible", viewModel, "IsContaCorrentePagamentosVisible");
            cbContaCorrentePagamentos.DataBindings.Add("Visible", viewModel, "IsContaCorrentePagamentosVisible");
        }

        public override void AplicaModoConsulta()
        {
            AplicaModoConsulta(this);
            // The button keeps DialogResult.Cancel, so it still closes the form.
            this.btCancelar.Text = "Fechar";
        }

        private void ContratoDeMutuoView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            if (viewModel.IsModoConsulta)
            {
                AplicaModoConsulta();
            }
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // btSalvar has no DialogResult, so whether the form closes after saving is left to the
            // view model.
            viewModel.Salva();
        }

        private void btSelecionarContaContabilCedente_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaContabilCedente();
        }

        private void btSelecionarContaContabilFavorecido_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaContaContabilFavorecido();
        }
    }
}
