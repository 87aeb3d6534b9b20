/*
 * Shows a read-only grid of per-account values with one column per entry in the view model's
 * column list, plus a total column, and a row of filter buttons above it. The form creates its
 * view model, passing itself in. On Load it binds the grid and the filter buttons to the view
 * model, and on Shown it builds the value columns. Toolbar, menu and filter actions call into the
 * view model. Actions that can change the column set then rebuild the grid columns. The export
 * commands render the grid as it is displayed to PDF or Excel.
 */
using Facilities.classes;
using Presentation.Infra.Context;
using IxsaVan.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PdfUtility;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public class GeracaoDeCaixaView : GenericFormChild, IGeracaoDeCaixaView, IView
    {
        /// <summary>
        /// Holds the rows, column list, filter flags and filter texts that every handler and
        /// binding below reads or changes.
        /// </summary>
        private readonly GeracaoDeCaixaViewModel viewModel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btDefinirPreferencias;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripButton btRazao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeConta;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private IxsaVan.components.FilterButton filtroDePeriodo;
        private IxsaVan.components.FilterButton filtroDeEmpresas;
        private IxsaVan.components.FilterButton filtroDeContasCorrentes;
        private IxsaVan.components.FilterButton filtroDeUnidadesDeNegocios;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miPeriodo;
        private System.Windows.Forms.ToolStripMenuItem miEmpresas;
        private System.Windows.Forms.ToolStripMenuItem miContasCorrentes;
        private System.Windows.Forms.ToolStripMenuItem miUnidadesDeNegocios;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;

        public GeracaoDeCaixaView()
        {
            InitializeComponent();
            // Created after InitializeComponent, but nothing is bound until the Load handler runs
            // AtribuiDataSources and AtribuiDataBindings.
            this.viewModel = new GeracaoDeCaixaViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // Replaces the designer's bindingSource; since AutoGenerateColumns is false, only the
            // columns criaColunas adds are shown.
            grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Binds the Text sub-control of each FilterButton, not the button itself, so the label
            // follows the view model's description strings.
            filtroDeEmpresas.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasEmpresas));
            filtroDeContasCorrentes.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasContasCorrentes));
            filtroDeUnidadesDeNegocios.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.NomesDasUnidadesDeNegocios));
            filtroDePeriodo.Text.DataBindings.Add("Text", viewModel, nameof(viewModel.DescricaoDoPeriodo));

            // These Visible bindings let the view model show or hide the Ok/Cancel panel and each
            // optional filter button just by changing its flags.
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsBotoesDoFiltroVisiveis));
            filtroDeEmpresas.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarEmpresas));
            filtroDeContasCorrentes.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarContasCorrentes));
            filtroDeUnidadesDeNegocios.DataBindings.Add("Visible", viewModel, nameof(viewModel.IsFiltrarUnidadesDeNegocios));
        }

        public bool EditaPreferencias(DataTransfer.DTO.PreferenciasDaGeracaoDeCaixaDTO preferencias)
        {
            // The using block disposes the dialog; the result is true only when it closes with OK.
            using (PreferenciasDaGeracaoDeCaixaView view = new PreferenciasDaGeracaoDeCaixaView(preferencias))
            {
                return (view.ShowDialog() == DialogResult.OK);
            }
        }

        public void ApresentaRazao(DataTransfer.DTO.FiltroDoRazaoRegimeDeCaixaDTO filtro)
        {
            // Opens the ledger modally at 1000x700, centred on screen, for the filter given.
            using (ValbeRex.Views.RazaoRegimeDeCaixaView view = new ValbeRex.Views.RazaoRegimeDeCaixaView(filtro))
            {
                view.ShowIcon = false;
                view.Size = new Size(1000, 700);
                view.StartPosition = FormStartPosition.CenterScreen;
                view.ShowDialog();
                view.WindowState = FormWindowState.Maximized;
            }
        }

        private void criaColunas()
        {
            // Keeps the first column, the frozen "Conta" label column from the designer, so it
            // stays first after Clear; this expects the grid to have at least one column.
            DataGridViewColumn colunaEtiqueta = grid.Columns[0];

            grid.Columns.Clear();
            grid.Columns.Add(colunaEtiqueta);

            // For three view model columns this gives Valor00, Valor01, Valor02 and then
            // ValorTotal, five grid columns in all; each column's name doubles as the row property
            // it binds to.
            for (int i = 0; i < viewModel.Colunas.Count; i++)
            {
                // "00" pads to two digits, so i = 7 gives "Valor07" and i = 12 gives "Valor12".
                string nome = String.Format("Valor{0:00}", i);

                DataGridViewTextBoxColumn coluna = criaColuna(nome, viewModel.Colunas[i].Nome);

                grid.Columns.Add(coluna);
            }
            grid.Columns.Add(criaColuna("ValorTotal", "VALOR TOTAL"));
        }

        /// <summary>
        /// Builds a fixed 140-pixel, right-aligned, non-sortable value column. The "#,##0.00"
        /// format shows 1234.5 as 1,234.50, with the separators taken from the current culture.
        /// </summary>
        private DataGridViewTextBoxColumn criaColuna(string nomeDaColuna, string textoDoCabecalho)
        {
            var column = new DataGridViewTextBoxColumn();
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            column.DataPropertyName = nomeDaColuna;
            column.DefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "#,##0.00"
            };
            column.HeaderText = textoDoCabecalho;
            column.Name = nomeDaColuna;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.Visible = true;
            column.Width = 140;

            return column;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            // Only the period filter loses its close icon, so it cannot be removed the way the
            // other three can.
            filtroDePeriodo.CloseIcon.Visible = false;
        }

        /// <summary>
        /// KeyPreview is on, so the form gets keys before the focused control: F5 runs the same
        /// path as the Atualizar button and Escape closes the form.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                btAtualizar_Click(btAtualizar, null);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void view_Shown(object sender, EventArgs e)
        {
            // Runs after Load has set the data source, so the new columns bind to the view model's
            // rows.
            criaColunas();
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var config = new FConfiguraImpressao();

                // Cancelling the print settings returns early; the finally block still resets the
                // cursor.
                if (config.ShowDialog() != DialogResult.OK)
                    return;

                showWaitCursor();

                // The paper index comes from the dialog, and landscape is chosen only when the
                // orientation text equals "Paisagem". The built PDF is written to a file and that
                // file is opened.
                PdfUtility.PdfViewer.View(Facilities.classes.FileWriter.Write(PdfBuilder.Build(config.cbPapel.SelectedIndex, grid, Text, viewModel.DescricoesDosFiltros,
                    Context.NomeDoAplicativo, config.cbOrientacao.Text == "Paisagem")));
            }
            catch(Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }
        
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // Only the values of the filter-description dictionary are passed, as a list.
                ExcelUtility.XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text, 
                    viewModel.DescricoesDosFiltros.Values.ToList());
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
        private void btDefinirPreferencias_Click(object sender, EventArgs e)
        {
            // Preferences can change the column set, so the columns are rebuilt right after.
            viewModel.DefinePreferencias();
            criaColunas();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Refreshing can change the column list, so the grid columns are recreated each time.
            viewModel.Atualiza();
            criaColunas();
        }

        private void btRazao_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaRazao(grid.SelectedIndex());
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Header cells have RowIndex -1 and are skipped above; a data row is drawn in bold
            // only when its bound ItemVM has Destaque set.
            if (!(grid.Rows[e.RowIndex].DataBoundItem as GeracaoDeCaixaViewModel.ItemVM).Destaque)
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell opens the ledger for the selected row, the same as the Razão
            // button.
            btRazao_Click(btRazao, null);
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            // Applying a filter reloads data whose columns may differ, hence criaColunas;
            // cancelling below leaves the columns as they are.
            viewModel.AplicaFiltro();
            criaColunas();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            viewModel.CancelaFiltro();
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button btnAcoes = (Button)sender;
            // The point (0, Height) in the button's own coordinates is its lower-left corner;
            // converting it to screen coordinates opens the menu just below the button.
            Point ptLowerLeft = new Point(0, btnAcoes.Height);
            ptLowerLeft = btnAcoes.PointToScreen(ptLowerLeft);
            mnFiltros.Show(ptLowerLeft);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by reference, and a click on any other item does nothing.
            if (e.ClickedItem == miEmpresas)
            {
                viewModel.SelecionaEmpresas();
                return;
            }

            if (e.ClickedItem == miContasCorrentes)
            {
                viewModel.SelecionaContasCorrentes();
                return;
            }

            if (e.ClickedItem == miUnidadesDeNegocios)
            {
                viewModel.SelecionaUnidadesDeNegocios();
                return;
            }
            if (e.ClickedItem == miPeriodo)
            {
                viewModel.SelecionaPeriodo();
                return;
            }
        }

        private void filtroDePeriodo_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodo();
        }

        private void filtroDeEmpresas_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void filtroDeContasCorrentes_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaContasCorrentes();
        }

        private void filtroDeUnidadesDeNegocios_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaUnidadesDeNegocios();
        }

        private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e)
        {
            // Clearing the flag hides this filter button through the Visible binding set in
            // AtribuiDataBindings.
            viewModel.IsFiltrarEmpresas = false;
        }

        private void filtroDeContasCorrentes_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarContasCorrentes = false;
        }

        private void filtroDeUnidadesDeNegocios_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarUnidadesDeNegocios = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the components created with it: bindingSource, toolTip and
            // mnFiltros.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The bindingSource type only gives the grid a design-time schema, and
        /// AtribuiDataSources replaces it. The grid has AutoGenerateColumns off and holds just the
        /// NomeConta column, and KeyPreview is on for the F5/Escape handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeracaoDeCaixaView));
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.NomeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btRazao = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btDefinirPreferencias = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.filtroDePeriodo = new IxsaVan.components.FilterButton();
            this.filtroDeEmpresas = new IxsaVan.components.FilterButton();
            this.filtroDeContasCorrentes = new IxsaVan.components.FilterButton();
            this.filtroDeUnidadesDeNegocios = new IxsaVan.components.FilterButton();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.miEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.miContasCorrentes = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnidadesDeNegocios = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.toolBar.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.FluxoDeCaixaRealizadoViewModel.Detalhe);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 29;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeConta});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(1, 38);
            this.grid.Margin = new System.Windows.Forms.Padding(1);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 18;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(993, 297);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 9;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // NomeConta
            // 
            this.NomeConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeConta.DataPropertyName = "NomeConta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeConta.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeConta.FillWeight = 53.02616F;
            this.NomeConta.Frozen = true;
            this.NomeConta.HeaderText = "Conta";
            this.NomeConta.MinimumWidth = 100;
            this.NomeConta.Name = "NomeConta";
            this.NomeConta.ReadOnly = true;
            this.NomeConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnFiltro
            // 
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 50);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(995, 0);
            this.pnFiltro.TabIndex = 7;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btRazao,
            this.toolStripSeparator2,
            this.btDefinirPreferencias,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Margin = new System.Windows.Forms.Padding(6);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(995, 50);
            this.toolBar.TabIndex = 31;
            this.toolBar.TabStop = true;
            // 
            // btRazao
            // 
            this.btRazao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btRazao.Image = global::PelvoVo.Properties.Resources.application_view_detail;
            this.btRazao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRazao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRazao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btRazao.Name = "btRazao";
            this.btRazao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btRazao.Size = new System.Drawing.Size(42, 41);
            this.btRazao.Text = "Razão";
            this.btRazao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btRazao.Click += new System.EventHandler(this.btRazao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // btDefinirPreferencias
            // 
            this.btDefinirPreferencias.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btDefinirPreferencias.Image = global::PelvoVo.Properties.Resources.preferencias;
            this.btDefinirPreferencias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDefinirPreferencias.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDefinirPreferencias.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btDefinirPreferencias.Name = "btDefinirPreferencias";
            this.btDefinirPreferencias.Size = new System.Drawing.Size(73, 41);
            this.btDefinirPreferencias.Text = "Preferências";
            this.btDefinirPreferencias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDefinirPreferencias.Click += new System.EventHandler(this.btDefinirPreferencias_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoSize = true;
            this.layoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.panelFiltros, 0, 0);
            this.layoutPanel.Controls.Add(this.grid, 0, 1);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 50);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(995, 324);
            this.layoutPanel.TabIndex = 32;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDePeriodo);
            this.panelFiltros.Controls.Add(this.filtroDeEmpresas);
            this.panelFiltros.Controls.Add(this.filtroDeContasCorrentes);
            this.panelFiltros.Controls.Add(this.filtroDeUnidadesDeNegocios);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(995, 37);
            this.panelFiltros.TabIndex = 6;
            // 
            // filtroDePeriodo
            // 
            this.filtroDePeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodo.AutoSize = true;
            this.filtroDePeriodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodo.Location = new System.Drawing.Point(4, 3);
            this.filtroDePeriodo.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodo.Name = "filtroDePeriodo";
            this.filtroDePeriodo.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodo.TabIndex = 11;
            this.filtroDePeriodo.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDePeriodo_TextClick);
            // 
            // filtroDeEmpresas
            // 
            this.filtroDeEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeEmpresas.AutoSize = true;
            this.filtroDeEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeEmpresas.Location = new System.Drawing.Point(77, 3);
            this.filtroDeEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeEmpresas.Name = "filtroDeEmpresas";
            this.filtroDeEmpresas.Size = new System.Drawing.Size(73, 30);
            this.filtroDeEmpresas.TabIndex = 9;
            this.filtroDeEmpresas.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeEmpresas_TextClick);
            this.filtroDeEmpresas.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeEmpresas_CloseIconClick);
            // 
            // filtroDeContasCorrentes
            // 
            this.filtroDeContasCorrentes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeContasCorrentes.AutoSize = true;
            this.filtroDeContasCorrentes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeContasCorrentes.Location = new System.Drawing.Point(150, 3);
            this.filtroDeContasCorrentes.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeContasCorrentes.Name = "filtroDeContasCorrentes";
            this.filtroDeContasCorrentes.Size = new System.Drawing.Size(73, 30);
            this.filtroDeContasCorrentes.TabIndex = 10;
            this.filtroDeContasCorrentes.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeContasCorrentes_TextClick);
            this.filtroDeContasCorrentes.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeContasCorrentes_CloseIconClick);
            // 
            // filtroDeUnidadesDeNegocios
            // 
            this.filtroDeUnidadesDeNegocios.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeUnidadesDeNegocios.AutoSize = true;
            this.filtroDeUnidadesDeNegocios.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeUnidadesDeNegocios.Location = new System.Drawing.Point(223, 3);
            this.filtroDeUnidadesDeNegocios.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeUnidadesDeNegocios.Name = "filtroDeUnidadesDeNegocios";
            this.filtroDeUnidadesDeNegocios.Size = new System.Drawing.Size(73, 30);
            this.filtroDeUnidadesDeNegocios.TabIndex = 13;
            this.filtroDeUnidadesDeNegocios.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocios_TextClick);
            this.filtroDeUnidadesDeNegocios.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocios_CloseIconClick);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::PelvoVo.Properties.Resources.filter;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(299, 7);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new System.EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(324, 3);
            this.panelBotoesDoFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new System.Drawing.Size(101, 31);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.AutoSize = true;
            this.btAplicarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAplicarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = System.Drawing.Color.White;
            this.btAplicarFiltro.Location = new System.Drawing.Point(3, 3);
            this.btAplicarFiltro.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new System.Drawing.Size(32, 25);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new System.EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.AutoSize = true;
            this.btCancelarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancelarFiltro.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = System.Drawing.Color.White;
            this.btCancelarFiltro.Location = new System.Drawing.Point(37, 3);
            this.btCancelarFiltro.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new System.Drawing.Size(61, 25);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new System.EventHandler(this.btCancelarFiltro_Click);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnFiltros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPeriodo,
            this.miEmpresas,
            this.miContasCorrentes,
            this.miUnidadesDeNegocios});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(191, 92);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miPeriodo
            // 
            this.miPeriodo.Name = "miPeriodo";
            this.miPeriodo.Size = new System.Drawing.Size(190, 22);
            this.miPeriodo.Text = "Período";
            // 
            // miEmpresas
            // 
            this.miEmpresas.Name = "miEmpresas";
            this.miEmpresas.Size = new System.Drawing.Size(190, 22);
            this.miEmpresas.Text = "Empresas";
            // 
            // miContasCorrentes
            // 
            this.miContasCorrentes.Name = "miContasCorrentes";
            this.miContasCorrentes.Size = new System.Drawing.Size(190, 22);
            this.miContasCorrentes.Text = "Contas correntes";
            // 
            // miUnidadesDeNegocios
            // 
            this.miUnidadesDeNegocios.Name = "miUnidadesDeNegocios";
            this.miUnidadesDeNegocios.Size = new System.Drawing.Size(190, 22);
            this.miUnidadesDeNegocios.Text = "Unidades de negócios";
            // 
            // GeracaoDeCaixaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 374);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "GeracaoDeCaixaView";
            this.ShowInTaskbar = false;
            this.Text = "230 - Geração de caixa por unidade de negócio";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
