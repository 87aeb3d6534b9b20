/*
 * Runs an MDI child form that shows an accounts-payable summary grid, with a class name and
 * forecast, bill and combined amounts on each row. The constructor builds the controls and then
 * creates the view model with a reference back to this form. On Load, the grid source and the
 * filter-panel bindings are attached to that view model. Toolbar buttons, filter controls and
 * link-cell clicks forward to the view model. The export items send the grid to Excel or PDF and
 * show any exception in a message instead of letting it escape.
 */
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan.components;
using IxsaVan.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using Presentation.Infra.Context;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public class ResumoDeContasAPagarView : GenericFormChild, IResumoDeContasAPagarView
    {

        #region Fields

        private readonly ResumoDeContasAPagarViewModel viewModel = null;

        private System.ComponentModel.IContainer components = null;
        private DataGridView grid;
        private ToolStrip toolBar;
        private ToolStripButton btDefinirClasses;
        private BindingSource itemDeResumoDTOBindingSource;
        private DataGridViewTextBoxColumn nomeDaClasseDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn previsoesDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn titulosDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn previsoesETitulosDataGridViewTextBoxColumn;
        private ToolStripButton btAtualizar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel panelFiltros;
        private FilterButton filtroDeEmpresas;
        private Button btAdicionarFiltro;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        private ContextMenuStrip mnFiltros;
        private ToolStripMenuItem miEmpresas;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;

        #endregion

        #region "Construtores"

        public ResumoDeContasAPagarView()
        {
            this.InitializeComponent();

            // The view model is created after InitializeComponent, so every control already exists
            // when it receives this form.
            this.viewModel = new ResumoDeContasAPagarViewModel(this);
        }

        #endregion

        #region Methods

        public override void AtribuiDataSources()
        {
            // This replaces the designer's BindingSource with the view model's list. Because
            // AutoGenerateColumns is false, the four designed columns remain and pick their values
            // by DataPropertyName.
            this.grid.DataSource = viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // The binding is added to the FilterButton's inner Text control, so the selected
            // company names appear in the button's text area.
            filtroDeEmpresas.Text.DataBindings.Add("Text", viewModel, "NomesDasEmpresas");
            panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
            filtroDeEmpresas.DataBindings.Add("Visible", viewModel, "IsFiltrarEmpresas");
        }

        public void ListaContasAPagar()
        {
            // Reading MdiParent.MdiChildren throws if this form has no MDI parent. Any open
            // ContasAPagarView is closed first, so this path never leaves two of them open.
            var tela = this.MdiParent
                           .MdiChildren
                           .FirstOrDefault(f => f.GetType() == typeof(ContasAPagarView));

            if (tela != null)
            {
                tela.Close();
            }

            ContasAPagarView view = new ContasAPagarView();
            view.MdiParent = this.MdiParent;
            view.Show();
            // The maximized state is set after Show, on the now-visible child.
            view.WindowState = FormWindowState.Maximized;
        }

        #endregion

        #region eventos

        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells arrive with RowIndex -1 and have no bound item, so they are skipped
            // before the cast.
            if (e.RowIndex < 0)
                return;

            ResumoDeContasAPagarDTO.Item itemDeResumo = (ResumoDeContasAPagarDTO.Item)this.grid.Rows[e.RowIndex].DataBoundItem;

            // Copying the normal colours into the selection colours makes a selected row look the
            // same as an unselected one.
            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;

            // Rows whose IdClasse is 0 are drawn bold. The Bold check stops the font from being
            // reassigned on every repaint.
            if (itemDeResumo.IdClasse == 0 && !e.CellStyle.Font.Bold)
            {
                e.CellStyle.Font = Fontes.Bold;
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                this.exportToPdf(this.grid, this.Text, null, Context.NomeDoAplicativo, false);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelUtility.XlsViewer.View(this.grid, Context.NomeDoAplicativo, this.Text);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            viewModel.ListaContasAPagar(e.RowIndex, e.ColumnIndex);
        }

        private void btDefinirClasses_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the classes form closes, so the refresh below sees any
            // changes made there.
            FClassesDeContaAPagar view = new FClassesDeContaAPagar();
            view.ShowDialog();
            viewModel.Atualiza();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.Atualiza();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 reuses the refresh handler, but only while the grid has focus, because this
                // handler is attached to the grid's KeyDown.
                btAtualizar_Click(btAtualizar, null);
            }
        }

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            // (0, Height) is the button's bottom-left corner. After it is converted to screen
            // coordinates, the filter menu opens just below the button.
            Point pointSource = new Point(0, bt.Height);
            pointSource = bt.PointToScreen(pointSource);
            this.mnFiltros.Show(pointSource);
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
            // Only the company item is handled; any other item in this menu does nothing.
            if (e.ClickedItem == this.miEmpresas)
            {
                viewModel.SelecionaEmpresas();
            }
        }

        private void filtroDeEmpresas_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaEmpresas();
        }

        private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e)
        {
            // Clearing this flag hides the filter button through its Visible binding.
            viewModel.IsFiltrarEmpresas = false;
        }

        #endregion //eventos

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource and the filter context menu, so disposing it
            // releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResumoDeContasAPagarView));
            this.grid = new DataGridView();
            this.nomeDaClasseDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.previsoesDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.titulosDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.previsoesETitulosDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.itemDeResumoDTOBindingSource = new BindingSource(this.components);
            this.toolBar = new ToolStrip();
            this.btDefinirClasses = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btAtualizar = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btExportar = new ToolStripDropDownButton();
            this.mnExportarParaExcel = new ToolStripMenuItem();
            this.mnExportarParaPdf = new ToolStripMenuItem();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelFiltros = new FlowLayoutPanel();
            this.filtroDeEmpresas = new FilterButton();
            this.btAdicionarFiltro = new Button();
            this.panelBotoesDoFiltro = new FlowLayoutPanel();
            this.btAplicarFiltro = new Button();
            this.btCancelarFiltro = new Button();
            this.mnFiltros = new ContextMenuStrip(this.components);
            this.miEmpresas = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeResumoDTOBindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.BorderStyle = BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                this.nomeDaClasseDataGridViewTextBoxColumn,
                this.previsoesDataGridViewTextBoxColumn,
                this.titulosDataGridViewTextBoxColumn,
                this.previsoesETitulosDataGridViewTextBoxColumn});
            this.grid.DataSource = this.itemDeResumoDTOBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(0, 0, 60, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = SystemColors.ControlLight;
            this.grid.Location = new Point(0, 45);
            this.grid.Margin = new Padding(0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.ScrollBars = ScrollBars.Vertical;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new Size(1061, 408);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            // 
            // nomeDaClasseDataGridViewTextBoxColumn
            // 
            this.nomeDaClasseDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDaClasseDataGridViewTextBoxColumn.DataPropertyName = "NomeDaClasse";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.nomeDaClasseDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.nomeDaClasseDataGridViewTextBoxColumn.HeaderText = "Classe";
            this.nomeDaClasseDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDaClasseDataGridViewTextBoxColumn.Name = "nomeDaClasseDataGridViewTextBoxColumn";
            this.nomeDaClasseDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDaClasseDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.nomeDaClasseDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // previsoesDataGridViewTextBoxColumn
            // 
            this.previsoesDataGridViewTextBoxColumn.DataPropertyName = "Previsoes";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.previsoesDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.previsoesDataGridViewTextBoxColumn.HeaderText = "Previsões - R$";
            this.previsoesDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.previsoesDataGridViewTextBoxColumn.Name = "previsoesDataGridViewTextBoxColumn";
            this.previsoesDataGridViewTextBoxColumn.ReadOnly = true;
            this.previsoesDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.previsoesDataGridViewTextBoxColumn.TrackVisitedState = false;
            // 
            // titulosDataGridViewTextBoxColumn
            // 
            this.titulosDataGridViewTextBoxColumn.DataPropertyName = "Titulos";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.titulosDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.titulosDataGridViewTextBoxColumn.HeaderText = "Títulos - R$";
            this.titulosDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.titulosDataGridViewTextBoxColumn.Name = "titulosDataGridViewTextBoxColumn";
            this.titulosDataGridViewTextBoxColumn.ReadOnly = true;
            this.titulosDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.titulosDataGridViewTextBoxColumn.TrackVisitedState = false;
            // 
            // previsoesETitulosDataGridViewTextBoxColumn
            // 
            this.previsoesETitulosDataGridViewTextBoxColumn.DataPropertyName = "PrevisoesETitulos";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.previsoesETitulosDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.previsoesETitulosDataGridViewTextBoxColumn.HeaderText = "Previsões  + Títulos - R$";
            this.previsoesETitulosDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.previsoesETitulosDataGridViewTextBoxColumn.Name = "previsoesETitulosDataGridViewTextBoxColumn";
            this.previsoesETitulosDataGridViewTextBoxColumn.ReadOnly = true;
            this.previsoesETitulosDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.previsoesETitulosDataGridViewTextBoxColumn.TrackVisitedState = false;
            // 
            // itemDeResumoDTOBindingSource
            // 
            this.itemDeResumoDTOBindingSource.DataSource = typeof(ResumoDeContasAPagarDTO.Item);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = Color.LightSteelBlue;
            this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new Size(20, 20);
            this.toolBar.Items.AddRange(new ToolStripItem[] {
                this.btDefinirClasses,
                this.toolStripSeparator1,
                this.btAtualizar,
                this.toolStripSeparator2,
                this.btExportar});
            this.toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.MinimumSize = new Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new Padding(4);
            this.toolBar.RenderMode = ToolStripRenderMode.System;
            this.toolBar.RightToLeft = RightToLeft.No;
            this.toolBar.Size = new Size(1061, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            // 
            // btDefinirClasses
            // 
            this.btDefinirClasses.Font = new Font("Segoe UI", 8.25F);
            this.btDefinirClasses.Image = ((Image)(resources.GetObject("btDefinirClasses.Image")));
            this.btDefinirClasses.ImageScaling = ToolStripItemImageScaling.None;
            this.btDefinirClasses.ImageTransparentColor = Color.Magenta;
            this.btDefinirClasses.Margin = new Padding(0, 1, 4, 0);
            this.btDefinirClasses.Name = "btDefinirClasses";
            this.btDefinirClasses.Size = new Size(98, 41);
            this.btDefinirClasses.Text = "&Definir classes";
            this.btDefinirClasses.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btDefinirClasses.Click += new EventHandler(this.btDefinirClasses_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 42);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = global::PelvoVo.Properties.Resources.refresh;
            this.btAtualizar.ImageScaling = ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = Color.Magenta;
            this.btAtualizar.Margin = new Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new Size(70, 41);
            this.btAtualizar.Text = "Atualizar ";
            this.btAtualizar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAtualizar.Click += new EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 42);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnExportarParaExcel,
                this.mnExportarParaPdf});
            this.btExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = Color.Magenta;
            this.btExportar.Margin = new Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new Size(74, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = Keys.F6;
            this.mnExportarParaExcel.Size = new Size(224, 26);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = Keys.F7;
            this.mnExportarParaPdf.Size = new Size(224, 26);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new EventHandler(this.mnExportarParaPdf_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panelFiltros, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grid, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 50);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(1061, 432);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDeEmpresas);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new Point(0, 0);
            this.panelFiltros.Margin = new Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new Size(1061, 45);
            this.panelFiltros.TabIndex = 10;
            // 
            // filtroDeEmpresas
            // 
            this.filtroDeEmpresas.Anchor = AnchorStyles.Left;
            this.filtroDeEmpresas.AutoSize = true;
            this.filtroDeEmpresas.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.filtroDeEmpresas.Location = new Point(4, 3);
            this.filtroDeEmpresas.Margin = new Padding(0);
            this.filtroDeEmpresas.Name = "filtroDeEmpresas";
            this.filtroDeEmpresas.Size = new Size(99, 39);
            this.filtroDeEmpresas.TabIndex = 9;
            this.filtroDeEmpresas.TextClick += new FilterButton.TextClickHandler(this.filtroDeEmpresas_TextClick);
            this.filtroDeEmpresas.CloseIconClick += new FilterButton.CloseIconClickHandler(this.filtroDeEmpresas_CloseIconClick);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::PelvoVo.Properties.Resources.filter;
            this.btAdicionarFiltro.Location = new Point(106, 11);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new EventHandler(this.btAdicionarFiltro_Click);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new Point(131, 5);
            this.panelBotoesDoFiltro.Margin = new Padding(0);
            this.panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
            this.panelBotoesDoFiltro.Size = new Size(117, 35);
            this.panelBotoesDoFiltro.TabIndex = 4;
            this.panelBotoesDoFiltro.WrapContents = false;
            // 
            // btAplicarFiltro
            // 
            this.btAplicarFiltro.AutoSize = true;
            this.btAplicarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btAplicarFiltro.BackColor = SystemColors.MenuHighlight;
            this.btAplicarFiltro.FlatStyle = FlatStyle.Flat;
            this.btAplicarFiltro.ForeColor = Color.White;
            this.btAplicarFiltro.Location = new Point(3, 3);
            this.btAplicarFiltro.Margin = new Padding(3, 3, 1, 3);
            this.btAplicarFiltro.Name = "btAplicarFiltro";
            this.btAplicarFiltro.Size = new Size(37, 29);
            this.btAplicarFiltro.TabIndex = 0;
            this.btAplicarFiltro.Text = "Ok";
            this.btAplicarFiltro.UseVisualStyleBackColor = false;
            this.btAplicarFiltro.Click += new EventHandler(this.btAplicarFiltro_Click);
            // 
            // btCancelarFiltro
            // 
            this.btCancelarFiltro.AutoSize = true;
            this.btCancelarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btCancelarFiltro.BackColor = SystemColors.MenuHighlight;
            this.btCancelarFiltro.FlatStyle = FlatStyle.Flat;
            this.btCancelarFiltro.ForeColor = Color.White;
            this.btCancelarFiltro.Location = new Point(42, 3);
            this.btCancelarFiltro.Margin = new Padding(1, 3, 3, 3);
            this.btCancelarFiltro.Name = "btCancelarFiltro";
            this.btCancelarFiltro.Size = new Size(72, 29);
            this.btCancelarFiltro.TabIndex = 1;
            this.btCancelarFiltro.Text = "Cancelar";
            this.btCancelarFiltro.UseVisualStyleBackColor = false;
            this.btCancelarFiltro.Click += new EventHandler(this.btCancelarFiltro_Click);
            // 
            // mnFiltros
            // 
            this.mnFiltros.ImageScalingSize = new Size(20, 20);
            this.mnFiltros.Items.AddRange(new ToolStripItem[] {
                this.miEmpresas});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new Size(134, 28);
            this.mnFiltros.ItemClicked += new ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miEmpresas
            // 
            this.miEmpresas.Name = "miEmpresas";
            this.miEmpresas.Size = new Size(133, 24);
            this.miEmpresas.Text = "Sacados";
            // 
            // ResumoDeContasAPagarView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1061, 482);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolBar);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ResumoDeContasAPagarView";
            this.Text = "019 - Resumo de contas a pagar";
            this.Load += new EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeResumoDTOBindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
