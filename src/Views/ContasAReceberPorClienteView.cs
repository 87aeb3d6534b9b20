/*
 * Shows receivables grouped per client in a grid and passes nearly all work to a
 * ContasAReceberPorClienteViewModel built around this form. On Load it binds the grid to the view
 * model's Itens and binds the filter buttons' text and visibility to view model properties. It
 * then applies permissions, header wrapping and saved column preferences, in that order, so
 * preferences only see the columns that survive. Sort clicks, refresh, detail, the filter menu and
 * the filter buttons each call one view model method. Search text reaches the view model only
 * after the timer debounces typing, and ListaContasAReceber opens the detail form as an MDI
 * sibling.
 */
namespace PelvoVo.Views {
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Facilities.classes;
    using IxsaVan.generico;
    using Presentation.Infra.Context;
    using IxsaVan.selecao;
    using ViewModels;
    using Interfaces;

    public partial class ContasAReceberPorClienteView : GenericFormChild, IContasAReceberPorClienteView
    {
        private readonly ContasAReceberPorClienteViewModel viewModel;

        public ContasAReceberPorClienteView()
        {
            InitializeComponent();
            // The view model receives this view, but no bindings exist until Load runs
            // AtribuiDataBindings.
            this.viewModel = new ContasAReceberPorClienteViewModel(this);
        }

        /// DataSources

        public override void AtribuiDataSources()
        {
            // This replaces the designer's bindingSource, so rows come straight from the view
            // model's Itens through each column's DataPropertyName.
            grid.DataSource = this.viewModel.Itens;
        }

        /// DataBindings

        public override void AtribuiDataBindings()
        {
            // These bind the Text member of each FilterButton; every property name must exist on
            // the view model or Add throws, and Load then shows the error.
            filtroDeTipos.Text.DataBindings.Add("Text", this.viewModel, "Tipos");
            filtroDeEmpresas.Text.DataBindings.Add("Text", this.viewModel, "NomesDasEmpresas");
            filtroDeClientesDORNEVO.Text.DataBindings.Add("Text", this.viewModel, "NomesDosClientesDORNEVO");
            filtroDeUnidadesDeNegocio.Text.DataBindings.Add("Text", this.viewModel, "NomesDasUnidadesDeNegocio");
            filtroDeDataDeReferencia.Text.DataBindings.Add("Text", this.viewModel, "DataDeReferencia");
            // Visibility follows the view model flags, so the close-icon handlers below hide a
            // filter button just by setting its flag to false.
            this.panelBotoesDoFiltro.DataBindings.Add("Visible", this.viewModel, "IsBotoesDoFiltroVisiveis");
            this.filtroDeTipos.DataBindings.Add("Visible", this.viewModel, "IsFiltrarTipos");
            this.filtroDeEmpresas.DataBindings.Add("Visible", this.viewModel, "IsFiltrarEmpresas");
            this.filtroDeClientesDORNEVO.DataBindings.Add("Visible", this.viewModel, "IsFiltrarClientesDORNEVO");
            this.filtroDeUnidadesDeNegocio.DataBindings.Add("Visible", this.viewModel, "IsFiltrarUnidadesDeNegocio");
            this.filtroDeDataDeReferencia.DataBindings.Add("Visible", this.viewModel, "IsFiltrarDataDeReferencia");
        }

        /// Permissions

        public override void AtribuiPermissoes()
        {
            this.miUnidadesDeNegocio.Visible = this.viewModel.IsUnidadesVisiveis;
            this.miClientesDORNEVO.Visible = this.viewModel.IsCustomizacaoDORNEVO;
            this.miDataDeReferencia.Visible = this.viewModel.IsFiltroDeDataDeReferenciaVisivel;
            
            // The column is removed rather than hidden, so the column selector and both exports
            // never see it; this must run before AplicaPreferencias in Load.
            if(!this.viewModel.IsCustomizacaoDORNEVO) {
                grid.Columns.Remove(grid.Columns["NomeDoClienteDORNEVO"]);
            }

        }

