/*
 * Shows receivables by origin in a grid and hands every user action to a view model that the
 * constructor creates with this form. On load the grid is bound to the view model's item list, and
 * the filter chips' text and visibility are bound to view-model properties. Saved column
 * preferences are then applied to the grid. Typing in the search box restarts a 750 ms timer, and
 * its tick passes the text to TextoBusca, so a search runs only once typing pauses. The PDF and
 * Excel exports build their output from the grid as shown.
 */
using Facilities.classes;
using IxsaVan.components;
using IxsaVan.generico;
using IxsaVan.selecao;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class ContasAReceberPorOrigemView : GenericFormChild, IContasAReceberPorOrigemView
    {
        private readonly ContasAReceberPorOrigemViewModel viewModel;

        public ContasAReceberPorOrigemView()
        {
            InitializeComponent();
            // The view model receives this form, which is how it can call back into the view
            // through IContasAReceberPorOrigemView.
            viewModel = new ContasAReceberPorOrigemViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // This replaces the designer's bindingSource. AutoGenerateColumns is false, so only
            // designer columns whose DataPropertyName matches an item property show data.
            grid.DataSource = viewModel.Itens;
        }

        /// <summary>
        /// Bindings name view-model properties by string. A renamed property makes Add throw, and
        /// view_Load catches that and shows the error.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            // filtro de clientes DORNEVO
            filtroDeClientesDORNEVO.Text.DataBindings.Add("Text", viewModel, "NomesDosClientesDORNEVO");

            // filtro de clientes
            filtroDeClientes.Text.DataBindings.Add("Text", viewModel, "NomesDosClientes");

            // botões do filtro
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");

            // filtros de clientes
            filtroDeClientesDORNEVO.DataBindings.Add("Visible", viewModel, "IsFiltrarClientesDORNEVO");
            filtroDeClientes.DataBindings.Add("Visible", viewModel, "IsFiltrarClientes");
        }

        /// <summary>
        /// Closes the first open ContasAReceberView under the same MDI parent, then opens a new
        /// one. MdiParent must be set, because it is dereferenced directly.
        /// </summary>
        public void ListaContasAReceber()
        {
            // encerra janela que listará as contas a receber filtradas, caso esteja aberta
            var contasAReceberView = MdiParent.MdiChildren.Where
            (
                f => f.GetType() == typeof(ContasAReceberView)
            ).FirstOrDefault();

            if (contasAReceberView != null)
                contasAReceberView.Close();

            // instacia nova janela
            ContasAReceberView novaContasAReceberView = new ContasAReceberView
            {
                MdiParent = MdiParent
            };

            novaContasAReceberView.Show();

            novaContasAReceberView.WindowState = FormWindowState.Maximized;
        }


        #region Eventos

        // view

        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                // Data sources are assigned before the bindings, and preferences are applied after
                // the headers are wrapped, so saved widths and visibility win.
                AtribuiDataSources();

                AtribuiDataBindings();

                DataGridFacilities.WrapColumnHeaders(grid);

                // Preferences are keyed by the form's type name, the same key that
                // btSelecionarColunas_Click passes to FSelecionaColunas.
                PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void view_Shown(object sender, EventArgs e)
        {
            grid.Width = 0;
            grid.Height = 0;
            // Focus starts in the search box, so typing at once feeds the search timer.
            tbLocalizar.Focus();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    // F5 reuses the toolbar handler, which ignores its arguments, so passing null
                    // is harmless.
                    btAtualizar_Click(btAtualizaListagem, null);
                    break;
            }
        }

        // grid

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the last row is bolded. The header row (index -1) and every earlier row return.
            // With 10 rows, rows 0 to 8 return and row 9 is bold.
            if (e.RowIndex < 0 || e.RowIndex < grid.RowCount - 1)
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            // Keys typed while the grid has focus go to the search box. This raises TextChanged
            // and restarts the timer, and the caret is moved to the end so the next key appends.
            tbLocalizar.Text += e.KeyChar.ToString();
            tbLocalizar.Focus();
            tbLocalizar.SelectionStart = tbLocalizar.Text.Length;
        }


        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting uses the column's DataPropertyName, not its Name, so both columns bound to
            // one property sort the same way.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        // botões da toolbar

        private void btDetalhar_Click(object sender, EventArgs e)
        {
            viewModel.ListaContasAReceber(DataGridFacilities.SelectedIndex(grid));
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var fConfiguraImpressao = new FConfiguraImpressao();

                if (fConfiguraImpressao.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                // Paper size goes on as the combo index. Any orientation text other than
                // "Paisagem" gives portrait.
                int tamanhoDoPapel = fConfiguraImpressao.cbPapel.SelectedIndex;

                bool imprimirEmPaisagem = fConfiguraImpressao.cbOrientacao.Text == "Paisagem";

                PdfUtility.PdfViewer.View(FileWriter.Write(PdfUtility.PdfBuilder.Build(tamanhoDoPapel, grid, Text,
                                  viewModel.DescricoesDosFiltros(), Presentation.Infra.Context.Context.NomeDoAplicativo,
                                  imprimirEmPaisagem)));
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                // The finally block also runs after the early return on a cancelled dialog, so the
                // default cursor is set even when the wait cursor was never shown.
                showDefaultCursor();
            }
        }
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            ExcelUtility.XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, Text);
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so that each pause in typing produces one tick.
                timer.Stop();
                showWaitCursor();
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

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Stopping and then starting restarts the 750 ms countdown. Keys at 0, 300 and 600 ms
            // give a single tick at 1350 ms.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows, the arrow keys stay in the search box.
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Down:
                    grid.Focus();
                    // Focus moves to the grid first so the sent arrow key moves the grid's
                    // selection, which lets Up and Down jump from the search box into the list.
                    System.Windows.Forms.SendKeys.Send("{DOWN}");
                    break;
                case Keys.Up:
                    grid.Focus();
                    System.Windows.Forms.SendKeys.Send("{UP}");
                    break;
            }
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var formSelecionaColunas = new FSelecionaColunas(GetType().Name, grid.Columns);

            if (formSelecionaColunas.ShowDialog() != DialogResult.OK)
                return;

            // The grid is repainted only when the column dialog is confirmed.
            grid.Refresh();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button btFiltro = (Button)sender;

            // The point sits at the button's bottom-left corner and is converted to screen
            // coordinates, so the menu opens just below the button.
            Point location = new Point(0, btFiltro.Height);

            location = btFiltro.PointToScreen(location);

            mnFiltros.Show(location);
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu items and the chips' TextClick handlers call the same view-model selection
            // methods.
            if (e.ClickedItem == miClientesDORNEVO)
            {
                viewModel.SelecionaClientesDORNEVO();
            }
            else if (e.ClickedItem == miClientes)
            {
                viewModel.SelecionaClientes();
            }
        }

        // filtros

        private void filtroDeClientesDORNEVO_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaClientesDORNEVO();
        }

        private void filtroDeClientes_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaClientes();
        }

        private void filtroDeClientesDORNEVO_CloseIconClick(object sender, EventArgs e)
        {
            // The chip's Visible property is bound to this flag in AtribuiDataBindings, so
            // clearing the flag is what removes the chip.
            viewModel.IsFiltrarClientesDORNEVO = false;
        }

        private void filtroDeClientes_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarClientes = false;
        }

        #endregion
    }
}
