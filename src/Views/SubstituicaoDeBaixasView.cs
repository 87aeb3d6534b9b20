/*
 * A modal form for moving baixas between a supplier's contas a pagar and pagamentos. The form
 * holds no data of its own: every user action goes to SubstituicaoDeBaixasViewModel, which owns
 * the lists. On Load, AtribuiDataSources binds the four grids and the supplier lookup to the view
 * model's lists, and AtribuiDataBindings binds field values and button states. Selecting a conta a
 * pagar or a pagamento asks the view model to load its baixas into the grid below. Dragging a
 * pagamento onto a conta adds a baixa, and Delete or the context menu removes one. Grid row
 * indexes go straight to the view model and are treated as positions in its lists.
 */
using GRBase.generico;
using PelvoVo.ViewModels;
using System;
using System.Windows.Forms;
using PelvoVo.Interfaces;
using System.Drawing;
using GRBase.components;
using Facilities.classes;
using System.Linq;


namespace PelvoVo.Views
{
    public partial class SubstituicaoDeBaixasView : GenericFormModal, ISubstituicaoDeBaixasView
    {
        // viewmodel
        private readonly SubstituicaoDeBaixasViewModel viewModel;


        public SubstituicaoDeBaixasView() : base()
        {
            InitializeComponent();

            // The view model receives this form as its ISubstituicaoDeBaixasView, which lets it
            // call back into the form. It is built after InitializeComponent, so the controls
            // already exist if it does.
            viewModel = new SubstituicaoDeBaixasViewModel(this);
        }

        /// <summary>
        /// Replaces the binding sources set in the designer. There, both baixa grids share
        /// bindingSourceBaixas; here each is given its own view-model list.
        /// </summary>
        public override void AtribuiDataSources()
        {
            lookupFornecedor.DataSource = viewModel.Fornecedores;
            gridContasAPagar.DataSource = viewModel.DetalhesContasAPagar;
            gridPagamentos.DataSource = viewModel.DetalhesPagamentos;
            gridBaixasDaContaAPagar.DataSource = viewModel.DetalhesBaixasDaContaAPagar;
            gridBaixasDoPagamento.DataSource = viewModel.DetalhesBaixasDoPagamento;
        }

        public override void AtribuiDataBindings()
        {
            // Formatting is enabled and the update mode is OnPropertyChanged, so the supplier name
            // and id reach the view model on every change instead of waiting for validation.
            lookupFornecedor.TextBox.DataBindings.Add("Text", viewModel, "NomeDoFornecedor", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupFornecedor.DataBindings.Add("SelectedId", viewModel, "IdFornecedor", true, DataSourceUpdateMode.OnPropertyChanged);
            // These bindings flow from the view model to the controls, so the view model decides
            // when the lookup, Salvar and Cancelar are usable.
            lookupFornecedor.DataBindings.Add("Enabled", viewModel, "SelecaoDeFornecedorHabilitada");
            btSalvar.DataBindings.Add("Enabled", viewModel, "SalvamentoHabilitado");
            btCancelar.DataBindings.Add("Enabled", viewModel, "CancelamentoHabilitado");
        }

        /// <summary>
        /// Calls the focus handlers directly, passing null event args because they ignore them.
        /// This paints the contas grid with the active selection colours and the other three as
        /// inactive, without moving keyboard focus.
        /// </summary>
        public void SelecionaListaDefault()
        {
            grid_Enter(gridContasAPagar, null);
            grid_Leave(gridPagamentos, null);
            grid_Leave(gridBaixasDaContaAPagar, null);
            grid_Leave(gridBaixasDoPagamento, null);
        }

        // formulário
        private void SubstituicaoDeBaixasView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        // botões
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        // botões
        private void btCancelar_Click(object sender, EventArgs e)
        {
            viewModel.Cancela();
        }

        // datasource
        private void gridContasAPagar_SelectionChanged(object sender, EventArgs e)
        {
            // Selection is empty after ClearSelection, which the search and drop handlers call, so
            // nothing is loaded until a row is selected again.
            if (gridContasAPagar.SelectedRows.Count == 0)
            {
                return;
            }

            // MultiSelect is false, so at most one row is selected and its position identifies the
            // conta in the view model's list.
            viewModel.CarregaBaixasDaContaAPagar(gridContasAPagar.SelectedRows[0].Index);
        }

        // datasource
        private void gridPagamentos_SelectionChanged(object sender, EventArgs e)
        {
            if (gridPagamentos.SelectedRows.Count == 0)
            {
                return;
            }

            viewModel.CarregaBaixasDoPagamento(gridPagamentos.SelectedRows[0].Index);
        }

        /// <summary>
        /// Shared by all four grids. Overwriting DefaultCellStyle greys the selection of a grid
        /// that lost focus, so only the focused grid shows the strong highlight.
        /// </summary>
        private void grid_Leave(object sender, EventArgs e)
        {
            (sender as DataGridView).DefaultCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            (sender as DataGridView).DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            (sender as DataGridView).DefaultCellStyle.SelectionBackColor = SystemColors.MenuHighlight;
            (sender as DataGridView).DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// ItemClicked fires for any item in the menu, so only the Exclui item acts.
        /// </summary>
        private void menuBaixasContaAPagar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem != miBaixaContaAPagarExclui)
            {
                return;
            }

            // Both upper grids' scroll positions are saved before the view model changes its lists
            // and restored at the end, so the user's place in them survives the removal.
            var firstDisplayedScrollingRowIndexDaContaAPagarAntes = gridContasAPagar.FirstDisplayedScrollingRowIndex;
            var firstDisplayedScrollingRowIndexDoPagamentoAntes = gridPagamentos.FirstDisplayedScrollingRowIndex;

            // Taken before the removal so the same position is selected again afterwards. For
            // example, removing row 2 of 5 leaves the selection on the row now at index 2.
            var selectedIndexBaixaDaContaAPagar = DataGridFacilities.SelectedIndex(gridBaixasDaContaAPagar);

            viewModel.RemoveBaixaDeContaAPagar(DataGridFacilities.SelectedIndex(gridContasAPagar), DataGridFacilities.SelectedIndex(gridBaixasDaContaAPagar));

            DataGridFacilities.SelectRow(gridBaixasDaContaAPagar, selectedIndexBaixaDaContaAPagar);

            gridContasAPagar.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndexDaContaAPagarAntes;
            gridPagamentos.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndexDoPagamentoAntes;
        }

