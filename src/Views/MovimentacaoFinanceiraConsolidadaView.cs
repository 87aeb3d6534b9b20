/*
 * A form showing a read-only grid of financial movements, with filter chips, a delayed search box,
 * column preferences and export to PDF or Excel. The constructor builds the controls and then
 * creates the view model, handing it this form. On Load the grid is bound to the view model's
 * items, the chips' text and visibility are bound to view model properties, saved column
 * preferences are applied, and one auto-filter menu entry is built per grid column. Nearly every
 * UI event forwards to the view model; typing in the search box is debounced by a timer before the
 * text is passed on.
 */
namespace PelvoVo.Views
{
    using System;
    using System.Windows.Forms;
    using DataTransfer.DTO;
    using Facilities.classes;
    using GRBase.components;
    using GRBase.generico;
    using GRBase.selecao;
    using GRBase.selecao.Views;
    using PelvoVo.Interfaces;
    using PelvoVo.ViewModels;

    public class MovimentacaoFinanceiraConsolidadaView
        : GenericFormChild,
          IMovimentacaoFinanceiraConsolidadaView
    {
        #region Constructors

        public MovimentacaoFinanceiraConsolidadaView()
        {
            this.InitializeComponent();
            // Created after InitializeComponent so the controls exist before the view model can
            // touch them.
            this.viewModel = new MovimentacaoFinanceiraConsolidadaViewModel(this);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Replaces the designer's bindingSource with viewModel.Itens; AutoGenerateColumns is
        /// false, so only the designer columns appear, matched to item properties by
        /// DataPropertyName.
        /// </summary>
        public override void AtribuiDataSources()
            => this.grid.DataSource = this.viewModel.Itens;

        /// <summary>
        /// Each chip's inner Text control mirrors a description string from the view model. The
        /// Visible bindings show or hide the Ok/Cancel panel and the three removable chips. The
        /// period chip has no Visible binding, and Load hides its close icon, so it cannot be
        /// dismissed like the others.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            this.filtroDeEmpresas
                .Text
                .DataBindings
                .Add("Text", this.viewModel, "NomesDasEmpresas");

            this.filtroDeContasCorrentes
                .Text
                .DataBindings
                .Add("Text", this.viewModel, "NomesDasContasCorrentes");

            this.filtroDeUnidadesDeNegocios
                .Text
                .DataBindings
                .Add("Text", this.viewModel, "NomesDasUnidadesDeNegocios");

            this.filtroDePeriodo
                .Text
                .DataBindings
                .Add("Text", this.viewModel, "DescricaoDoPeriodo");

            panelBotoesDoFiltro.DataBindings.Add("Visible", this.viewModel, "IsBotoesDoFiltroVisiveis");

            filtroDeEmpresas.DataBindings.Add("Visible", this.viewModel, "IsFiltrarEmpresas");
            filtroDeContasCorrentes.DataBindings.Add("Visible", this.viewModel, "IsFiltrarContasCorrentes");
            filtroDeUnidadesDeNegocios.DataBindings.Add("Visible", this.viewModel, "IsFiltrarUnidadesDeNegocios");
        }

        /// <summary>
        /// Owner keeps the dialog tied to this form. The result is read before Dispose, because a
        /// form shown with ShowDialog stays alive after closing. Returns the chosen accounts on OK
        /// and null on any other result.
        /// </summary>
        public System.Collections.Generic.List<ContaCorrenteDTO> SelecionaContasCorrentes(
            System.Collections.Generic.List<ContaCorrenteDTO> opcoes, System.Collections.Generic.List<int> idsOpcoesPreSelecionadas)
        {
            var form = new SelecaoDeContasCorrentesView(opcoes, idsOpcoesPreSelecionadas) { Owner = this };
            form.ShowDialog();

            var contasCorrentes = form.DialogResult == DialogResult.OK ? form.ContasCorrentesSelecionadas : null;
            form.Dispose();

            return contasCorrentes;
        }

        /// <summary>
        /// Data source must be set before the bindings and preferences, which act on the existing
        /// columns. Preferences are keyed by the form's type name, the same key FSelecionaColunas
        /// receives.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();

            this.filtroDePeriodo.CloseIcon.Visible = false;

            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);

            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Each item's Tag holds the column's DataPropertyName, which the filter handlers
                // pass to the view model; e.g. the "Cnpj / Cpf" column yields "CnpjCpfFavorecido",
                // not the column name.
                var item = this.btFiltrar.DropDownItems.Add(column.HeaderText);
                item.Tag = column.DataPropertyName;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 reuses the refresh button's handler; the arguments are not read there, so
                // null is passed.
                this.btAtualizar_Click(this.btAtualizar, null);
            }
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the row at Itens.LastIndex is drawn bold. Header cells have RowIndex -1, and
            // the second check keeps them from matching.
            if (e.RowIndex != viewModel.Itens.LastIndex || e.RowIndex == -1)
                return;

            e.CellStyle.Font = Fontes.Bold;
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FConfiguraImpressao();
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // A cancelled dialog returns above; the finally block still resets the cursor
                // either way.
                this.showWaitCursor();

                var papel = form.cbPapel.SelectedIndex;
                // Landscape only when the combo text is exactly "Paisagem"; any other text gives
                // portrait.
                var orientacao = form.cbOrientacao.Text == "Paisagem";

                PdfUtility.PdfViewer.View(
                    FileWriter.Write(PdfUtility.PdfBuilder.Build(
                        papel, this.grid, this.Text, this.viewModel.DescricoesDosFiltros, Presentation.Infra.Context.Context.NomeDoAplicativo, orientacao)));
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
            => ExcelUtility.XlsViewer.View(this.grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text);

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            var form = new FSelecionaColunas(GetType().Name, grid.Columns);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            // Repaints the grid after the column dialog is confirmed; a cancel leaves it
            // untouched.
            grid.Refresh();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
            => viewModel.Atualiza();

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows there is nothing to move to, so arrow keys stay in the search box.
            if (grid.RowCount == 0)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    grid.Focus();
                    // Focus moves to the grid first so the re-sent arrow changes the grid's
                    // selected row, letting the user browse results without leaving the search box
                    // by mouse.
                    SendKeys.Send("{UP}");
                    break;

                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
            }

            e.Handled = false;
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Restarting on each keystroke debounces the search: Tick runs only after 700 ms with
            // no typing, so typing "abc" quickly triggers one search for "abc".
            timer.Stop();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so one pause in typing yields a single tick, not one every 700 ms.
                timer.Stop();
                this.showWaitCursor();

                viewModel.TextoParaBusca = tbLocalizar.Text;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
            => this.viewModel.AplicaFiltro();

        private void btCancelarFiltro_Click(object sender, EventArgs e)
            => this.viewModel.CancelaFiltro();

        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // (0, Height) is the button's bottom-left corner in its own coordinates; PointToScreen
            // converts it so the menu opens just below the button.
            var point = new System.Drawing.Point(0, button.Height);
            point = button.PointToScreen(point);

            mnFiltros.Show(point);
        }

        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu items call the same view model methods as clicking the chips' text.
            if (e.ClickedItem == this.miEmpresas)
            { viewModel.SelecionaEmpresas(); return; }

            if (e.ClickedItem == this.miContasCorrentes)
            { viewModel.SelecionaContasCorrentes(); return; }

            if (e.ClickedItem == this.miUnidadesDeNegocios)
            { viewModel.SelecionaUnidadesDeNegocios(); return; }

            if (e.ClickedItem == this.miPeriodo)
            { viewModel.SelecionaPeriodo(); }
        }

        private void filtroDePeriodo_TextClick(object sender, EventArgs e)
            => this.viewModel.SelecionaPeriodo();

        private void filtroDeEmpresas_TextClick(object sender, EventArgs e)
            => this.viewModel.SelecionaEmpresas();

        private void filtroDeContasCorrentes_TextClick(object sender, EventArgs e)
            => this.viewModel.SelecionaContasCorrentes();

        private void filtroDeUnidadesDeNegocios_TextClick(object sender, EventArgs e)
            => this.viewModel.SelecionaUnidadesDeNegocios();

        /// <summary>
        /// Setting the flag false hides the chip through its Visible binding.
        /// </summary>
        private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e)
            => this.viewModel.IsFiltrarEmpresas = false;

        private void filtroDeContasCorrentes_CloseIconClick(object sender, EventArgs e)
            => this.viewModel.IsFiltrarContasCorrentes = false;

        private void filtroDeUnidadesDeNegocios_CloseIconClick(object sender, EventArgs e)
            => this.viewModel.IsFiltrarUnidadesDeNegocios = false;

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tag was set to the column's DataPropertyName in Load; a non-string Tag gives null.
            var columnDataProperty = e.ClickedItem.Tag as string;
            viewModel.FiltraComAutoFiltro(columnDataProperty);
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
            {
                // Marks with image 0 of imageList each column whose auto-filter the view model
                // reports as active; other items get no image.
                item.Image =
                    viewModel.FiltroAtivado(item.Tag as string)
                        ? imageList.Images[0]
                        : null;
            }
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Created once in the constructor and used by every handler and binding.
        /// </summary>
        private readonly MovimentacaoFinanceiraConsolidadaViewModel viewModel;

        #endregion Fields

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns bindingSource, mnFiltros, timer and imageList, so disposing
                // it releases them too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private FilterButton filtroDeEmpresas;
        private FilterButton filtroDeContasCorrentes;
        private FilterButton filtroDePeriodo;
        private FilterButton filtroDeUnidadesDeNegocios;
        private Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private ContextMenuStrip mnFiltros;
        private ToolStripMenuItem miEmpresas;
        private ToolStripMenuItem miContasCorrentes;
        private ToolStripMenuItem miPeriodo;
        private ToolStripMenuItem miUnidadesDeNegocios;
        /// <summary>
        /// Interval set to 700 ms in InitializeComponent; it drives the search debounce.
        /// </summary>
        private Timer timer;
        private Label label1;
        private TextBox tbLocalizar;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        /// <summary>
        /// Typed to ItemVM at design time only; AtribuiDataSources rebinds the grid to the view
        /// model's list.
        /// </summary>
        private BindingSource bindingSource;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every column is read-only and not sortable; DataPropertyName values must match
        /// properties of the items in Itens. Money columns use "N2" and date columns "d".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovimentacaoFinanceiraConsolidadaView));
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.IdMovimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeContaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomesUnidadesDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeFavorecido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CnpjCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.filtroDePeriodo = new GRBase.components.FilterButton();
            this.filtroDeEmpresas = new GRBase.components.FilterButton();
            this.filtroDeContasCorrentes = new GRBase.components.FilterButton();
            this.filtroDeUnidadesDeNegocios = new GRBase.components.FilterButton();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.miEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.miContasCorrentes = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnidadesDeNegocios = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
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
            this.bindingSource.AllowNew = true;
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.MovimentacaoFinanceiraConsolidadaViewModel.ItemVM);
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
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid.ColumnHeadersHeight = 29;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdMovimentacao,
            this.DataEmissao,
            this.DataVencimento,
            this.NomeContaCorrente,
            this.NomeEmpresa,
            this.NomesUnidadesDeNegocio,
            this.NomeFavorecido,
            this.CnpjCpf,
            this.Descricao,
            this.Documento,
            this.ValorEntrada,
            this.ValorSaida,
            this.ValorSaldo});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle11;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 40);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(1122, 449);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 3;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // IdMovimentacao
            // 
            this.IdMovimentacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdMovimentacao.DataPropertyName = "IdMovimentacao";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IdMovimentacao.DefaultCellStyle = dataGridViewCellStyle13;
            this.IdMovimentacao.HeaderText = "Lanc.";
            this.IdMovimentacao.MinimumWidth = 50;
            this.IdMovimentacao.Name = "IdMovimentacao";
            this.IdMovimentacao.ReadOnly = true;
            this.IdMovimentacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdMovimentacao.Width = 50;
            // 
            // DataEmissao
            // 
            this.DataEmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEmissao.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            dataGridViewCellStyle14.NullValue = null;
            this.DataEmissao.DefaultCellStyle = dataGridViewCellStyle14;
            this.DataEmissao.HeaderText = "Data";
            this.DataEmissao.MinimumWidth = 6;
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.ReadOnly = true;
            this.DataEmissao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataEmissao.Width = 90;
            // 
            // DataVencimento
            // 
            this.DataVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle15;
            this.DataVencimento.HeaderText = "Vencimento";
            this.DataVencimento.MinimumWidth = 6;
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataVencimento.Width = 90;
            // 
            // NomeContaCorrente
            // 
            this.NomeContaCorrente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeContaCorrente.DataPropertyName = "NomeContaCorrente";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeContaCorrente.DefaultCellStyle = dataGridViewCellStyle16;
            this.NomeContaCorrente.HeaderText = "Conta corrente";
            this.NomeContaCorrente.MinimumWidth = 6;
            this.NomeContaCorrente.Name = "NomeContaCorrente";
            this.NomeContaCorrente.ReadOnly = true;
            this.NomeContaCorrente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeContaCorrente.Width = 86;
            // 
            // NomeEmpresa
            // 
            this.NomeEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeEmpresa.DataPropertyName = "NomeEmpresa";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeEmpresa.DefaultCellStyle = dataGridViewCellStyle17;
            this.NomeEmpresa.HeaderText = "Titular";
            this.NomeEmpresa.MinimumWidth = 6;
            this.NomeEmpresa.Name = "NomeEmpresa";
            this.NomeEmpresa.ReadOnly = true;
            this.NomeEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeEmpresa.Width = 43;
            // 
            // NomesUnidadesDeNegocio
            // 
            this.NomesUnidadesDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomesUnidadesDeNegocio.DataPropertyName = "NomesUnidadesDeNegocio";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomesUnidadesDeNegocio.DefaultCellStyle = dataGridViewCellStyle18;
            this.NomesUnidadesDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomesUnidadesDeNegocio.MinimumWidth = 6;
            this.NomesUnidadesDeNegocio.Name = "NomesUnidadesDeNegocio";
            this.NomesUnidadesDeNegocio.ReadOnly = true;
            this.NomesUnidadesDeNegocio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomesUnidadesDeNegocio.Width = 108;
            // 
            // NomeFavorecido
            // 
            this.NomeFavorecido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeFavorecido.DataPropertyName = "NomeFavorecido";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeFavorecido.DefaultCellStyle = dataGridViewCellStyle19;
            this.NomeFavorecido.HeaderText = "Recebido De / Pago A";
            this.NomeFavorecido.MinimumWidth = 6;
            this.NomeFavorecido.Name = "NomeFavorecido";
            this.NomeFavorecido.ReadOnly = true;
            this.NomeFavorecido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeFavorecido.Width = 117;
            // 
            // CnpjCpf
            // 
            this.CnpjCpf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CnpjCpf.DataPropertyName = "CnpjCpfFavorecido";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CnpjCpf.DefaultCellStyle = dataGridViewCellStyle20;
            this.CnpjCpf.HeaderText = "Cnpj / Cpf";
            this.CnpjCpf.Name = "CnpjCpf";
            this.CnpjCpf.ReadOnly = true;
            this.CnpjCpf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CnpjCpf.Width = 62;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle21;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.MinimumWidth = 6;
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Descricao.Width = 59;
            // 
            // Documento
            // 
            this.Documento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Documento.DataPropertyName = "Documento";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Documento.DefaultCellStyle = dataGridViewCellStyle22;
            this.Documento.HeaderText = "Documento";
            this.Documento.MinimumWidth = 6;
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            this.Documento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Documento.Width = 125;
            // 
            // ValorEntrada
            // 
            this.ValorEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorEntrada.DataPropertyName = "ValorEntrada";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.ValorEntrada.DefaultCellStyle = dataGridViewCellStyle23;
            this.ValorEntrada.HeaderText = "Entrada";
            this.ValorEntrada.MinimumWidth = 6;
            this.ValorEntrada.Name = "ValorEntrada";
            this.ValorEntrada.ReadOnly = true;
            this.ValorEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorEntrada.Width = 125;
            // 
            // ValorSaida
            // 
            this.ValorSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaida.DataPropertyName = "ValorSaida";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.ValorSaida.DefaultCellStyle = dataGridViewCellStyle24;
            this.ValorSaida.HeaderText = "Saída";
            this.ValorSaida.MinimumWidth = 6;
            this.ValorSaida.Name = "ValorSaida";
            this.ValorSaida.ReadOnly = true;
            this.ValorSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorSaida.Width = 125;
            // 
            // ValorSaldo
            // 
            this.ValorSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaldo.DataPropertyName = "ValorSaldo";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.ValorSaldo.DefaultCellStyle = dataGridViewCellStyle25;
            this.ValorSaldo.HeaderText = "Saldo";
            this.ValorSaldo.MinimumWidth = 6;
            this.ValorSaldo.Name = "ValorSaldo";
            this.ValorSaldo.ReadOnly = true;
            this.ValorSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorSaldo.Width = 125;
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator2,
            this.btSelecionarColunas,
            this.toolStripSeparator1,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1128, 50);
            this.toolBar.TabIndex = 2;
            this.toolBar.TabStop = true;
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizar.Image = global::PelvoVo.Properties.Resources.refresh;
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(59, 41);
            this.btAtualizar.Text = "Atualizar ";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // btSelecionarColunas
            // 
            this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new System.Drawing.Size(109, 41);
            this.btSelecionarColunas.Text = "Selecionar Colunas";
            this.btSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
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
            this.layoutPanel.Size = new System.Drawing.Size(1128, 481);
            this.layoutPanel.TabIndex = 10;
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
            this.panelFiltros.Size = new System.Drawing.Size(1128, 37);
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
            this.filtroDePeriodo.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodo_TextClick);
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
            this.filtroDeEmpresas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeEmpresas_TextClick);
            this.filtroDeEmpresas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeEmpresas_CloseIconClick);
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
            this.filtroDeContasCorrentes.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeContasCorrentes_TextClick);
            this.filtroDeContasCorrentes.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeContasCorrentes_CloseIconClick);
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
            this.filtroDeUnidadesDeNegocios.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocios_TextClick);
            this.filtroDeUnidadesDeNegocios.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocios_CloseIconClick);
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
            // timer
            // 
            this.timer.Interval = 700;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(811, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Localizar:";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(865, 15);
            this.tbLocalizar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(261, 21);
            this.tbLocalizar.TabIndex = 12;
            this.tbLocalizar.TabStop = false;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // MovimentacaoFinanceiraConsolidadaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 531);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "MovimentacaoFinanceiraConsolidadaView";
            this.ShowInTaskbar = false;
            this.Text = "031 - Relatório consolidado de movimentação financeira";
            this.Load += new System.EventHandler(this.view_Load);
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

        #endregion

        /// <summary>
        /// Image index 0 is the marker for columns with an active auto-filter.
        /// </summary>
        public ImageList imageList;
        private ToolStripDropDownButton btFiltrar;
        private DataGridViewTextBoxColumn IdMovimentacao;
        private DataGridViewTextBoxColumn DataEmissao;
        private DataGridViewTextBoxColumn DataVencimento;
        private DataGridViewTextBoxColumn NomeContaCorrente;
        private DataGridViewTextBoxColumn NomeEmpresa;
        private DataGridViewTextBoxColumn NomesUnidadesDeNegocio;
        private DataGridViewTextBoxColumn NomeFavorecido;
        private DataGridViewTextBoxColumn CnpjCpf;
        private DataGridViewTextBoxColumn Descricao;
        private DataGridViewTextBoxColumn Documento;
        private DataGridViewTextBoxColumn ValorEntrada;
        private DataGridViewTextBoxColumn ValorSaida;
        private DataGridViewTextBoxColumn ValorSaldo;
        private ToolStripSeparator toolStripSeparator2;
    }
}
