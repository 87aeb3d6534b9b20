namespace PelvoVo
{
    partial class FFluxoDeCaixaLayout2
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalhoColunas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCelulaPadrao = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalhoLinhas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloLinhas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloDescricao = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFluxoDeCaixaLayout2));
            this.grid = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btFiltro = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btSelecionarIntervalo = new System.Windows.Forms.ToolStripDropDownButton();
            this.miDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.miSemanal = new System.Windows.Forms.ToolStripMenuItem();
            this.miQuinzenal = new System.Windows.Forms.ToolStripMenuItem();
            this.miMensal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            estiloCabecalhoColunas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloCabecalhoColunas.BackColor = System.Drawing.SystemColors.Control;
            estiloCabecalhoColunas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalhoColunas.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloCabecalhoColunas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCabecalhoColunas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCabecalhoColunas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = estiloCabecalhoColunas;
            this.grid.ColumnHeadersHeight = 29;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn});
            this.grid.DataSource = this.bindingSource;
            estiloCelulaPadrao.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            estiloCelulaPadrao.BackColor = System.Drawing.SystemColors.Window;
            estiloCelulaPadrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCelulaPadrao.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCelulaPadrao.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            estiloCelulaPadrao.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCelulaPadrao.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = estiloCelulaPadrao;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 50);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            estiloCabecalhoLinhas.BackColor = System.Drawing.SystemColors.Control;
            estiloCabecalhoLinhas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalhoLinhas.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloCabecalhoLinhas.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCabecalhoLinhas.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCabecalhoLinhas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = estiloCabecalhoLinhas;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            estiloLinhas.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.grid.RowsDefaultCellStyle = estiloLinhas;
            this.grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(906, 296);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grid_RowsAdded);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoEdentada";
            estiloDescricao.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.descricaoDataGridViewTextBoxColumn.DefaultCellStyle = estiloDescricao;
            this.descricaoDataGridViewTextBoxColumn.Frozen = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.descricaoDataGridViewTextBoxColumn.Width = 59;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DataTransfer.DTO.FluxoDeCaixaLayout2DTO.Item);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFiltro,
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btSelecionarIntervalo,
            this.toolStripSeparator1,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(906, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            // 
            // btFiltro
            // 
            this.btFiltro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btFiltro.Image = ((System.Drawing.Image)(resources.GetObject("btFiltro.Image")));
            this.btFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltro.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltro.Name = "btFiltro";
            this.btFiltro.Size = new System.Drawing.Size(41, 41);
            this.btFiltro.Text = "Filtrar";
            this.btFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltro.Click += new System.EventHandler(this.btFiltro_Click);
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
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btSelecionarIntervalo
            // 
            this.btSelecionarIntervalo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miDiario,
            this.miSemanal,
            this.miQuinzenal,
            this.miMensal});
            this.btSelecionarIntervalo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarIntervalo.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarIntervalo.Image")));
            this.btSelecionarIntervalo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarIntervalo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarIntervalo.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btSelecionarIntervalo.Name = "btSelecionarIntervalo";
            this.btSelecionarIntervalo.Size = new System.Drawing.Size(121, 41);
            this.btSelecionarIntervalo.Text = "Selecionar intervalo";
            this.btSelecionarIntervalo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSelecionarIntervalo.DropDownOpening += new System.EventHandler(this.btSelecionarIntervalo_DropDownOpening);
            this.btSelecionarIntervalo.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btSelecionarIntervalo_DropDownItemClicked);
            // 
            // miDiario
            // 
            this.miDiario.Checked = true;
            this.miDiario.CheckOnClick = true;
            this.miDiario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miDiario.Name = "miDiario";
            this.miDiario.Size = new System.Drawing.Size(180, 22);
            this.miDiario.Tag = "DIARIO";
            this.miDiario.Text = "Diário";
            // 
            // miSemanal
            // 
            this.miSemanal.CheckOnClick = true;
            this.miSemanal.Name = "miSemanal";
            this.miSemanal.Size = new System.Drawing.Size(180, 22);
            this.miSemanal.Tag = "SEMANAL";
            this.miSemanal.Text = "Semanal";
            // 
            // miQuinzenal
            // 
            this.miQuinzenal.CheckOnClick = true;
            this.miQuinzenal.Name = "miQuinzenal";
            this.miQuinzenal.Size = new System.Drawing.Size(180, 22);
            this.miQuinzenal.Tag = "QUINZENAL";
            this.miQuinzenal.Text = "Quinzenal";
            // 
            // miMensal
            // 
            this.miMensal.CheckOnClick = true;
            this.miMensal.Name = "miMensal";
            this.miMensal.Size = new System.Drawing.Size(180, 22);
            this.miMensal.Tag = "MENSAL";
            this.miMensal.Text = "Mensal";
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
            this.mnExportarParaExcel.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // FFluxoDeCaixaLayout2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 346);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FFluxoDeCaixaLayout2";
            this.Text = "097 - Fluxo de caixa projetado layout II";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripDropDownButton btSelecionarIntervalo;
        private System.Windows.Forms.ToolStripMenuItem miDiario;
        private System.Windows.Forms.ToolStripMenuItem miSemanal;
        private System.Windows.Forms.ToolStripMenuItem miQuinzenal;
        private System.Windows.Forms.ToolStripMenuItem miMensal;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolStripButton btFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