        public void ListaContasAReceber()
        {
            // Only one detail form is kept: an open ContasAReceberView child is closed before the
            // new one opens, and this form must have an MdiParent.
            var form = this.MdiParent.MdiChildren.Where(f => f.GetType() == typeof(ContasAReceberView)).FirstOrDefault();
            
            if(form != null) form.Close();

            var contasAReceber = new ContasAReceberView { MdiParent = this.MdiParent };
            contasAReceber.Show();
            // The window is maximized after Show, once it is already an MDI child.
            contasAReceber.WindowState = FormWindowState.Maximized;
        }

        /// Events

        private void ContasAReceberPorClienteView_Load(object sender, EventArgs e)
        {
            // Any error in the setup steps is shown to the user, and the steps after the failing
            // one are skipped.
            try {
                this.AtribuiDataSources();
                this.AtribuiDataBindings();
                this.AtribuiPermissoes();
                DataGridFacilities.WrapColumnHeaders(grid);
                PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, grid.Columns);
            } catch (Exception ex) {
                showMessage(ex);
            }
        }

        private void ContasAReceberPorClienteView_keyDown(object sender, KeyEventArgs e) {
            // The designer sets KeyPreview, so Escape and F5 reach this handler even when the grid
            // or search box has focus; F5 reuses the refresh handler.
            switch (e.KeyCode) {
                case Keys.Escape: this.Close(); break;
                case Keys.F5: btAtualizar_Click(btAtualizaListagem, null); break;
            }
        }

        private void ContasAReceberPorClienteView_Shown(object sender, EventArgs e) {
            this.grid.Width = 0;
            this.grid.Height = 0;
            // Focus starts in the search box, so typing filters immediately.
            this.tbLocalizar.Focus();
        }

