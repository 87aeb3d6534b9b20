/*
 * Shows bank statement entries in the upper grid and, below, the financial movements linked to the
 * selected entry, forwarding every user action to a ConciliacaoBancariaViewModel built in the
 * constructor. The view model calls back through the IConciliacaoBancariaView methods here to open
 * modal editors and reads their outcome as a bool, a list or nothing. Binding and permissions are
 * applied only when the form is shown. Menu handlers and the C, N and Insert keys pass selected
 * row indices to the view model and then restore the upper grid's scroll position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Interop;
using Domain.dto;
using Domain.entity;
using DataTransfer.DTO;
using Facilities.classes;
using ExcelUtility;
using IxsaVan.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;

namespace PelvoVo.Views
{
	public partial class ConciliacaoBancariaView : GenericFormModal, IConciliacaoBancariaView
	{
		private readonly ConciliacaoBancariaViewModel viewModel;


		public ConciliacaoBancariaView(ContaCorrenteDTO contaCorrente, List<LancamentoBancarioDTO> lancamentosBancarios, decimal saldo)
		{
			InitializeComponent();
			// The view model gets this form as its view, which is how it reaches the editor
			// methods below.
			viewModel = new ConciliacaoBancariaViewModel(this, contaCorrente, lancamentosBancarios, saldo);
		}

		public override void AtribuiDataSources()
		{
			// Replaces the design-time binding sources with the view model's lists; this runs from
			// view_Shown, after the constructor has created the view model.
			gridLancamentosBancarios.DataSource = viewModel.LancamentosBancarios;
			gridMovimentacoesFinanceiras.DataSource = viewModel.MovimentacoesFinanceiras;
		}

		public override void AtribuiPermissoes()
		{
			// The two situation items share one flag, so they are always enabled or disabled
			// together.
			miIncluirMovimentacao.Enabled = viewModel.IsInclusaoPermitida;
			miIncluirTransferencia.Enabled = viewModel.IsTransferenciaPermitida;
			miMarcarComoConciliado.Enabled = viewModel.IsAlteracaoDeSituacaoPermitida;
			miMarcarComoNaoConciliado.Enabled = viewModel.IsAlteracaoDeSituacaoPermitida;
			miBaixarContasAReceber.Enabled = viewModel.IsLancamentoDeRecebimentoPermitido;
			btConciliarSaldo.Enabled = viewModel.IsConferenciaDeSaldoPermitida;
		}

		public bool EditaMovimentacaoFinanceira(MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel, bool isValorEditavel, bool isModoConsulta)
		{
			using (var view = new MovimentacaoFinanceiraView(movimentacao, isNaturezaEditavel, isValorEditavel, isModoConsulta))
			{
				// True only when the dialog closes with OK; Cancel or closing the window reads as
				// false.
				view.ShowDialog(); return view.DialogResult == DialogResult.OK;
			}
		}

		public List<ContaAReceber> SelecionaContasAReceber(List<ContaAReceber> contasAReceber)
		{
			using (var view = new FSelecionaContasAReceber(contasAReceber))
			{
				// A cancelled selection yields null rather than an empty list, so callers must
				// check for null.
				view.ShowDialog(); return view.DialogResult == DialogResult.OK ? view.ContasSelecionadas : null;
			}
		}

		public bool EditaRecebimentoDeTitulos(RecebimentoDeTitulosDTO formularioDeRecebimento, List<ContaCorrenteDTO> contasCorrentes)
		{
			using (var viewRecebimento = new FRecebimentoDeTitulo(formularioDeRecebimento, contasCorrentes))
			{
				// The consolidated checkbox is disabled before the dialog opens.
				viewRecebimento.DesabilitaCheckConsolidado();
				viewRecebimento.ShowDialog(); return viewRecebimento.DialogResult == DialogResult.OK;
			}
		}
		
		public bool EditaTransferencia(TransferenciaEntreContasDTO transferencia)
		{
			var transferenciaView = new TransferenciaEntreContasView(transferencia);
			transferenciaView.ShowDialog(); return transferenciaView.DialogResult == DialogResult.OK;
		}

		public void EditaConciliacaoDeSaldo(ResumoParaConciliacaoDeSaldoDTO resumo, ConciliacaoDeSaldoDTO conciliacao)
		{
			var conciliacaoDeSaldoView = new ConciliacaoDeSaldoView(resumo, conciliacao);
			// WindowInteropHelper sets this form's handle as the owner of the WPF window, so the
			// WPF dialog stays in front of this WinForms form while it is open.
			new WindowInteropHelper(conciliacaoDeSaldoView).Owner = Handle; conciliacaoDeSaldoView.ShowDialog();
		}

		private void view_Shown(object sender, EventArgs e)
		{
			AtribuiDataSources();
			AtribuiPermissoes();

			gridLancamentosBancarios.Focus();
			// Focus goes to the upper grid, so the lower grid starts with the dimmed selection
			// colors that grid_Leave would otherwise set.
			gridMovimentacoesFinanceiras.DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;
			gridMovimentacoesFinanceiras.DefaultCellStyle.SelectionForeColor = Color.Black;
		}

		private void gridLancamentosBancarios_SelectionChanged(object sender, EventArgs e)
		{
			// Every selection change reloads the movements grid for the entry at the selected
			// index.
			viewModel.CarregaMovimentacoesDoLancamentoBancario(DataGridFacilities.SelectedIndex(gridLancamentosBancarios));
		}

		private void miMarcarComoNaoConciliado_Click(object sender, EventArgs e)
		{
			// Keeps the top visible row so the view stays in place after the view model updates
			// the data; the same pattern is used by the other menu handlers.
			var idx = gridLancamentosBancarios.FirstDisplayedScrollingRowIndex;
			
			// Both indices are passed: the statement entry and the movement selected beneath it.
			viewModel.MarcaLancamentoComoNaoConciliado(
				DataGridFacilities.SelectedIndex(gridLancamentosBancarios), DataGridFacilities.SelectedIndex(gridMovimentacoesFinanceiras));
			
			gridLancamentosBancarios.FirstDisplayedScrollingRowIndex = idx;
		}

		private void miMarcarComoConciliado_Click(object sender, EventArgs e)
		{
			var idx = gridLancamentosBancarios.FirstDisplayedScrollingRowIndex;
			
			viewModel.MarcaLancamentoComoConciliado(
				DataGridFacilities.SelectedIndex(gridLancamentosBancarios), DataGridFacilities.SelectedIndex(gridMovimentacoesFinanceiras));
			
			gridLancamentosBancarios.FirstDisplayedScrollingRowIndex = idx;
		}

		private void miNovoLancamento_Click(object sender, EventArgs e)
		{
			var idx = gridLancamentosBancarios.FirstDisplayedScrollingRowIndex;
			
			viewModel.IncluiMovimentacao(DataGridFacilities.SelectedIndex(gridLancamentosBancarios));
			
			gridLancamentosBancarios.FirstDisplayedScrollingRowIndex = idx;
		}
		
		private void miIncluirTransferencia_Click(object sender, EventArgs e)
		{
			var idx = gridLancamentosBancarios.FirstDisplayedScrollingRowIndex;
			
			viewModel.IncluiTransferencia(DataGridFacilities.SelectedIndex(gridLancamentosBancarios));
			
			gridLancamentosBancarios.FirstDisplayedScrollingRowIndex = idx;
		}

		private void miBaixarContasAReceber_Click(object sender, EventArgs e)
		{
			var idx = gridLancamentosBancarios.FirstDisplayedScrollingRowIndex;

			viewModel.BaixaContasAReceber(DataGridFacilities.SelectedIndex(gridLancamentosBancarios));

			gridLancamentosBancarios.FirstDisplayedScrollingRowIndex = idx;
		}

		private void grid_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// Shortcuts call the menu handlers directly with null event args, which those
				// handlers never read.
				case Keys.C: miMarcarComoConciliado_Click(miMarcarComoConciliado, null); break;
				case Keys.N: miMarcarComoNaoConciliado_Click(miMarcarComoNaoConciliado, null); break;
				case Keys.Insert: miNovoLancamento_Click(miIncluirMovimentacao, null); break;
			}
		}

		/// <summary>
		/// The focused grid shows a strong highlight, and grid_Leave dims it again, so only the
		/// active grid has a visible selection.
		/// </summary>
		private void grid_Enter(object sender, EventArgs e)
		{
			(sender as DataGridView).DefaultCellStyle.SelectionBackColor = SystemColors.MenuHighlight;
			(sender as DataGridView).DefaultCellStyle.SelectionForeColor = Color.White;
		}
		private void grid_Leave(object sender, EventArgs e)
		{
			(sender as DataGridView).DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;
			(sender as DataGridView).DefaultCellStyle.SelectionForeColor = Color.Black;
		}

		private void btConciliarSaldo_Click(object sender, EventArgs e)
		{
			viewModel.ConciliaSaldo();
		}

		private void btExportarParaExcel_Click(object sender, EventArgs e)
		{
			try
			{
				showWaitCursor();
				var auxiliar = string.Empty;
				// Exports only the upper grid, labelled with the application name, the form
				// caption and the account description.
				XlsViewer.View(gridLancamentosBancarios, Context.NomeDoAplicativo, Text, viewModel.DescricaoDaContaCorrente, auxiliar);
			}
			catch (Exception exc)
			{
				showMessage(exc);
			}
			finally
			{
				showDefaultCursor();
			}
		}

		private void btExportarParaPdf_Click(object sender, EventArgs e)
		{
			try
			{
				showWaitCursor();

				// The PDF title puts the form caption and the account description on two lines.
				string titulo = Text + "\n" + viewModel.DescricaoDaContaCorrente;

				var fConfigImpress = new FConfiguraImpressao();
				// On cancel the method returns, but the finally block still restores the default
				// cursor.
				if (fConfigImpress.ShowDialog() != DialogResult.OK)
					return;

				showWaitCursor();

				int papel = fConfigImpress.cbPapel.SelectedIndex;
				// The page is landscape only when the orientation text is exactly "Paisagem".
				bool landscape = fConfigImpress.cbOrientacao.Text == "Paisagem";
				// The PDF is built in memory from the upper grid, then written out, and the result
				// of the write is handed to the viewer.
				var memoryStream = PdfBuilder.Build(papel, gridLancamentosBancarios, titulo, null, Context.NomeDoAplicativo, landscape);
				PdfViewer.View(FileWriter.Write(memoryStream));
			}
			catch (Exception Err)
			{
				showMessage(Err);
			}
			finally
			{
				showDefaultCursor();
			}
		}

		private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// If the lookup throws, the empty catch leaves the item's current visibility
				// unchanged and the menu still opens.
				var lancamentobancario = viewModel.LancamentosBancarios[DataGridFacilities.SelectedIndex(gridLancamentosBancarios)];
				// Receivables write-off is offered only for incoming entries that are not yet
				// reconciled.
				miBaixarContasAReceber.Visible = (lancamentobancario.IsNaoConciliado && lancamentobancario.IsEntrada);
			}
			catch { }
		}
	}
}
