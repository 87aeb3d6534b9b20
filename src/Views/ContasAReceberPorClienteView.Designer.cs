namespace PelvoVo.Views {
    partial class ContasAReceberPorClienteView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContasAReceberPorClienteView));
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoClienteDORNEVO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CnpjCpfDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVencido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorAVencer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btDetalhar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizaListagem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.filtroDeTipos = new IxsaVan.components.FilterButton();
            this.filtroDeEmpresas = new IxsaVan.components.FilterButton();
            this.filtroDeClientesDORNEVO = new IxsaVan.components.FilterButton();
            this.filtroDeUnidadesDeNegocio = new IxsaVan.components.FilterButton();
            this.filtroDeDataDeReferencia = new IxsaVan.components.FilterButton();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.miEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.miClientesDORNEVO = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnidadesDeNegocio = new System.Windows.Forms.ToolStripMenuItem();
            this.miDataDeReferencia = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.panelLayout.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(1107, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Localizar :";
            this.tooltip.SetToolTip(this.label2, "Informe nome do fornecedor ou documento para busca");
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(1168, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(200, 21);
            this.tbLocalizar.TabIndex = 3;
            this.tooltip.SetToolTip(this.tbLocalizar, "Informe nome do fornecedor ou documento para busca");
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // btAdicionarFiltro
            // 
            this.btAdicionarFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAdicionarFiltro.AutoSize = true;
            this.btAdicionarFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btAdicionarFiltro.FlatAppearance.BorderSize = 0;
            this.btAdicionarFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdicionarFiltro.Image = global::PelvoVo.Properties.Resources.filter;
            this.btAdicionarFiltro.Location = new System.Drawing.Point(372, 7);
            this.btAdicionarFiltro.Name = "btAdicionarFiltro";
            this.btAdicionarFiltro.Size = new System.Drawing.Size(22, 22);
            this.btAdicionarFiltro.TabIndex = 1;
            this.tooltip.SetToolTip(this.btAdicionarFiltro, "Adicionar filtro");
            this.btAdicionarFiltro.UseVisualStyleBackColor = true;
            this.btAdicionarFiltro.Click += new System.EventHandler(this.btAdicionarFiltro_Click);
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
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 27;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDaEmpresa,
            this.NomeDoClienteDORNEVO,
            this.NomeDoCliente,
            this.CnpjCpfDoCliente,
            this.ValorVencido,
            this.ValorAVencer,
            this.ValorTotal});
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
            this.grid.Location = new System.Drawing.Point(3, 37);
            this.grid.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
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
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(1523, 605);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            this.grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_KeyPress);
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDaEmpresa.HeaderText = "Favorecido";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.Width = 85;
            // 
            // NomeDoClienteDORNEVO
            // 
            this.NomeDoClienteDORNEVO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoClienteDORNEVO.DataPropertyName = "NomeDoClienteDORNEVO";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoClienteDORNEVO.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDoClienteDORNEVO.HeaderText = "Cliente";
            this.NomeDoClienteDORNEVO.MinimumWidth = 6;
            this.NomeDoClienteDORNEVO.Name = "NomeDoClienteDORNEVO";
            this.NomeDoClienteDORNEVO.ReadOnly = true;
            this.NomeDoClienteDORNEVO.Width = 65;
            // 
            // NomeDoCliente
            // 
            this.NomeDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoCliente.DataPropertyName = "NomeDoCliente";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoCliente.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDoCliente.HeaderText = "Sacado";
            this.NomeDoCliente.MinimumWidth = 6;
            this.NomeDoCliente.Name = "NomeDoCliente";
            this.NomeDoCliente.ReadOnly = true;
            this.NomeDoCliente.Width = 67;
            // 
            // CnpjCpfDoCliente
            // 
            this.CnpjCpfDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CnpjCpfDoCliente.DataPropertyName = "CnpjCpfDoCliente";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CnpjCpfDoCliente.DefaultCellStyle = dataGridViewCellStyle7;
            this.CnpjCpfDoCliente.HeaderText = "Cnpj/Cpf Sacado";
            this.CnpjCpfDoCliente.MinimumWidth = 6;
            this.CnpjCpfDoCliente.Name = "CnpjCpfDoCliente";
            this.CnpjCpfDoCliente.ReadOnly = true;
            this.CnpjCpfDoCliente.Width = 150;
            // 
            // ValorVencido
            // 
            this.ValorVencido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorVencido.DataPropertyName = "ValorVencido";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "#,##0.00";
            this.ValorVencido.DefaultCellStyle = dataGridViewCellStyle8;
            this.ValorVencido.HeaderText = "Valor Vencido";
            this.ValorVencido.MinimumWidth = 6;
            this.ValorVencido.Name = "ValorVencido";
            this.ValorVencido.ReadOnly = true;
            this.ValorVencido.Width = 125;
            // 
            // ValorAVencer
            // 
            this.ValorAVencer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorAVencer.DataPropertyName = "ValorAVencer";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "#,##0.00";
            this.ValorAVencer.DefaultCellStyle = dataGridViewCellStyle9;
            this.ValorAVencer.HeaderText = "Valor a Vencer";
            this.ValorAVencer.MinimumWidth = 6;
            this.ValorAVencer.Name = "ValorAVencer";
            this.ValorAVencer.ReadOnly = true;
            this.ValorAVencer.Width = 125;
            // 
            // ValorTotal
            // 
            this.ValorTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorTotal.DataPropertyName = "ValorTotal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.ValorTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValorTotal.HeaderText = "Valor Total";
            this.ValorTotal.MinimumWidth = 6;
            this.ValorTotal.Name = "ValorTotal";
            this.ValorTotal.ReadOnly = true;
            this.ValorTotal.Width = 125;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.ContasAReceberPorClienteViewModel.ItemVM);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDetalhar,
            this.toolStripSeparator2,
            this.btSelecionarColunas,
            this.btAtualizaListagem,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1370, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            // 
            // btDetalhar
            // 
            this.btDetalhar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btDetalhar.Image = global::PelvoVo.Properties.Resources.application_view_detail;
            this.btDetalhar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDetalhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDetalhar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btDetalhar.Name = "btDetalhar";
            this.btDetalhar.Size = new System.Drawing.Size(55, 41);
            this.btDetalhar.Text = "Detalhar";
            this.btDetalhar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDetalhar.Click += new System.EventHandler(this.btDetalhar_Click);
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
            // btAtualizaListagem
            // 
            this.btAtualizaListagem.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAtualizaListagem.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizaListagem.Image")));
            this.btAtualizaListagem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizaListagem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizaListagem.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizaListagem.Name = "btAtualizaListagem";
            this.btAtualizaListagem.Size = new System.Drawing.Size(56, 41);
            this.btAtualizaListagem.Text = "Atualizar";
            this.btAtualizaListagem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizaListagem.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDropDownButton1.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(63, 41);
            this.toolStripDropDownButton1.Text = "Exportar";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelLayout
            // 
            this.panelLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLayout.ColumnCount = 1;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLayout.Controls.Add(this.panelFiltros, 0, 0);
            this.panelLayout.Controls.Add(this.grid, 0, 1);
            this.panelLayout.Location = new System.Drawing.Point(0, 50);
            this.panelLayout.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 2;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.Size = new System.Drawing.Size(1370, 633);
            this.panelLayout.TabIndex = 8;
            // 
            // panelFiltros
            // 
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDeTipos);
            this.panelFiltros.Controls.Add(this.filtroDeEmpresas);
            this.panelFiltros.Controls.Add(this.filtroDeClientesDORNEVO);
            this.panelFiltros.Controls.Add(this.filtroDeUnidadesDeNegocio);
            this.panelFiltros.Controls.Add(this.filtroDeDataDeReferencia);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(502, 37);
            this.panelFiltros.TabIndex = 9;
            // 
            // filtroDeTipos
            // 
            this.filtroDeTipos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeTipos.AutoSize = true;
            this.filtroDeTipos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeTipos.Location = new System.Drawing.Point(4, 3);
            this.filtroDeTipos.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeTipos.Name = "filtroDeTipos";
            this.filtroDeTipos.Size = new System.Drawing.Size(73, 30);
            this.filtroDeTipos.TabIndex = 15;
            this.filtroDeTipos.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeTipos_TextClick);
            this.filtroDeTipos.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeTipos_CloseIconClick);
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
            // filtroDeClientesDORNEVO
            // 
            this.filtroDeClientesDORNEVO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeClientesDORNEVO.AutoSize = true;
            this.filtroDeClientesDORNEVO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeClientesDORNEVO.Location = new System.Drawing.Point(150, 3);
            this.filtroDeClientesDORNEVO.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeClientesDORNEVO.Name = "filtroDeClientesDORNEVO";
            this.filtroDeClientesDORNEVO.Size = new System.Drawing.Size(73, 30);
            this.filtroDeClientesDORNEVO.TabIndex = 17;
            this.filtroDeClientesDORNEVO.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeClientesDORNEVO_TextClick);
            this.filtroDeClientesDORNEVO.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeClientesDORNEVO_CloseIconClick);
            // 
            // filtroDeUnidadesDeNegocio
            // 
            this.filtroDeUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeUnidadesDeNegocio.AutoSize = true;
            this.filtroDeUnidadesDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeUnidadesDeNegocio.Location = new System.Drawing.Point(223, 3);
            this.filtroDeUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeUnidadesDeNegocio.Name = "filtroDeUnidadesDeNegocio";
            this.filtroDeUnidadesDeNegocio.Size = new System.Drawing.Size(73, 30);
            this.filtroDeUnidadesDeNegocio.TabIndex = 14;
            this.filtroDeUnidadesDeNegocio.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocio_TextClick);
            this.filtroDeUnidadesDeNegocio.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocio_CloseIconClick);
            // 
            // filtroDeDataDeReferencia
            // 
            this.filtroDeDataDeReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeDataDeReferencia.AutoSize = true;
            this.filtroDeDataDeReferencia.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeDataDeReferencia.Location = new System.Drawing.Point(296, 3);
            this.filtroDeDataDeReferencia.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeDataDeReferencia.Name = "filtroDeDataDeReferencia";
            this.filtroDeDataDeReferencia.Size = new System.Drawing.Size(73, 30);
            this.filtroDeDataDeReferencia.TabIndex = 18;
            this.filtroDeDataDeReferencia.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeDataDeReferencia_TextClick);
            this.filtroDeDataDeReferencia.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeDataDeReferencia_CloseIconClick);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(397, 3);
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
            this.miTipos,
            this.miEmpresas,
            this.miClientesDORNEVO,
            this.miUnidadesDeNegocio,
            this.miDataDeReferencia});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(186, 114);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miTipos
            // 
            this.miTipos.Name = "miTipos";
            this.miTipos.Size = new System.Drawing.Size(185, 22);
            this.miTipos.Text = "Tipos";
            // 
            // miEmpresas
            // 
            this.miEmpresas.Name = "miEmpresas";
            this.miEmpresas.Size = new System.Drawing.Size(185, 22);
            this.miEmpresas.Text = "Favorecidos";
            // 
            // miClientesDORNEVO
            // 
            this.miClientesDORNEVO.Name = "miClientesDORNEVO";
            this.miClientesDORNEVO.Size = new System.Drawing.Size(185, 22);
            this.miClientesDORNEVO.Text = "Clientes";
            // 
            // miUnidadesDeNegocio
            // 
            this.miUnidadesDeNegocio.Name = "miUnidadesDeNegocio";
            this.miUnidadesDeNegocio.Size = new System.Drawing.Size(185, 22);
            this.miUnidadesDeNegocio.Text = "Unidades de negócio";
            // 
            // miDataDeReferencia
            // 
            this.miDataDeReferencia.Name = "miDataDeReferencia";
            this.miDataDeReferencia.Size = new System.Drawing.Size(185, 22);
            this.miDataDeReferencia.Text = "Data de referência";
            // 
            // ContasAReceberPorClienteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 683);
            this.Controls.Add(this.panelLayout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContasAReceberPorClienteView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "090 - Contas a receber por cliente";
            this.Load += new System.EventHandler(this.ContasAReceberPorClienteView_Load);
            this.Shown += new System.EventHandler(this.ContasAReceberPorClienteView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ContasAReceberPorClienteView_keyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.mnFiltros.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolStripButton btAtualizaListagem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TableLayoutPanel panelLayout;
        private System.Windows.Forms.FlowLayoutPanel panelFiltros;
        private IxsaVan.components.FilterButton filtroDeEmpresas;
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private System.Windows.Forms.ToolStripMenuItem miEmpresas;
        private IxsaVan.components.FilterButton filtroDeUnidadesDeNegocio;
        private System.Windows.Forms.ToolStripMenuItem miUnidadesDeNegocio;
        private IxsaVan.components.FilterButton filtroDeTipos;
        private System.Windows.Forms.ToolStripMenuItem miTipos;
        private IxsaVan.components.FilterButton filtroDeClientesDORNEVO;
        private System.Windows.Forms.ToolStripMenuItem miClientesDORNEVO;
        private System.Windows.Forms.ToolStripButton btDetalhar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoClienteDORNEVO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn CnpjCpfDoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVencido;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorAVencer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorTotal;
        private IxsaVan.components.FilterButton filtroDeDataDeReferencia;
        private System.Windows.Forms.ToolStripMenuItem miDataDeReferencia;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
