/*
 * Binds the payment authorization dialog to a view model built from the DTO passed in, which holds
 * the form's state and does the saving and the SelecionaUnidadeDeNegocio work. The constructor
 * builds the controls and the view model, but data sources and bindings are attached only when the
 * form loads, sources first. Button clicks forward to the view model, and grid conversion errors
 * become a message instead of an exception.
 */
using GRBase.generico;
using PelvoVo.ViewModels;
using System;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace PelvoVo.Views
{
    public partial class AutorizacaoDePagamentoDeServicosView : GenericFormModal
    {
        private readonly AutorizacaoDePagamentoDeServicosViewModel viewModel;

        public AutorizacaoDePagamentoDeServicosView(AutorizacaoDePagamentoDeServicosDTO autorizacao)
        {
            InitializeComponent();

            // The view model receives this form, so it is created after InitializeComponent.
            viewModel = new AutorizacaoDePagamentoDeServicosViewModel(this, autorizacao);
        }

        public override void AtribuiDataSources()
        {
            cbFormaDeCobranca.DataSource = viewModel.FormasDeCobranca;
            gridParcelas.DataSource = viewModel.Parcelas;
        }

        public override void AtribuiDataBindings()
        {
            lbNomeDaEmpresa.DataBindings.Add("Text", viewModel, "NomeDaEmpresa");
            lbNomeDoFornecedor.DataBindings.Add("Text", viewModel, "NomeDoFornecedor");
            // With formatting on, a ValorAutorizado of 1234.5 shows as 1234.50 with the current
            // culture's group and decimal separators.
            lbValorAutorizado.DataBindings.Add("Text", viewModel, "ValorAutorizado", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbNumeroDocumento.DataBindings.Add("Text", viewModel, "NumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            tbUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "NomeDaUnidadeDeNegocio", true, DataSourceUpdateMode.OnPropertyChanged);
            tbData.TextBox.DataBindings.Add("Text", viewModel, "Data", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            tbNumeroDeParcelas.DataBindings.Add("Text", viewModel, "NumeroDeParcelas", true, DataSourceUpdateMode.OnPropertyChanged);
            tbObservacoes.DataBindings.Add("Text", viewModel, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);
            lbValorTotalDasParcelas.DataBindings.Add("Text", viewModel, "ValorTotalDasParcelas", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            cbFormaDeCobranca.DataBindings.Add("SelectedItem", viewModel, "FormaDeCobranca", true, DataSourceUpdateMode.OnPropertyChanged);
            lbUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocioVisivel");
            panelUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocioVisivel");
            cbFormaDeCobranca.DataBindings.Add("Enabled", viewModel, "IsAlteracaoDaFormaDeCobrancaPermitida");
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Sources come first so the SelectedItem binding of cbFormaDeCobranca can match an
            // item already in the list.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void gridParcelas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showMessage("Valor incorreto!");
            // Stops the grid from throwing for a value it cannot convert.
            e.ThrowException = false;
        }

        private void btSalvar_Click(object sender, EventArgs e)
            => viewModel.Salva();

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
            => viewModel.SelecionaUnidadeDeNegocio();

        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // tbUnidadeDeNegocio is disabled, so the user clears it here, resetting both the id
            // and the bound name.
            viewModel.IdUnidadeDeNegocio = null;
            viewModel.NomeDaUnidadeDeNegocio = string.Empty;
        }
    }
}
