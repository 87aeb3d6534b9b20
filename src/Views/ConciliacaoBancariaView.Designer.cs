namespace PelvoVo.Views
{
	partial class ConciliacaoBancariaView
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConciliacaoBancariaView));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gridMovimentacoesFinanceiras = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataVencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.numeroDoDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeFavorecidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.miMarcarComoNaoConciliado = new System.Windows.Forms.ToolStripMenuItem();
			this.miMarcarComoConciliado = new System.Windows.Forms.ToolStripMenuItem();
			this.miIncluirMovimentacao = new System.Windows.Forms.ToolStripMenuItem();
			this.miIncluirTransferencia = new System.Windows.Forms.ToolStripMenuItem();
			this.miBaixarContasAReceber = new System.Windows.Forms.ToolStripMenuItem();
			this.movimentacoesFinanceirasBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridLancamentosBancarios = new System.Windows.Forms.DataGridView();
			this.Situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.historicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lancamentosBancariosBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btFechar = new System.Windows.Forms.Button();
			this.btConciliarSaldo = new System.Windows.Forms.Button();
			this.btExportarParaExcel = new System.Windows.Forms.Button();
			this.btExportarParaPdf = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMovimentacoesFinanceiras)).BeginInit();
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.movimentacoesFinanceirasBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLancamentosBancarios)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lancamentosBancariosBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.gridMovimentacoesFinanceiras);
			this.panel1.Controls.Add(this.gridLancamentosBancarios);
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(970, 570);
			this.panel1.TabIndex = 0;
			// 
			// gridMovimentacoesFinanceiras
			// 
			this.gridMovimentacoesFinanceiras.AllowUserToAddRows = false;
			this.gridMovimentacoesFinanceiras.AllowUserToDeleteRows = false;
			this.gridMovimentacoesFinanceiras.AllowUserToResizeColumns = false;
			this.gridMovimentacoesFinanceiras.AllowUserToResizeRows = false;
			this.gridMovimentacoesFinanceiras.AutoGenerateColumns = false;
			this.gridMovimentacoesFinanceiras.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.gridMovimentacoesFinanceiras.BackgroundColor = System.Drawing.Color.White;
			this.gridMovimentacoesFinanceiras.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridMovimentacoesFinanceiras.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridMovimentacoesFinanceiras.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridMovimentacoesFinanceiras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridMovimentacoesFinanceiras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridMovimentacoesFinanceiras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn1,
			this.dataVencimentoDataGridViewTextBoxColumn,
			this.idDataGridViewTextBoxColumn,
			this.numeroDoDocumentoDataGridViewTextBoxColumn,
			this.nomeFavorecidoDataGridViewTextBoxColumn,
			this.descricaoDataGridViewTextBoxColumn,
			this.valorDataGridViewTextBoxColumn1});
			this.gridMovimentacoesFinanceiras.ContextMenuStrip = this.contextMenu;
			this.gridMovimentacoesFinanceiras.DataSource = this.movimentacoesFinanceirasBindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridMovimentacoesFinanceiras.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridMovimentacoesFinanceiras.GridColor = System.Drawing.SystemColors.ControlLight;
			this.gridMovimentacoesFinanceiras.Location = new System.Drawing.Point(8, 443);
			this.gridMovimentacoesFinanceiras.Margin = new System.Windows.Forms.Padding(0);
			this.gridMovimentacoesFinanceiras.MultiSelect = false;
			this.gridMovimentacoesFinanceiras.Name = "gridMovimentacoesFinanceiras";
			this.gridMovimentacoesFinanceiras.ReadOnly = true;
			this.gridMovimentacoesFinanceiras.RowHeadersVisible = false;
			this.gridMovimentacoesFinanceiras.RowHeadersWidth = 16;
			this.gridMovimentacoesFinanceiras.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.gridMovimentacoesFinanceiras.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridMovimentacoesFinanceiras.RowTemplate.Height = 18;
			this.gridMovimentacoesFinanceiras.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.gridMovimentacoesFinanceiras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridMovimentacoesFinanceiras.ShowCellToolTips = false;
			this.gridMovimentacoesFinanceiras.ShowEditingIcon = false;
			this.gridMovimentacoesFinanceiras.Size = new System.Drawing.Size(948, 114);
			this.gridMovimentacoesFinanceiras.StandardTab = true;
			this.gridMovimentacoesFinanceiras.TabIndex = 4;
			this.gridMovimentacoesFinanceiras.Enter += new System.EventHandler(this.grid_Enter);
			this.gridMovimentacoesFinanceiras.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
			this.gridMovimentacoesFinanceiras.Leave += new System.EventHandler(this.grid_Leave);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Situacao";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewTextBoxColumn1.HeaderText = "Sit";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn1.Width = 40;
			// 
			// dataVencimentoDataGridViewTextBoxColumn
			// 
			this.dataVencimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Format = "dd/MM/yy";
			dataGridViewCellStyle4.NullValue = null;
			this.dataVencimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Data";
			this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
			this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = true;
			this.dataVencimentoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataVencimentoDataGridViewTextBoxColumn.Width = 60;
			// 
			// idDataGridViewTextBoxColumn
			// 
			this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Format = "#,###";
			dataGridViewCellStyle5.NullValue = null;
			this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.idDataGridViewTextBoxColumn.HeaderText = "Número";
			this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			this.idDataGridViewTextBoxColumn.ReadOnly = true;
			this.idDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.idDataGridViewTextBoxColumn.Width = 60;
			// 
			// numeroDoDocumentoDataGridViewTextBoxColumn
			// 
			this.numeroDoDocumentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.numeroDoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDoDocumento";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.numeroDoDocumentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.numeroDoDocumentoDataGridViewTextBoxColumn.HeaderText = "Documento";
			this.numeroDoDocumentoDataGridViewTextBoxColumn.Name = "numeroDoDocumentoDataGridViewTextBoxColumn";
			this.numeroDoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
			this.numeroDoDocumentoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// nomeFavorecidoDataGridViewTextBoxColumn
			// 
			this.nomeFavorecidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nomeFavorecidoDataGridViewTextBoxColumn.DataPropertyName = "NomeFavorecido";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.nomeFavorecidoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.nomeFavorecidoDataGridViewTextBoxColumn.HeaderText = "De/Para";
			this.nomeFavorecidoDataGridViewTextBoxColumn.Name = "nomeFavorecidoDataGridViewTextBoxColumn";
			this.nomeFavorecidoDataGridViewTextBoxColumn.ReadOnly = true;
			this.nomeFavorecidoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// descricaoDataGridViewTextBoxColumn
			// 
			this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.descricaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.descricaoDataGridViewTextBoxColumn.HeaderText = "Histórico";
			this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
			this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
			this.descricaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// valorDataGridViewTextBoxColumn1
			// 
			this.valorDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.valorDataGridViewTextBoxColumn1.DataPropertyName = "Valor";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null;
			this.valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
			this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
			this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
			this.valorDataGridViewTextBoxColumn1.ReadOnly = true;
			this.valorDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMarcarComoNaoConciliado,
			this.miMarcarComoConciliado,
			this.miIncluirMovimentacao,
			this.miIncluirTransferencia,
			this.miBaixarContasAReceber});
			this.contextMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
			this.contextMenu.Name = "contextMenuStrip1";
			this.contextMenu.ShowImageMargin = false;
			this.contextMenu.Size = new System.Drawing.Size(222, 114);
			this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
			// 
			// miMarcarComoNaoConciliado
			// 
			this.miMarcarComoNaoConciliado.Name = "miMarcarComoNaoConciliado";
			this.miMarcarComoNaoConciliado.Size = new System.Drawing.Size(221, 22);
			this.miMarcarComoNaoConciliado.Text = "Marcar como não conciliado (N)";
			this.miMarcarComoNaoConciliado.Click += new System.EventHandler(this.miMarcarComoNaoConciliado_Click);
			// 
			// miMarcarComoConciliado
			// 
			this.miMarcarComoConciliado.Image = ((System.Drawing.Image)(resources.GetObject("miMarcarComoConciliado.Image")));
			this.miMarcarComoConciliado.Name = "miMarcarComoConciliado";
			this.miMarcarComoConciliado.Size = new System.Drawing.Size(221, 22);
			this.miMarcarComoConciliado.Text = "Marcar como conciliado (C)";
			this.miMarcarComoConciliado.Click += new System.EventHandler(this.miMarcarComoConciliado_Click);
			// 
			// miIncluirMovimentacao
			// 
			this.miIncluirMovimentacao.Name = "miIncluirMovimentacao";
			this.miIncluirMovimentacao.Size = new System.Drawing.Size(221, 22);
			this.miIncluirMovimentacao.Text = "Incluir movimentação (Ins)...";
			this.miIncluirMovimentacao.Click += new System.EventHandler(this.miNovoLancamento_Click);
			// 
			// miIncluirTransferencia
			// 
			this.miIncluirTransferencia.Name = "miIncluirTransferencia";
			this.miIncluirTransferencia.Size = new System.Drawing.Size(221, 22);
			this.miIncluirTransferencia.Text = "Incluir transferência...";
			this.miIncluirTransferencia.Click += new System.EventHandler(this.miIncluirTransferencia_Click);
			// 
			// miBaixarContasAReceber
			// 
			this.miBaixarContasAReceber.Name = "miBaixarContasAReceber";
			this.miBaixarContasAReceber.Size = new System.Drawing.Size(221, 22);
			this.miBaixarContasAReceber.Text = "Baixar contas a receber...";
			this.miBaixarContasAReceber.Click += new System.EventHandler(this.miBaixarContasAReceber_Click);
			// 
			// movimentacoesFinanceirasBindingSource
			// 
			this.movimentacoesFinanceirasBindingSource.DataSource = typeof(PelvoVo.ViewModels.ConciliacaoBancariaViewModel.MovimentacaoFinanceiraVM);
			// 
			// gridLancamentosBancarios
			// 
			this.gridLancamentosBancarios.AllowUserToAddRows = false;
			this.gridLancamentosBancarios.AllowUserToDeleteRows = false;
			this.gridLancamentosBancarios.AllowUserToResizeColumns = false;
			this.gridLancamentosBancarios.AllowUserToResizeRows = false;
			this.gridLancamentosBancarios.AutoGenerateColumns = false;
			this.gridLancamentosBancarios.BackgroundColor = System.Drawing.Color.White;
			this.gridLancamentosBancarios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.gridLancamentosBancarios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridLancamentosBancarios.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridLancamentosBancarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.gridLancamentosBancarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridLancamentosBancarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Situacao,
			this.dataDataGridViewTextBoxColumn,
			this.documentoDataGridViewTextBoxColumn,
			this.historicoDataGridViewTextBoxColumn,
			this.valorDataGridViewTextBoxColumn});
			this.gridLancamentosBancarios.ContextMenuStrip = this.contextMenu;
			this.gridLancamentosBancarios.DataSource = this.lancamentosBancariosBindingSource;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridLancamentosBancarios.DefaultCellStyle = dataGridViewCellStyle11;
			this.gridLancamentosBancarios.GridColor = System.Drawing.SystemColors.ControlLight;
			this.gridLancamentosBancarios.Location = new System.Drawing.Point(8, 13);
			this.gridLancamentosBancarios.Margin = new System.Windows.Forms.Padding(0);
			this.gridLancamentosBancarios.MultiSelect = false;
			this.gridLancamentosBancarios.Name = "gridLancamentosBancarios";
			this.gridLancamentosBancarios.ReadOnly = true;
			this.gridLancamentosBancarios.RowHeadersVisible = false;
			this.gridLancamentosBancarios.RowHeadersWidth = 16;
			this.gridLancamentosBancarios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.gridLancamentosBancarios.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridLancamentosBancarios.RowTemplate.Height = 18;
			this.gridLancamentosBancarios.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.gridLancamentosBancarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridLancamentosBancarios.ShowCellToolTips = false;
			this.gridLancamentosBancarios.ShowEditingIcon = false;
			this.gridLancamentosBancarios.Size = new System.Drawing.Size(948, 415);
			this.gridLancamentosBancarios.StandardTab = true;
			this.gridLancamentosBancarios.TabIndex = 3;
			this.gridLancamentosBancarios.SelectionChanged += new System.EventHandler(this.gridLancamentosBancarios_SelectionChanged);
			this.gridLancamentosBancarios.Enter += new System.EventHandler(this.grid_Enter);
			this.gridLancamentosBancarios.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
			this.gridLancamentosBancarios.Leave += new System.EventHandler(this.grid_Leave);
			// 
			// Situacao
			// 
			this.Situacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Situacao.DataPropertyName = "Situacao";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Situacao.DefaultCellStyle = dataGridViewCellStyle12;
			this.Situacao.HeaderText = "Sit";
			this.Situacao.Name = "Situacao";
			this.Situacao.ReadOnly = true;
			this.Situacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Situacao.Width = 40;
			// 
			// dataDataGridViewTextBoxColumn
			// 
			this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.Format = "dd/MM/yy";
			dataGridViewCellStyle13.NullValue = null;
			this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
			this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
			this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
			this.dataDataGridViewTextBoxColumn.ReadOnly = true;
			this.dataDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataDataGridViewTextBoxColumn.Width = 60;
			// 
			// documentoDataGridViewTextBoxColumn
			// 
			this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
			this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
			this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
			this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
			this.documentoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.documentoDataGridViewTextBoxColumn.Width = 67;
			// 
			// historicoDataGridViewTextBoxColumn
			// 
			this.historicoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.historicoDataGridViewTextBoxColumn.DataPropertyName = "Historico";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.historicoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
			this.historicoDataGridViewTextBoxColumn.HeaderText = "Historico";
			this.historicoDataGridViewTextBoxColumn.Name = "historicoDataGridViewTextBoxColumn";
			this.historicoDataGridViewTextBoxColumn.ReadOnly = true;
			this.historicoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// valorDataGridViewTextBoxColumn
			// 
			this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = "N2";
			dataGridViewCellStyle16.NullValue = null;
			this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
			this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
			this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
			this.valorDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// lancamentosBancariosBindingSource
			// 
			this.lancamentosBancariosBindingSource.DataSource = typeof(PelvoVo.ViewModels.ConciliacaoBancariaViewModel.LancamentoBancarioVM);
			// 
			// btFechar
			// 
			this.btFechar.AutoSize = true;
			this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btFechar.Location = new System.Drawing.Point(907, 595);
			this.btFechar.Name = "btFechar";
			this.btFechar.Size = new System.Drawing.Size(75, 23);
			this.btFechar.TabIndex = 4;
			this.btFechar.TabStop = false;
			this.btFechar.Text = "Fechar";
			this.btFechar.UseVisualStyleBackColor = true;
			// 
			// btConciliarSaldo
			// 
			this.btConciliarSaldo.AutoSize = true;
			this.btConciliarSaldo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btConciliarSaldo.Location = new System.Drawing.Point(12, 595);
			this.btConciliarSaldo.Name = "btConciliarSaldo";
			this.btConciliarSaldo.Size = new System.Drawing.Size(100, 23);
			this.btConciliarSaldo.TabIndex = 1;
			this.btConciliarSaldo.TabStop = false;
			this.btConciliarSaldo.Text = "Conciliar Saldo...";
			this.btConciliarSaldo.UseVisualStyleBackColor = true;
			this.btConciliarSaldo.Click += new System.EventHandler(this.btConciliarSaldo_Click);
			// 
			// btExportarParaExcel
			// 
			this.btExportarParaExcel.AutoSize = true;
			this.btExportarParaExcel.Location = new System.Drawing.Point(118, 595);
			this.btExportarParaExcel.Name = "btExportarParaExcel";
			this.btExportarParaExcel.Size = new System.Drawing.Size(112, 23);
			this.btExportarParaExcel.TabIndex = 2;
			this.btExportarParaExcel.Text = "Exportar para Excel";
			this.btExportarParaExcel.UseVisualStyleBackColor = true;
			this.btExportarParaExcel.Click += new System.EventHandler(this.btExportarParaExcel_Click);
			// 
			// btExportarParaPdf
			// 
			this.btExportarParaPdf.AutoSize = true;
			this.btExportarParaPdf.Location = new System.Drawing.Point(236, 595);
			this.btExportarParaPdf.Name = "btExportarParaPdf";
			this.btExportarParaPdf.Size = new System.Drawing.Size(103, 23);
			this.btExportarParaPdf.TabIndex = 3;
			this.btExportarParaPdf.Text = "Exportar para Pdf";
			this.btExportarParaPdf.UseVisualStyleBackColor = true;
			this.btExportarParaPdf.Click += new System.EventHandler(this.btExportarParaPdf_Click);
			// 
			// ConciliacaoBancariaView
			// 
			this.AcceptButton = this.btConciliarSaldo;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btFechar;
			this.ClientSize = new System.Drawing.Size(994, 631);
			this.Controls.Add(this.btExportarParaPdf);
			this.Controls.Add(this.btExportarParaExcel);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btFechar);
			this.Controls.Add(this.btConciliarSaldo);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConciliacaoBancariaView";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "007 - Importação de extrato bancário";
			this.Shown += new System.EventHandler(this.view_Shown);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridMovimentacoesFinanceiras)).EndInit();
			this.contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.movimentacoesFinanceirasBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLancamentosBancarios)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lancamentosBancariosBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView gridLancamentosBancarios;
		private System.Windows.Forms.Button btFechar;
		private System.Windows.Forms.Button btConciliarSaldo;
		private System.Windows.Forms.BindingSource lancamentosBancariosBindingSource;
		private System.Windows.Forms.DataGridView gridMovimentacoesFinanceiras;
		private System.Windows.Forms.BindingSource movimentacoesFinanceirasBindingSource;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem miMarcarComoNaoConciliado;
		private System.Windows.Forms.ToolStripMenuItem miMarcarComoConciliado;
		private System.Windows.Forms.ToolStripMenuItem miIncluirMovimentacao;
		private System.Windows.Forms.Button btExportarParaExcel;
		private System.Windows.Forms.Button btExportarParaPdf;
		private System.Windows.Forms.ToolStripMenuItem miBaixarContasAReceber;
		private System.Windows.Forms.DataGridViewTextBoxColumn Situacao;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn historicoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataVencimentoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn numeroDoDocumentoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nomeFavorecidoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
		private System.Windows.Forms.ToolStripMenuItem miIncluirTransferencia;
	}
}
