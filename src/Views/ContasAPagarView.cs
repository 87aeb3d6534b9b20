/*
 * Implements the accounts-payable list screen: a grid of payables bound to a view model, with
 * search, filter, ordering, export and many per-row actions. Nearly every handler reads the
 * selected grid row indexes, passes them to the matching view-model method and then restores the
 * grid's scroll position, since the call may refresh the listing. The load sequence adapts columns
 * before bindings and stored column preferences are applied. The class also shows the edit dialogs
 * the view model asks for (cash-flow date, origins, LCDPR history, justification, bank return
 * file) and reports each dialog's outcome back as a return value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using ExcelUtility;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.generico.Views;
using IxsaVan.selecao;
using IxsaVan.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using System.Windows.Interop;

namespace PelvoVo.Views
{
	public partial class ContasAPagarView: GenericFormChild, IContasAPagarView, IView
	{
		/// <summary>
		/// Opens the date-change dialog modally for the given payables and returns the chosen date
		/// only when the user confirms with OK; any other close returns null, which callers can
		/// treat as a cancel.
		/// </summary>
		public DateTime? EditaDataDoFluxoDeCaixa(List<ContaAPagar> contasAPagar)
		{
			var fEditaDataEDescricaoNasMovimentacoes = new AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView(contasAPagar);
			fEditaDataEDescricaoNasMovimentacoes.ShowDialog();

			return fEditaDataEDescricaoNasMovimentacoes.DialogResult == DialogResult.OK ? fEditaDataEDescricaoNasMovimentacoes.DataSelecionada : (DateTime?)null;
		}

		public void ApresentaOrigensDeContasAPagar(IEnumerable<OrigemDeContaAPagarDTO> origens)
		{
			OrigensDeContasAPagarView fOrigensDeContasAPagarPRN = new OrigensDeContasAPagarView(origens);
			fOrigensDeContasAPagarPRN.ShowDialog();
		}

		public bool EditaHistoricoLCDPR(HistoricoLCDPRDTO historico)
		{
			var fEditaHistoricoLCDPR = new HistoricoLCDPRView(historico);
			// The dialog is a WPF window, so its owner is set through the interop helper to this
			// form's Win32 handle, which keeps it above this form while modal.
			new WindowInteropHelper(fEditaHistoricoLCDPR).Owner = Handle;
			fEditaHistoricoLCDPR.ShowDialog();
			// A WPF DialogResult is a nullable bool; a window closed without setting it gives
			// null, which is reported as false, the same as a cancel.
			return fEditaHistoricoLCDPR.DialogResult ?? false;
		}

		public bool EditaJustificativa(JustificativaDTO justificativa)
		{
			var fEditaJustificativa = new JustificativaView(justificativa);
			// Same WPF ownership step as the LCDPR history dialog, so the justification window
			// stays tied to this form.
			new WindowInteropHelper(fEditaJustificativa).Owner = Handle;
			fEditaJustificativa.ShowDialog();
			return fEditaJustificativa.DialogResult ?? false;
		}

		public string SelecionaArquivoDeRetornoBancario()
		{
			// Returns the chosen file path, or null when the file dialog is cancelled.
			return ofArquivoDeRetornoBancario.ShowDialog() == DialogResult.OK ? ofArquivoDeRetornoBancario.FileName : null;
		}

		/// <summary>
		/// Tailors the grid columns to the system parameter and the view model's visibility flags;
		/// it must run before column preferences are applied so those preferences only see the
		/// columns that remain.
		/// </summary>
		private void adaptaColunas()
		{
			// Headers of both tag columns are set before any removal, while both columns are still
			// certain to exist.
			grid.Columns["Tag1"].HeaderText = viewModel.RotuloDaTag1;
			grid.Columns["Tag2"].HeaderText = viewModel.RotuloDaTag2;

			// When the system parameter says foreign currencies are not used, the three currency
			// columns are removed together.
			if (!Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool)
			{
				grid.Columns.Remove(grid.Columns["NomeDaMoeda"]);
				grid.Columns.Remove(grid.Columns["ValorTotalEmMoedaEstrangeira"]);
				grid.Columns.Remove(grid.Columns["SaldoAPagarEmMoedaEstrangeira"]);
			}
			if (!viewModel.IsTag1Visivel)
				grid.Columns.Remove(grid.Columns["Tag1"]);
			if (!viewModel.IsTag2Visivel)
				grid.Columns.Remove(grid.Columns["Tag2"]);
			if (!viewModel.IsUnidadeDeNegocioVisivel)
				grid.Columns.Remove(grid.Columns["NomeDaUnidadeDeNegocio"]);
			if (!viewModel.IsCodigoDeBarrasVisivel)
				grid.Columns.Remove(grid.Columns["SituacaoDoCodigoDeBarras"]);
			if (!viewModel.IsAnoAgricolaVisivel)
				grid.Columns.Remove(grid.Columns["NomeDoAnoAgricola"]);
			if (!viewModel.IsIdOrigemVisivel)
				grid.Columns.Remove(grid.Columns["IdOrigem"]);
			if (!viewModel.IsHistoricoLCDPRVisivel)
				grid.Columns.Remove(grid.Columns["HistoricoLCDPR"]);
		}

		private void view_Load(object sender, EventArgs e)
		{
			// Columns are adapted first, then data sources, bindings and permissions are assigned,
			// and only after that are headers wrapped and saved preferences applied to the final
			// column set.
			adaptaColunas();

			AtribuiDataSources();
			AtribuiDataBindings();
			AtribuiPermissoes();

			DataGridFacilities.WrapColumnHeaders(grid);
			PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
		}

		private void view_Shown(object sender, EventArgs e)
		{
			// Forces a repaint of the form before focus goes to the search box, so the user can
			// type a search at once.
			Update();
			tbLocalizar.Focus();
		}

		private void view_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Insert:
					// Shortcuts for include and alter act only while their buttons are visible, so
					// a key press follows the same availability as the toolbar.
					if (btIncluir.Visible)
						btIncluir.ShowDropDown();
					break;

				case Keys.F2:
					if (btAlterar.Visible)
						btAlterar_Click(btAlterar, null);
					break;

				case Keys.F11:
					viewModel.LancaCodigoDeBarras(DataGridFacilities.SelectedIndexes(grid));
					break;

				case Keys.Return:
					// Return and Delete act only while the grid has focus, so Enter or Delete
					// typed in the search box or a filter field never launches a payment or
					// deletes rows.
					if (grid.Focused)
						btLancarPagamento_Click(btLancarPagamento, null);
					break;

				case Keys.Delete:
					if (grid.Focused)
						mnExcluir_Click(mnExcluir, null);
					break;

				case Keys.Escape:
					Close();
					break;
			}
		}

		private void mnIncluirContaAPagar_Click(object sender, EventArgs e)
		{
			viewModel.IncluiContaAPagar();
		    // The last grid row is painted bold by grid_CellPainting, so Rows.Count - 2 selects
		    // the row just above it after the new payable is added.
		    DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
		}

		private void mnIncluirContaAPagarParcelada_Click(object sender, EventArgs e)
		{
			viewModel.IncluiContaAPagarParcelada();
		    DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
		}

		private void mnIncluirContaAPagarRecorrente_Click(object sender, EventArgs e)
		{
			viewModel.IncluiContaAPagarRecorrente();
		    DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
		}

		private void btAlterar_Click(object sender, EventArgs e)
		{
			// Saves the first visible row so the scroll position can be restored after the view
			// model changes the listing.
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.AlteraContaAPagar(DataGridFacilities.SelectedIndexes(grid));
			// Restored only when still in range, because alteration can change the row count and
			// an out-of-range FirstDisplayedScrollingRowIndex throws; -1 means no row was
			// displayed.
			if (fa >= 0 && fa < grid.RowCount)
				grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void btLancarPagamento_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.LancaPagamento(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void btAtualizar_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			// The cache is refreshed before the listing is rebuilt, so the new listing uses
			// current data.
			viewModel.AtualizaCache();
			viewModel.AtualizaListagem();
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void miConsultar_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.ConsultaContaAPagar(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void miParcelar_Click(object sender, EventArgs e)
		{
			viewModel.ParcelaContaAPagar(DataGridFacilities.SelectedIndexes(grid));
		    DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
		}

		private void mnConsolidar_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.ConsolidaContasAPagar(DataGridFacilities.SelectedIndexes(grid));
		    // After consolidation the row above the bold last row is selected, and then the
		    // earlier scroll position is put back.
		    DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnParcelar_Click(object sender, EventArgs e)
		{
			viewModel.ParcelaContaAPagar(DataGridFacilities.SelectedIndexes(grid));
		    DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
		}

		private void mnSalvarComoContaAPagar_Click(object sender, EventArgs e)
		{
			viewModel.SalvaComoNovaContaAPagar(DataGridFacilities.SelectedIndexes(grid));
			// Selects the row at the view model's LastIndex minus one after the copy is saved.
			DataGridFacilities.SelectRow(grid, viewModel.ContasAPagar.LastIndex - 1);
		}

		private void mnSalvarComoContaAPagarParcelada_Click(object sender, EventArgs e)
		{
			viewModel.SalvaComoNovaContaAPagarParcelada(DataGridFacilities.SelectedIndexes(grid));
			DataGridFacilities.SelectRow(grid, viewModel.ContasAPagar.LastIndex - 1);
		}

		private void mnSalvarComoContaAPagarRecorrente_Click(object sender, EventArgs e)
		{
			viewModel.SalvaComoNovaContaAPagarRecorrente(DataGridFacilities.SelectedIndexes(grid));
			DataGridFacilities.SelectRow(grid, viewModel.ContasAPagar.LastIndex - 1);
		}

		private void btCompensar_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.Compensa(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void miFixarCambio_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.FixaCambio(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void miCancelarFixacao_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.CancelaFixacaoDeCambio(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// One-shot timer: stopped on each tick so the search argument is pushed once per pause
			// in typing.
			timer.Stop();
			viewModel.ArgumentoBusca = tbLocalizar.Text;
		}

		private void tbLocalizar_TextChanged(object sender, EventArgs e)
		{
			// Restarting the timer on every keystroke debounces the search; the view model only
			// receives the text once typing stops for the timer's interval.
			timer.Stop();
			timer.Start();
		}

		private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
		{
			// With no rows there is nothing to move to, so arrow keys stay in the search box.
			if (grid.RowCount == 0)
				return;

			switch (e.KeyCode)
			{
				case Keys.Up:
					grid.Focus();
					// Focus moves to the grid and the arrow key is replayed there with SendKeys,
					// so the arrow keys move the grid selection while the user is typing a search.
					SendKeys.Send("{UP}");
					break;

				case Keys.Down:
					grid.Focus();
					SendKeys.Send("{DOWN}");
					break;
			}

			// Leaves the key unhandled so the text box still gets its normal processing.
			e.Handled = false;
		}

		private void miAtribuirTags_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AtribuiTags(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnCriarContratoDeFinanciamento_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.CriaContratoDeFinanciamento(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnVincularContratoDeFinanciamento_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.VinculaContratoDeFinanciamento(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnDesvincularContratoDeFinanciamento_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.DesvinculaContratoDeFinanciamento(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnIncluirAnotacao_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.IncluiAnotacao(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Only the last grid row (RowIndex >= RowCount - 1) is drawn in bold; all other cells
			// keep their style.
			if (e.RowIndex < grid.RowCount - 1)
				return;

			e.CellStyle.Font = Facilities.classes.Fontes.Bold;
		}

		private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks arrive with index -1 and indexes can fall outside the grid, so those
			// are ignored before the columns collection is indexed.
			if (e.RowIndex < 0 ||
				e.RowIndex >= grid.Rows.Count ||
				e.ColumnIndex < 0 ||
				e.ColumnIndex >= grid.Columns.Count)
				return;

			switch (grid.Columns[e.ColumnIndex].DataPropertyName)
			{
				case "ImagemAnotacoes":
					var fa = grid.FirstDisplayedScrollingRowIndex;
					// The annotations icon opens annotations for the clicked row only, not for the
					// whole selection.
					viewModel.ConsultaAnotacoes(new List<int> { e.RowIndex });
					grid.FirstDisplayedScrollingRowIndex = fa;
					break;

				case "ImagemAnexo":
					// The attachment icon does nothing for a row without attachments; otherwise
					// attachments are opened for all selected rows.
					if (!viewModel.ContasAPagar[e.RowIndex].IsPossuiAnexos)
						return;
					fa = grid.FirstDisplayedScrollingRowIndex;
					viewModel.ConsultaAnexos(DataGridFacilities.SelectedIndexes(grid));
					grid.FirstDisplayedScrollingRowIndex = fa;
					break;
			}
		}

		private void grid_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter is left to the form's KeyDown handler, which launches a payment; any other
			// typed character is sent to the search box.
			if (e.KeyChar == '\r')
				return;

			tbLocalizar.Text += e.KeyChar;
			tbLocalizar.Focus();
			// Caret goes to the end so further typing appends to the text just moved from the
			// grid.
			tbLocalizar.SelectionStart = tbLocalizar.Text.Length;
		}

		private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The two image columns have no sortable value, so header clicks on them are ignored;
			// any other header sorts by its bound property name.
			if (grid.Columns[e.ColumnIndex].DataPropertyName == "ImagemAnotacoes") return;
			if (grid.Columns[e.ColumnIndex].DataPropertyName == "ImagemAnexo") return;
			viewModel.OrdenaContasAPagar(grid.Columns[e.ColumnIndex].DataPropertyName);
		}

		private void grid_SelectionChanged(object sender, EventArgs e)
		{
			// Keeps the view model's selection in step with the grid on every selection change.
			viewModel.IndicesDasContasSelecionadas = DataGridFacilities.SelectedIndexes(grid);
		}

		private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The alert tooltip is shown only for the first column and the row header (column
			// index 0 or below) and never for the header row.
			if (e.ColumnIndex > 0)
				return;

			if (e.RowIndex < 0)
				return;

			// Rows without an alert message show no tooltip.
			var mensagemAlerta = viewModel.ContasAPagar[e.RowIndex].MensagemAlerta;

			if (mensagemAlerta == null)
				return;
			
			var rec = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			// The tooltip is offset 20 pixels right and down from the cell's top-left corner, so
			// it does not cover the pointer.
			tooltip.Show(mensagemAlerta, grid, rec.X + 20, rec.Y + 20);
		}

		private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			// Uses the same column and row limits as grid_CellMouseEnter, so the tooltip is hidden
			// only when leaving the cells that can show it.
			if (e.ColumnIndex > 0)
				return;

			if (e.RowIndex < 0)
				return;

			tooltip.Hide(this);
		}

		private void btAplicarFiltro_Click(object sender, EventArgs e)
		{
			viewModel.AplicaFiltro();
		}

		private void btCancelarFiltro_Click(object sender, EventArgs e)
		{
			viewModel.CancelaFiltro();
		}

		private void filtroDeTipos_TextClick(object sender, EventArgs e)
		{
			// The type filter opens a drop-down menu placed right under the filter control, at a y
			// offset equal to its height; the other filters delegate selection to the view model.
			mnTipos.Show(filtroDeTipos, new System.Drawing.Point(0, filtroDeTipos.Height));
		}

		private void filtroDeSituacoes_TextClick(object sender, EventArgs e)
		{
			mnSituacoes.Show(filtroDeSituacoes, new System.Drawing.Point(0, filtroDeSituacoes.Height));
		}

		private void filtroDeEmpresas_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaEmpresas();
		}

		private void filtroDeFornecedores_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaFornecedores();
		}

		private void filtroDeUnidadesDeNegocio_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaUnidadesDeNegocio();
		}

		private void filtroDePeriodoDeEmissao_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaPeriodoDeEmissao();
		}

		private void filtroDePeriodoDeVencimento_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaPeriodoDeVencimento();
		}

		private void filtroDePeriodoDeFluxo_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaPeriodoDeFluxo();
		}

		private void filtroDePeriodoDePagamento_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaPeriodoDePagamento();
		}

		private void filtroDeFormasDeCobranca_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaFormasDeCobranca();
		}

		private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the footer text is copied here by hand; other view-model properties are left to
			// the data bindings.
			if (e.PropertyName == "InfoRodape")
			{
				lbInfoRodape.Text = viewModel.InfoRodape;
			}
		}

		private void mnExportarParaExcel_Click(object sender, EventArgs e)
		{
			try
			{
				var titulo = Text;
			
				showWaitCursor();
				// Exports the grid with the app name, the window title and the active filter
				// descriptions; errors are shown as a message instead of propagating.
				XlsViewer.View(grid, Context.NomeDoAplicativo, titulo, viewModel.DescricoesDosFiltros());
			}
			catch (Exception ex)
			{
				showMessage(ex);
			}
			finally
			{
				// The finally block puts the cursor back whether the export succeeded or failed.
				showDefaultCursor();
			}
		}

		private void mnExportarParaPdf_Click(object sender, EventArgs e)
		{
			try
			{
				var fConfiguraImpressao = new FConfiguraImpressao();
				// A cancelled print setup returns early; the finally block still resets the
				// cursor, which is harmless because no wait cursor was set.
				if (fConfiguraImpressao.ShowDialog() != DialogResult.OK)
					return;

				showWaitCursor();
				int index = fConfiguraImpressao.cbPapel.SelectedIndex;
				// Landscape is chosen only when the orientation combo text is exactly "Paisagem";
				// any other text gives portrait.
				bool landscape = fConfiguraImpressao.cbOrientacao.Text == "Paisagem";
				// The PDF is built from the grid with the chosen paper index, written to a file by
				// FileWriter and then opened in the viewer, in that order.
				PdfViewer.View(FileWriter.Write(PdfBuilder.Build(index, grid, Text, viewModel.DescricoesDosFiltros(), Context.NomeDoAplicativo, landscape)));
			}
			catch (Exception ex)
			{
				showMessage(ex);
			}
			finally
			{
				showDefaultCursor();
			}
		}

		private void mnSelecionarColunas_Click(object sender, EventArgs e)
		{
			var fSelecionaColunas = new FSelecionaColunas(GetType().Name, grid.Columns);
			if (fSelecionaColunas.ShowDialog() != DialogResult.OK)
				return;

			// After the column chooser is confirmed, the listing is rebuilt so the grid shows the
			// new column set.
			viewModel.AtualizaListagem();
		}

		private void mnAnexarArquivos_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AnexaDocumentos(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnConsultarAnexos_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.ConsultaAnexos(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnConsultarLog_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.ConsultaLogDeContaAPagar(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnEmitirRecibo_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.EmiteRecibo(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnGerenciarModelosDeRecibos_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			var fPersonalizaModelosDeRecibos = new ModelosDeDocumentosView("RECIBO");
			fPersonalizaModelosDeRecibos.ShowDialog();

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnRemoverCodigoDeBarras_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.RemoveCodigoDeBarras(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnConsultarResumo_Click(object sender, EventArgs e)
		{
			// Reuses an existing summary window in the MDI parent when one is open, so only one
			// summary window is created from here.
			var janela = MdiParent.MdiChildren.FirstOrDefault(f => f.GetType() == typeof(ResumoDeContasAPagarView));

			if (janela != null)
			{
				janela.Activate();
				return;
			}

			var fResumoDeContasAPagar = new ResumoDeContasAPagarView();
			fResumoDeContasAPagar.MdiParent = MdiParent;
			// A new summary window joins the same MDI parent and opens maximized.
			fResumoDeContasAPagar.WindowState = FormWindowState.Maximized;
			fResumoDeContasAPagar.Show();
		}

		private void mnSubstituirBaixas_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			var fSubstituicaoDeBaixas = new SubstituicaoDeBaixasView();
			fSubstituicaoDeBaixas.ShowDialog();

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void btGerenciarModeloDeEmail_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AlteraModeloDeNotificacaoDePagamento();
			
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnAlterarVencimento_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AlteraVencimento(DataGridFacilities.SelectedIndexes(grid));
		
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnAlterarDataDoFluxoDeCaixa_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AlteraDataDoFluxoDeCaixa(DataGridFacilities.SelectedIndexes(grid));
		
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnConsultarOrigem_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.ConsultaOrigens(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnConsultarPagamentos_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			// Saves the selected row before the call so it can be selected again, along with the
			// scroll position, after the payments dialog closes.
			var index = DataGridFacilities.SelectedIndex(grid);
			viewModel.ConsultaPagamentosDeTitulo(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
			DataGridFacilities.SelectRow(grid, index);
		}

		private void mnIncluirChequesAEmitir_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.IncluiChequesAEmitir(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnAutorizarPagamento_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AutorizaPagamento(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}
		
		private void mnLancarCodigoDeBarras_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			viewModel.LancaCodigoDeBarras(DataGridFacilities.SelectedIndexes(grid));

			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void filtroDeTipos_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaTipos();
		}

		private void filtroDeSituacoes_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaSituacoes();
		}

		private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaEmpresas();
		}

		private void filtroDeFornecedores_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaFornecedores();
		}

		private void filtroDeUnidadesDeNegocio_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaUnidadesDeNegocio();
		}

		private void filtroDePeriodoDeEmissao_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaPeriodoDeEmissao();
		}

		private void filtroDePeriodoDeVencimento_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaPeriodoDeVencimento();
		}

		private void filtroDePeriodoDeFluxo_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaPeriodoDeFluxo();
		}

		private void filtroDePeriodoDePagamento_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaPeriodoDePagamento();
		}

		private void filtroDeFormasDeCobranca_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.LimpaFormasDeCobranca();
		}

		private void mnTipos_Opening(object sender, CancelEventArgs e)
		{
			// The check marks are read from the view model each time the menu opens, so they match
			// filter state changed elsewhere.
			mnPrevisoes.Checked = viewModel.IsConsiderarPrevisoes;
			mnTitulos.Checked = viewModel.IsConsiderarTitulos;
		}

		private void mnSituacoes_Opening(object sender, CancelEventArgs e)
		{
			mnQuitados.Checked = viewModel.IsConsiderarQuitados;
			mnComSaldoAPagar.Checked = viewModel.IsConsiderarComSaldoAPagar;
		}

		private void mnTipos_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "mnPrevisoes":
					// The check mark is toggled by hand and then copied to the view model, so menu
					// and filter state stay equal.
					mnPrevisoes.Checked = !mnPrevisoes.Checked;
					viewModel.IsConsiderarPrevisoes = mnPrevisoes.Checked;
					break;

				case "mnTitulos":
					mnTitulos.Checked = !mnTitulos.Checked;
					viewModel.IsConsiderarTitulos = mnTitulos.Checked;
					break;
			}
		}

		private void mnSituacoes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "mnQuitados":
					mnQuitados.Checked = !mnQuitados.Checked;
					viewModel.IsConsiderarQuitados = mnQuitados.Checked;
					break;

				case "mnComSaldoAPagar":
					mnComSaldoAPagar.Checked = !mnComSaldoAPagar.Checked;
					viewModel.IsConsiderarComSaldoAPagar = mnComSaldoAPagar.Checked;
					break;
			}
		}

		private void mnExcluir_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.ExcluiContasAPagar(DataGridFacilities.SelectedIndexes(grid));
			// Same range guard as btAlterar_Click: deletion can shrink the grid, so the old first
			// row may no longer exist.
			if (fa >= 0 && fa < grid.RowCount)
				grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void mnConsultar_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;
			viewModel.ConsultaContaAPagar(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
		}

		private void btConsultarPagamentos_Click(object sender, EventArgs e)
		{
			var fa = grid.FirstDisplayedScrollingRowIndex;

			var index = DataGridFacilities.SelectedIndex(grid);
			// Same pattern as mnConsultarPagamentos_Click: selection and scroll are both restored
			// after the payments dialog.
			viewModel.ConsultaPagamentosDeTitulo(DataGridFacilities.SelectedIndexes(grid));
			grid.FirstDisplayedScrollingRowIndex = fa;
			DataGridFacilities.SelectRow(grid, index);
		}

		private void miAlterarHistoricoLCDPR_Click(object sender, EventArgs e)
		{
			viewModel.AlteraHistoricoLCDPR(DataGridFacilities.SelectedIndexes(grid));
		}

		private void btImportarRetornoBancario_Click(object sender, EventArgs e)
		{
			viewModel.ImportaRetornoBancario();
		}

		private void miSelecionarColunas_Click(object sender, EventArgs e)
		{
			var fSelecionaColunas = new FSelecionaColunas(GetType().Name, grid.Columns);
			if (fSelecionaColunas.ShowDialog() != DialogResult.OK)
				return;

			// Same column chooser as mnSelecionarColunas_Click; the listing is rebuilt only when
			// the dialog returns OK.
			viewModel.AtualizaListagem();
		}
	}
}
