/*
 * Lists accounts in a read-only grid and sends every data action to a view model built around this
 * form. On load, the form binds the grid and seven filter checkboxes to that view model, enables
 * the add, edit and delete buttons from its permission flags, wraps column headers and applies
 * saved column preferences for this form. Toolbar buttons, a double-click on the grid and the
 * Insert, Delete, F2 and F5 keys all lead to the same click handlers. Text typed in the search box
 * reaches the view model only after the designer's 600 ms timer fires.
 */
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.selecao;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using Presentation.Infra.Context;
using System;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class ContasCorrentesView : GenericFormModal, IContasCorrentesView
    {
        /// <summary>
        /// Created in the constructor with this form passed in as its IContasCorrentesView; the
        /// grid rows, filter flags, permissions and sorting all come from it.
        /// </summary>
        private readonly ContasCorrentesViewModel viewModel;

        public ContasCorrentesView()
        {
            InitializeComponent();
            viewModel = new ContasCorrentesViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource. AutoGenerateColumns is false, so the designer
            // columns keep binding through their DataPropertyName.
            grid.DataSource = viewModel.ContasCorrentes;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged writes each tick straight to the view model property instead of
            // waiting for the checkbox to lose focus.
            ckAtivas.DataBindings.Add("Checked", viewModel, "IsListarContasAtivas", true, DataSourceUpdateMode.OnPropertyChanged);
            ckInativas.DataBindings.Add("Checked", viewModel, "IsListarContasInativas", true, DataSourceUpdateMode.OnPropertyChanged);
            ckDinheiro.DataBindings.Add("Checked", viewModel, "IsListarContasDeDinheiro", true, DataSourceUpdateMode.OnPropertyChanged);
            ckBanco.DataBindings.Add("Checked", viewModel, "IsListarContasBancarias", true, DataSourceUpdateMode.OnPropertyChanged);
            ckAplicacao.DataBindings.Add("Checked", viewModel, "IsListarContasDeAplicacao", true, DataSourceUpdateMode.OnPropertyChanged);
            ckPassivo.DataBindings.Add("Checked", viewModel, "IsListarContasDePassivo", true, DataSourceUpdateMode.OnPropertyChanged);
            ckCompensacao.DataBindings.Add("Checked", viewModel, "IsListarContasDeCompensacao", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.IsInclusaoDeContasPermitida;
            btAlterar.Enabled = viewModel.IsAlteracaoDeContasPermitida;
            btExcluir.Enabled = viewModel.IsExclusaoDeContasPermitida;
        }

        /// <summary>
        /// Opens ContaCorrenteView modally for the given account and returns true only if it closed
        /// with OK. The dialog is disposed here because ShowDialog does not dispose it.
        /// </summary>
        public bool EditaConta(ContaCorrenteDTO conta)
        {
            var frmAlteraConta = new ContaCorrenteView(conta);
            frmAlteraConta.ShowDialog();
            bool estaEditado = frmAlteraConta.DialogResult == DialogResult.OK;
            frmAlteraConta.Dispose();
            return estaEditado;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            DataGridFacilities.WrapColumnHeaders(grid);
            // Runs after the headers are wrapped. Saved column choices are looked up by this
            // form's type name, the same key btSelecionarColunas_Click gives the column picker.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
        }

        private void view_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    btIncluir_Click(btIncluir, null);
                    break;
                case Keys.Delete:
                    // Delete acts only while the grid has focus, so pressing Delete while typing
                    // in the search box does not remove an account.
                    if (grid.Focused)
                        btExcluir_Click(btExcluir, null);
                    break;
                case Keys.F2:
                    btAlterar_Click(btAlterar, null);
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;
                default:
                    break;
            }
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            viewModel.IncluiConta();
            // Selects the last row, where the added account is expected to appear.
            DataGridFacilities.SelectRow(grid, grid.RowCount - 1);
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            // Keeps the first visible row and restores it clamped to the new row count. For
            // example, a scroll of 12 with 10 rows left becomes 9. The RowCount check skips the
            // restore on an empty grid.
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.AlteraConta(DataGridFacilities.SelectedIndex(grid));
            if (grid.RowCount > 0)
                grid.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(scroll, grid.RowCount - 1));
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.ExcluiConta(DataGridFacilities.SelectedIndex(grid));
            if (grid.RowCount > 0)
                grid.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(scroll, grid.RowCount - 1));
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var selecaoColunasForm = new FSelecionaColunas(this.GetType().Name, grid.Columns);
            // The grid is repainted only when the user confirms the column choice.
            if (selecaoColunasForm.ShowDialog() != DialogResult.OK)
                return;
            grid.Refresh();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            btAlterar_Click(btAlterar, null);
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                exportToPdf(grid, Text, null, Context.NomeDoAplicativo, false);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                XlsViewer.View(grid,
                    Context.NomeDoAplicativo, Text);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is left to the view model by property name, since every column is
            // NotSortable in the grid itself.
            viewModel.OrdenaContas(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes each pause in typing push the search text only once.
            timer.Stop();
            viewModel.TextoParaBusca = tbLocalizar.Text;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting on each change delays the search until 600 ms after the last keystroke.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up and Down move focus to the grid and resend the key, so the arrows change
                    // the selected row from the search box.
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
                default:
                    break;
            }

            // Leaves the key unhandled, so the text box still processes it normally.
            e.Handled = false;
        }
    }
}
