/*
 * Runs the financial movements window for one account: a read-only grid bound to the view model's
 * Itens, a toolbar with drop-down menus, and a context menu that mirrors most toolbar actions.
 * Each user action is forwarded to MovimentacoesFinanceirasViewModel, usually with the indexes of
 * the selected grid rows. The view model calls back through IMovimentacoesFinanceirasView to open
 * modal dialogs and receive their results. On Load the form assigns data sources, then bindings,
 * then permissions, and then starts copying the footer text by hand. Many actions save the first
 * visible grid row and restore it afterwards, so the list keeps its scroll position when the view
 * model rebuilds the items. The search box is debounced by a timer before the text reaches the
 * view model.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using ExcelUtility;
using Facilities.classes;
using GRBase.generico;
using GRBase.generico.Views;
using GRBase.selecao.Views;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Interop;

namespace PelvoVo.Views
{
    public partial class MovimentacoesFinanceirasView : GenericFormChild, IMovimentacoesFinanceirasView
    {
        #region Construtores e destrutores

        /// <summary>
        /// Builds the designer controls first and only then creates the view model, passing this
        /// form as the IMovimentacoesFinanceirasView it calls back into for dialogs.
        /// </summary>
        public MovimentacoesFinanceirasView()
        {
            InitializeComponent();

            viewModel = new MovimentacoesFinanceirasViewModel(this);
        }

        #endregion

        #region Campos privados

        /// <summary>
        /// View Model
        /// </summary>
        private readonly MovimentacoesFinanceirasViewModel viewModel;

        /// <summary>
        /// Lista de empresas cadastradas no sistema
        /// </summary>
        public List<EmpresaDTO> Empresas;

        #endregion

        #region Métodos sobreescritos

        /// <summary>
        /// Administra as fontes de dados dos controles
        /// </summary>
        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Itens;
        }

        /// <summary>
        /// Administra os bindings
        /// </summary>
        public override void AtribuiDataBindings()
        {
            // The three labels only display view model properties. The period and account labels
            // also act as links through their Click handlers.
            lbNomeDaConta.DataBindings.Add("Text", viewModel, "NomeDaConta");
            lbNomeDaEmpresa.DataBindings.Add("Text", viewModel, "NomeDaEmpresa");
            lbDescricaoDoPeriodo.DataBindings.Add("Text", viewModel, "DescricaoDoPeriodo");
            // Formatting is enabled and the update mode is OnPropertyChanged, so ticking the box
            // writes AgruparPorConciliacao to the view model at once rather than when the checkbox
            // loses focus.
            ckAgruparPorConciliacao.DataBindings.Add("Checked", viewModel, "AgruparPorConciliacao", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Administra as permissões de uso dos controles
        /// </summary>
        public override void AtribuiPermissoes()
        {
            // Toolbar and drop-down items are set from the same flags as their context-menu twins
            // below, so both entry points allow the same actions. Items not set here, such as
            // Consultar, Atualizar and the exports, keep their designer state of enabled.
            btIncluir.Enabled = viewModel.IsInclusaoPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            mnExcluir.Enabled = viewModel.IsExclusaoPermitida;
            mnAlterarDataDoMovimento.Enabled = viewModel.IsAlteracaoDeDatasPermitida;
            mnAlterarDataDoVencimento.Enabled = viewModel.IsAlteracaoDeDatasPermitida;
            btTransferir.Enabled = viewModel.IsTransferenciaPermitida;
            // Copy is enabled when either inclusion or transfer is allowed, so one of the two
            // rights is enough for Ctrl+C or the Copiar button.
            btCopiar.Enabled = (viewModel.IsInclusaoPermitida || viewModel.IsTransferenciaPermitida);
            mnImportarExtratoBancario.Enabled = viewModel.IsImportacaoDeExtratoPermitida;
            mnImportarExtratoFrisia.Enabled = viewModel.IsImportacaoDeExtratoPermitida;
            btConciliarSaldo.Enabled = viewModel.IsConciliacaoDeSaldoPermitida;
            btVincularConciliacao.Enabled = viewModel.IsVinculacaoDeConciliacaoPermitida;
            mnMoverParaOutraConta.Enabled = viewModel.IsMoverParaOutraContaPermitido;
            mnImplantarSaldo.Enabled = viewModel.IsImplantacaoDeSaldoPermitida;
            miMarcarComoConciliado.Enabled = viewModel.IsAlteracaoDeSituacaoPermitida;
            miMarcarComoNaoConciliado.Enabled = viewModel.IsAlteracaoDeSituacaoPermitida;
            mnEmitirRecibo.Enabled = viewModel.IsEmissaoDeRecibosPermitida;
            mnGerenciarModelosDeRecibos.Enabled = viewModel.IsManutencaoDeModelosDeRecibosPermitida;
            mnAnexarArquivos.Enabled = viewModel.IsAnexacaoDeDocumentosPermitida;
            mnConsultarAnexos.Enabled = viewModel.IsConsultaDeAnexosPermitida;
			mnNotificarFavorecido.Enabled = viewModel.IsNotificacaoDeFavorecidoPermitida;

			// Context-menu items. grid_KeyDown also checks Enabled on btCopiar and on the two
			// conciliation items, so these flags gate the single-key shortcuts as well.
			miIncluir.Enabled = viewModel.IsInclusaoPermitida;
            miAlterar.Enabled = viewModel.IsAlteracaoPermitida;
            miExcluir.Enabled = viewModel.IsExclusaoPermitida;
            miAlterarDataLanc.Enabled = viewModel.IsAlteracaoDeDatasPermitida;
            miAlterarDataVenc.Enabled = viewModel.IsAlteracaoDeDatasPermitida;
            miTransferir.Enabled = viewModel.IsTransferenciaPermitida;
            miImportarExtratoBancario.Enabled = viewModel.IsImportacaoDeExtratoPermitida;
            miImportarExtratoFrisia.Enabled = viewModel.IsImportacaoDeExtratoPermitida;
            miConferirSaldo.Enabled = viewModel.IsConciliacaoDeSaldoPermitida;
            miVincularConciliacao.Enabled = viewModel.IsVinculacaoDeConciliacaoPermitida;
            miMoverParaOutraConta.Enabled = viewModel.IsMoverParaOutraContaPermitido;
            miImplantarSaldo.Enabled = viewModel.IsImplantacaoDeSaldoPermitida;
            miMarcarComoConciliado.Enabled = viewModel.IsAlteracaoDeSituacaoPermitida;
            miMarcarComoNaoConciliado.Enabled = viewModel.IsAlteracaoDeSituacaoPermitida;
            miEmitirRecibo.Enabled = viewModel.IsEmissaoDeRecibosPermitida;
            miGerenciarModelosDeRecibos.Enabled = viewModel.IsManutencaoDeModelosDeRecibosPermitida;
            miAnexarDocumento.Enabled = viewModel.IsAnexacaoDeDocumentosPermitida;
			miConsultarAnexos.Enabled = viewModel.IsConsultaDeAnexosPermitida;
			miNotificarFavorecido.Enabled = viewModel.IsNotificacaoDeFavorecidoPermitida;
        }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Edita os dados da implantação de saldo de uma conta.
        /// </summary>
        public bool EditaImplantacaoDeSaldo(ImplantacaoDeSaldoEmContaCorrenteDTO implantacaoDeSaldo, bool isModoConsulta)
        {
            Form s = new ImplantacaoDeSaldoEmContaCorrenteView(implantacaoDeSaldo, isModoConsulta);

            s.ShowDialog();

            // Only OK counts as confirmation. Cancel, or closing the window with its close button,
            // returns false.
            var result = (s.DialogResult == DialogResult.OK);

            return result;
        }

        /// <summary>
        /// Edita os dados de uma movimentação.
        /// </summary>
        public bool EditaMovimentacao(
            MovimentacaoFinanceiraDTO movimentacao,
            bool isNaturezaEditavel,
            bool isValorEditavel,
            bool isModoConsulta)
        {
            // The three flags are passed straight to the editor, which decides which fields it
            // lets the user change.
            Form form = new MovimentacaoFinanceiraView(movimentacao, isNaturezaEditavel, isValorEditavel, isModoConsulta);

            form.ShowDialog();

            // True only when the editor closed with OK.
            return (form.DialogResult == DialogResult.OK);
        }

        /// <summary>
        /// Edita os dados de uma transferência.
        /// </summary>
        public bool EditaTransferencia(TransferenciaEntreContasDTO transferencia)
        {
            Form form = new TransferenciaEntreContasView(transferencia);

            form.ShowDialog();

            return (form.DialogResult == DialogResult.OK);
        }

        /// <summary>
        /// Exibe uma janela para o usuário selecionar uma conta corrente.
        /// </summary>
        public ContaCorrenteDTO SelecionaContaCorrente(List<ContaCorrenteDTO> contasCorrentes, int idContaCorrenteAtual)
        {
            var view = new SelecaoDeContaCorrenteView(viewModel.ContasCorrentes, viewModel.Filtro.IdConta);

            view.ShowDialog();

            // A cancelled dialog returns null, so callers must treat null as "keep the current
            // account".
            if (view.DialogResult != DialogResult.OK)
                return null;

            return view.ContaSelecionada;
        }

        /// <summary>
        /// Edita os dados da conciliação de um saldo.
        /// </summary>
        public bool EditaConciliacaoDeSaldo(ResumoParaConciliacaoDeSaldoDTO resumo, ConciliacaoDeSaldoDTO conciliacao)
        {
            // This dialog is a WPF window: its DialogResult is a nullable bool. The interop helper
            // makes this form's handle its owner, so it stays in front of this WinForms form while
            // it is modal.
            var view = new ConciliacaoDeSaldoView(resumo, conciliacao);
            new WindowInteropHelper(view).Owner = Handle;
            view.ShowDialog();

            // A null result, meaning the window closed without setting DialogResult, becomes
            // false.
            var result = (view.DialogResult.GetValueOrDefault());

            return result;
        }

        /// <summary>
        /// Exibe uma janela para o usuário selecionar um arquivo de extrato para importar.
        /// </summary>
        public string SelecionaExtrato()
        {
            // The dialog's filter accepts .ofx, .ofc and .qif files. Cancel returns null.
            if (ofArquivo.ShowDialog() != DialogResult.OK)
                return null;

            return ofArquivo.FileName;
        }

		/// <summary>
		/// Exibe uma janela para o usuário selecionar um arquivo de extrato para importar.
		/// </summary>
		public string SelecionaXLS()
		{
			// Uses the second file dialog, whose filter accepts only .xls files. Cancel returns
			// null.
			if (ofArquivo2.ShowDialog() != DialogResult.OK)
				return null;

			return ofArquivo2.FileName;
		}

		/// <summary>
		/// Exibe a janela com o resultado da importação de extrato bancário.
		/// </summary>
		public void ImportaExtrato(ContaCorrenteDTO contaCorrente, List<LancamentoBancarioDTO> lancamentosBancarios, decimal saldo)
        {
            // Shows the imported bank entries and the statement balance in the bank reconciliation
            // window. This method returns nothing, so any result is handled inside that window or
            // by the view model afterwards.
            Form form = new ConciliacaoBancariaView(contaCorrente, lancamentosBancarios, saldo);

            form.ShowDialog();
        }

        /// <summary>
        /// Edita uma conta a pagar.
        /// </summary>
        public void EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta)
        {
            // Opens the payable editor modally, in read-only mode when isModoConsulta is true.
            // This method does not report the dialog result.
            Form form = new FEditaContaAPagar(contaAPagar, isModoConsulta);

            form.ShowDialog();
        }

        /// <summary>
        /// Edita uma conta a receber.
        /// </summary>
        public void EditaContaAReceber(ContaAReceber contaAReceber, bool isModoConsulta)
        {
            Form view = new ContaAReceberView(contaAReceber, isModoConsulta);

            view.ShowDialog();
        }

        /// <summary>
        /// Exibe a janela para o usuário selecionar uma conciliação.
        /// </summary>
        public ConciliacaoDeSaldoProxy SelecionaConciliacao(IEnumerable<ConciliacaoDeSaldoProxy> conciliacoes, int? idConciliacaoDefault)
        {
            // idConciliacaoDefault may be null. It is handed to the selection view, which can
            // preselect that entry.
            Form view = new SelecionaConciliacaoView(conciliacoes, idConciliacaoDefault);

            view.ShowDialog();

            if (view.DialogResult != DialogResult.OK)
                return null;

            // A cancelled dialog has already returned null above, so this cast applies only to a
            // confirmed selection.
            return (view as SelecionaConciliacaoView).Conciliacao;
        }

        /// <summary>
        /// Edita um recibo.
        /// </summary>
        public void EditaRecibo(ReciboDTO recibo, byte[] logotipoDaEmpresa)
        {
            // The company logo bytes are passed to the receipt view together with the receipt
            // data.
            Form view = new ReciboView(recibo, logotipoDaEmpresa);

            view.ShowDialog();
        }

		/// <summary>
		/// Notifica um favorecido sobre um recebimento.
		/// </summary>
		public bool NotificaFavorecido(NotificacaoDePagamentoDTO notificacao)
		{
			// A WPF window owned by this form through its handle, as in EditaConciliacaoDeSaldo. A
			// null ShowDialog result counts as false.
			var view = new NotificacaoDeFavorecidoView(notificacao);
			new WindowInteropHelper(view).Owner = Handle;

			return view.ShowDialog().GetValueOrDefault();
		}

		/// <summary>
		/// Usa todo o espaço disponível para exibir os itens do grid sem a necessidade de barras de rolagem horizontal.
		/// </summary>
		public void AjustaLarguraDasColunas()
        {
            // Sums the current width of every column, visible or not, and splits the leftover grid
            // width 65/35 between description and payee. Example: grid 1233 wide, columns summing
            // to 1032, freeArea 201. Descrição gains (int)130.65 = 130 and Favorecido gains
            // (int)70.35 = 70, so truncation leaves one pixel unused.
            var totalArea = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width).Sum();
            var freeArea = grid.Width - totalArea;

            // A negative freeArea shrinks both columns instead. For example, -10 gives -6 and -3,
            // because the casts truncate toward zero.
            grid.Columns["Descricao"].Width += (int)(freeArea * 0.65);
            grid.Columns["NomeFavorecido"].Width += (int)(freeArea * 0.35);
        }

        #endregion
        #region Métodos privados

        private void view_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has built the view model: sources first so the
            // grid has rows, then bindings, then the enabled state of each action.
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();

            // The footer is copied by hand because a ToolStripStatusLabel is not a bindable
            // control and cannot take DataBindings. The view model loaded before this subscription,
            // so its first footer is copied here.
            viewModel.PropertyChanged += viewModel_PropertyChanged;
            this.lbInfoRodape.Text = viewModel.InfoRodape;
        }

        private void viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the footer needs this hand copy. All other displayed values are kept current by
            // the data bindings set in AtribuiDataBindings.
            if (e.PropertyName == "InfoRodape")
            {
                this.lbInfoRodape.Text = viewModel.InfoRodape;
            }
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.IncluiMovimentacao();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                // Saved before the change so the scroll position survives the view model
                // rebuilding the rows.
                var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

                viewModel.AlteraMovimentacao(DataGridFacilities.SelectedIndexes(grid));

                // This restore has no range check. Any exception here, whether from the view model
                // or from an index the new grid no longer has, ends the handler silently through
                // the empty catch below.
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
            }
            catch { }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the list and puts the same row back at the top. Errors are absorbed by
                // the empty catch, as in btAlterar_Click.
                var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

                viewModel.Atualiza();

                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
            }
            catch { }
        }

        /// <summary>
        /// Shared by the period and account labels, so both behave like hyperlinks: red with a hand
        /// cursor while hovered.
        /// </summary>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Red;
            (sender as Label).Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Restores the blue colour and default cursor set in the designer.
        /// </summary>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = Color.Blue;
            (sender as Label).Cursor = Cursors.Default;
        }

        private void lbNomeDaConta_Click(object sender, EventArgs e)
        {
            // The view model drives the selection, calling back into SelecionaContaCorrente on
            // this form.
            viewModel.SelecionaContaCorrente();
        }

        private void lbDescricaoDoPeriodo_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodo();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click edits the selected rows, whichever cell was clicked. It does not
            // check e.RowIndex, so header clicks also reach the view model.
            viewModel.AlteraMovimentacao(DataGridFacilities.SelectedIndexes(grid));
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Se é uma linha de cabeçalho, nada a fazer
            if (e.RowIndex < 0)
                return;

            // Obtém a coluna que está sendo pintada no grid
            var column = grid.Columns[e.ColumnIndex];

            // Obtém o item de dados que representa a linha que está sendo pintada no grid
            var item = viewModel.Itens[e.RowIndex];

            // Se for uma linha de saldo ou de conciliação, pinta as céluas de azul
            if (item.IsSaldo || item.IsConciliacao)
            {
                // Saldo and conciliation rows are blue in every column. Returning here also skips
                // the sign colouring below, so a negative balance on such a row stays blue.
                e.CellStyle.ForeColor = Color.Blue;
                return;
            }

            // Se for a coluna de saldo, pinta de acordo com o sinal do saldo
            if (column.Name == "ValorSaldo")
            {
                // Zero counts as non-negative: 0.00 is black, -0.01 is red. Other columns on
                // ordinary rows keep their default style.
                e.CellStyle.ForeColor = item.ValorSaldo >= 0m ? Color.Black : Color.Red;
            }

            // Demais casos, não colorizar
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the view model's selection current on every change, so actions that read
            // IndicesDosItensSelecionados see the rows highlighted in the grid.
            viewModel.IndicesDosItensSelecionados = DataGridFacilities.SelectedIndexes(grid);
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Control is checked first, so Ctrl+C and Ctrl+Shift+C both copy. A plain C marks
                // the rows as reconciled, and C with Shift or Alt alone does nothing.
                case Keys.C:
                    if (e.Control)
                    {
                        // The button's Enabled state is used as the permission check, so the
                        // shortcut obeys AtribuiPermissoes.
                        if (btCopiar.Enabled)
                            viewModel.CopiaMovimentacaoOuTransferencia(DataGridFacilities.SelectedIndexes(grid));
                        break;
                    }

                    if (e.Modifiers == Keys.None)
                    {
                        // The handler ignores its EventArgs, so passing null is safe here.
                        if (miMarcarComoConciliado.Enabled)
                            this.miMarcarComoConciliado_Click(miMarcarComoConciliado, null);
                        break;
                    }

                    break;

                case Keys.N:
                    // Only a plain N marks the rows as not reconciled. Any modifier key cancels
                    // the shortcut.
                    if (e.Modifiers == Keys.None)
                    {
                        if (miMarcarComoNaoConciliado.Enabled)
                            this.miMarcarComoNaoConciliado_Click(miMarcarComoNaoConciliado, null);
                        break;
                    }

                    break;
            }
        }

        private void miMarcarComoNaoConciliado_Click(object sender, EventArgs e)
        {
            // Saved before the view model changes the situation of the selected rows.
            var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

            viewModel.MarcaComoNaoConciliado(DataGridFacilities.SelectedIndexes(grid));

            // Restored only while the index is still a valid row (0 to RowCount-1).
            // FirstDisplayedScrollingRowIndex is -1 when no row is shown, and the list may be
            // shorter after the refresh.
            if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
        }

        private void miMarcarComoConciliado_Click(object sender, EventArgs e)
        {
            var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

            viewModel.MarcaComoConciliado(DataGridFacilities.SelectedIndexes(grid));

            if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
        }

        private void btConciliarSaldo_Click(object sender, EventArgs e)
        {
            int firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

            // Takes no row indexes. The view model builds the balance summary itself and calls
            // EditaConciliacaoDeSaldo on this form.
            viewModel.ConciliaSaldo();

            if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
        }

        private void btTransferir_Click(object sender, EventArgs e)
        {
            int firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

            // A new transfer may add rows. The range check below still keeps the old top row when
            // it exists.
            viewModel.IncluiTransferencia();

            if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
        }

        private void btVincularConciliacao_Click(object sender, EventArgs e)
        {
            // Links the selected rows to a conciliation, which the view model obtains through
            // SelecionaConciliacao.
            viewModel.VinculaConciliacao(DataGridFacilities.SelectedIndexes(grid));
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke restarts the 750 ms timer, so the search runs only once typing
            // pauses. For example, typing "abc" quickly produces one search, not three.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // We do not have records - do nothing
            if (grid.RowCount == 0)
            {
                // With no rows, the arrow keys have nothing to move through and are left to the
                // text box.
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Focus moves to the grid first so that the synthesized arrow key moves the
                    // grid selection, not the caret. Focus stays in the grid afterwards.
                    this.grid.Focus();
                    SendKeys.Send("{UP}");
                    break;

                case Keys.Down:
                    this.grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }

            // The key is left unhandled, so the text box still receives its normal processing.
            e.Handled = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                // Stopping first makes each pause fire exactly one tick until the text changes
                // again.
                timer.Stop();

                // Hands the search text to the view model. Any exception it throws is shown to the
                // user, and the cursor is reset in the finally block.
                viewModel.TextoBusca = tbLocalizar.Text;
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

        private void miIncluir_Click(object sender, EventArgs e)
        {
            // Each context-menu item below calls its toolbar or drop-down counterpart, so both
            // entry points share the same scroll restore and error handling.
            btIncluir_Click(btIncluir, null);
        }

        private void miAlterar_Click(object sender, EventArgs e)
        {
            btAlterar_Click(btAlterar, null);
        }

        private void miExcluir_Click(object sender, EventArgs e)
        {
            mnExcluir_Click(mnExcluir, null);
        }

        private void miConsultar_Click(object sender, EventArgs e)
        {
            mnConsultar_Click(mnConsultar, null);
        }

        private void miAlterarDataLanc_Click(object sender, EventArgs e)
        {
            mnAlterarDataDoMovimento_Click(mnAlterarDataDoMovimento, null);
        }

        private void miAlterarDataVenc_Click(object sender, EventArgs e)
        {
            mnAlterarDataDoVencimento_Click(mnAlterarDataDoVencimento, null);
        }

        private void miTransferir_Click(object sender, EventArgs e)
        {
            btTransferir_Click(btTransferir, null);
        }

        private void mnImportarExtratoBancario_Click(object sender, EventArgs e)
        {
            // Wired to both the toolbar menu item and the context-menu item in the designer. The
            // view model asks for the file through SelecionaExtrato.
            viewModel.ImportaExtratoBancario();
        }

		private void mnImportarExtratoFrisia_Click(object sender, EventArgs e)
		{
			// Also shared by both menus. The spreadsheet is chosen through SelecionaXLS.
			viewModel.ImportaExtratoFrisia();
		}

		private void miConferirSaldo_Click(object sender, EventArgs e)
        {
            btConciliarSaldo_Click(btConciliarSaldo, null);
        }

        private void miVincularConciliacao_Click(object sender, EventArgs e)
        {
            btVincularConciliacao_Click(btVincularConciliacao, null);
        }

        private void miMoverParaOutraConta_Click(object sender, EventArgs e)
        {
            mnMoverParaOutraConta_Click(mnMoverParaOutraConta, null);
        }

        private void miConsultarOrigem_Click(object sender, EventArgs e)
        {
            mnConsultarOrigem_Click(mnConsultarOrigem, null);
        }

        private void miConsultarLog_Click(object sender, EventArgs e)
        {
            mnConsultarLog_Click(mnConsultarLog, null);
        }

        private void miConsultarLancamentoContabil_Click(object sender, EventArgs e)
        {
            mnConsultarLancamentoContabil_Click(mnConsultarLancamentoContabil, null);
        }

        private void miEmitirRecibo_Click(object sender, EventArgs e)
        {
            mnEmitirRecibo_Click(mnEmitirRecibo, null);
        }

        private void miGerenciarModelosDeRecibos_Click(object sender, EventArgs e)
        {
            mnGerenciarModelosDeRecibos_Click(mnGerenciarModelosDeRecibos, null);
        }

        private void miAtualizar_Click(object sender, EventArgs e)
        {
            btAtualizar_Click(btAtualizar, null);
        }

        private void miExportarParaExcel_Click(object sender, EventArgs e)
        {
            mnExportarParaExcel_Click(mnExportarParaExcel, null);
        }

        private void miExportarParaPdf_Click(object sender, EventArgs e)
        {
            mnExportarParaPdf_Click(mnExportarParaExcel, null);
        }

        private void miImplantarSaldo_Click(object sender, EventArgs e)
        {
            mnImplantarSaldo_Click(mnImplantarSaldo, null);
        }

        private void miAnexarDocumento_Click(object sender, EventArgs e)
        {
            mnAnexarArquivos_Click(mnAnexarArquivos, null);
        }

        private void miConsultarAnexos_Click(object sender, EventArgs e)
        {
            mnConsultarAnexos_Click(mnConsultarAnexos, null);
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid as displayed, titled with the application name and this
                // window's caption. Errors are shown, not thrown.
                XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new GRBase.generico.FConfiguraImpressao();

                // A cancelled print-setup dialog ends before the wait cursor appears.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                // The paper choice is passed as the combo's index. Landscape is chosen only when
                // the orientation text is exactly "Paisagem"; any other text means portrait.
                var papel = dialog.cbPapel.SelectedIndex;
				var landscape = dialog.cbOrientacao.Text == "Paisagem";

				var file = viewModel.ExportaParaPdf(papel, landscape);

				// A null file ends without opening a viewer. The finally block still resets the
				// cursor on this early return.
				if (file == null)
                    return;

                PdfViewer.View(file);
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

        private void mnAnexarArquivos_Click(object sender, EventArgs e)
        {
            // Attaches files to the selected rows. The view model receives the indexes and decides
            // what each row can take.
            viewModel.AnexaDocumentos(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultarAnexos_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaAnexos(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultar_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaMovimentacao(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLog(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnEmitirRecibo_Click(object sender, EventArgs e)
        {
            viewModel.EmiteRecibo(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnGerenciarModelosDeRecibos_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the template manager modally with the literal "RECIBO". Errors are shown
                // to the user.
                var view = new ModelosDeDocumentosView("RECIBO");
                view.ShowDialog();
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

        private void mnConsultarLancamentoContabil_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLancamentoContabil(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnConsultarOrigem_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaOrigem(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnImplantarSaldo_Click(object sender, EventArgs e)
        {
            // Takes no selection. The view model shows the editor through EditaImplantacaoDeSaldo.
            viewModel.ImplantaSaldo();
        }

        private void mnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Same scroll restore as elsewhere. Exceptions from the deletion end the handler
                // silently through the empty catch.
                var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

                viewModel.ExcluiMovimentacao(DataGridFacilities.SelectedIndexes(grid));

                if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                    grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
            }
            catch { }
        }

        private void mnAlterarDataDoMovimento_Click(object sender, EventArgs e)
        {
            var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

            // Both date handlers restore the top row only while it is still in range after the
            // change.
            viewModel.AlteraDataDoMovimento(DataGridFacilities.SelectedIndexes(grid));

            if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
        }

        private void mnAlterarDataDoVencimento_Click(object sender, EventArgs e)
        {
            var firstVisibleRow = grid.FirstDisplayedScrollingRowIndex;

            viewModel.AlteraDataDoVencimento(DataGridFacilities.SelectedIndexes(grid));

            if (firstVisibleRow >= 0 && firstVisibleRow < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = firstVisibleRow;
        }

        private void mnMoverParaOutraConta_Click(object sender, EventArgs e)
        {
            // The view model receives the selected indexes and performs the move itself.
            viewModel.MoveLancamentosParaOutraContaCorrente(DataGridFacilities.SelectedIndexes(grid));
        }

        private void btCopiar_Click(object sender, EventArgs e)
        {
            // Shared logic with the Ctrl+C shortcut in grid_KeyDown. The view model copies either
            // a movement or a transfer, depending on the selected rows.
            viewModel.CopiaMovimentacaoOuTransferencia(DataGridFacilities.SelectedIndexes(grid));
        }

		private void mnNotificarFavorecido_Click(object sender, EventArgs e)
		{
			// Works on the selected rows. The view model shows the message through
			// NotificaFavorecido on this form.
			viewModel.NotificaFavorecido(DataGridFacilities.SelectedIndexes(grid));
		}

		private void miNotificarFavorecido_Click(object sender, EventArgs e)
		{
			// The context-menu item calls the view model directly instead of going through
			// mnNotificarFavorecido_Click, but the effect is the same.
			viewModel.NotificaFavorecido(DataGridFacilities.SelectedIndexes(grid));
		}
		#endregion
    }
}
