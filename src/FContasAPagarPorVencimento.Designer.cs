namespace PelvoVo
{
    partial class FContasAPagarPorVencimento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FContasAPagarPorVencimento));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btFiltrar = new System.Windows.Forms.ToolStripButton();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExpandir = new System.Windows.Forms.ToolStripButton();
            this.btColapsar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaEmpresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroParcelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnExpandir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnColapsar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnExpandirTudo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnColapsarTudo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFiltrar,
            this.btSelecionarColunas,
            this.toolStripSeparator1,
            this.btExpandir,
            this.btColapsar,
            this.toolStripSeparator2,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(868, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(48, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.Click += new System.EventHandler(this.btFiltrar_Click);
            // 
            // btSelecionarColunas
            // 
            this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarColunas.Image")));
            this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new System.Drawing.Size(124, 41);
            this.btSelecionarColunas.Text = "Selecionar colunas";
            this.btSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // btExpandir
            // 
            this.btExpandir.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btExpandir.Image = ((System.Drawing.Image)(resources.GetObject("btExpandir.Image")));
            this.btExpandir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExpandir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExpandir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExpandir.Name = "btExpandir";
            this.btExpandir.Size = new System.Drawing.Size(65, 41);
            this.btExpandir.Text = "Expandir";
            this.btExpandir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExpandir.ToolTipText = "Expandir tudo";
            this.btExpandir.Click += new System.EventHandler(this.btExpandir_Click);
            // 
            // btColapsar
            // 
            this.btColapsar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btColapsar.Image = ((System.Drawing.Image)(resources.GetObject("btColapsar.Image")));
            this.btColapsar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btColapsar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btColapsar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btColapsar.Name = "btColapsar";
            this.btColapsar.Size = new System.Drawing.Size(65, 41);
            this.btColapsar.Text = "Recolher";
            this.btColapsar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btColapsar.Click += new System.EventHandler(this.btColapsar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarExcel,
            this.mnExportarPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(74, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarExcel
            // 
            this.mnExportarExcel.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnExportarExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarExcel.Name = "mnExportarExcel";
            this.mnExportarExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarExcel.Size = new System.Drawing.Size(145, 26);
            this.mnExportarExcel.Text = "Excel";
            this.mnExportarExcel.Click += new System.EventHandler(this.mnExportarExcel_Click);
            // 
            // mnExportarPdf
            // 
            this.mnExportarPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarPdf.Name = "mnExportarPdf";
            this.mnExportarPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarPdf.Size = new System.Drawing.Size(224, 26);
            this.mnExportarPdf.Text = "Pdf";
            this.mnExportarPdf.Click += new System.EventHandler(this.mnExportarPdf_Click);
            // 
            // pnFiltro
            // 
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 50);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new System.Drawing.Size(868, 0);
            this.pnFiltro.TabIndex = 7;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 29;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Caption,
            this.idDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.DataEmissao,
            this.Observacoes,
            this.nomeDaEmpresaDataGridViewTextBoxColumn,
            this.NomeDaUnidadeDeNegocio,
            this.numeroDocumentoDataGridViewTextBoxColumn,
            this.numeroParcelaDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 50);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(868, 324);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // Caption
            // 
            this.Caption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Caption.DataPropertyName = "Caption";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Caption.DefaultCellStyle = dataGridViewCellStyle5;
            this.Caption.HeaderText = "Vencimento / Fornecedor";
            this.Caption.MinimumWidth = 6;
            this.Caption.Name = "Caption";
            this.Caption.ReadOnly = true;
            this.Caption.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Caption.Width = 192;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.idDataGridViewTextBoxColumn.HeaderText = "Nr.";
            this.idDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 55;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tipoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Width = 63;
            // 
            // DataEmissao
            // 
            this.DataEmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataEmissao.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataEmissao.DefaultCellStyle = dataGridViewCellStyle9;
            this.DataEmissao.HeaderText = "Emissão";
            this.DataEmissao.MinimumWidth = 6;
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.ReadOnly = true;
            this.DataEmissao.Width = 86;
            // 
            // Observacoes
            // 
            this.Observacoes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Observacoes.DataPropertyName = "Observacoes";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Observacoes.DefaultCellStyle = dataGridViewCellStyle10;
            this.Observacoes.HeaderText = "Descrição";
            this.Observacoes.MinimumWidth = 6;
            this.Observacoes.Name = "Observacoes";
            this.Observacoes.ReadOnly = true;
            this.Observacoes.Width = 96;
            // 
            // nomeDaEmpresaDataGridViewTextBoxColumn
            // 
            this.nomeDaEmpresaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nomeDaEmpresaDataGridViewTextBoxColumn.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nomeDaEmpresaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.nomeDaEmpresaDataGridViewTextBoxColumn.HeaderText = "Sacado";
            this.nomeDaEmpresaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDaEmpresaDataGridViewTextBoxColumn.Name = "nomeDaEmpresaDataGridViewTextBoxColumn";
            this.nomeDaEmpresaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDaEmpresaDataGridViewTextBoxColumn.Width = 82;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.Width = 150;
            // 
            // numeroDocumentoDataGridViewTextBoxColumn
            // 
            this.numeroDocumentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numeroDocumentoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.numeroDocumentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.numeroDocumentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.numeroDocumentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeroDocumentoDataGridViewTextBoxColumn.Name = "numeroDocumentoDataGridViewTextBoxColumn";
            this.numeroDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDocumentoDataGridViewTextBoxColumn.Width = 110;
            // 
            // numeroParcelaDataGridViewTextBoxColumn
            // 
            this.numeroParcelaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numeroParcelaDataGridViewTextBoxColumn.DataPropertyName = "NumeroParcela";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.numeroParcelaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.numeroParcelaDataGridViewTextBoxColumn.HeaderText = "Parc";
            this.numeroParcelaDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeroParcelaDataGridViewTextBoxColumn.Name = "numeroParcelaDataGridViewTextBoxColumn";
            this.numeroParcelaDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroParcelaDataGridViewTextBoxColumn.Width = 64;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.MinimumWidth = 110;
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Width = 110;
            // 
            // contextMenu
            // 
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExpandir,
            this.mnColapsar,
            this.toolStripSeparator3,
            this.mnExpandirTudo,
            this.mnColapsarTudo,
            this.toolStripSeparator4,
            this.mnSelecionarColunas});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(211, 136);
            // 
            // mnExpandir
            // 
            this.mnExpandir.Name = "mnExpandir";
            this.mnExpandir.Size = new System.Drawing.Size(210, 24);
            this.mnExpandir.Text = "Expandir";
            this.mnExpandir.Click += new System.EventHandler(this.mnExpandir_Click);
            // 
            // mnColapsar
            // 
            this.mnColapsar.Name = "mnColapsar";
            this.mnColapsar.Size = new System.Drawing.Size(210, 24);
            this.mnColapsar.Text = "Recolher";
            this.mnColapsar.Click += new System.EventHandler(this.mnColapsar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(207, 6);
            // 
            // mnExpandirTudo
            // 
            this.mnExpandirTudo.Name = "mnExpandirTudo";
            this.mnExpandirTudo.Size = new System.Drawing.Size(210, 24);
            this.mnExpandirTudo.Text = "Expandir tudo";
            this.mnExpandirTudo.Click += new System.EventHandler(this.btExpandir_Click);
            // 
            // mnColapsarTudo
            // 
            this.mnColapsarTudo.Name = "mnColapsarTudo";
            this.mnColapsarTudo.Size = new System.Drawing.Size(210, 24);
            this.mnColapsarTudo.Text = "Recolher tudo";
            this.mnColapsarTudo.Click += new System.EventHandler(this.btColapsar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(207, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(210, 24);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DataTransfer.DTO.ContasAPagarPorVencimentoDTO.Item);
            // 
            // FContasAPagarPorVencimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 374);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FContasAPagarPorVencimento";
            this.ShowInTaskbar = false;
            this.Text = "035 - Relatório de contas a pagar por vencimento";
            this.Load += new System.EventHandler(this.FContasAPagarPorVencimento_Load);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btFiltrar;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolStripButton btExpandir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btColapsar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnExpandir;
        private System.Windows.Forms.ToolStripMenuItem mnColapsar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnExpandirTudo;
        private System.Windows.Forms.ToolStripMenuItem mnColapsarTudo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Caption;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Observacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaEmpresaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDocumentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroParcelaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarPdf;
    }
}
