/*
 * Modal form that collects the parameters for importing a payroll file and lists the resulting
 * commitments, keeping all state in a view model built from the form, file name and category. On
 * load it first assigns the lists, then binds each control to a view-model property. The button
 * handlers only forward to view-model methods.
 */
using System;
using GRBase.generico;
using System.Windows.Forms;

using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
	public partial class ImportacaoFolhaDePagamentoNasajonView : GenericFormModal
	{
		private readonly ImportacaoFolhaDePagamentoNasajonViewModel viewModel;

		/// <summary>
		/// Read-only pass-through, so callers can read the chosen reference month after the dialog
		/// closes.
		/// </summary>
		public DateTime DataDeReferencia
		{
			get => viewModel.DataDeReferencia;
		}

		public ImportacaoFolhaDePagamentoNasajonView(string nomeDoArquivo, string categoria)
		{
			InitializeComponent();
			viewModel = new ImportacaoFolhaDePagamentoNasajonViewModel(this, nomeDoArquivo, categoria);
		}

		/// <summary>
		/// Runs before the bindings so the company combo already has a list when its SelectedValue
		/// is bound, since its ValueMember "Id" only resolves against an assigned DataSource.
		/// </summary>
		public override void AtribuiDataSources()
		{
			// Grids
			lookupAnoAgricola.DataSource = viewModel.AnosAgricolas;
			cbEmpresa.DataSource = viewModel.Empresas;
			gridCompromissos.DataSource = viewModel.CompromissosConsolidados;
		}

		public override void AtribuiDataBindings()
		{
			// Controles comuns
			lbCategoria.DataBindings.Add("Text", viewModel, "Categoria");
			// OnValidation writes the parsed date back only when the box validates, not on every
			// keystroke.
			tbDataDeLancamento.TextBox.DataBindings.Add("Text", viewModel, "DataDeLancamento", true, DataSourceUpdateMode.OnValidation);
			tbDataDeReferencia.DataBindings.Add("Value", viewModel, "DataDeReferencia", true, DataSourceUpdateMode.OnPropertyChanged);
			lookupAnoAgricola.DataBindings.Add("SelectedId", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
			// Display only: the chosen year reaches the view model through SelectedId, never
			// through typed text.
			lookupAnoAgricola.TextBox.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola", true, DataSourceUpdateMode.Never);
			cbEmpresa.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", false, DataSourceUpdateMode.OnPropertyChanged);
			tbMatriculaCEI.DataBindings.Add("Text", viewModel, "MatriculaCEI", false, DataSourceUpdateMode.OnPropertyChanged);
			tbNomeDoCentroDeCusto.DataBindings.Add("Text", viewModel, "NomeDoCentroDeCusto", false, DataSourceUpdateMode.OnPropertyChanged);
			tbImovelRural.DataBindings.Add("Text", viewModel, "DescricaoDoImovelRural");
			lbImovel.DataBindings.Add("Text", viewModel, "RotuloImovelRural");
			// The label and its panel share one flag, so they show or hide together.
			lbImovel.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");
			panelImovelRural.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");
		}

		#region Eventos

		private void view_Load(object sender, EventArgs e)
		{
			AtribuiDataSources();
			AtribuiDataBindings();
		}

		private void btSelecionarCentroDeCusto_Click(object sender, EventArgs e)
		{
			viewModel.SelecionaCentroDeCustos();
		}

		private void btImportar_Click(object sender, EventArgs e)
		{
			viewModel.Salva();
		}

		private void btSelecionarImovelRural_Click(object sender, EventArgs e)
		{
			viewModel.SelecionaImovelRural();
		}

		private void btDesvincularImovelRural_Click(object sender, EventArgs e)
		{
			viewModel.DesvinculaImovelRural();
		}

		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Handling this event stops the grid's default error dialog, and false stops it from
			// throwing.
			e.ThrowException = false;
		}

		#endregion
	}
}