        /// <summary>
        /// Mirrors the contas handler for the pagamento side, with the same save, remove, reselect
        /// and restore order.
        /// </summary>
        private void menuBaixasPagamento_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem != miBaixaPagamentoExclui)
            {
                return;
            }

            var selectedIndexBaixaDoPagamentoDataGridView = DataGridFacilities.SelectedIndex(gridBaixasDoPagamento);
            var firstDisplayedScrollingRowIndexDaContaAPagarAntes = gridContasAPagar.FirstDisplayedScrollingRowIndex;
            var firstDisplayedScrollingRowIndexDoPagamentoAntes = gridPagamentos.FirstDisplayedScrollingRowIndex;

            viewModel.RemoveBaixaDePagamento(DataGridFacilities.SelectedIndex(gridPagamentos), DataGridFacilities.SelectedIndex(gridBaixasDoPagamento));
            
            DataGridFacilities.SelectRow(gridBaixasDoPagamento, selectedIndexBaixaDoPagamentoDataGridView);

            gridContasAPagar.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndexDaContaAPagarAntes;
            gridPagamentos.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndexDoPagamentoAntes;
        }

        private void gridPagamentos_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives RowIndex -1 over headers or empty space, and that case is ignored.
            var posicaoDoMouse = gridPagamentos.HitTest(e.X, e.Y).RowIndex;
            if (posicaoDoMouse < 0)
            {
                return;
            }

            // An already selected row is left alone, so SelectionChanged does not fire and reload
            // its baixas on every press.
            if (gridPagamentos.Rows[posicaoDoMouse].Selected)
            {
                return;
            }

            // Selecting on press, before any move, makes the pressed row the selected one that
            // MouseMove and the later drop both read.
            gridPagamentos.ClearSelection();
            gridPagamentos.Rows[posicaoDoMouse].Selected = true;
        }

        private void gridPagamentos_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Starts a drag on every mouse move while the left button is held; the payload is the
            // payment row that MouseDown just selected, so the item dropped is always the one
            // under the cursor when the press began.
            // With no payment row selected or current there is nothing to drag, and SelectedIndex
            // would throw.
            if (gridPagamentos.SelectedRows.Count == 0 && gridPagamentos.CurrentRow == null)
            {
                return;
            }

            // The payload is the view model's DetalhePagamento for that row, and DoDragDrop
            // returns only when the drag ends. The drop handler does not read the payload; it uses
            // gridPagamentos' selected index again.
            gridPagamentos.DoDragDrop(viewModel.DetalhesPagamentos[DataGridFacilities.SelectedIndex(gridPagamentos)], DragDropEffects.Move);
        }

        private void gridContasAPagar_DragEnter(object sender, DragEventArgs e)
        {
            // Effect stays None when there are no contas, so the cursor shows no-drop and the drop
            // is refused. Any data format is accepted here.
            if (gridContasAPagar.RowCount == 0)
            {
                return;
            }

            e.Effect = DragDropEffects.Move;
        }

        private void gridContasAPagar_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Effect != DragDropEffects.Move)
            {
                return;
            }
            
            // DragEventArgs carries screen coordinates, so they are converted to grid client
            // coordinates before HitTest.
            var xy = new Point(e.X, e.Y);
            var cxy = gridContasAPagar.PointToClient(xy);
            var rowIndex = gridContasAPagar.HitTest(cxy.X, cxy.Y).RowIndex;

            if (rowIndex < 0)
            {
                return;
            }

            // Selecting the target row passes its index to AdicionaBaixa and, through
            // SelectionChanged, loads its baixas. Focus switches the grid to active colours
            // through grid_Enter.
            if (!gridContasAPagar.Rows[rowIndex].Selected)
            {
                gridContasAPagar.ClearSelection();
                gridContasAPagar.Rows[rowIndex].Selected = true;
                gridContasAPagar.Focus();
            }

            // The arguments are the pagamento index and then the conta index, both read from the
            // current selections.
            viewModel.AdicionaBaixa(DataGridFacilities.SelectedIndex(gridPagamentos), DataGridFacilities.SelectedIndex(gridContasAPagar));
        }

        private void gridBaixasDaContaAPagar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Delete removes a baixa; combinations such as Shift+Delete are ignored.
            if (e.KeyCode != Keys.Delete || e.Modifiers != Keys.None)
            {
                return;
            }

            var selectedDataGridRow = DataGridFacilities.SelectedIndex(gridBaixasDaContaAPagar);

            viewModel.RemoveBaixaDeContaAPagar(DataGridFacilities.SelectedIndex(gridContasAPagar), DataGridFacilities.SelectedIndex(gridBaixasDaContaAPagar));

            DataGridFacilities.SelectRow(gridBaixasDaContaAPagar, selectedDataGridRow);
        }

        private void gridBaixasDoPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || e.Modifiers != Keys.None)
            {
                return;
            }

            var selectedIndexBaixaDoPagamentoDataGridView = DataGridFacilities.SelectedIndex(gridBaixasDoPagamento);

            viewModel.RemoveBaixaDePagamento(DataGridFacilities.SelectedIndex(gridPagamentos), DataGridFacilities.SelectedIndex(gridBaixasDoPagamento));

            DataGridFacilities.SelectRow(gridBaixasDoPagamento, selectedIndexBaixaDoPagamentoDataGridView);
        }

        private void gridContasAPagar_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is done by the view model using the column's DataPropertyName. For example,
            // clicking the Vencimento header passes "DataVencimento".
            viewModel.OrdenaContasAPagar(gridContasAPagar.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void gridPagamentos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.OrdenaPagamentos(gridPagamentos.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void tbTextoBuscaContasAPagar_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty grid there is nothing to navigate or search, so every key just goes to
            // the text box.
            if (gridContasAPagar.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                // Focus moves to the grid and the key is re-sent, so the grid, now the active
                // control, moves its selection. Focus then stays on the grid.
                case Keys.Up:
                    gridContasAPagar.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    gridContasAPagar.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
                // Runs the search, then returns focus to the box with the caret at the end, so the
                // text can be refined and Enter pressed again.
                case Keys.Return:
                    btLocalizarContaAPagar_Click(btLocalizarContaAPagar, null);
                    tbTextoBuscaContasAPagar.Focus();
                    tbTextoBuscaContasAPagar.SelectionStart = tbTextoBuscaContasAPagar.TextLength;
                    break;
            }

            // Leaves the key unhandled, so the text box still processes it normally.
            e.Handled = false;
        }

        private void tbTextoBuscaPagamentos_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridPagamentos.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Up:
                    gridPagamentos.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    gridPagamentos.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
                case Keys.Return:
                    btLocalizarPagamento_Click(btLocalizarPagamento, null);
                    tbTextoBuscaPagamentos.Focus();
                    tbTextoBuscaPagamentos.SelectionStart = tbTextoBuscaPagamentos.TextLength;
                    break;
            }

            e.Handled = false;
        }

        private void btLocalizarContaAPagar_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // The current selection index is passed along with the search text. The view model
                // returns the matching row index, or a negative value to leave the selection
                // unchanged.
                var selectedIndex = DataGridFacilities.SelectedIndex(gridContasAPagar);
                var indexRetorno = viewModel.LocalizaContaAPagar(tbTextoBuscaContasAPagar.Text, selectedIndex);

                if (indexRetorno < 0)
                {
                    return;
                }

                gridContasAPagar.ClearSelection();
                gridContasAPagar.Rows[indexRetorno].Selected = true;

                // Scrolls only when the match is off screen, so a visible match does not shift the
                // view.
                if (!gridContasAPagar.SelectedRows[0].Displayed)
                {
                    gridContasAPagar.FirstDisplayedScrollingRowIndex = indexRetorno;
                }

                gridContasAPagar.Focus();
            }
            catch (Exception ex)
            {
                // Errors from the search are shown to the user instead of propagating, and finally
                // restores the cursor even after the early return.
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btLocalizarPagamento_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // Same flow as the contas search, run against the pagamentos grid and
                // LocalizaPagamento.
                var selectedIndex = DataGridFacilities.SelectedIndex(gridPagamentos);
                var indexRetorno = viewModel.LocalizaPagamento(tbTextoBuscaPagamentos.Text, selectedIndex);

                if (indexRetorno < 0)
                {
                    return;
                }

                gridPagamentos.ClearSelection();
                gridPagamentos.Rows[indexRetorno].Selected = true;

                if (!gridPagamentos.SelectedRows[0].Displayed)
                {
                    gridPagamentos.FirstDisplayedScrollingRowIndex = indexRetorno;
                }

                gridPagamentos.Focus();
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

        private void btExportarParaExcel_Click(object sender, EventArgs e)
        {
            // Export is left entirely to the view model, with no selection or filter passed from
            // the form.
            viewModel.ExportaParaExcel();
        }
    }
}
