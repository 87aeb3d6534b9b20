namespace PelvoVo.Views
{
    partial class ContasCorrentesView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContasCorrentesView));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoDoBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Numero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaCorrenteVinculada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiaDeVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.ckCompensacao = new System.Windows.Forms.CheckBox();
            this.ckPassivo = new System.Windows.Forms.CheckBox();
            this.ckAplicacao = new System.Windows.Forms.CheckBox();
            this.ckDinheiro = new System.Windows.Forms.CheckBox();
            this.ckBanco = new System.Windows.Forms.CheckBox();
            this.ckAtivas = new System.Windows.Forms.CheckBox();
            this.ckInativas = new System.Windows.Forms.CheckBox();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.btExcluir,
            this.toolStripSeparator1,
            this.btSelecionarColunas,
            this.btAtualizar,
            this.toolStripSeparator2,
            this.btExportar});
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
            // btIncluir
            // 
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btIncluir.Image")));
            this.btIncluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(43, 41);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir (Ins)";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btAlterar.Image")));
            this.btAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btExcluir.Image")));
            this.btExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(44, 41);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExcluir.ToolTipText = "Excluir (Del)";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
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
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.ContasCorrentesViewModel.ContaCorrenteVM);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 80;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.NomeDaEmpresa,
            this.Nome,
            this.CodigoDoBanco,
            this.NomeDoBanco,
            this.CodigoAgencia,
            this.Numero,
            this.NomeDaUnidadeDeNegocio,
            this.NomeDaContaContabil,
            this.NomeDaContaCorrenteVinculada,
            this.TipoDeConta,
            this.DiaDeVencimento,
            this.Situacao});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 50);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(1370, 298);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 2;
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Id.DefaultCellStyle = dataGridViewCellStyle4;
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 60;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDaEmpresa.HeaderText = "Titular";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Width = 43;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Nome.DataPropertyName = "Nome";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle6;
            this.Nome.HeaderText = "Nome da Conta";
            this.Nome.MinimumWidth = 6;
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            this.Nome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Nome.Width = 78;
            // 
            // CodigoDoBanco
            // 
            this.CodigoDoBanco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CodigoDoBanco.DataPropertyName = "CodigoDoBanco";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "000";
            this.CodigoDoBanco.DefaultCellStyle = dataGridViewCellStyle7;
            this.CodigoDoBanco.HeaderText = "Código_Banco";
            this.CodigoDoBanco.MinimumWidth = 6;
            this.CodigoDoBanco.Name = "CodigoDoBanco";
            this.CodigoDoBanco.ReadOnly = true;
            this.CodigoDoBanco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoDoBanco.Width = 65;
            // 
            // NomeDoBanco
            // 
            this.NomeDoBanco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoBanco.DataPropertyName = "NomeDoBanco";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoBanco.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeDoBanco.HeaderText = "Nome do Banco";
            this.NomeDoBanco.MinimumWidth = 6;
            this.NomeDoBanco.Name = "NomeDoBanco";
            this.NomeDoBanco.ReadOnly = true;
            this.NomeDoBanco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoBanco.Width = 78;
            // 
            // CodigoAgencia
            // 
            this.CodigoAgencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CodigoAgencia.DataPropertyName = "CodigoAgencia";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoAgencia.DefaultCellStyle = dataGridViewCellStyle9;
            this.CodigoAgencia.HeaderText = "Código_Agência";
            this.CodigoAgencia.MinimumWidth = 6;
            this.CodigoAgencia.Name = "CodigoAgencia";
            this.CodigoAgencia.ReadOnly = true;
            this.CodigoAgencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoAgencia.Width = 90;
            // 
            // Numero
            // 
            this.Numero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Numero.DataPropertyName = "Numero";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Numero.DefaultCellStyle = dataGridViewCellStyle10;
            this.Numero.HeaderText = "Número";
            this.Numero.MinimumWidth = 6;
            this.Numero.Name = "Numero";
            this.Numero.ReadOnly = true;
            this.Numero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Numero.Width = 50;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle11;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaUnidadeDeNegocio.Width = 97;
            // 
            // NomeDaContaContabil
            // 
            this.NomeDaContaContabil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaContaContabil.DataPropertyName = "NomeDaContaContabil";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaContabil.DefaultCellStyle = dataGridViewCellStyle12;
            this.NomeDaContaContabil.HeaderText = "Conta Contábil";
            this.NomeDaContaContabil.MinimumWidth = 6;
            this.NomeDaContaContabil.Name = "NomeDaContaContabil";
            this.NomeDaContaContabil.ReadOnly = true;
            this.NomeDaContaContabil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaContaContabil.Width = 76;
            // 
            // NomeDaContaCorrenteVinculada
            // 
            this.NomeDaContaCorrenteVinculada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaContaCorrenteVinculada.DataPropertyName = "NomeDaContaCorrenteVinculada";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaCorrenteVinculada.DefaultCellStyle = dataGridViewCellStyle13;
            this.NomeDaContaCorrenteVinculada.HeaderText = "Conta Vinculada";
            this.NomeDaContaCorrenteVinculada.MinimumWidth = 6;
            this.NomeDaContaCorrenteVinculada.Name = "NomeDaContaCorrenteVinculada";
            this.NomeDaContaCorrenteVinculada.ReadOnly = true;
            this.NomeDaContaCorrenteVinculada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaContaCorrenteVinculada.Width = 81;
            // 
            // TipoDeConta
            // 
            this.TipoDeConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoDeConta.DataPropertyName = "TipoDeConta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TipoDeConta.DefaultCellStyle = dataGridViewCellStyle14;
            this.TipoDeConta.HeaderText = "Tipo de Conta";
            this.TipoDeConta.MinimumWidth = 6;
            this.TipoDeConta.Name = "TipoDeConta";
            this.TipoDeConta.ReadOnly = true;
            this.TipoDeConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TipoDeConta.Width = 72;
            // 
            // DiaDeVencimento
            // 
            this.DiaDeVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DiaDeVencimento.DataPropertyName = "DiaDeVencimento";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DiaDeVencimento.DefaultCellStyle = dataGridViewCellStyle15;
            this.DiaDeVencimento.HeaderText = "Dia_Vencto";
            this.DiaDeVencimento.MinimumWidth = 6;
            this.DiaDeVencimento.Name = "DiaDeVencimento";
            this.DiaDeVencimento.ReadOnly = true;
            this.DiaDeVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiaDeVencimento.Width = 67;
            // 
            // Situacao
            // 
            this.Situacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Situacao.DataPropertyName = "Situacao";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Situacao.DefaultCellStyle = dataGridViewCellStyle16;
            this.Situacao.HeaderText = "Situação";
            this.Situacao.MinimumWidth = 6;
            this.Situacao.Name = "Situacao";
            this.Situacao.ReadOnly = true;
            this.Situacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Situacao.Width = 54;
            // 
            // timer
            // 
            this.timer.Interval = 600;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(1167, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(200, 21);
            this.tbLocalizar.TabIndex = 5;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // ckCompensacao
            // 
            this.ckCompensacao.AutoSize = true;
            this.ckCompensacao.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckCompensacao.Location = new System.Drawing.Point(996, 17);
            this.ckCompensacao.Name = "ckCompensacao";
            this.ckCompensacao.Size = new System.Drawing.Size(93, 17);
            this.ckCompensacao.TabIndex = 11;
            this.ckCompensacao.Text = "Compensação";
            this.ckCompensacao.UseVisualStyleBackColor = false;
            // 
            // ckPassivo
            // 
            this.ckPassivo.AutoSize = true;
            this.ckPassivo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckPassivo.Location = new System.Drawing.Point(923, 17);
            this.ckPassivo.Name = "ckPassivo";
            this.ckPassivo.Size = new System.Drawing.Size(62, 17);
            this.ckPassivo.TabIndex = 10;
            this.ckPassivo.Text = "Passivo";
            this.ckPassivo.UseVisualStyleBackColor = false;
            // 
            // ckAplicacao
            // 
            this.ckAplicacao.AutoSize = true;
            this.ckAplicacao.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckAplicacao.Location = new System.Drawing.Point(841, 17);
            this.ckAplicacao.Name = "ckAplicacao";
            this.ckAplicacao.Size = new System.Drawing.Size(71, 17);
            this.ckAplicacao.TabIndex = 9;
            this.ckAplicacao.Text = "Aplicação";
            this.ckAplicacao.UseVisualStyleBackColor = false;
            // 
            // ckDinheiro
            // 
            this.ckDinheiro.AutoSize = true;
            this.ckDinheiro.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckDinheiro.Location = new System.Drawing.Point(644, 17);
            this.ckDinheiro.Name = "ckDinheiro";
            this.ckDinheiro.Size = new System.Drawing.Size(65, 17);
            this.ckDinheiro.TabIndex = 8;
            this.ckDinheiro.Text = "Dinheiro";
            this.ckDinheiro.UseVisualStyleBackColor = false;
            // 
            // ckBanco
            // 
            this.ckBanco.AutoSize = true;
            this.ckBanco.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckBanco.Location = new System.Drawing.Point(720, 17);
            this.ckBanco.Name = "ckBanco";
            this.ckBanco.Size = new System.Drawing.Size(110, 17);
            this.ckBanco.TabIndex = 7;
            this.ckBanco.Text = "Conta movimento";
            this.ckBanco.UseVisualStyleBackColor = false;
            // 
            // ckAtivas
            // 
            this.ckAtivas.AutoSize = true;
            this.ckAtivas.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckAtivas.Location = new System.Drawing.Point(501, 17);
            this.ckAtivas.Name = "ckAtivas";
            this.ckAtivas.Size = new System.Drawing.Size(56, 17);
            this.ckAtivas.TabIndex = 7;
            this.ckAtivas.Text = "Ativas";
            this.ckAtivas.UseVisualStyleBackColor = false;
            // 
            // ckInativas
            // 
            this.ckInativas.AutoSize = true;
            this.ckInativas.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ckInativas.Location = new System.Drawing.Point(568, 17);
            this.ckInativas.Name = "ckInativas";
            this.ckInativas.Size = new System.Drawing.Size(65, 17);
            this.ckInativas.TabIndex = 12;
            this.ckInativas.Text = "Inativas";
            this.ckInativas.UseVisualStyleBackColor = false;
            // 
            // ContasCorrentesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 348);
            this.Controls.Add(this.ckInativas);
            this.Controls.Add(this.ckCompensacao);
            this.Controls.Add(this.ckPassivo);
            this.Controls.Add(this.ckAtivas);
            this.Controls.Add(this.ckAplicacao);
            this.Controls.Add(this.ckDinheiro);
            this.Controls.Add(this.ckBanco);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContasCorrentesView";
            this.Text = "003 - Contas correntes";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.view_KeyUp);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btIncluir;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripButton btExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.CheckBox ckCompensacao;
        private System.Windows.Forms.CheckBox ckPassivo;
        private System.Windows.Forms.CheckBox ckAplicacao;
        private System.Windows.Forms.CheckBox ckDinheiro;
        private System.Windows.Forms.CheckBox ckBanco;
        private System.Windows.Forms.CheckBox ckAtivas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDoBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numero;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaContaCorrenteVinculada;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaDeVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Situacao;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.CheckBox ckInativas;
    }
}
