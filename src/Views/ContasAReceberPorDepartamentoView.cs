/*
 * Shows receivables per department in a read-only grid, leaving loading, filtering, searching,
 * sorting and drill-down to a view model that is given the form itself as its view. Load sets the
 * grid's data source, the filter bindings and the column removals, then the saved column
 * preferences, in that order. The search box restarts a 750 ms timer on every change, and the tick
 * passes the text to the view model. Filter chips show their text and visibility from view model
 * properties, while the menu, the chip clicks and the Ok/Cancel buttons call view model methods.
 */
using Facilities.classes;
using GRBase.generico;
using GRBase.selecao;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class ContasAReceberPorDepartamentoView : GenericFormChild, IContasAReceberPorDepartamentoView
    {
        readonly ContasAReceberPorDepartamentoViewModel viewModel;

        public ContasAReceberPorDepartamentoView()
        {
            InitializeComponent();

            // The form passes itself, so the view model can call back through
            // IContasAReceberPorDepartamentoView; this runs after InitializeComponent, so every
            // control already exists.
            viewModel = new ContasAReceberPorDepartamentoViewModel(this);
        }

        #region Evento de inicialização do formulário

        private void ContasAReceberPorDepartamentoView_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The data source is set before the bindings, and the column removals happen
                // before header wrapping and preferences, so the saved preferences are applied
                // only to columns still in the grid.
                AtribuiDataSources();
                AtribuiDataBindings();
                AtribuiPermissoes();

                DataGridFacilities.WrapColumnHeaders(grid);
                PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            }
            catch (System.Exception ex)
            {
                showMessage(ex);
            }
        }

        private void ContasAReceberPorDepartamentoView_Shown(object sender, System.EventArgs e)
        {
            this.grid.Width = 0;
            this.grid.Height = 0;

            // Focus starts in the search box, so the user can type a search right away.
            tbLocalizar.Focus();
        }

        #endregion

        #region Implementação dos métodos abstratos

        public override void AtribuiDataSources()
        {
            // Binds the grid to the view model's collection in place of the designer's
            // bindingSource.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            //Filtros
            filtroDeEmpresas.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            filtroDeClientesDORNEVO.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosClientesDORNEVO));
            filtroDeSacados.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDosSacados));
            filtroDeDataDeReferencia.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.DataDeReferencia));

            // Chip and button visibility follow the view model's flags, which is why the
            // close-icon handlers below only set a flag to false.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));
            filtroDeEmpresas.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarEmpresas));
            filtroDeClientesDORNEVO.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarClientesDORNEVO));
            filtroDeSacados.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarSacados));
            filtroDeDataDeReferencia.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarDataDeReferencia));
        }

        public override void AtribuiPermissoes()
        {
            // Without the DORNEVO customization, its menu item is hidden and two columns are
            // removed by name, so later code must not expect those columns.
            miClientesDORNEVO.Visible = viewModel.IsCustomizacaoDORNEVO;
            miDataDeReferencia.Visible = viewModel.IsFiltroDeDataDeReferenciaVisivel;

            if (!viewModel.IsCustomizacaoDORNEVO)
            {
                grid.Columns.Remove(grid.Columns["NomeDoClienteDORNEVO"]);
                grid.Columns.Remove(grid.Columns["NomeDoDepartamento"]);
            }
        }

        #endregion

        #region Evento do Grid

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Skips the header (-1) and every row but the last; with 5 rows only row index 4 is
            // drawn bold.
            if (e.RowIndex < 0 || e.RowIndex < (grid.RowCount - 1))
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is ignored; any other key typed in the grid goes into the search
            // box, which restarts the search timer through TextChanged.
            if (e.KeyChar == (char)13)
                return;

            tbLocalizar.Text += e.KeyChar;

            tbLocalizar.Focus();

            // Moves the caret to the end so that further typing appends instead of overwriting.
            tbLocalizar.SelectionStart = tbLocalizar.Text.Length;
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting uses the column's DataPropertyName, the view model property name, not its
            // header text.
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_DoubleClick(object sender, System.EventArgs e)
        {
            btDetalhar_Click(btDetalhar, null);
        }

        #endregion

        public void ListaContasAReceber()
        {
            // Closes the first open ContasAReceberView among the MDI children before opening a new
            // one; this needs MdiParent to be set.
            var oTela = MdiParent.MdiChildren.Where(f => f.GetType() == typeof(ContasAReceberView)).FirstOrDefault();

            oTela?.Close();

            ContasAReceberView tela = new ContasAReceberView
            {
                MdiParent = MdiParent
            };
            tela.Show();
            tela.WindowState = FormWindowState.Maximized;
        }

        #region Eventos da Tolbar

        private void btDetalhar_Click(object sender, System.EventArgs e)
        {
            // Sends the selected row index to the view model, which decides what to open.
            viewModel.ListaContasAReceber(DataGridFacilities.SelectedIndex(grid));
        }

        private void btVisualizarImpressao_Click(object sender, System.EventArgs e)
        {
            try
            {
                FConfiguraImpressao config = new FConfiguraImpressao();

                // A cancelled dialog returns here, but the finally block still restores the
                // cursor.
                if (config.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                int papel = config.cbPapel.SelectedIndex;

                bool orientaRetrato = (config.cbOrientacao.Text == "Paisagem");

                // The PDF is built from the grid as it is shown, the form title and the filter
                // descriptions, then written to a file and opened.
                PdfViewer.View(
                    FileWriter.Write(
                        PdfBuilder.Build(papel, grid, Text, viewModel.DescricoesDosFiltros(), Context.NomeDoAplicativo,
                            orientaRetrato)));
            }
            catch (System.Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btExcel_Click(object sender, System.EventArgs e)
        {
            ExcelUtility.XlsViewer.View(grid, Context.NomeDoAplicativo, this.Text);
        }

        private void btAtualizar_Click(object sender, System.EventArgs e)
        {
            viewModel.Atualiza();
        }
        #endregion

        #region MyRegion
        private void timer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // Stopping first gives one search per pause: if the user types "abc" with gaps
                // under 750 ms, a single tick fires 750 ms after "c".
                timer.Stop();

                showWaitCursor();

                // The search text reaches the view model only through this assignment.
                viewModel.TextoBusca = tbLocalizar.Text;
            }
            catch (System.Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, System.EventArgs e)
        {
            // Stop followed by Start restarts the full 750 ms countdown on every change.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty grid, the arrow keys stay in the search box.
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Focus moves to the grid first so that the resent key moves the grid's
                    // selection instead of the text caret.
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }
        }

        private void btSelecionarColunas_Click(object sender, System.EventArgs e)
        {
            // The dialog uses the form type name as its key, the same key Load uses to apply
            // preferences.
            FSelecionaColunas tela = new FSelecionaColunas(GetType().Name, grid.Columns);

            if (tela.ShowDialog() != DialogResult.OK)
                return;

            grid.Refresh();
        }

        #endregion

        #region Formulário

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts work whichever child control has focus.
        /// </summary>
        private void ContasAReceberPorDepartamentoView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    btExcel_Click(btExportar, null);
                    break;
                case Keys.F7:
                    btVisualizarImpressao_Click(btVisualizarImpressao, null);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        #endregion

        private void btAdicionarFiltro_Click(object sender, System.EventArgs e)
        {
            Button button = (Button) sender;

            // Places the menu just below the button's bottom-left corner, converted to screen
            // coordinates.
            Point location = new Point(0, button.Height);

            location = button.PointToScreen(location);

            mnFiltros.Show(location);
        }

        private void btAplicarFiltro_Click(object sender, System.EventArgs e)
        {
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, System.EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by reference; a chip's text click calls the same selection method
            // as its menu item.
            if (e.ClickedItem == miEmpresas)
            {
                viewModel.SelecionaEmpresas();
            }
            else if (e.ClickedItem == miClientesDORNEVO)
            {
                viewModel.SelecionaClientesDORNEVO();
            }
            else if (e.ClickedItem == miSacados)
            {
                viewModel.SelecionaSacados();
            }
            else if (e.ClickedItem == miDataDeReferencia)
            {
                viewModel.SelecionaDataDeReferencia();
            }
        }

        private void filtroDeEmpresas_TextClick(object sender, System.EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void filtroDeClientesDORNEVO_TextClick(object sender, System.EventArgs e)
        {
            viewModel.SelecionaClientesDORNEVO();
        }

        private void filtroDeSacados_TextClick(object sender, System.EventArgs e)
        {
            viewModel.SelecionaSacados();
        }

        private void filtroDeDataDeReferencia_TextClick(object sender, System.EventArgs e)
        {
            viewModel.SelecionaDataDeReferencia();
        }

        private void filtroDeEmpresas_CloseIconClick(object sender, System.EventArgs e)
        {
            // Only the flag is cleared; the bound Visible property then hides the chip.
            viewModel.IsFiltrarEmpresas = false;
        }

        private void filtroDeClientesDORNEVO_CloseIconClick(object sender, System.EventArgs e)
        {
            viewModel.IsFiltrarClientesDORNEVO = false;
        }

        private void filtroDeSacados_CloseIconClick(object sender, System.EventArgs e)
        {
            viewModel.IsFiltrarSacados = false;
        }

        private void filtroDeDataDeReferencia_CloseIconClick(object sender, System.EventArgs e)
        {
            viewModel.IsFiltrarDataDeReferencia = false;
        }
    }
}
