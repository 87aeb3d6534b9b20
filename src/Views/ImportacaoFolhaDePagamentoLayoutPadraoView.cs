/*
 * Modal form that collects the settings for a payroll import and hands every action to a view
 * model created in the constructor. On load it first assigns the list sources and then binds the
 * controls to view-model properties. The buttons call the view model's select, unlink and save
 * operations.
 */
using System;
using System.Windows.Forms;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo.Views {
	public partial class ImportacaoFolhaDePagamentoLayoutPadraoView : GenericFormModal {
		private readonly ImportacaoFolhaDePagamentoLayoutPadraoViewModel viewModel;

		public DateTime DataDeReferencia => viewModel.DataDeReferencia;

		/// <summary>
		/// InitializeComponent runs first because the view model receives this form with its
		/// controls already built.
		/// </summary>
		public ImportacaoFolhaDePagamentoLayoutPadraoView(string nomeDoArquivo, string categoria) {
			InitializeComponent();

			viewModel = new ImportacaoFolhaDePagamentoLayoutPadraoViewModel(this, nomeDoArquivo, categoria);
		}

		#region Configura DataSources e DataBindings

		public override void AtribuiDataSources() {
			lookupAnoAgricola.DataSource = viewModel.AnosAgricolas;
			cbEmpresa.DataSource = viewModel.Empresas;
			// Replaces the designer's compromissosBindingSource as the grid's source with the view
			// model's list.
			gridCompromissos.DataSource = viewModel.CompromissosConsolidados;
		}

		public override void AtribuiDataBindings() {
			lbCategoria.DataBindings.Add("Text", viewModel, "Categoria");
			// With OnValidation the launch date reaches the view model only when the text box
			// validates, usually on leaving it.
			tbDataDeLancamento.TextBox.DataBindings.Add("Text", viewModel, "DataDeLancamento", true, DataSourceUpdateMode.OnValidation);
			tbDataDeReferencia.DataBindings.Add("Value", viewModel, "DataDeReferencia", true, DataSourceUpdateMode.OnPropertyChanged);
			lookupAnoAgricola.DataBindings.Add("SelectedId", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
			// DataSourceUpdateMode.Never makes the lookup's text display-only. The chosen year
			// reaches the view model through SelectedId instead.
			lookupAnoAgricola.TextBox.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola", true, DataSourceUpdateMode.Never);
			cbEmpresa.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", false, DataSourceUpdateMode.OnPropertyChanged);
			tbMatriculaCEI.DataBindings.Add("Text", viewModel, "MatriculaCEI", false, DataSourceUpdateMode.OnPropertyChanged);
			tbNomeDoCentroDeCusto.DataBindings.Add("Text", viewModel, "NomeDoCentroDeCusto", false, DataSourceUpdateMode.OnPropertyChanged);

			tbImovelRural.DataBindings.Add("Text", viewModel, "DescricaoDoImovelRural");
			lbImovel.DataBindings.Add("Text", viewModel, "RotuloImovelRural");
			lbImovel.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");
			panelImovelRural.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");
		}

		#endregion Configura DataSources e DataBindings

		#region Event Handlers

		private void view_Load(object sender, EventArgs e) {
			// Sources come before bindings so that SelectedValue and SelectedId have items to
			// match.
			this.AtribuiDataSources();
			this.AtribuiDataBindings();
		}

		private void btSelecionarCentroDeCusto_Click(object sender, EventArgs e) {
			viewModel.SelecionaCentroDeCustos();
		}

		private void btImportar_Click(object sender, EventArgs e) {
			viewModel.Salva();
		}

		private void btSelecionarImovelRural_Click(object sender, EventArgs e) {
			viewModel.SelecionaImovelRural();
		}

		private void btDesvincularImovelRural_Click(object sender, EventArgs e) {
			viewModel.DesvinculaImovelRural();
		}

		/// <summary>
		/// Setting ThrowException to false keeps a grid cell format or parse error from raising an
		/// exception.
		/// </summary>
		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;

		#endregion Event Handlers
	}
}