        void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex < 0)
                return;

            // Header cells (RowIndex -1) and all rows but the last are left alone; with 10 rows
            // only index 9 is drawn bold.
            if (e.RowIndex < (grid.RowCount - 1))
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter is ignored here so it does not end up in the search text.
            if (e.KeyChar == (char)Keys.Return)
                return;

            // Any other key typed in the grid is appended to the search box, and the caret moves
            // to its end; the change also restarts the debounce timer.
            this.tbLocalizar.Text += e.KeyChar.ToString();
            this.tbLocalizar.Focus();
            this.tbLocalizar.SelectionStart = tbLocalizar.Text.Length;
        }

        private void grid_DoubleClick(object sender, EventArgs e) {
            this.btDetalhar_Click(this.btDetalhar, null);
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // The clicked column's DataPropertyName is passed, so the sort is done by the view
            // model, not by the grid.
            this.viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void btDetalhar_Click(object sender, EventArgs e) {
            // Only the selected row index is passed, and the view model finds the matching item;
            // the grid's DoubleClick also comes here.
            this.viewModel.ListaContasAReceber(DataGridFacilities.SelectedIndex(grid));
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e) {
            try {
                var fConfiguraImpressao = new FConfiguraImpressao();

                // Cancelling the dialog returns at once, but the finally block still resets the
                // cursor.
                if (fConfiguraImpressao.ShowDialog() != DialogResult.OK) return;

                this.showWaitCursor();

                int selectedPaper = fConfiguraImpressao.cbPapel.SelectedIndex;
                // Orientation is set by comparing the combo text to "Paisagem"; any other text
                // gives portrait.
                bool isPaisagem = fConfiguraImpressao.cbOrientacao.Text == "Paisagem";

                // The PDF takes the grid as shown, the form title and the view model's filter
                // descriptions.
                var file = PdfUtility.PdfBuilder.Build(selectedPaper, this.grid, this.Text, this.viewModel.DescricoesDosFiltros(), Context.NomeDoAplicativo, isPaisagem);

                PdfUtility.PdfViewer.View(FileWriter.Write(file));
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e) {
            ExcelUtility.XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text);
        }

        private void btAtualizar_Click(object sender, EventArgs e) {
            this.viewModel.Atualiza();
        }

        private void timer_Tick(object sender, EventArgs e) {
            try {
                // The timer is stopped first so each pause in typing fires exactly one search.
                this.timer.Stop();
                this.showWaitCursor();
                // Assigning TextoBusca hands the finished text to the view model.
                this.viewModel.TextoBusca = this.tbLocalizar.Text;
            } catch (Exception ex) {
                showMessage(ex);
            } finally {
                this.showDefaultCursor();
            }
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e) {
            // Stop then Start restarts the 750 ms interval; typing "abc" quickly gives one tick
            // 750 ms after the "c".
            this.timer.Stop();
            this.timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e) {
            // Arrow keys are forwarded only when there are rows; focus moves first because
            // SendKeys goes to the focused control.
            if (this.grid.RowCount == 0) return;

            switch (e.KeyCode) {
                case Keys.Up: {
                        this.grid.Focus();
                        SendKeys.Send("{UP}");
                        break;
                    }
                case Keys.Down: {
                        this.grid.Focus();
                        SendKeys.Send("{DOWN}");
                        break;
                    }
            }
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e) {
            // The form type name is the same key that AplicaPreferencias uses in Load, so choices
            // made here come back the next time the form opens.
            var fSelecionaColunas = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            if (fSelecionaColunas.ShowDialog() != DialogResult.OK)
                return;
            grid.Refresh();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e) {
            var button = (Button)sender;

            // The point (0, Height) is the button's lower-left corner, so the menu opens directly
            // under it once converted to screen coordinates.
            var location = new Point(0, button.Height);

            location = button.PointToScreen(location);

            this.mnFiltros.Show(location);
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e) {
            this.viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e) {
            this.viewModel.CancelaFiltro();
        }

        /// <summary>
        /// Each menu item calls the same view model method as the TextClick of the matching filter
        /// button below.
        /// </summary>
        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem == miTipos) {
                viewModel.SelecionaTipos();
                return;
            }

            if (e.ClickedItem == miEmpresas) {
                viewModel.SelecionaEmpresas();
                return;
            }

            if (e.ClickedItem == miClientesDORNEVO) {
                viewModel.SelecionaClientesDORNEVO();
                return;
            }

            if (e.ClickedItem == miUnidadesDeNegocio) {
                viewModel.SelecionaUnidadesDeNegocio();
                return;
            }

            if (e.ClickedItem == miDataDeReferencia) {
                viewModel.SelecionaDataDeReferencia();
                return;
            }
        }

        private void filtroDeTipos_TextClick(object sender, EventArgs e) {
            this.viewModel.SelecionaTipos();
        }

        private void filtroDeEmpresas_TextClick(object sender, EventArgs e) {
            this.viewModel.SelecionaEmpresas();
        }

        private void filtroDeClientesDORNEVO_TextClick(object sender, EventArgs e) {
            this.viewModel.SelecionaClientesDORNEVO();
        }

        private void filtroDeUnidadesDeNegocio_TextClick(object sender, EventArgs e) {
            this.viewModel.SelecionaUnidadesDeNegocio();
        }

        private void filtroDeDataDeReferencia_TextClick(object sender, EventArgs e) {
            this.viewModel.SelecionaDataDeReferencia();
        }

        /// <summary>
        /// Clearing the flag hides the button through the Visible binding set up in
        /// AtribuiDataBindings.
        /// </summary>
        private void filtroDeTipos_CloseIconClick(object sender, EventArgs e) {
            this.viewModel.IsFiltrarTipos = false;
        }

        private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e) {
            this.viewModel.IsFiltrarEmpresas = false;
        }

        private void filtroDeClientesDORNEVO_CloseIconClick(object sender, EventArgs e) {
            this.viewModel.IsFiltrarClientesDORNEVO = false;
        }

        private void filtroDeUnidadesDeNegocio_CloseIconClick(object sender, EventArgs e) {
            this.viewModel.IsFiltrarUnidadesDeNegocio = false;
        }

        private void filtroDeDataDeReferencia_CloseIconClick(object sender, EventArgs e) {
            this.viewModel.IsFiltrarDataDeReferencia = false;
        }
    }
}
