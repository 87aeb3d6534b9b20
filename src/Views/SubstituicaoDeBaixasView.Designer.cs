namespace PelvoVo.Views
{
    partial class SubstituicaoDeBaixasView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btExportarParaExcel = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lookupFornecedor = new GRBase.components.LookupTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.gridBaixasDaContaAPagar = new System.Windows.Forms.DataGridView();
            this.DataPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMovimentacaoFinanceira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorPagoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuBaixasContaAPagar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miBaixaContaAPagarExclui = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourceBaixas = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btLocalizarContaAPagar = new System.Windows.Forms.PictureBox();
            this.tbTextoBuscaContasAPagar = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gridContasAPagar = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAPagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceContasAPagar = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.btLocalizarPagamento = new System.Windows.Forms.PictureBox();
            this.tbTextoBuscaPagamentos = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gridPagamentos = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorBaixas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoDisponivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePagamentos = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.gridBaixasDoPagamento = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdContaAPagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuBaixasPagamento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miBaixaPagamentoExclui = new System.Windows.Forms.ToolStripMenuItem();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayout.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaixasDaContaAPagar)).BeginInit();
            this.menuBaixasContaAPagar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBaixas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLocalizarContaAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContasAPagar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLocalizarPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePagamentos)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaixasDoPagamento)).BeginInit();
            this.menuBaixasPagamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btCancelar.AutoSize = true;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(1047, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btSalvar.AutoSize = true;
            this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvar.Location = new System.Drawing.Point(966, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(1130, 631);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btExportarParaExcel);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(4, 594);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1122, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // btExportarParaExcel
            // 
            this.btExportarParaExcel.Location = new System.Drawing.Point(0, 10);
            this.btExportarParaExcel.Name = "btExportarParaExcel";
            this.btExportarParaExcel.Size = new System.Drawing.Size(75, 23);
            this.btExportarParaExcel.TabIndex = 2;
            this.btExportarParaExcel.Text = "&Excel";
            this.btExportarParaExcel.UseVisualStyleBackColor = true;
            this.btExportarParaExcel.Click += new System.EventHandler(this.btExportarParaExcel_Click);
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayout);
            this.panelDados.Controls.Add(this.panelInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.MinimumSize = new System.Drawing.Size(300, 300);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(4);
            this.panelDados.Size = new System.Drawing.Size(1122, 590);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayout
            // 
            this.panelLayout.AutoSize = true;
            this.panelLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayout.ColumnCount = 2;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayout.Controls.Add(this.lookupFornecedor, 0, 1);
            this.panelLayout.Controls.Add(this.panel2, 0, 3);
            this.panelLayout.Controls.Add(this.label1, 0, 0);
            this.panelLayout.Controls.Add(this.panel1, 0, 2);
            this.panelLayout.Controls.Add(this.panel3, 1, 2);
            this.panelLayout.Controls.Add(this.panel4, 1, 3);
            this.panelLayout.Location = new System.Drawing.Point(4, 4);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 4;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.Size = new System.Drawing.Size(1109, 577);
            this.panelLayout.TabIndex = 1;
            // 
            // lookupFornecedor
            // 
            this.lookupFornecedor.DataSource = null;
            this.lookupFornecedor.IsIdVisible = false;
            this.lookupFornecedor.IsNullableId = false;
            this.lookupFornecedor.Location = new System.Drawing.Point(3, 16);
            this.lookupFornecedor.LookupHeight = 198;
            this.lookupFornecedor.Name = "lookupFornecedor";
            this.lookupFornecedor.NextControl = null;
            this.lookupFornecedor.SelectedId = null;
            this.lookupFornecedor.Size = new System.Drawing.Size(549, 21);
            this.lookupFornecedor.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.gridBaixasDaContaAPagar);
            this.panel2.Location = new System.Drawing.Point(3, 379);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(549, 195);
            this.panel2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Baixas";
            // 
            // gridBaixasDaContaAPagar
            // 
            this.gridBaixasDaContaAPagar.AllowUserToAddRows = false;
            this.gridBaixasDaContaAPagar.AllowUserToDeleteRows = false;
            this.gridBaixasDaContaAPagar.AllowUserToOrderColumns = true;
            this.gridBaixasDaContaAPagar.AllowUserToResizeColumns = false;
            this.gridBaixasDaContaAPagar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.gridBaixasDaContaAPagar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridBaixasDaContaAPagar.AutoGenerateColumns = false;
            this.gridBaixasDaContaAPagar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridBaixasDaContaAPagar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridBaixasDaContaAPagar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridBaixasDaContaAPagar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridBaixasDaContaAPagar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridBaixasDaContaAPagar.ColumnHeadersHeight = 32;
            this.gridBaixasDaContaAPagar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridBaixasDaContaAPagar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataPagamento,
            this.IdMovimentacaoFinanceira,
            this.valorPagoDataGridViewTextBoxColumn});
            this.gridBaixasDaContaAPagar.ContextMenuStrip = this.menuBaixasContaAPagar;
            this.gridBaixasDaContaAPagar.DataSource = this.bindingSourceBaixas;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridBaixasDaContaAPagar.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridBaixasDaContaAPagar.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridBaixasDaContaAPagar.Location = new System.Drawing.Point(3, 23);
            this.gridBaixasDaContaAPagar.Margin = new System.Windows.Forms.Padding(0);
            this.gridBaixasDaContaAPagar.MultiSelect = false;
            this.gridBaixasDaContaAPagar.Name = "gridBaixasDaContaAPagar";
            this.gridBaixasDaContaAPagar.ReadOnly = true;
            this.gridBaixasDaContaAPagar.RowHeadersVisible = false;
            this.gridBaixasDaContaAPagar.RowTemplate.Height = 18;
            this.gridBaixasDaContaAPagar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBaixasDaContaAPagar.ShowCellToolTips = false;
            this.gridBaixasDaContaAPagar.ShowEditingIcon = false;
            this.gridBaixasDaContaAPagar.Size = new System.Drawing.Size(546, 172);
            this.gridBaixasDaContaAPagar.StandardTab = true;
            this.gridBaixasDaContaAPagar.TabIndex = 2;
            this.gridBaixasDaContaAPagar.Enter += new System.EventHandler(this.grid_Enter);
            this.gridBaixasDaContaAPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridBaixasDaContaAPagar_KeyDown);
            this.gridBaixasDaContaAPagar.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // DataPagamento
            // 
            this.DataPagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataPagamento.DataPropertyName = "DataPagamento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.DataPagamento.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataPagamento.HeaderText = "Data";
            this.DataPagamento.Name = "DataPagamento";
            this.DataPagamento.ReadOnly = true;
            // 
            // IdMovimentacaoFinanceira
            // 
            this.IdMovimentacaoFinanceira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdMovimentacaoFinanceira.DataPropertyName = "IdMovimentacaoFinanceira";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "#,###";
            this.IdMovimentacaoFinanceira.DefaultCellStyle = dataGridViewCellStyle5;
            this.IdMovimentacaoFinanceira.HeaderText = "Pagamento";
            this.IdMovimentacaoFinanceira.Name = "IdMovimentacaoFinanceira";
            this.IdMovimentacaoFinanceira.ReadOnly = true;
            // 
            // valorPagoDataGridViewTextBoxColumn
            // 
            this.valorPagoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valorPagoDataGridViewTextBoxColumn.DataPropertyName = "ValorPago";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.valorPagoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.valorPagoDataGridViewTextBoxColumn.HeaderText = "Valor Pago";
            this.valorPagoDataGridViewTextBoxColumn.Name = "valorPagoDataGridViewTextBoxColumn";
            this.valorPagoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorPagoDataGridViewTextBoxColumn.Width = 120;
            // 
            // menuBaixasContaAPagar
            // 
            this.menuBaixasContaAPagar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miBaixaContaAPagarExclui});
            this.menuBaixasContaAPagar.Name = "menuBaixasDePagamento";
            this.menuBaixasContaAPagar.Size = new System.Drawing.Size(105, 26);
            this.menuBaixasContaAPagar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuBaixasContaAPagar_ItemClicked);
            // 
            // miBaixaContaAPagarExclui
            // 
            this.miBaixaContaAPagarExclui.Name = "miBaixaContaAPagarExclui";
            this.miBaixaContaAPagarExclui.Size = new System.Drawing.Size(104, 22);
            this.miBaixaContaAPagarExclui.Text = "Exclui";
            // 
            // bindingSourceBaixas
            // 
            this.bindingSourceBaixas.DataSource = typeof(PelvoVo.ViewModels.SubstituicaoDeBaixasViewModel.DetalheBaixa);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fornecedor";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btLocalizarContaAPagar);
            this.panel1.Controls.Add(this.tbTextoBuscaContasAPagar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.gridContasAPagar);
            this.panel1.Location = new System.Drawing.Point(3, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 330);
            this.panel1.TabIndex = 2;
            // 
            // btLocalizarContaAPagar
            // 
            this.btLocalizarContaAPagar.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarContaAPagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarContaAPagar.Image = global::PelvoVo.Properties.Resources.search_16;
            this.btLocalizarContaAPagar.Location = new System.Drawing.Point(529, 5);
            this.btLocalizarContaAPagar.Name = "btLocalizarContaAPagar";
            this.btLocalizarContaAPagar.Size = new System.Drawing.Size(17, 17);
            this.btLocalizarContaAPagar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btLocalizarContaAPagar.TabIndex = 85;
            this.btLocalizarContaAPagar.TabStop = false;
            this.toolTip.SetToolTip(this.btLocalizarContaAPagar, "Localizar");
            this.btLocalizarContaAPagar.Click += new System.EventHandler(this.btLocalizarContaAPagar_Click);
            // 
            // tbTextoBuscaContasAPagar
            // 
            this.tbTextoBuscaContasAPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTextoBuscaContasAPagar.Location = new System.Drawing.Point(314, 3);
            this.tbTextoBuscaContasAPagar.Name = "tbTextoBuscaContasAPagar";
            this.tbTextoBuscaContasAPagar.Size = new System.Drawing.Size(234, 21);
            this.tbTextoBuscaContasAPagar.TabIndex = 15;
            this.tbTextoBuscaContasAPagar.TabStop = false;
            this.tbTextoBuscaContasAPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTextoBuscaContasAPagar_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Contas a pagar";
            // 
            // gridContasAPagar
            // 
            this.gridContasAPagar.AllowDrop = true;
            this.gridContasAPagar.AllowUserToAddRows = false;
            this.gridContasAPagar.AllowUserToDeleteRows = false;
            this.gridContasAPagar.AllowUserToOrderColumns = true;
            this.gridContasAPagar.AllowUserToResizeColumns = false;
            this.gridContasAPagar.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.gridContasAPagar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridContasAPagar.AutoGenerateColumns = false;
            this.gridContasAPagar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridContasAPagar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridContasAPagar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridContasAPagar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContasAPagar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridContasAPagar.ColumnHeadersHeight = 32;
            this.gridContasAPagar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridContasAPagar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.NumeroDocumento,
            this.DataVencimento,
            this.NumeroParcela,
            this.Valor,
            this.ValorPago,
            this.SaldoAPagar});
            this.gridContasAPagar.DataSource = this.bindingSourceContasAPagar;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContasAPagar.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridContasAPagar.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridContasAPagar.Location = new System.Drawing.Point(3, 26);
            this.gridContasAPagar.Margin = new System.Windows.Forms.Padding(0);
            this.gridContasAPagar.MultiSelect = false;
            this.gridContasAPagar.Name = "gridContasAPagar";
            this.gridContasAPagar.ReadOnly = true;
            this.gridContasAPagar.RowHeadersVisible = false;
            this.gridContasAPagar.RowTemplate.Height = 18;
            this.gridContasAPagar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContasAPagar.ShowCellToolTips = false;
            this.gridContasAPagar.ShowEditingIcon = false;
            this.gridContasAPagar.Size = new System.Drawing.Size(546, 302);
            this.gridContasAPagar.StandardTab = true;
            this.gridContasAPagar.TabIndex = 2;
            this.gridContasAPagar.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridContasAPagar_ColumnHeaderMouseClick);
            this.gridContasAPagar.SelectionChanged += new System.EventHandler(this.gridContasAPagar_SelectionChanged);
            this.gridContasAPagar.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridContasAPagar_DragDrop);
            this.gridContasAPagar.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridContasAPagar_DragEnter);
            this.gridContasAPagar.Enter += new System.EventHandler(this.grid_Enter);
            this.gridContasAPagar.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "#,###";
            this.Id.DefaultCellStyle = dataGridViewCellStyle13;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 60;
            // 
            // NumeroDocumento
            // 
            this.NumeroDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle17;
            this.NumeroDocumento.HeaderText = "Documento";
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            // 
            // DataVencimento
            // 
            this.DataVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "dd/MM/yyyy";
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle19;
            this.DataVencimento.HeaderText = "Vencimento";
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.Width = 80;
            // 
            // NumeroParcela
            // 
            this.NumeroParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroParcela.DataPropertyName = "NumeroParcela";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroParcela.DefaultCellStyle = dataGridViewCellStyle21;
            this.NumeroParcela.HeaderText = "Parcela";
            this.NumeroParcela.Name = "NumeroParcela";
            this.NumeroParcela.ReadOnly = true;
            this.NumeroParcela.Width = 50;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "#,##0.00";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle22;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 90;
            // 
            // ValorPago
            // 
            this.ValorPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPago.DataPropertyName = "ValorPago";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            this.ValorPago.DefaultCellStyle = dataGridViewCellStyle23;
            this.ValorPago.HeaderText = "Valor Baixas";
            this.ValorPago.Name = "ValorPago";
            this.ValorPago.ReadOnly = true;
            this.ValorPago.Width = 90;
            // 
            // SaldoAPagar
            // 
            this.SaldoAPagar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoAPagar.DataPropertyName = "SaldoAPagar";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "#,##0.00";
            this.SaldoAPagar.DefaultCellStyle = dataGridViewCellStyle24;
            this.SaldoAPagar.HeaderText = "Saldo";
            this.SaldoAPagar.Name = "SaldoAPagar";
            this.SaldoAPagar.ReadOnly = true;
            this.SaldoAPagar.Width = 90;
            // 
            // bindingSourceContasAPagar
            // 
            this.bindingSourceContasAPagar.DataSource = typeof(PelvoVo.ViewModels.SubstituicaoDeBaixasViewModel.DetalheContaAPagar);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btLocalizarPagamento);
            this.panel3.Controls.Add(this.tbTextoBuscaPagamentos);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.gridPagamentos);
            this.panel3.Location = new System.Drawing.Point(558, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(548, 330);
            this.panel3.TabIndex = 4;
            // 
            // btLocalizarPagamento
            // 
            this.btLocalizarPagamento.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPagamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPagamento.Image = global::PelvoVo.Properties.Resources.search_16;
            this.btLocalizarPagamento.Location = new System.Drawing.Point(528, 4);
            this.btLocalizarPagamento.Name = "btLocalizarPagamento";
            this.btLocalizarPagamento.Size = new System.Drawing.Size(17, 17);
            this.btLocalizarPagamento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btLocalizarPagamento.TabIndex = 86;
            this.btLocalizarPagamento.TabStop = false;
            this.toolTip.SetToolTip(this.btLocalizarPagamento, "Localizar");
            this.btLocalizarPagamento.Click += new System.EventHandler(this.btLocalizarPagamento_Click);
            // 
            // tbTextoBuscaPagamentos
            // 
            this.tbTextoBuscaPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTextoBuscaPagamentos.Location = new System.Drawing.Point(313, 2);
            this.tbTextoBuscaPagamentos.Name = "tbTextoBuscaPagamentos";
            this.tbTextoBuscaPagamentos.Size = new System.Drawing.Size(234, 21);
            this.tbTextoBuscaPagamentos.TabIndex = 17;
            this.tbTextoBuscaPagamentos.TabStop = false;
            this.tbTextoBuscaPagamentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTextoBuscaPagamentos_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(3, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Pagamentos";
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.AllowUserToAddRows = false;
            this.gridPagamentos.AllowUserToDeleteRows = false;
            this.gridPagamentos.AllowUserToOrderColumns = true;
            this.gridPagamentos.AllowUserToResizeColumns = false;
            this.gridPagamentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Black;
            this.gridPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.gridPagamentos.AutoGenerateColumns = false;
            this.gridPagamentos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPagamentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridPagamentos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridPagamentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.gridPagamentos.ColumnHeadersHeight = 32;
            this.gridPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.NumeroDoDocumento,
            this.valorDataGridViewTextBoxColumn,
            this.ValorBaixas,
            this.SaldoDisponivel});
            this.gridPagamentos.DataSource = this.bindingSourcePagamentos;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPagamentos.DefaultCellStyle = dataGridViewCellStyle29;
            this.gridPagamentos.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridPagamentos.Location = new System.Drawing.Point(3, 26);
            this.gridPagamentos.Margin = new System.Windows.Forms.Padding(0);
            this.gridPagamentos.MultiSelect = false;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.ReadOnly = true;
            this.gridPagamentos.RowHeadersVisible = false;
            this.gridPagamentos.RowTemplate.Height = 18;
            this.gridPagamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPagamentos.ShowCellToolTips = false;
            this.gridPagamentos.ShowEditingIcon = false;
            this.gridPagamentos.Size = new System.Drawing.Size(545, 302);
            this.gridPagamentos.StandardTab = true;
            this.gridPagamentos.TabIndex = 2;
            this.gridPagamentos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPagamentos_ColumnHeaderMouseClick);
            this.gridPagamentos.SelectionChanged += new System.EventHandler(this.gridPagamentos_SelectionChanged);
            this.gridPagamentos.Enter += new System.EventHandler(this.grid_Enter);
            this.gridPagamentos.Leave += new System.EventHandler(this.grid_Leave);
            this.gridPagamentos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPagamentos_MouseDown);
            this.gridPagamentos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridPagamentos_MouseMove);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "#,###";
            this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle41;
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 60;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle55.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 80;
            // 
            // NumeroDoDocumento
            // 
            this.NumeroDoDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NumeroDoDocumento.DataPropertyName = "NumeroDoDocumento";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoDocumento.DefaultCellStyle = dataGridViewCellStyle57;
            this.NumeroDoDocumento.HeaderText = "Documento";
            this.NumeroDoDocumento.Name = "NumeroDoDocumento";
            this.NumeroDoDocumento.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "#,##0.00";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle59;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Width = 90;
            // 
            // ValorBaixas
            // 
            this.ValorBaixas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorBaixas.DataPropertyName = "ValorBaixas";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "#,##0.00";
            this.ValorBaixas.DefaultCellStyle = dataGridViewCellStyle60;
            this.ValorBaixas.HeaderText = "Valor Baixas";
            this.ValorBaixas.Name = "ValorBaixas";
            this.ValorBaixas.ReadOnly = true;
            this.ValorBaixas.Width = 90;
            // 
            // SaldoDisponivel
            // 
            this.SaldoDisponivel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoDisponivel.DataPropertyName = "SaldoDisponivel";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "#,##0.00";
            this.SaldoDisponivel.DefaultCellStyle = dataGridViewCellStyle61;
            this.SaldoDisponivel.HeaderText = "Saldo";
            this.SaldoDisponivel.Name = "SaldoDisponivel";
            this.SaldoDisponivel.ReadOnly = true;
            this.SaldoDisponivel.Width = 90;
            // 
            // bindingSourcePagamentos
            // 
            this.bindingSourcePagamentos.DataSource = typeof(PelvoVo.ViewModels.SubstituicaoDeBaixasViewModel.DetalhePagamento);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.gridBaixasDoPagamento);
            this.panel4.Location = new System.Drawing.Point(558, 379);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(548, 195);
            this.panel4.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Baixas";
            // 
            // gridBaixasDoPagamento
            // 
            this.gridBaixasDoPagamento.AllowUserToAddRows = false;
            this.gridBaixasDoPagamento.AllowUserToDeleteRows = false;
            this.gridBaixasDoPagamento.AllowUserToOrderColumns = true;
            this.gridBaixasDoPagamento.AllowUserToResizeColumns = false;
            this.gridBaixasDoPagamento.AllowUserToResizeRows = false;
            dataGridViewCellStyle62.ForeColor = System.Drawing.Color.Black;
            this.gridBaixasDoPagamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle62;
            this.gridBaixasDoPagamento.AutoGenerateColumns = false;
            this.gridBaixasDoPagamento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridBaixasDoPagamento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridBaixasDoPagamento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridBaixasDoPagamento.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridBaixasDoPagamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle63;
            this.gridBaixasDoPagamento.ColumnHeadersHeight = 32;
            this.gridBaixasDoPagamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridBaixasDoPagamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.IdContaAPagar,
            this.dataGridViewTextBoxColumn2});
            this.gridBaixasDoPagamento.ContextMenuStrip = this.menuBaixasPagamento;
            this.gridBaixasDoPagamento.DataSource = this.bindingSourceBaixas;
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridBaixasDoPagamento.DefaultCellStyle = dataGridViewCellStyle65;
            this.gridBaixasDoPagamento.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridBaixasDoPagamento.Location = new System.Drawing.Point(3, 23);
            this.gridBaixasDoPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.gridBaixasDoPagamento.MultiSelect = false;
            this.gridBaixasDoPagamento.Name = "gridBaixasDoPagamento";
            this.gridBaixasDoPagamento.ReadOnly = true;
            this.gridBaixasDoPagamento.RowHeadersVisible = false;
            this.gridBaixasDoPagamento.RowTemplate.Height = 18;
            this.gridBaixasDoPagamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBaixasDoPagamento.ShowCellToolTips = false;
            this.gridBaixasDoPagamento.ShowEditingIcon = false;
            this.gridBaixasDoPagamento.Size = new System.Drawing.Size(545, 172);
            this.gridBaixasDoPagamento.StandardTab = true;
            this.gridBaixasDoPagamento.TabIndex = 2;
            this.gridBaixasDoPagamento.Enter += new System.EventHandler(this.grid_Enter);
            this.gridBaixasDoPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridBaixasDoPagamento_KeyDown);
            this.gridBaixasDoPagamento.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DataPagamento";
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle67.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle67;
            this.dataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // IdContaAPagar
            // 
            this.IdContaAPagar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdContaAPagar.DataPropertyName = "IdContaAPagar";
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle69.Format = "#,###";
            this.IdContaAPagar.DefaultCellStyle = dataGridViewCellStyle69;
            this.IdContaAPagar.HeaderText = "Conta a Pagar";
            this.IdContaAPagar.Name = "IdContaAPagar";
            this.IdContaAPagar.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ValorPago";
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle71.Format = "#,##0.00";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle71;
            this.dataGridViewTextBoxColumn2.HeaderText = "Valor Pago";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // menuBaixasPagamento
            // 
            this.menuBaixasPagamento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miBaixaPagamentoExclui});
            this.menuBaixasPagamento.Name = "menuBaixasDePagamento";
            this.menuBaixasPagamento.Size = new System.Drawing.Size(105, 26);
            this.menuBaixasPagamento.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuBaixasPagamento_ItemClicked);
            // 
            // miBaixaPagamentoExclui
            // 
            this.miBaixaPagamentoExclui.Name = "miBaixaPagamentoExclui";
            this.miBaixaPagamentoExclui.Size = new System.Drawing.Size(104, 22);
            this.miBaixaPagamentoExclui.Text = "Exclui";
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Location = new System.Drawing.Point(4, 4);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 1;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(0, 0);
            this.panelInterno.TabIndex = 0;
            // 
            // SubstituicaoDeBaixasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1131, 631);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubstituicaoDeBaixasView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "019 - Substituição de baixas";
            this.Load += new System.EventHandler(this.SubstituicaoDeBaixasView_Load);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaixasDaContaAPagar)).EndInit();
            this.menuBaixasContaAPagar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBaixas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLocalizarContaAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContasAPagar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btLocalizarPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePagamentos)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBaixasDoPagamento)).EndInit();
            this.menuBaixasPagamento.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.BindingSource bindingSourceContasAPagar;
        private System.Windows.Forms.TableLayoutPanel panelLayout;
        private GRBase.components.LookupTextBox lookupFornecedor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gridContasAPagar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView gridBaixasDaContaAPagar;
        private System.Windows.Forms.BindingSource bindingSourceBaixas;
        private System.Windows.Forms.BindingSource bindingSourcePagamentos;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView gridPagamentos;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView gridBaixasDoPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMovimentacaoFinanceira;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorPagoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdContaAPagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ContextMenuStrip menuBaixasPagamento;
        private System.Windows.Forms.ToolStripMenuItem miBaixaPagamentoExclui;
        private System.Windows.Forms.ContextMenuStrip menuBaixasContaAPagar;
        private System.Windows.Forms.ToolStripMenuItem miBaixaContaAPagarExclui;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaldoAPagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorBaixas;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaldoDisponivel;
        private System.Windows.Forms.TextBox tbTextoBuscaContasAPagar;
        private System.Windows.Forms.TextBox tbTextoBuscaPagamentos;
        private System.Windows.Forms.PictureBox btLocalizarContaAPagar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox btLocalizarPagamento;
        private System.Windows.Forms.Button btExportarParaExcel;
    }
}
