namespace PelvoVo.Views
{
    partial class ContasAReceberPorOrigemView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContasAReceberPorOrigemView));
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.IdContaAReceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoClienteDORNEVO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoDepartamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCentroDeCustos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaNotaDeEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaDotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlacaOuIdentificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorRecebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAReceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idContaAReceberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataVencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEmissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoClienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDaOrigemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoDepartamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaUnidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDaDotacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.placaOuIdentificacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDaOrigemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorPrincipalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorRecebidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldoAReceberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isValidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.hasErrorDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dialogRequestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dialogResponseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btDetalhar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizaListagem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.filtroDeClientesDORNEVO = new IxsaVan.components.FilterButton();
            this.filtroDeClientes = new IxsaVan.components.FilterButton();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miClientesDORNEVO = new System.Windows.Forms.ToolStripMenuItem();
            this.miClientes = new System.Windows.Forms.ToolStripMenuItem();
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
            this.label2.Location = new System.Drawing.Point(1246, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Localizar :";
            this.tooltip.SetToolTip(this.label2, "Informe nome do fornecedor ou documento para busca");
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(1318, 15);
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
            this.btAdicionarFiltro.Location = new System.Drawing.Point(153, 7);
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
            this.grid.ColumnHeadersHeight = 38;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdContaAReceber,
            this.DataVencimento,
            this.DataEmissao,
            this.NomeDoClienteDORNEVO,
            this.NomeDoCliente,
            this.NumeroDocumento,
            this.DescricaoDaOrigem,
            this.NomeDoDepartamento,
            this.NomeDaUnidade,
            this.NomeDoCentroDeCustos,
            this.NumeroDaNotaDeEmpenho,
            this.NumeroDaDotacao,
            this.PlacaOuIdentificacao,
            this.ValorDaOrigem,
            this.ValorPrincipal,
            this.Valor,
            this.ValorRecebido,
            this.SaldoAReceber,
            this.itemDataGridViewTextBoxColumn,
            this.idContaAReceberDataGridViewTextBoxColumn,
            this.dataVencimentoDataGridViewTextBoxColumn,
            this.dataEmissaoDataGridViewTextBoxColumn,
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn,
            this.nomeDoClienteDataGridViewTextBoxColumn,
            this.numeroDocumentoDataGridViewTextBoxColumn,
            this.descricaoDaOrigemDataGridViewTextBoxColumn,
            this.nomeDoDepartamentoDataGridViewTextBoxColumn,
            this.nomeDaUnidadeDataGridViewTextBoxColumn,
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn,
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn,
            this.numeroDaDotacaoDataGridViewTextBoxColumn,
            this.placaOuIdentificacaoDataGridViewTextBoxColumn,
            this.valorDaOrigemDataGridViewTextBoxColumn,
            this.valorPrincipalDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.valorRecebidoDataGridViewTextBoxColumn,
            this.saldoAReceberDataGridViewTextBoxColumn,
            this.isValidDataGridViewCheckBoxColumn,
            this.hasErrorDataGridViewCheckBoxColumn,
            this.dialogRequestDataGridViewTextBoxColumn,
            this.dialogResponseDataGridViewTextBoxColumn});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.EnableHeadersVisualStyles = false;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 37);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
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
            this.grid.Size = new System.Drawing.Size(1522, 594);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_KeyPress);
            // 
            // IdContaAReceber
            // 
            this.IdContaAReceber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdContaAReceber.DataPropertyName = "IdContaAReceber";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "#";
            this.IdContaAReceber.DefaultCellStyle = dataGridViewCellStyle4;
            this.IdContaAReceber.HeaderText = "Título";
            this.IdContaAReceber.MinimumWidth = 6;
            this.IdContaAReceber.Name = "IdContaAReceber";
            this.IdContaAReceber.ReadOnly = true;
            this.IdContaAReceber.Width = 70;
            // 
            // DataVencimento
            // 
            this.DataVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.DataVencimento.HeaderText = "Data_Vencimento";
            this.DataVencimento.MinimumWidth = 6;
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.Width = 70;
            // 
            // DataEmissao
            // 
            this.DataEmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEmissao.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.DataEmissao.DefaultCellStyle = dataGridViewCellStyle6;
            this.DataEmissao.HeaderText = "Data_Emissão";
            this.DataEmissao.MinimumWidth = 6;
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.ReadOnly = true;
            this.DataEmissao.Width = 70;
            // 
            // NomeDoClienteDORNEVO
            // 
            this.NomeDoClienteDORNEVO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDoClienteDORNEVO.DataPropertyName = "NomeDoClienteDORNEVO";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoClienteDORNEVO.DefaultCellStyle = dataGridViewCellStyle7;
            this.NomeDoClienteDORNEVO.HeaderText = "Cliente";
            this.NomeDoClienteDORNEVO.MinimumWidth = 6;
            this.NomeDoClienteDORNEVO.Name = "NomeDoClienteDORNEVO";
            this.NomeDoClienteDORNEVO.ReadOnly = true;
            this.NomeDoClienteDORNEVO.Width = 200;
            // 
            // NomeDoCliente
            // 
            this.NomeDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDoCliente.DataPropertyName = "NomeDoCliente";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoCliente.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeDoCliente.HeaderText = "Sacado";
            this.NomeDoCliente.MinimumWidth = 6;
            this.NomeDoCliente.Name = "NomeDoCliente";
            this.NomeDoCliente.ReadOnly = true;
            this.NomeDoCliente.Width = 400;
            // 
            // NumeroDocumento
            // 
            this.NumeroDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroDocumento.HeaderText = "Documento";
            this.NumeroDocumento.MinimumWidth = 6;
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            this.NumeroDocumento.Width = 125;
            // 
            // DescricaoDaOrigem
            // 
            this.DescricaoDaOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescricaoDaOrigem.DataPropertyName = "DescricaoDaOrigem";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaOrigem.DefaultCellStyle = dataGridViewCellStyle10;
            this.DescricaoDaOrigem.HeaderText = "Origem";
            this.DescricaoDaOrigem.MinimumWidth = 6;
            this.DescricaoDaOrigem.Name = "DescricaoDaOrigem";
            this.DescricaoDaOrigem.ReadOnly = true;
            this.DescricaoDaOrigem.Width = 250;
            // 
            // NomeDoDepartamento
            // 
            this.NomeDoDepartamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDoDepartamento.DataPropertyName = "NomeDoDepartamento";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoDepartamento.DefaultCellStyle = dataGridViewCellStyle11;
            this.NomeDoDepartamento.HeaderText = "Departamento";
            this.NomeDoDepartamento.MinimumWidth = 6;
            this.NomeDoDepartamento.Name = "NomeDoDepartamento";
            this.NomeDoDepartamento.ReadOnly = true;
            this.NomeDoDepartamento.Width = 250;
            // 
            // NomeDaUnidade
            // 
            this.NomeDaUnidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaUnidade.DataPropertyName = "NomeDaUnidade";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidade.DefaultCellStyle = dataGridViewCellStyle12;
            this.NomeDaUnidade.HeaderText = "Unidade";
            this.NomeDaUnidade.MinimumWidth = 6;
            this.NomeDaUnidade.Name = "NomeDaUnidade";
            this.NomeDaUnidade.ReadOnly = true;
            this.NomeDaUnidade.Width = 250;
            // 
            // NomeDoCentroDeCustos
            // 
            this.NomeDoCentroDeCustos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDoCentroDeCustos.DataPropertyName = "NomeDoCentroDeCustos";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoCentroDeCustos.DefaultCellStyle = dataGridViewCellStyle13;
            this.NomeDoCentroDeCustos.HeaderText = "Centro de Custos";
            this.NomeDoCentroDeCustos.MinimumWidth = 6;
            this.NomeDoCentroDeCustos.Name = "NomeDoCentroDeCustos";
            this.NomeDoCentroDeCustos.ReadOnly = true;
            this.NomeDoCentroDeCustos.Width = 250;
            // 
            // NumeroDaNotaDeEmpenho
            // 
            this.NumeroDaNotaDeEmpenho.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDaNotaDeEmpenho.DataPropertyName = "NumeroDaNotaDeEmpenho";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDaNotaDeEmpenho.DefaultCellStyle = dataGridViewCellStyle14;
            this.NumeroDaNotaDeEmpenho.HeaderText = "Nota de Empenho";
            this.NumeroDaNotaDeEmpenho.MinimumWidth = 6;
            this.NumeroDaNotaDeEmpenho.Name = "NumeroDaNotaDeEmpenho";
            this.NumeroDaNotaDeEmpenho.ReadOnly = true;
            this.NumeroDaNotaDeEmpenho.Width = 120;
            // 
            // NumeroDaDotacao
            // 
            this.NumeroDaDotacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDaDotacao.DataPropertyName = "NumeroDaDotacao";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDaDotacao.DefaultCellStyle = dataGridViewCellStyle15;
            this.NumeroDaDotacao.HeaderText = "Dotação";
            this.NumeroDaDotacao.MinimumWidth = 6;
            this.NumeroDaDotacao.Name = "NumeroDaDotacao";
            this.NumeroDaDotacao.ReadOnly = true;
            this.NumeroDaDotacao.Width = 150;
            // 
            // PlacaOuIdentificacao
            // 
            this.PlacaOuIdentificacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PlacaOuIdentificacao.DataPropertyName = "PlacaOuIdentificacao";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PlacaOuIdentificacao.DefaultCellStyle = dataGridViewCellStyle16;
            this.PlacaOuIdentificacao.HeaderText = "Placa";
            this.PlacaOuIdentificacao.MinimumWidth = 6;
            this.PlacaOuIdentificacao.Name = "PlacaOuIdentificacao";
            this.PlacaOuIdentificacao.ReadOnly = true;
            this.PlacaOuIdentificacao.Width = 125;
            // 
            // ValorDaOrigem
            // 
            this.ValorDaOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaOrigem.DataPropertyName = "ValorDaOrigem";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "#,##0.00";
            this.ValorDaOrigem.DefaultCellStyle = dataGridViewCellStyle17;
            this.ValorDaOrigem.HeaderText = "Valor Origem";
            this.ValorDaOrigem.MinimumWidth = 6;
            this.ValorDaOrigem.Name = "ValorDaOrigem";
            this.ValorDaOrigem.ReadOnly = true;
            this.ValorDaOrigem.Width = 125;
            // 
            // ValorPrincipal
            // 
            this.ValorPrincipal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipal.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "#,##0.00";
            this.ValorPrincipal.DefaultCellStyle = dataGridViewCellStyle18;
            this.ValorPrincipal.HeaderText = "Valor Principal";
            this.ValorPrincipal.MinimumWidth = 6;
            this.ValorPrincipal.Name = "ValorPrincipal";
            this.ValorPrincipal.ReadOnly = true;
            this.ValorPrincipal.Width = 125;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0.00";
            this.Valor.DefaultCellStyle = dataGridViewCellStyle19;
            this.Valor.HeaderText = "Valor Total";
            this.Valor.MinimumWidth = 6;
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 125;
            // 
            // ValorRecebido
            // 
            this.ValorRecebido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorRecebido.DataPropertyName = "ValorRecebido";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "#,##0.00";
            this.ValorRecebido.DefaultCellStyle = dataGridViewCellStyle20;
            this.ValorRecebido.HeaderText = "Valor Recebido";
            this.ValorRecebido.MinimumWidth = 6;
            this.ValorRecebido.Name = "ValorRecebido";
            this.ValorRecebido.ReadOnly = true;
            this.ValorRecebido.Width = 125;
            // 
            // SaldoAReceber
            // 
            this.SaldoAReceber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoAReceber.DataPropertyName = "SaldoAReceber";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "#,##0.00";
            this.SaldoAReceber.DefaultCellStyle = dataGridViewCellStyle21;
            this.SaldoAReceber.HeaderText = "Saldo a Receber";
            this.SaldoAReceber.MinimumWidth = 6;
            this.SaldoAReceber.Name = "SaldoAReceber";
            this.SaldoAReceber.ReadOnly = true;
            this.SaldoAReceber.Width = 125;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "Item";
            this.itemDataGridViewTextBoxColumn.HeaderText = "Item";
            this.itemDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemDataGridViewTextBoxColumn.Width = 125;
            // 
            // idContaAReceberDataGridViewTextBoxColumn
            // 
            this.idContaAReceberDataGridViewTextBoxColumn.DataPropertyName = "IdContaAReceber";
            this.idContaAReceberDataGridViewTextBoxColumn.HeaderText = "IdContaAReceber";
            this.idContaAReceberDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idContaAReceberDataGridViewTextBoxColumn.Name = "idContaAReceberDataGridViewTextBoxColumn";
            this.idContaAReceberDataGridViewTextBoxColumn.ReadOnly = true;
            this.idContaAReceberDataGridViewTextBoxColumn.Width = 125;
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "DataVencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 125;
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            this.dataEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoDataGridViewTextBoxColumn.Width = 125;
            // 
            // nomeDoClienteDORNEVODataGridViewTextBoxColumn
            // 
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn.DataPropertyName = "NomeDoClienteDORNEVO";
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn.HeaderText = "NomeDoClienteDORNEVO";
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn.Name = "nomeDoClienteDORNEVODataGridViewTextBoxColumn";
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDoClienteDORNEVODataGridViewTextBoxColumn.Width = 125;
            // 
            // nomeDoClienteDataGridViewTextBoxColumn
            // 
            this.nomeDoClienteDataGridViewTextBoxColumn.DataPropertyName = "NomeDoCliente";
            this.nomeDoClienteDataGridViewTextBoxColumn.HeaderText = "NomeDoCliente";
            this.nomeDoClienteDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDoClienteDataGridViewTextBoxColumn.Name = "nomeDoClienteDataGridViewTextBoxColumn";
            this.nomeDoClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDoClienteDataGridViewTextBoxColumn.Width = 125;
            // 
            // numeroDocumentoDataGridViewTextBoxColumn
            // 
            this.numeroDocumentoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumento";
            this.numeroDocumentoDataGridViewTextBoxColumn.HeaderText = "NumeroDocumento";
            this.numeroDocumentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeroDocumentoDataGridViewTextBoxColumn.Name = "numeroDocumentoDataGridViewTextBoxColumn";
            this.numeroDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDocumentoDataGridViewTextBoxColumn.Width = 125;
            // 
            // descricaoDaOrigemDataGridViewTextBoxColumn
            // 
            this.descricaoDaOrigemDataGridViewTextBoxColumn.DataPropertyName = "DescricaoDaOrigem";
            this.descricaoDaOrigemDataGridViewTextBoxColumn.HeaderText = "DescricaoDaOrigem";
            this.descricaoDaOrigemDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descricaoDaOrigemDataGridViewTextBoxColumn.Name = "descricaoDaOrigemDataGridViewTextBoxColumn";
            this.descricaoDaOrigemDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDaOrigemDataGridViewTextBoxColumn.Width = 125;
            // 
            // nomeDoDepartamentoDataGridViewTextBoxColumn
            // 
            this.nomeDoDepartamentoDataGridViewTextBoxColumn.DataPropertyName = "NomeDoDepartamento";
            this.nomeDoDepartamentoDataGridViewTextBoxColumn.HeaderText = "NomeDoDepartamento";
            this.nomeDoDepartamentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDoDepartamentoDataGridViewTextBoxColumn.Name = "nomeDoDepartamentoDataGridViewTextBoxColumn";
            this.nomeDoDepartamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDoDepartamentoDataGridViewTextBoxColumn.Width = 125;
            // 
            // nomeDaUnidadeDataGridViewTextBoxColumn
            // 
            this.nomeDaUnidadeDataGridViewTextBoxColumn.DataPropertyName = "NomeDaUnidade";
            this.nomeDaUnidadeDataGridViewTextBoxColumn.HeaderText = "NomeDaUnidade";
            this.nomeDaUnidadeDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDaUnidadeDataGridViewTextBoxColumn.Name = "nomeDaUnidadeDataGridViewTextBoxColumn";
            this.nomeDaUnidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDaUnidadeDataGridViewTextBoxColumn.Width = 125;
            // 
            // nomeDoCentroDeCustosDataGridViewTextBoxColumn
            // 
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn.DataPropertyName = "NomeDoCentroDeCustos";
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn.HeaderText = "NomeDoCentroDeCustos";
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn.Name = "nomeDoCentroDeCustosDataGridViewTextBoxColumn";
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDoCentroDeCustosDataGridViewTextBoxColumn.Width = 125;
            // 
            // numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn
            // 
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDaNotaDeEmpenho";
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn.HeaderText = "NumeroDaNotaDeEmpenho";
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn.Name = "numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn";
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn.Width = 125;
            // 
            // numeroDaDotacaoDataGridViewTextBoxColumn
            // 
            this.numeroDaDotacaoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDaDotacao";
            this.numeroDaDotacaoDataGridViewTextBoxColumn.HeaderText = "NumeroDaDotacao";
            this.numeroDaDotacaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.numeroDaDotacaoDataGridViewTextBoxColumn.Name = "numeroDaDotacaoDataGridViewTextBoxColumn";
            this.numeroDaDotacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDaDotacaoDataGridViewTextBoxColumn.Width = 125;
            // 
            // placaOuIdentificacaoDataGridViewTextBoxColumn
            // 
            this.placaOuIdentificacaoDataGridViewTextBoxColumn.DataPropertyName = "PlacaOuIdentificacao";
            this.placaOuIdentificacaoDataGridViewTextBoxColumn.HeaderText = "PlacaOuIdentificacao";
            this.placaOuIdentificacaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.placaOuIdentificacaoDataGridViewTextBoxColumn.Name = "placaOuIdentificacaoDataGridViewTextBoxColumn";
            this.placaOuIdentificacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.placaOuIdentificacaoDataGridViewTextBoxColumn.Width = 125;
            // 
            // valorDaOrigemDataGridViewTextBoxColumn
            // 
            this.valorDaOrigemDataGridViewTextBoxColumn.DataPropertyName = "ValorDaOrigem";
            this.valorDaOrigemDataGridViewTextBoxColumn.HeaderText = "ValorDaOrigem";
            this.valorDaOrigemDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorDaOrigemDataGridViewTextBoxColumn.Name = "valorDaOrigemDataGridViewTextBoxColumn";
            this.valorDaOrigemDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDaOrigemDataGridViewTextBoxColumn.Width = 125;
            // 
            // valorPrincipalDataGridViewTextBoxColumn
            // 
            this.valorPrincipalDataGridViewTextBoxColumn.DataPropertyName = "ValorPrincipal";
            this.valorPrincipalDataGridViewTextBoxColumn.HeaderText = "ValorPrincipal";
            this.valorPrincipalDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorPrincipalDataGridViewTextBoxColumn.Name = "valorPrincipalDataGridViewTextBoxColumn";
            this.valorPrincipalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorPrincipalDataGridViewTextBoxColumn.Width = 125;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Width = 125;
            // 
            // valorRecebidoDataGridViewTextBoxColumn
            // 
            this.valorRecebidoDataGridViewTextBoxColumn.DataPropertyName = "ValorRecebido";
            this.valorRecebidoDataGridViewTextBoxColumn.HeaderText = "ValorRecebido";
            this.valorRecebidoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorRecebidoDataGridViewTextBoxColumn.Name = "valorRecebidoDataGridViewTextBoxColumn";
            this.valorRecebidoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorRecebidoDataGridViewTextBoxColumn.Width = 125;
            // 
            // saldoAReceberDataGridViewTextBoxColumn
            // 
            this.saldoAReceberDataGridViewTextBoxColumn.DataPropertyName = "SaldoAReceber";
            this.saldoAReceberDataGridViewTextBoxColumn.HeaderText = "SaldoAReceber";
            this.saldoAReceberDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.saldoAReceberDataGridViewTextBoxColumn.Name = "saldoAReceberDataGridViewTextBoxColumn";
            this.saldoAReceberDataGridViewTextBoxColumn.ReadOnly = true;
            this.saldoAReceberDataGridViewTextBoxColumn.Width = 125;
            // 
            // isValidDataGridViewCheckBoxColumn
            // 
            this.isValidDataGridViewCheckBoxColumn.DataPropertyName = "IsValid";
            this.isValidDataGridViewCheckBoxColumn.HeaderText = "IsValid";
            this.isValidDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.isValidDataGridViewCheckBoxColumn.Name = "isValidDataGridViewCheckBoxColumn";
            this.isValidDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isValidDataGridViewCheckBoxColumn.Width = 125;
            // 
            // hasErrorDataGridViewCheckBoxColumn
            // 
            this.hasErrorDataGridViewCheckBoxColumn.DataPropertyName = "HasError";
            this.hasErrorDataGridViewCheckBoxColumn.HeaderText = "HasError";
            this.hasErrorDataGridViewCheckBoxColumn.MinimumWidth = 6;
            this.hasErrorDataGridViewCheckBoxColumn.Name = "hasErrorDataGridViewCheckBoxColumn";
            this.hasErrorDataGridViewCheckBoxColumn.ReadOnly = true;
            this.hasErrorDataGridViewCheckBoxColumn.Width = 125;
            // 
            // dialogRequestDataGridViewTextBoxColumn
            // 
            this.dialogRequestDataGridViewTextBoxColumn.DataPropertyName = "DialogRequest";
            this.dialogRequestDataGridViewTextBoxColumn.HeaderText = "DialogRequest";
            this.dialogRequestDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dialogRequestDataGridViewTextBoxColumn.Name = "dialogRequestDataGridViewTextBoxColumn";
            this.dialogRequestDataGridViewTextBoxColumn.ReadOnly = true;
            this.dialogRequestDataGridViewTextBoxColumn.Width = 125;
            // 
            // dialogResponseDataGridViewTextBoxColumn
            // 
            this.dialogResponseDataGridViewTextBoxColumn.DataPropertyName = "DialogResponse";
            this.dialogResponseDataGridViewTextBoxColumn.HeaderText = "DialogResponse";
            this.dialogResponseDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dialogResponseDataGridViewTextBoxColumn.Name = "dialogResponseDataGridViewTextBoxColumn";
            this.dialogResponseDataGridViewTextBoxColumn.ReadOnly = true;
            this.dialogResponseDataGridViewTextBoxColumn.Width = 125;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.ContasAReceberPorOrigemViewModel.ItemVM);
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
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1522, 50);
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
            this.btSelecionarColunas.ToolTipText = "Selecionar colunas";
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
            this.btAtualizaListagem.ToolTipText = "Atualizar (F5)";
            this.btAtualizaListagem.Click += new System.EventHandler(this.btAtualizar_Click);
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
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelLayout
            // 
            this.panelLayout.ColumnCount = 1;
            this.panelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLayout.Controls.Add(this.panelFiltros, 0, 0);
            this.panelLayout.Controls.Add(this.grid, 0, 1);
            this.panelLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayout.Location = new System.Drawing.Point(0, 50);
            this.panelLayout.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.RowCount = 2;
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayout.Size = new System.Drawing.Size(1522, 627);
            this.panelLayout.TabIndex = 8;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDeClientesDORNEVO);
            this.panelFiltros.Controls.Add(this.filtroDeClientes);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(1522, 37);
            this.panelFiltros.TabIndex = 9;
            // 
            // filtroDeClientesDORNEVO
            // 
            this.filtroDeClientesDORNEVO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeClientesDORNEVO.AutoSize = true;
            this.filtroDeClientesDORNEVO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeClientesDORNEVO.Location = new System.Drawing.Point(4, 3);
            this.filtroDeClientesDORNEVO.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeClientesDORNEVO.Name = "filtroDeClientesDORNEVO";
            this.filtroDeClientesDORNEVO.Size = new System.Drawing.Size(73, 30);
            this.filtroDeClientesDORNEVO.TabIndex = 17;
            this.filtroDeClientesDORNEVO.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeClientesDORNEVO_TextClick);
            this.filtroDeClientesDORNEVO.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeClientesDORNEVO_CloseIconClick);
            // 
            // filtroDeClientes
            // 
            this.filtroDeClientes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeClientes.AutoSize = true;
            this.filtroDeClientes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeClientes.Location = new System.Drawing.Point(77, 3);
            this.filtroDeClientes.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeClientes.Name = "filtroDeClientes";
            this.filtroDeClientes.Size = new System.Drawing.Size(73, 30);
            this.filtroDeClientes.TabIndex = 14;
            this.filtroDeClientes.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeClientes_TextClick);
            this.filtroDeClientes.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeClientes_CloseIconClick);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(178, 3);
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
            this.miClientesDORNEVO,
            this.miClientes});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(118, 48);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miClientesDORNEVO
            // 
            this.miClientesDORNEVO.Name = "miClientesDORNEVO";
            this.miClientesDORNEVO.Size = new System.Drawing.Size(117, 22);
            this.miClientesDORNEVO.Text = "Clientes";
            // 
            // miClientes
            // 
            this.miClientes.Name = "miClientes";
            this.miClientes.Size = new System.Drawing.Size(117, 22);
            this.miClientes.Text = "Sacados";
            // 
            // ContasAReceberPorOrigemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1522, 677);
            this.Controls.Add(this.panelLayout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContasAReceberPorOrigemView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "156 - Contas a receber por origem";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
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
        private System.Windows.Forms.Button btAdicionarFiltro;
        private System.Windows.Forms.FlowLayoutPanel panelBotoesDoFiltro;
        private System.Windows.Forms.Button btAplicarFiltro;
        private System.Windows.Forms.Button btCancelarFiltro;
        private System.Windows.Forms.ContextMenuStrip mnFiltros;
        private IxsaVan.components.FilterButton filtroDeClientes;
        private System.Windows.Forms.ToolStripMenuItem miClientes;
        private IxsaVan.components.FilterButton filtroDeClientesDORNEVO;
        private System.Windows.Forms.ToolStripMenuItem miClientesDORNEVO;
        private System.Windows.Forms.ToolStripButton btDetalhar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdContaAReceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoClienteDORNEVO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoDepartamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCentroDeCustos;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDaNotaDeEmpenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDaDotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacaOuIdentificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDaOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorPrincipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorRecebido;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaldoAReceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idContaAReceberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataVencimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEmissaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoClienteDORNEVODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoClienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDocumentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDaOrigemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoDepartamentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDaUnidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDoCentroDeCustosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDaNotaDeEmpenhoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDaDotacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn placaOuIdentificacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDaOrigemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorPrincipalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorRecebidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldoAReceberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isValidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn hasErrorDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dialogRequestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dialogResponseDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
