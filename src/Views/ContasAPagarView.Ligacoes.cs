/*
 * Sets up the payables list. The constructor builds the designer controls, then creates the view
 * model with this form as its view and subscribes to its property changes. The three overrides
 * attach the grid to the view model's list and load it, bind filter texts and enabled/visible
 * flags to view model properties, and show or hide toolbar buttons and the business-unit filter
 * according to the view model's rights.
 */
using System.Windows.Forms;
using Facilities.classes;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// The payables list's start: the view model, the grid's and filter buttons' bindings and
    /// the toolbar's rights.
    /// </summary>
    public partial class ContasAPagarView
    {
        private readonly ContasAPagarViewModel viewModel;

        public ContasAPagarView()
        {
            // InitializeComponent runs first so the designer controls exist before anything below
            // touches them.
            InitializeComponent();
            viewModel = new ContasAPagarViewModel(this);
            // KeyPreview lets the form see key presses before the focused control does.
            KeyPreview = true;
            viewModel.PropertyChanged += viewModel_PropertyChanged;
        }

        public override void AtribuiDataSources()
        {
            grid.AutoGenerateColumns = false;
            // AutoGenerateColumns is turned off before DataSource is set, so only the designer's
            // columns appear.
            grid.DataSource = viewModel.ContasAPagar;
            viewModel.AtualizaListagem();
            // The footer text is copied once, after the refresh, rather than bound.
            lbInfoRodape.Text = viewModel.InfoRodape;
        }

        public override void AtribuiDataBindings()
        {
            filtroDeTipos.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.Tipos));
            filtroDeSituacoes.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.Situacoes));
            filtroDeEmpresas.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            filtroDeFornecedores.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosFornecedores));
            filtroDeUnidadesDeNegocio.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasUnidadesDeNegocio));
            filtroDePeriodoDeEmissao.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.PeriodoDeEmissao));
            filtroDePeriodoDeVencimento.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.PeriodoDeVencimento));
            filtroDePeriodoDeFluxo.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.PeriodoDeFluxo));
            filtroDePeriodoDePagamento.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.PeriodoDePagamento));
            filtroDeFormasDeCobranca.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.FormasDeCobranca));
            // These three bindings drive visibility and enablement from view model flags, so the
            // filter buttons, toolbar and grid follow its state.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));
            toolBar.DataBindings.Add("Enabled", viewModel, nameof(viewModel.IsToolbarHabilitada));
            grid.DataBindings.Add("Enabled", viewModel, nameof(viewModel.IsGridHabilitado));
        }

        public override void AtribuiPermissoes()
        {
            // Rights decide visibility, not enablement: a button the user may not use is hidden
            // entirely.
            btIncluir.Visible = viewModel.IsInclusaoHabilitada;
            btAlterar.Visible = viewModel.IsAlteracaoHabilitada;
            btLancarPagamento.Visible = viewModel.IsLancamentoDePagamentoHabilitado;
            btCompensar.Visible = viewModel.IsBaixaPorAdiantamentoHabilitada;
            filtroDeUnidadesDeNegocio.Visible = viewModel.IsUnidadeDeNegocioVisivel;
        }
    }
}
