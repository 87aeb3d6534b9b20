namespace PelvoVo.Views
{
    partial class ContasAReceberView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContasAReceberView));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.btAdicionarFiltro = new System.Windows.Forms.Button();
            this.grid = new System.Windows.Forms.DataGridView();
            this.contaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnIncluirContaAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncluirContaAPagarParcelada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncluirContaAPagarRecorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btLancarRecebimento = new System.Windows.Forms.ToolStripButton();
            this.btCompensar = new System.Windows.Forms.ToolStripButton();
            this.btConsultarRecebimentos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizaListagem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnAlterarVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlterarDataDoFluxoDeCaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarResumo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnParcelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSalvarComoContaAReceber = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSalvarComoContaAReceberParcelada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSalvarComoContaAReceberRecorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnFixarCambio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCancelarFixacao = new System.Windows.Forms.ToolStripMenuItem();
            this.divisorCodigoDeBarras = new System.Windows.Forms.ToolStripSeparator();
            this.mnAnexarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarAnexos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnEmitirRecibo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGerenciarModelosDeRecibos = new System.Windows.Forms.ToolStripMenuItem();
            this.divisorContratos = new System.Windows.Forms.ToolStripSeparator();
            this.mnGerarArquivoDeRemessa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEmitirBoletos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnListarBoletos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnIncluirAnotacao = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.filtroDeTipos = new GRBase.components.FilterButton();
            this.filtroDeSituacoes = new GRBase.components.FilterButton();
            this.filtroDeEmpresas = new GRBase.components.FilterButton();
            this.filtroDeClientesDORNEVO = new GRBase.components.FilterButton();
            this.filtroDeClientes = new GRBase.components.FilterButton();
            this.filtroDeUnidadesDeNegocio = new GRBase.components.FilterButton();
            this.filtroDePeriodoDeEmissao = new GRBase.components.FilterButton();
            this.filtroDePeriodoDeVencimento = new GRBase.components.FilterButton();
            this.filtroDePeriodoDeRecebimento = new GRBase.components.FilterButton();
            this.filtroDePeriodoDeFluxo = new GRBase.components.FilterButton();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.mnFiltros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.miSituacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.miEmpresas = new System.Windows.Forms.ToolStripMenuItem();
            this.miClientesDORNEVO = new System.Windows.Forms.ToolStripMenuItem();
            this.miClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.miUnidadesDeNegocio = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeEmissao = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeRecebimento = new System.Windows.Forms.ToolStripMenuItem();
            this.miPeriodoDeFluxo = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lbInfoRodape = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.mnSituacoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnQuitados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnComSaldoAReceber = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTipos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnPrevisoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTitulos = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagemAlerta = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImagemAnotacoes = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFluxoDeCaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdFatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoContratoDeVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumerosDosContratos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoClienteFrotas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeECodigoDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeFantasiaDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CnpjCpfDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InscricaoEstadual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoriasDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaLiquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaDotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaMoeda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorTotalEmMoedaEstrangeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaSituacaoDoCambio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomesDosDepartamentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomesDasUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomesDosCentrosDeCustos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorAcrescimosEDescontos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorRecebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAReceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipalRecebido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoPrincipalAReceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiasDeAtraso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaContaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormaDeCobranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoDeAdiantamentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protestar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiasProtesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contaBindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.mnFiltros.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.mnSituacoes.SuspendLayout();
            this.mnTipos.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(688, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Localizar :";
            this.tooltip.SetToolTip(this.label2, "Informe nome do fornecedor ou documento para busca");
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(747, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(235, 21);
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
            this.btAdicionarFiltro.Location = new System.Drawing.Point(737, 7);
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
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImagemAlerta,
            this.ImagemAnotacoes,
            this.Id,
            this.IdOrigem,
            this.DataVencimento,
            this.DataFluxoDeCaixa,
            this.DataEmissao,
            this.Tipo,
            this.IdFatura,
            this.NumeroDoContratoDeVenda,
            this.NumeroDoPedido,
            this.NumerosDosContratos,
            this.NomeDoClienteFrotas,
            this.NomeECodigoDoCliente,
            this.NomeFantasiaDoCliente,
            this.CnpjCpfDoCliente,
            this.InscricaoEstadual,
            this.CategoriasDoCliente,
            this.Observacoes,
            this.NomeDaEmpresa,
            this.NomeDaUnidadeDeNegocio,
            this.NumeroDocumento,
            this.NumeroParcela,
            this.NossoNumero,
            this.NumeroDaLiquidacao,
            this.NumeroDaDotacao,
            this.NomeDaMoeda,
            this.ValorTotalEmMoedaEstrangeira,
            this.NomeDaSituacaoDoCambio,
            this.NomesDosDepartamentos,
            this.NomesDasUnidades,
            this.NomesDosCentrosDeCustos,
            this.ValorPrincipal,
            this.ValorAcrescimosEDescontos,
            this.valor,
            this.ValorRecebido,
            this.SaldoAReceber,
            this.ValorPrincipalRecebido,
            this.SaldoPrincipalAReceber,
            this.DataRecebimento,
            this.DiasDeAtraso,
            this.NomeDaContaCorrente,
            this.FormaDeCobranca,
            this.NomeDoBanco,
            this.SaldoDeAdiantamentos,
            this.Protestar,
            this.DiasProtesto,
            this.DescricaoDaContaCredito});
            this.grid.DataSource = this.contaBindingSource;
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
            this.grid.Location = new System.Drawing.Point(0, 37);
            this.grid.Margin = new System.Windows.Forms.Padding(1);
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
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(984, 444);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            this.grid.DoubleClick += new System.EventHandler(this.btAlterar_Click);
            this.grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_KeyPress);
            // 
            // contaBindingSource
            // 
            this.contaBindingSource.DataSource = typeof(PelvoVo.ViewModels.ContasAReceberViewModel.Detalhe);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.toolStripSeparator6,
            this.btLancarRecebimento,
            this.btCompensar,
            this.btConsultarRecebimentos,
            this.toolStripSeparator3,
            this.btAtualizaListagem,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.btMaisAcoes});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(984, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            // 
            // btIncluir
            // 
            this.btIncluir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnIncluirContaAPagar,
            this.mnIncluirContaAPagarParcelada,
            this.mnIncluirContaAPagarRecorrente});
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btIncluir.Image")));
            this.btIncluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(52, 41);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir (Ins)";
            // 
            // mnIncluirContaAPagar
            // 
            this.mnIncluirContaAPagar.Name = "mnIncluirContaAPagar";
            this.mnIncluirContaAPagar.Size = new System.Drawing.Size(211, 22);
            this.mnIncluirContaAPagar.Text = "Conta a receber";
            this.mnIncluirContaAPagar.Click += new System.EventHandler(this.mnIncluirContaAReceber_Click);
            // 
            // mnIncluirContaAPagarParcelada
            // 
            this.mnIncluirContaAPagarParcelada.Name = "mnIncluirContaAPagarParcelada";
            this.mnIncluirContaAPagarParcelada.Size = new System.Drawing.Size(211, 22);
            this.mnIncluirContaAPagarParcelada.Text = "Conta a receber parcelada";
            this.mnIncluirContaAPagarParcelada.Click += new System.EventHandler(this.mnIncluirContaAReceberParcelada_Click);
            // 
            // mnIncluirContaAPagarRecorrente
            // 
            this.mnIncluirContaAPagarRecorrente.Name = "mnIncluirContaAPagarRecorrente";
            this.mnIncluirContaAPagarRecorrente.Size = new System.Drawing.Size(211, 22);
            this.mnIncluirContaAPagarRecorrente.Text = "Conta a receber recorrente";
            this.mnIncluirContaAPagarRecorrente.Click += new System.EventHandler(this.mnIncluirContaAReceberRecorrente_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btAlterar.Image")));
            this.btAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 27);
            // 
            // btLancarRecebimento
            // 
            this.btLancarRecebimento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLancarRecebimento.Image = ((System.Drawing.Image)(resources.GetObject("btLancarRecebimento.Image")));
            this.btLancarRecebimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLancarRecebimento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLancarRecebimento.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btLancarRecebimento.Name = "btLancarRecebimento";
            this.btLancarRecebimento.Size = new System.Drawing.Size(114, 41);
            this.btLancarRecebimento.Text = "Lançar Recebimento";
            this.btLancarRecebimento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btLancarRecebimento.Click += new System.EventHandler(this.btLancarRecebimento_Click);
            // 
            // btCompensar
            // 
            this.btCompensar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCompensar.Image = ((System.Drawing.Image)(resources.GetObject("btCompensar.Image")));
            this.btCompensar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCompensar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCompensar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btCompensar.Name = "btCompensar";
            this.btCompensar.Size = new System.Drawing.Size(69, 41);
            this.btCompensar.Text = "Compensar";
            this.btCompensar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCompensar.ToolTipText = "Compensar contra adiantamentos";
            this.btCompensar.Click += new System.EventHandler(this.btCompensar_Click);
            // 
            // btConsultarRecebimentos
            // 
            this.btConsultarRecebimentos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConsultarRecebimentos.Image = ((System.Drawing.Image)(resources.GetObject("btConsultarRecebimentos.Image")));
            this.btConsultarRecebimentos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarRecebimentos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarRecebimentos.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarRecebimentos.Name = "btConsultarRecebimentos";
            this.btConsultarRecebimentos.Size = new System.Drawing.Size(136, 41);
            this.btConsultarRecebimentos.Text = "Consultar Recebimentos";
            this.btConsultarRecebimentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarRecebimentos.ToolTipText = "Consultar recebimentos";
            this.btConsultarRecebimentos.Click += new System.EventHandler(this.btConsultarRecebimentos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // btAtualizaListagem
            // 
            this.btAtualizaListagem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizaListagem.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizaListagem.Image")));
            this.btAtualizaListagem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizaListagem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizaListagem.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizaListagem.Name = "btAtualizaListagem";
            this.btAtualizaListagem.Size = new System.Drawing.Size(56, 41);
            this.btAtualizaListagem.Text = "Atualizar";
            this.btAtualizaListagem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizaListagem.ToolTipText = "Atualizar (F5)";
            this.btAtualizaListagem.Click += new System.EventHandler(this.btAtualizaListagem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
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
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnAlterarVencimento,
            this.mnAlterarDataDoFluxoDeCaixa,
            this.mnConsultar,
            this.mnExcluir,
            this.mnConsultarResumo,
            this.toolStripMenuItem8,
            this.mnParcelar,
            this.toolStripMenuItem1,
            this.mnSalvarComoContaAReceber,
            this.mnSalvarComoContaAReceberParcelada,
            this.mnSalvarComoContaAReceberRecorrente,
            this.toolStripMenuItem9,
            this.mnFixarCambio,
            this.mnCancelarFixacao,
            this.divisorCodigoDeBarras,
            this.mnAnexarArquivos,
            this.mnConsultarAnexos,
            this.toolStripMenuItem2,
            this.mnSelecionarColunas,
            this.mnConsultarLog,
            this.toolStripMenuItem6,
            this.mnEmitirRecibo,
            this.mnGerenciarModelosDeRecibos,
            this.divisorContratos,
            this.mnGerarArquivoDeRemessa,
            this.mnEmitirBoletos,
            this.mnListarBoletos,
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos,
            this.toolStripSeparator2,
            this.mnIncluirAnotacao});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::PelvoVo.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnAlterarVencimento
            // 
            this.mnAlterarVencimento.Image = global::PelvoVo.Properties.Resources.date_edit16;
            this.mnAlterarVencimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAlterarVencimento.Name = "mnAlterarVencimento";
            this.mnAlterarVencimento.Size = new System.Drawing.Size(326, 22);
            this.mnAlterarVencimento.Text = "Alterar vencimento...";
            this.mnAlterarVencimento.Click += new System.EventHandler(this.mnAlterarVencimento_Click);
            // 
            // mnAlterarDataDoFluxoDeCaixa
            // 
            this.mnAlterarDataDoFluxoDeCaixa.Name = "mnAlterarDataDoFluxoDeCaixa";
            this.mnAlterarDataDoFluxoDeCaixa.Size = new System.Drawing.Size(326, 22);
            this.mnAlterarDataDoFluxoDeCaixa.Text = "Alteração de data do fluxo de caixa...";
            this.mnAlterarDataDoFluxoDeCaixa.Click += new System.EventHandler(this.mnAlterarDataDoFluxoDeCaixa_Click);
            // 
            // mnConsultar
            // 
            this.mnConsultar.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.mnConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Size = new System.Drawing.Size(326, 22);
            this.mnConsultar.Text = "Consultar...";
            this.mnConsultar.Click += new System.EventHandler(this.mnConsultar_Click);
            // 
            // mnExcluir
            // 
            this.mnExcluir.Image = global::PelvoVo.Properties.Resources.page_white_delete;
            this.mnExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluir.Name = "mnExcluir";
            this.mnExcluir.Size = new System.Drawing.Size(326, 22);
            this.mnExcluir.Text = "Excluir...";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            // 
            // mnConsultarResumo
            // 
            this.mnConsultarResumo.Image = global::PelvoVo.Properties.Resources.if_table_sum_64786;
            this.mnConsultarResumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarResumo.Name = "mnConsultarResumo";
            this.mnConsultarResumo.Size = new System.Drawing.Size(326, 22);
            this.mnConsultarResumo.Text = "Consultar resumo...";
            this.mnConsultarResumo.Click += new System.EventHandler(this.mnConsultarResumo_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(323, 6);
            // 
            // mnParcelar
            // 
            this.mnParcelar.Image = global::PelvoVo.Properties.Resources.desdobramento;
            this.mnParcelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnParcelar.Name = "mnParcelar";
            this.mnParcelar.Size = new System.Drawing.Size(326, 22);
            this.mnParcelar.Text = "Parcelar...";
            this.mnParcelar.Click += new System.EventHandler(this.mnParcelar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(323, 6);
            // 
            // mnSalvarComoContaAReceber
            // 
            this.mnSalvarComoContaAReceber.Name = "mnSalvarComoContaAReceber";
            this.mnSalvarComoContaAReceber.Size = new System.Drawing.Size(326, 22);
            this.mnSalvarComoContaAReceber.Text = "Salvar como nova conta a receber...";
            this.mnSalvarComoContaAReceber.Click += new System.EventHandler(this.mnSalvarComoContaAReceber_Click);
            // 
            // mnSalvarComoContaAReceberParcelada
            // 
            this.mnSalvarComoContaAReceberParcelada.Name = "mnSalvarComoContaAReceberParcelada";
            this.mnSalvarComoContaAReceberParcelada.Size = new System.Drawing.Size(326, 22);
            this.mnSalvarComoContaAReceberParcelada.Text = "Salvar como nova conta a receber parcelada...";
            this.mnSalvarComoContaAReceberParcelada.Click += new System.EventHandler(this.mnSalvarComoContaAReceberParcelada_Click);
            // 
            // mnSalvarComoContaAReceberRecorrente
            // 
            this.mnSalvarComoContaAReceberRecorrente.Name = "mnSalvarComoContaAReceberRecorrente";
            this.mnSalvarComoContaAReceberRecorrente.Size = new System.Drawing.Size(326, 22);
            this.mnSalvarComoContaAReceberRecorrente.Text = "Salvar como nova conta a receber recorrente...";
            this.mnSalvarComoContaAReceberRecorrente.Click += new System.EventHandler(this.mnSalvarComoContaAReceberRecorrente_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(323, 6);
            // 
            // mnFixarCambio
            // 
            this.mnFixarCambio.Image = global::PelvoVo.Properties.Resources.fixacoes;
            this.mnFixarCambio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnFixarCambio.Name = "mnFixarCambio";
            this.mnFixarCambio.Size = new System.Drawing.Size(326, 22);
            this.mnFixarCambio.Text = "Fixar taxa de câmbio...";
            this.mnFixarCambio.Click += new System.EventHandler(this.mnFixarCambio_Click);
            // 
            // mnCancelarFixacao
            // 
            this.mnCancelarFixacao.Name = "mnCancelarFixacao";
            this.mnCancelarFixacao.Size = new System.Drawing.Size(326, 22);
            this.mnCancelarFixacao.Text = "Cancelar fixação";
            this.mnCancelarFixacao.Click += new System.EventHandler(this.mnCancelarFixacao_Click);
            // 
            // divisorCodigoDeBarras
            // 
            this.divisorCodigoDeBarras.Name = "divisorCodigoDeBarras";
            this.divisorCodigoDeBarras.Size = new System.Drawing.Size(323, 6);
            // 
            // mnAnexarArquivos
            // 
            this.mnAnexarArquivos.Image = global::PelvoVo.Properties.Resources.attach;
            this.mnAnexarArquivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAnexarArquivos.Name = "mnAnexarArquivos";
            this.mnAnexarArquivos.Size = new System.Drawing.Size(326, 22);
            this.mnAnexarArquivos.Text = "Anexar arquivos...";
            this.mnAnexarArquivos.Click += new System.EventHandler(this.mnAnexarArquivos_Click);
            // 
            // mnConsultarAnexos
            // 
            this.mnConsultarAnexos.Image = global::PelvoVo.Properties.Resources.page_attach;
            this.mnConsultarAnexos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarAnexos.Name = "mnConsultarAnexos";
            this.mnConsultarAnexos.Size = new System.Drawing.Size(326, 22);
            this.mnConsultarAnexos.Text = "Consultar anexos...";
            this.mnConsultarAnexos.Click += new System.EventHandler(this.mnConsultarAnexos_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(323, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(326, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::PelvoVo.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(326, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(323, 6);
            // 
            // mnEmitirRecibo
            // 
            this.mnEmitirRecibo.Image = global::PelvoVo.Properties.Resources.receipt_text;
            this.mnEmitirRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnEmitirRecibo.Name = "mnEmitirRecibo";
            this.mnEmitirRecibo.Size = new System.Drawing.Size(326, 22);
            this.mnEmitirRecibo.Text = "Emitir recibo...";
            this.mnEmitirRecibo.Click += new System.EventHandler(this.mnEmitirRecibo_Click);
            // 
            // mnGerenciarModelosDeRecibos
            // 
            this.mnGerenciarModelosDeRecibos.Image = global::PelvoVo.Properties.Resources.receipts_text;
            this.mnGerenciarModelosDeRecibos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnGerenciarModelosDeRecibos.Name = "mnGerenciarModelosDeRecibos";
            this.mnGerenciarModelosDeRecibos.Size = new System.Drawing.Size(326, 22);
            this.mnGerenciarModelosDeRecibos.Text = "Gerenciar modelos de recibos...";
            this.mnGerenciarModelosDeRecibos.Click += new System.EventHandler(this.mnGerenciarModelosDeRecibos_Click);
            // 
            // divisorContratos
            // 
            this.divisorContratos.Name = "divisorContratos";
            this.divisorContratos.Size = new System.Drawing.Size(323, 6);
            // 
            // mnGerarArquivoDeRemessa
            // 
            this.mnGerarArquivoDeRemessa.Image = global::PelvoVo.Properties.Resources.disk;
            this.mnGerarArquivoDeRemessa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnGerarArquivoDeRemessa.Name = "mnGerarArquivoDeRemessa";
            this.mnGerarArquivoDeRemessa.Size = new System.Drawing.Size(326, 22);
            this.mnGerarArquivoDeRemessa.Text = "Gerar arquivo de remessa de cobrança bancária...";
            this.mnGerarArquivoDeRemessa.Click += new System.EventHandler(this.mnGerarArquivoDeRemessa_Click);
            // 
            // mnEmitirBoletos
            // 
            this.mnEmitirBoletos.Image = global::PelvoVo.Properties.Resources.bar_code;
            this.mnEmitirBoletos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnEmitirBoletos.Name = "mnEmitirBoletos";
            this.mnEmitirBoletos.Size = new System.Drawing.Size(326, 22);
            this.mnEmitirBoletos.Text = "Emitir boletos...";
            this.mnEmitirBoletos.Click += new System.EventHandler(this.mnEmitirBoletos_Click);
            // 
            // mnListarBoletos
            // 
            this.mnListarBoletos.Name = "mnListarBoletos";
            this.mnListarBoletos.Size = new System.Drawing.Size(326, 22);
            this.mnListarBoletos.Text = "Listar boletos emitidos...";
            this.mnListarBoletos.Click += new System.EventHandler(this.mnListarBoletos_Click);
            // 
            // mnAlterarModeloDeEmailDeEnvioDeBoletos
            // 
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos.Name = "mnAlterarModeloDeEmailDeEnvioDeBoletos";
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos.Size = new System.Drawing.Size(326, 22);
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos.Text = "Alterar modelo de e-mail de envio de boletos...";
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos.Click += new System.EventHandler(this.mnAlterarModeloDeEmailDeEnvioDeBoletos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(323, 6);
            // 
            // mnIncluirAnotacao
            // 
            this.mnIncluirAnotacao.Image = global::PelvoVo.Properties.Resources.note_add;
            this.mnIncluirAnotacao.Name = "mnIncluirAnotacao";
            this.mnIncluirAnotacao.Size = new System.Drawing.Size(326, 22);
            this.mnIncluirAnotacao.Text = "Incluir anotação...";
            this.mnIncluirAnotacao.Click += new System.EventHandler(this.mnIncluirAnotacao_Click);
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelFiltros
            // 
            this.panelFiltros.AutoSize = true;
            this.panelFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFiltros.Controls.Add(this.filtroDeTipos);
            this.panelFiltros.Controls.Add(this.filtroDeSituacoes);
            this.panelFiltros.Controls.Add(this.filtroDeEmpresas);
            this.panelFiltros.Controls.Add(this.filtroDeClientesDORNEVO);
            this.panelFiltros.Controls.Add(this.filtroDeClientes);
            this.panelFiltros.Controls.Add(this.filtroDeUnidadesDeNegocio);
            this.panelFiltros.Controls.Add(this.filtroDePeriodoDeEmissao);
            this.panelFiltros.Controls.Add(this.filtroDePeriodoDeVencimento);
            this.panelFiltros.Controls.Add(this.filtroDePeriodoDeRecebimento);
            this.panelFiltros.Controls.Add(this.filtroDePeriodoDeFluxo);
            this.panelFiltros.Controls.Add(this.btAdicionarFiltro);
            this.panelFiltros.Controls.Add(this.panelBotoesDoFiltro);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(984, 37);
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
            this.filtroDeTipos.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeTipos_TextClick);
            this.filtroDeTipos.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeTipos_CloseIconClick);
            // 
            // filtroDeSituacoes
            // 
            this.filtroDeSituacoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeSituacoes.AutoSize = true;
            this.filtroDeSituacoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeSituacoes.Location = new System.Drawing.Point(77, 3);
            this.filtroDeSituacoes.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeSituacoes.Name = "filtroDeSituacoes";
            this.filtroDeSituacoes.Size = new System.Drawing.Size(73, 30);
            this.filtroDeSituacoes.TabIndex = 16;
            this.filtroDeSituacoes.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeSituacoes_TextClick);
            this.filtroDeSituacoes.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeSituacoes_CloseIconClick);
            // 
            // filtroDeEmpresas
            // 
            this.filtroDeEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeEmpresas.AutoSize = true;
            this.filtroDeEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeEmpresas.Location = new System.Drawing.Point(150, 3);
            this.filtroDeEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeEmpresas.Name = "filtroDeEmpresas";
            this.filtroDeEmpresas.Size = new System.Drawing.Size(73, 30);
            this.filtroDeEmpresas.TabIndex = 9;
            this.filtroDeEmpresas.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeEmpresas_TextClick);
            this.filtroDeEmpresas.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeEmpresas_CloseIconClick);
            // 
            // filtroDeClientesDORNEVO
            // 
            this.filtroDeClientesDORNEVO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeClientesDORNEVO.AutoSize = true;
            this.filtroDeClientesDORNEVO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeClientesDORNEVO.Location = new System.Drawing.Point(223, 3);
            this.filtroDeClientesDORNEVO.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeClientesDORNEVO.Name = "filtroDeClientesDORNEVO";
            this.filtroDeClientesDORNEVO.Size = new System.Drawing.Size(73, 30);
            this.filtroDeClientesDORNEVO.TabIndex = 17;
            this.filtroDeClientesDORNEVO.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeClientesDORNEVO_TextClick);
            this.filtroDeClientesDORNEVO.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeClientesDORNEVO_CloseIconClick);
            // 
            // filtroDeClientes
            // 
            this.filtroDeClientes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeClientes.AutoSize = true;
            this.filtroDeClientes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeClientes.Location = new System.Drawing.Point(296, 3);
            this.filtroDeClientes.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeClientes.Name = "filtroDeClientes";
            this.filtroDeClientes.Size = new System.Drawing.Size(73, 30);
            this.filtroDeClientes.TabIndex = 13;
            this.filtroDeClientes.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeClientes_TextClick);
            this.filtroDeClientes.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeClientes_CloseIconClick);
            // 
            // filtroDeUnidadesDeNegocio
            // 
            this.filtroDeUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeUnidadesDeNegocio.AutoSize = true;
            this.filtroDeUnidadesDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeUnidadesDeNegocio.Location = new System.Drawing.Point(369, 3);
            this.filtroDeUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeUnidadesDeNegocio.Name = "filtroDeUnidadesDeNegocio";
            this.filtroDeUnidadesDeNegocio.Size = new System.Drawing.Size(73, 30);
            this.filtroDeUnidadesDeNegocio.TabIndex = 14;
            this.filtroDeUnidadesDeNegocio.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocio_TextClick);
            this.filtroDeUnidadesDeNegocio.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocio_CloseIconClick);
            // 
            // filtroDePeriodoDeEmissao
            // 
            this.filtroDePeriodoDeEmissao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeEmissao.AutoSize = true;
            this.filtroDePeriodoDeEmissao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeEmissao.Location = new System.Drawing.Point(442, 3);
            this.filtroDePeriodoDeEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeEmissao.Name = "filtroDePeriodoDeEmissao";
            this.filtroDePeriodoDeEmissao.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeEmissao.TabIndex = 10;
            this.filtroDePeriodoDeEmissao.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeEmissao_TextClick);
            this.filtroDePeriodoDeEmissao.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeEmissao_CloseIconClick);
            // 
            // filtroDePeriodoDeVencimento
            // 
            this.filtroDePeriodoDeVencimento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeVencimento.AutoSize = true;
            this.filtroDePeriodoDeVencimento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeVencimento.Location = new System.Drawing.Point(515, 3);
            this.filtroDePeriodoDeVencimento.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeVencimento.Name = "filtroDePeriodoDeVencimento";
            this.filtroDePeriodoDeVencimento.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeVencimento.TabIndex = 11;
            this.filtroDePeriodoDeVencimento.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeVencimento_TextClick);
            this.filtroDePeriodoDeVencimento.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeVencimento_CloseIconClick);
            // 
            // filtroDePeriodoDeRecebimento
            // 
            this.filtroDePeriodoDeRecebimento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeRecebimento.AutoSize = true;
            this.filtroDePeriodoDeRecebimento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeRecebimento.Location = new System.Drawing.Point(588, 3);
            this.filtroDePeriodoDeRecebimento.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeRecebimento.Name = "filtroDePeriodoDeRecebimento";
            this.filtroDePeriodoDeRecebimento.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeRecebimento.TabIndex = 12;
            this.filtroDePeriodoDeRecebimento.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeRecebimento_TextClick);
            this.filtroDePeriodoDeRecebimento.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeRecebimento_CloseIconClick);
            // 
            // filtroDePeriodoDeFluxo
            // 
            this.filtroDePeriodoDeFluxo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeFluxo.AutoSize = true;
            this.filtroDePeriodoDeFluxo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeFluxo.Location = new System.Drawing.Point(661, 3);
            this.filtroDePeriodoDeFluxo.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeFluxo.Name = "filtroDePeriodoDeFluxo";
            this.filtroDePeriodoDeFluxo.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeFluxo.TabIndex = 18;
            this.filtroDePeriodoDeFluxo.TextClick += new GRBase.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeFluxo_TextClick);
            this.filtroDePeriodoDeFluxo.CloseIconClick += new GRBase.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeFluxo_CloseIconClick);
            // 
            // panelBotoesDoFiltro
            // 
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(762, 3);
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
            this.miSituacoes,
            this.miEmpresas,
            this.miClientesDORNEVO,
            this.miClientes,
            this.miUnidadesDeNegocio,
            this.miPeriodoDeEmissao,
            this.miPeriodoDeVencimento,
            this.miPeriodoDeRecebimento,
            this.miPeriodoDeFluxo});
            this.mnFiltros.Name = "mnAcoes";
            this.mnFiltros.Size = new System.Drawing.Size(189, 224);
            this.mnFiltros.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnFiltros_ItemClicked);
            // 
            // miTipos
            // 
            this.miTipos.Name = "miTipos";
            this.miTipos.Size = new System.Drawing.Size(188, 22);
            this.miTipos.Text = "Tipos";
            // 
            // miSituacoes
            // 
            this.miSituacoes.Name = "miSituacoes";
            this.miSituacoes.Size = new System.Drawing.Size(188, 22);
            this.miSituacoes.Text = "Situações";
            // 
            // miEmpresas
            // 
            this.miEmpresas.Name = "miEmpresas";
            this.miEmpresas.Size = new System.Drawing.Size(188, 22);
            this.miEmpresas.Text = "Favorecidos";
            // 
            // miClientesDORNEVO
            // 
            this.miClientesDORNEVO.Name = "miClientesDORNEVO";
            this.miClientesDORNEVO.Size = new System.Drawing.Size(188, 22);
            this.miClientesDORNEVO.Text = "Clientes";
            // 
            // miClientes
            // 
            this.miClientes.Name = "miClientes";
            this.miClientes.Size = new System.Drawing.Size(188, 22);
            this.miClientes.Text = "Sacados";
            // 
            // miUnidadesDeNegocio
            // 
            this.miUnidadesDeNegocio.Name = "miUnidadesDeNegocio";
            this.miUnidadesDeNegocio.Size = new System.Drawing.Size(188, 22);
            this.miUnidadesDeNegocio.Text = "Unidades de negócio";
            // 
            // miPeriodoDeEmissao
            // 
            this.miPeriodoDeEmissao.Name = "miPeriodoDeEmissao";
            this.miPeriodoDeEmissao.Size = new System.Drawing.Size(188, 22);
            this.miPeriodoDeEmissao.Text = "Data de emissão";
            // 
            // miPeriodoDeVencimento
            // 
            this.miPeriodoDeVencimento.Name = "miPeriodoDeVencimento";
            this.miPeriodoDeVencimento.Size = new System.Drawing.Size(188, 22);
            this.miPeriodoDeVencimento.Text = "Data de vencimento";
            // 
            // miPeriodoDeRecebimento
            // 
            this.miPeriodoDeRecebimento.Name = "miPeriodoDeRecebimento";
            this.miPeriodoDeRecebimento.Size = new System.Drawing.Size(188, 22);
            this.miPeriodoDeRecebimento.Text = "Data de recebimento";
            // 
            // miPeriodoDeFluxo
            // 
            this.miPeriodoDeFluxo.Name = "miPeriodoDeFluxo";
            this.miPeriodoDeFluxo.Size = new System.Drawing.Size(188, 22);
            this.miPeriodoDeFluxo.Text = "Data de fluxo de caixa";
            // 
            // statusStrip
            // 
            this.statusStrip.AutoSize = false;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbInfoRodape});
            this.statusStrip.Location = new System.Drawing.Point(0, 481);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(984, 25);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip";
            // 
            // lbInfoRodape
            // 
            this.lbInfoRodape.Name = "lbInfoRodape";
            this.lbInfoRodape.Size = new System.Drawing.Size(78, 20);
            this.lbInfoRodape.Text = "lbInfoRodape";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.grid);
            this.panelPrincipal.Controls.Add(this.panelFiltros);
            this.panelPrincipal.Controls.Add(this.statusStrip);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 50);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(984, 506);
            this.panelPrincipal.TabIndex = 10;
            // 
            // mnSituacoes
            // 
            this.mnSituacoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnSituacoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnQuitados,
            this.mnComSaldoAReceber});
            this.mnSituacoes.Name = "mnSituacoes";
            this.mnSituacoes.ShowCheckMargin = true;
            this.mnSituacoes.ShowImageMargin = false;
            this.mnSituacoes.Size = new System.Drawing.Size(183, 48);
            this.mnSituacoes.Opening += new System.ComponentModel.CancelEventHandler(this.mnSituacoes_Opening);
            this.mnSituacoes.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnSituacoes_ItemClicked);
            // 
            // mnQuitados
            // 
            this.mnQuitados.CheckOnClick = true;
            this.mnQuitados.Name = "mnQuitados";
            this.mnQuitados.Size = new System.Drawing.Size(182, 22);
            this.mnQuitados.Text = "Quitados";
            // 
            // mnComSaldoAReceber
            // 
            this.mnComSaldoAReceber.CheckOnClick = true;
            this.mnComSaldoAReceber.Name = "mnComSaldoAReceber";
            this.mnComSaldoAReceber.Size = new System.Drawing.Size(182, 22);
            this.mnComSaldoAReceber.Text = "Com saldo a receber";
            // 
            // mnTipos
            // 
            this.mnTipos.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnTipos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnPrevisoes,
            this.mnTitulos});
            this.mnTipos.Name = "mnSituacoes";
            this.mnTipos.ShowCheckMargin = true;
            this.mnTipos.ShowImageMargin = false;
            this.mnTipos.Size = new System.Drawing.Size(124, 48);
            this.mnTipos.Opening += new System.ComponentModel.CancelEventHandler(this.mnTipos_Opening);
            this.mnTipos.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnTipos_ItemClicked);
            // 
            // mnPrevisoes
            // 
            this.mnPrevisoes.CheckOnClick = true;
            this.mnPrevisoes.Name = "mnPrevisoes";
            this.mnPrevisoes.Size = new System.Drawing.Size(123, 22);
            this.mnPrevisoes.Text = "Previsões";
            // 
            // mnTitulos
            // 
            this.mnTitulos.CheckOnClick = true;
            this.mnTitulos.Name = "mnTitulos";
            this.mnTitulos.Size = new System.Drawing.Size(123, 22);
            this.mnTitulos.Text = "Títulos";
            // 
            // ImagemAlerta
            // 
            this.ImagemAlerta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ImagemAlerta.DataPropertyName = "ImagemAlerta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle2.NullValue")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.ImagemAlerta.DefaultCellStyle = dataGridViewCellStyle4;
            this.ImagemAlerta.HeaderText = "";
            this.ImagemAlerta.MinimumWidth = 6;
            this.ImagemAlerta.Name = "ImagemAlerta";
            this.ImagemAlerta.ReadOnly = true;
            this.ImagemAlerta.Width = 25;
            // 
            // ImagemAnotacoes
            // 
            this.ImagemAnotacoes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ImagemAnotacoes.DataPropertyName = "ImagemAnotacoes";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.ImagemAnotacoes.DefaultCellStyle = dataGridViewCellStyle5;
            this.ImagemAnotacoes.HeaderText = "";
            this.ImagemAnotacoes.MinimumWidth = 6;
            this.ImagemAnotacoes.Name = "ImagemAnotacoes";
            this.ImagemAnotacoes.ReadOnly = true;
            this.ImagemAnotacoes.Visible = false;
            this.ImagemAnotacoes.Width = 25;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "####";
            dataGridViewCellStyle6.NullValue = null;
            this.Id.DefaultCellStyle = dataGridViewCellStyle6;
            this.Id.HeaderText = "Número";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 80;
            // 
            // IdOrigem
            // 
            this.IdOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdOrigem.DataPropertyName = "IdOrigem";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "#";
            this.IdOrigem.DefaultCellStyle = dataGridViewCellStyle7;
            this.IdOrigem.HeaderText = "Id Origem";
            this.IdOrigem.MinimumWidth = 6;
            this.IdOrigem.Name = "IdOrigem";
            this.IdOrigem.ReadOnly = true;
            this.IdOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdOrigem.Visible = false;
            this.IdOrigem.Width = 80;
            // 
            // DataVencimento
            // 
            this.DataVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "dd/MM/yyyy";
            dataGridViewCellStyle8.NullValue = null;
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle8;
            this.DataVencimento.FillWeight = 65.98985F;
            this.DataVencimento.HeaderText = "Vencimento";
            this.DataVencimento.MinimumWidth = 90;
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataVencimento.Width = 90;
            // 
            // DataFluxoDeCaixa
            // 
            this.DataFluxoDeCaixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataFluxoDeCaixa.DataPropertyName = "DataFluxoDeCaixa";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "dd/MM/yyyy";
            this.DataFluxoDeCaixa.DefaultCellStyle = dataGridViewCellStyle9;
            this.DataFluxoDeCaixa.HeaderText = "Fluxo_Caixa";
            this.DataFluxoDeCaixa.MinimumWidth = 6;
            this.DataFluxoDeCaixa.Name = "DataFluxoDeCaixa";
            this.DataFluxoDeCaixa.ReadOnly = true;
            this.DataFluxoDeCaixa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataFluxoDeCaixa.Visible = false;
            this.DataFluxoDeCaixa.Width = 90;
            // 
            // DataEmissao
            // 
            this.DataEmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEmissao.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            dataGridViewCellStyle10.NullValue = null;
            this.DataEmissao.DefaultCellStyle = dataGridViewCellStyle10;
            this.DataEmissao.HeaderText = "Emissão";
            this.DataEmissao.MinimumWidth = 6;
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.ReadOnly = true;
            this.DataEmissao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataEmissao.Width = 90;
            // 
            // Tipo
            // 
            this.Tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Tipo.DataPropertyName = "Tipo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tipo.DefaultCellStyle = dataGridViewCellStyle11;
            this.Tipo.FillWeight = 65.98985F;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.MinimumWidth = 60;
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tipo.Width = 60;
            // 
            // IdFatura
            // 
            this.IdFatura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdFatura.DataPropertyName = "IdFatura";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "##,###";
            dataGridViewCellStyle12.NullValue = null;
            this.IdFatura.DefaultCellStyle = dataGridViewCellStyle12;
            this.IdFatura.HeaderText = "Fatura";
            this.IdFatura.MinimumWidth = 6;
            this.IdFatura.Name = "IdFatura";
            this.IdFatura.ReadOnly = true;
            this.IdFatura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdFatura.Width = 60;
            // 
            // NumeroDoContratoDeVenda
            // 
            this.NumeroDoContratoDeVenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoContratoDeVenda.DataPropertyName = "NumeroDoContratoDeVenda";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoContratoDeVenda.DefaultCellStyle = dataGridViewCellStyle13;
            this.NumeroDoContratoDeVenda.HeaderText = "Contrato";
            this.NumeroDoContratoDeVenda.Name = "NumeroDoContratoDeVenda";
            this.NumeroDoContratoDeVenda.ReadOnly = true;
            this.NumeroDoContratoDeVenda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoContratoDeVenda.Width = 56;
            // 
            // NumeroDoPedido
            // 
            this.NumeroDoPedido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoPedido.DataPropertyName = "NumeroDoPedido";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDoPedido.DefaultCellStyle = dataGridViewCellStyle14;
            this.NumeroDoPedido.HeaderText = "Pedido";
            this.NumeroDoPedido.MinimumWidth = 6;
            this.NumeroDoPedido.Name = "NumeroDoPedido";
            this.NumeroDoPedido.ReadOnly = true;
            this.NumeroDoPedido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoPedido.Visible = false;
            this.NumeroDoPedido.Width = 45;
            // 
            // NumerosDosContratos
            // 
            this.NumerosDosContratos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumerosDosContratos.DataPropertyName = "NumerosDosContratos";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumerosDosContratos.DefaultCellStyle = dataGridViewCellStyle15;
            this.NumerosDosContratos.HeaderText = "Contrato(s)";
            this.NumerosDosContratos.MinimumWidth = 6;
            this.NumerosDosContratos.Name = "NumerosDosContratos";
            this.NumerosDosContratos.ReadOnly = true;
            this.NumerosDosContratos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumerosDosContratos.Visible = false;
            this.NumerosDosContratos.Width = 69;
            // 
            // NomeDoClienteFrotas
            // 
            this.NomeDoClienteFrotas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoClienteFrotas.DataPropertyName = "NomeDoClienteFrotas";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoClienteFrotas.DefaultCellStyle = dataGridViewCellStyle16;
            this.NomeDoClienteFrotas.HeaderText = "Razão Social do Cliente";
            this.NomeDoClienteFrotas.MinimumWidth = 6;
            this.NomeDoClienteFrotas.Name = "NomeDoClienteFrotas";
            this.NomeDoClienteFrotas.ReadOnly = true;
            this.NomeDoClienteFrotas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoClienteFrotas.Visible = false;
            this.NomeDoClienteFrotas.Width = 124;
            // 
            // NomeECodigoDoCliente
            // 
            this.NomeECodigoDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeECodigoDoCliente.DataPropertyName = "NomeECodigoDoCliente";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeECodigoDoCliente.DefaultCellStyle = dataGridViewCellStyle17;
            this.NomeECodigoDoCliente.FillWeight = 70F;
            this.NomeECodigoDoCliente.HeaderText = "Sacado";
            this.NomeECodigoDoCliente.MinimumWidth = 6;
            this.NomeECodigoDoCliente.Name = "NomeECodigoDoCliente";
            this.NomeECodigoDoCliente.ReadOnly = true;
            this.NomeECodigoDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeECodigoDoCliente.Width = 48;
            // 
            // NomeFantasiaDoCliente
            // 
            this.NomeFantasiaDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeFantasiaDoCliente.DataPropertyName = "NomeFantasiaDoCliente";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeFantasiaDoCliente.DefaultCellStyle = dataGridViewCellStyle18;
            this.NomeFantasiaDoCliente.HeaderText = "Nome Fantasia do Cliente";
            this.NomeFantasiaDoCliente.MinimumWidth = 6;
            this.NomeFantasiaDoCliente.Name = "NomeFantasiaDoCliente";
            this.NomeFantasiaDoCliente.ReadOnly = true;
            this.NomeFantasiaDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeFantasiaDoCliente.Visible = false;
            this.NomeFantasiaDoCliente.Width = 135;
            // 
            // CnpjCpfDoCliente
            // 
            this.CnpjCpfDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CnpjCpfDoCliente.DataPropertyName = "CnpjCpfDoCliente";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CnpjCpfDoCliente.DefaultCellStyle = dataGridViewCellStyle19;
            this.CnpjCpfDoCliente.HeaderText = "Cnpj/Cpf_Cliente";
            this.CnpjCpfDoCliente.Name = "CnpjCpfDoCliente";
            this.CnpjCpfDoCliente.ReadOnly = true;
            this.CnpjCpfDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CnpjCpfDoCliente.Visible = false;
            this.CnpjCpfDoCliente.Width = 95;
            // 
            // InscricaoEstadual
            // 
            this.InscricaoEstadual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.InscricaoEstadual.DataPropertyName = "InscricaoEstadual";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.InscricaoEstadual.DefaultCellStyle = dataGridViewCellStyle20;
            this.InscricaoEstadual.HeaderText = "Inscrição Estadual_Cliente";
            this.InscricaoEstadual.MinimumWidth = 6;
            this.InscricaoEstadual.Name = "InscricaoEstadual";
            this.InscricaoEstadual.ReadOnly = true;
            this.InscricaoEstadual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.InscricaoEstadual.Visible = false;
            this.InscricaoEstadual.Width = 139;
            // 
            // CategoriasDoCliente
            // 
            this.CategoriasDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CategoriasDoCliente.DataPropertyName = "CategoriasDoCliente";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CategoriasDoCliente.DefaultCellStyle = dataGridViewCellStyle21;
            this.CategoriasDoCliente.HeaderText = "Categoria";
            this.CategoriasDoCliente.Name = "CategoriasDoCliente";
            this.CategoriasDoCliente.ReadOnly = true;
            this.CategoriasDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CategoriasDoCliente.Width = 60;
            // 
            // Observacoes
            // 
            this.Observacoes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Observacoes.DataPropertyName = "Observacoes";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Observacoes.DefaultCellStyle = dataGridViewCellStyle22;
            this.Observacoes.HeaderText = "Observações";
            this.Observacoes.MinimumWidth = 6;
            this.Observacoes.Name = "Observacoes";
            this.Observacoes.ReadOnly = true;
            this.Observacoes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Observacoes.Visible = false;
            this.Observacoes.Width = 350;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle23;
            this.NomeDaEmpresa.FillWeight = 30F;
            this.NomeDaEmpresa.HeaderText = "Favorecido";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Visible = false;
            this.NomeDaEmpresa.Width = 66;
            // 
            // NomeDaUnidadeDeNegocio
            // 
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle24;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaUnidadeDeNegocio.Visible = false;
            this.NomeDaUnidadeDeNegocio.Width = 108;
            // 
            // NumeroDocumento
            // 
            this.NumeroDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle25;
            this.NumeroDocumento.HeaderText = "Documento";
            this.NumeroDocumento.MinimumWidth = 6;
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            this.NumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDocumento.Width = 67;
            // 
            // NumeroParcela
            // 
            this.NumeroParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroParcela.DataPropertyName = "NumeroParcela";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroParcela.DefaultCellStyle = dataGridViewCellStyle26;
            this.NumeroParcela.HeaderText = "Parcela";
            this.NumeroParcela.MinimumWidth = 6;
            this.NumeroParcela.Name = "NumeroParcela";
            this.NumeroParcela.ReadOnly = true;
            this.NumeroParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroParcela.Width = 48;
            // 
            // NossoNumero
            // 
            this.NossoNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NossoNumero.DataPropertyName = "NossoNumero";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NossoNumero.DefaultCellStyle = dataGridViewCellStyle27;
            this.NossoNumero.HeaderText = "Nr. Boleto";
            this.NossoNumero.MinimumWidth = 6;
            this.NossoNumero.Name = "NossoNumero";
            this.NossoNumero.ReadOnly = true;
            this.NossoNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NossoNumero.Visible = false;
            this.NossoNumero.Width = 120;
            // 
            // NumeroDaLiquidacao
            // 
            this.NumeroDaLiquidacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDaLiquidacao.DataPropertyName = "NumeroDaLiquidacao";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDaLiquidacao.DefaultCellStyle = dataGridViewCellStyle28;
            this.NumeroDaLiquidacao.HeaderText = "Nr Liquidação";
            this.NumeroDaLiquidacao.MinimumWidth = 6;
            this.NumeroDaLiquidacao.Name = "NumeroDaLiquidacao";
            this.NumeroDaLiquidacao.ReadOnly = true;
            this.NumeroDaLiquidacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDaLiquidacao.Visible = false;
            this.NumeroDaLiquidacao.Width = 125;
            // 
            // NumeroDaDotacao
            // 
            this.NumeroDaDotacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDaDotacao.DataPropertyName = "NumeroDaDotacao";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDaDotacao.DefaultCellStyle = dataGridViewCellStyle29;
            this.NumeroDaDotacao.HeaderText = "Nr Dotação";
            this.NumeroDaDotacao.MinimumWidth = 6;
            this.NumeroDaDotacao.Name = "NumeroDaDotacao";
            this.NumeroDaDotacao.ReadOnly = true;
            this.NumeroDaDotacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDaDotacao.Visible = false;
            this.NumeroDaDotacao.Width = 160;
            // 
            // NomeDaMoeda
            // 
            this.NomeDaMoeda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaMoeda.DataPropertyName = "NomeDaMoeda";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDaMoeda.DefaultCellStyle = dataGridViewCellStyle30;
            this.NomeDaMoeda.HeaderText = "Moeda";
            this.NomeDaMoeda.MinimumWidth = 6;
            this.NomeDaMoeda.Name = "NomeDaMoeda";
            this.NomeDaMoeda.ReadOnly = true;
            this.NomeDaMoeda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaMoeda.Visible = false;
            this.NomeDaMoeda.Width = 90;
            // 
            // ValorTotalEmMoedaEstrangeira
            // 
            this.ValorTotalEmMoedaEstrangeira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorTotalEmMoedaEstrangeira.DataPropertyName = "ValorTotalEmMoedaEstrangeira";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "#,##0.00";
            this.ValorTotalEmMoedaEstrangeira.DefaultCellStyle = dataGridViewCellStyle31;
            this.ValorTotalEmMoedaEstrangeira.HeaderText = "Valor Total em_Moeda Estrangeira";
            this.ValorTotalEmMoedaEstrangeira.MinimumWidth = 6;
            this.ValorTotalEmMoedaEstrangeira.Name = "ValorTotalEmMoedaEstrangeira";
            this.ValorTotalEmMoedaEstrangeira.ReadOnly = true;
            this.ValorTotalEmMoedaEstrangeira.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorTotalEmMoedaEstrangeira.Visible = false;
            this.ValorTotalEmMoedaEstrangeira.Width = 120;
            // 
            // NomeDaSituacaoDoCambio
            // 
            this.NomeDaSituacaoDoCambio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaSituacaoDoCambio.DataPropertyName = "NomeDaSituacaoDoCambio";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDaSituacaoDoCambio.DefaultCellStyle = dataGridViewCellStyle32;
            this.NomeDaSituacaoDoCambio.HeaderText = "Câmbio";
            this.NomeDaSituacaoDoCambio.MinimumWidth = 6;
            this.NomeDaSituacaoDoCambio.Name = "NomeDaSituacaoDoCambio";
            this.NomeDaSituacaoDoCambio.ReadOnly = true;
            this.NomeDaSituacaoDoCambio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaSituacaoDoCambio.Visible = false;
            this.NomeDaSituacaoDoCambio.Width = 125;
            // 
            // NomesDosDepartamentos
            // 
            this.NomesDosDepartamentos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomesDosDepartamentos.DataPropertyName = "NomesDosDepartamentos";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomesDosDepartamentos.DefaultCellStyle = dataGridViewCellStyle33;
            this.NomesDosDepartamentos.HeaderText = "Departamento(s)";
            this.NomesDosDepartamentos.MinimumWidth = 6;
            this.NomesDosDepartamentos.Name = "NomesDosDepartamentos";
            this.NomesDosDepartamentos.ReadOnly = true;
            this.NomesDosDepartamentos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomesDosDepartamentos.Visible = false;
            this.NomesDosDepartamentos.Width = 200;
            // 
            // NomesDasUnidades
            // 
            this.NomesDasUnidades.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomesDasUnidades.DataPropertyName = "NomesDasUnidades";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomesDasUnidades.DefaultCellStyle = dataGridViewCellStyle34;
            this.NomesDasUnidades.HeaderText = "Unidade(s)";
            this.NomesDasUnidades.MinimumWidth = 6;
            this.NomesDasUnidades.Name = "NomesDasUnidades";
            this.NomesDasUnidades.ReadOnly = true;
            this.NomesDasUnidades.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomesDasUnidades.Visible = false;
            this.NomesDasUnidades.Width = 200;
            // 
            // NomesDosCentrosDeCustos
            // 
            this.NomesDosCentrosDeCustos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomesDosCentrosDeCustos.DataPropertyName = "NomesDosCentrosDeCustos";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.NomesDosCentrosDeCustos.DefaultCellStyle = dataGridViewCellStyle35;
            this.NomesDosCentrosDeCustos.HeaderText = "Centro(s) de Custo(s)";
            this.NomesDosCentrosDeCustos.MinimumWidth = 6;
            this.NomesDosCentrosDeCustos.Name = "NomesDosCentrosDeCustos";
            this.NomesDosCentrosDeCustos.ReadOnly = true;
            this.NomesDosCentrosDeCustos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomesDosCentrosDeCustos.Visible = false;
            this.NomesDosCentrosDeCustos.Width = 200;
            // 
            // ValorPrincipal
            // 
            this.ValorPrincipal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipal.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "#,##0.00";
            this.ValorPrincipal.DefaultCellStyle = dataGridViewCellStyle36;
            this.ValorPrincipal.HeaderText = "Valor Principal_(R$)";
            this.ValorPrincipal.MinimumWidth = 6;
            this.ValorPrincipal.Name = "ValorPrincipal";
            this.ValorPrincipal.ReadOnly = true;
            this.ValorPrincipal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorPrincipal.Visible = false;
            this.ValorPrincipal.Width = 125;
            // 
            // ValorAcrescimosEDescontos
            // 
            this.ValorAcrescimosEDescontos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorAcrescimosEDescontos.DataPropertyName = "ValorAcrescimosEDescontos";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "#,##0.00";
            this.ValorAcrescimosEDescontos.DefaultCellStyle = dataGridViewCellStyle37;
            this.ValorAcrescimosEDescontos.HeaderText = "Valor Acréscimos_e Descontos_(R$)";
            this.ValorAcrescimosEDescontos.MinimumWidth = 6;
            this.ValorAcrescimosEDescontos.Name = "ValorAcrescimosEDescontos";
            this.ValorAcrescimosEDescontos.ReadOnly = true;
            this.ValorAcrescimosEDescontos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorAcrescimosEDescontos.Visible = false;
            this.ValorAcrescimosEDescontos.Width = 125;
            // 
            // valor
            // 
            this.valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valor.DataPropertyName = "Valor";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle38;
            this.valor.FillWeight = 65.98985F;
            this.valor.HeaderText = "Valor Total_(R$)";
            this.valor.MinimumWidth = 6;
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.valor.Width = 120;
            // 
            // ValorRecebido
            // 
            this.ValorRecebido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorRecebido.DataPropertyName = "ValorRecebido";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            dataGridViewCellStyle39.NullValue = null;
            this.ValorRecebido.DefaultCellStyle = dataGridViewCellStyle39;
            this.ValorRecebido.HeaderText = "Valor Total_Recebido_(R$)";
            this.ValorRecebido.MinimumWidth = 6;
            this.ValorRecebido.Name = "ValorRecebido";
            this.ValorRecebido.ReadOnly = true;
            this.ValorRecebido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorRecebido.Visible = false;
            this.ValorRecebido.Width = 120;
            // 
            // SaldoAReceber
            // 
            this.SaldoAReceber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoAReceber.DataPropertyName = "SaldoAReceber";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = null;
            this.SaldoAReceber.DefaultCellStyle = dataGridViewCellStyle40;
            this.SaldoAReceber.HeaderText = "Saldo a_Receber_(R$)";
            this.SaldoAReceber.MinimumWidth = 6;
            this.SaldoAReceber.Name = "SaldoAReceber";
            this.SaldoAReceber.ReadOnly = true;
            this.SaldoAReceber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoAReceber.Width = 90;
            // 
            // ValorPrincipalRecebido
            // 
            this.ValorPrincipalRecebido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipalRecebido.DataPropertyName = "ValorPrincipalRecebido";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "#,##0.00";
            this.ValorPrincipalRecebido.DefaultCellStyle = dataGridViewCellStyle41;
            this.ValorPrincipalRecebido.HeaderText = "Valor Principal_Recebido_(R$)";
            this.ValorPrincipalRecebido.MinimumWidth = 6;
            this.ValorPrincipalRecebido.Name = "ValorPrincipalRecebido";
            this.ValorPrincipalRecebido.ReadOnly = true;
            this.ValorPrincipalRecebido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorPrincipalRecebido.Visible = false;
            this.ValorPrincipalRecebido.Width = 125;
            // 
            // SaldoPrincipalAReceber
            // 
            this.SaldoPrincipalAReceber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoPrincipalAReceber.DataPropertyName = "SaldoPrincipalAReceber";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "#,##0.00";
            this.SaldoPrincipalAReceber.DefaultCellStyle = dataGridViewCellStyle42;
            this.SaldoPrincipalAReceber.HeaderText = "Saldo Principal_a Receber_(R$)";
            this.SaldoPrincipalAReceber.MinimumWidth = 6;
            this.SaldoPrincipalAReceber.Name = "SaldoPrincipalAReceber";
            this.SaldoPrincipalAReceber.ReadOnly = true;
            this.SaldoPrincipalAReceber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoPrincipalAReceber.Visible = false;
            this.SaldoPrincipalAReceber.Width = 125;
            // 
            // DataRecebimento
            // 
            this.DataRecebimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataRecebimento.DataPropertyName = "DataDoUltimoRecebimento";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Format = "d";
            dataGridViewCellStyle43.NullValue = null;
            this.DataRecebimento.DefaultCellStyle = dataGridViewCellStyle43;
            this.DataRecebimento.HeaderText = "Data Último_Recebimento";
            this.DataRecebimento.MinimumWidth = 90;
            this.DataRecebimento.Name = "DataRecebimento";
            this.DataRecebimento.ReadOnly = true;
            this.DataRecebimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataRecebimento.Width = 90;
            // 
            // DiasDeAtraso
            // 
            this.DiasDeAtraso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiasDeAtraso.DataPropertyName = "DiasDeAtraso";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.Format = "#";
            this.DiasDeAtraso.DefaultCellStyle = dataGridViewCellStyle44;
            this.DiasDeAtraso.HeaderText = "Dias_Atraso";
            this.DiasDeAtraso.MinimumWidth = 6;
            this.DiasDeAtraso.Name = "DiasDeAtraso";
            this.DiasDeAtraso.ReadOnly = true;
            this.DiasDeAtraso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiasDeAtraso.Visible = false;
            this.DiasDeAtraso.Width = 125;
            // 
            // NomeDaContaCorrente
            // 
            this.NomeDaContaCorrente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaContaCorrente.DataPropertyName = "NomeDaContaCorrente";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaContaCorrente.DefaultCellStyle = dataGridViewCellStyle45;
            this.NomeDaContaCorrente.HeaderText = "Conta Corrente";
            this.NomeDaContaCorrente.MinimumWidth = 6;
            this.NomeDaContaCorrente.Name = "NomeDaContaCorrente";
            this.NomeDaContaCorrente.ReadOnly = true;
            this.NomeDaContaCorrente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaContaCorrente.Visible = false;
            this.NomeDaContaCorrente.Width = 300;
            // 
            // FormaDeCobranca
            // 
            this.FormaDeCobranca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FormaDeCobranca.DataPropertyName = "FormaDeCobranca";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FormaDeCobranca.DefaultCellStyle = dataGridViewCellStyle46;
            this.FormaDeCobranca.HeaderText = "Forma_Cobrança";
            this.FormaDeCobranca.Name = "FormaDeCobranca";
            this.FormaDeCobranca.ReadOnly = true;
            this.FormaDeCobranca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FormaDeCobranca.Visible = false;
            this.FormaDeCobranca.Width = 95;
            // 
            // NomeDoBanco
            // 
            this.NomeDoBanco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoBanco.DataPropertyName = "NomeDoBanco";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoBanco.DefaultCellStyle = dataGridViewCellStyle47;
            this.NomeDoBanco.HeaderText = "Portador";
            this.NomeDoBanco.MinimumWidth = 6;
            this.NomeDoBanco.Name = "NomeDoBanco";
            this.NomeDoBanco.ReadOnly = true;
            this.NomeDoBanco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoBanco.Visible = false;
            this.NomeDoBanco.Width = 55;
            // 
            // SaldoDeAdiantamentos
            // 
            this.SaldoDeAdiantamentos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoDeAdiantamentos.DataPropertyName = "SaldoDeAdiantamentos";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            dataGridViewCellStyle48.NullValue = null;
            this.SaldoDeAdiantamentos.DefaultCellStyle = dataGridViewCellStyle48;
            this.SaldoDeAdiantamentos.HeaderText = "Adiantamentos_(R$)";
            this.SaldoDeAdiantamentos.MinimumWidth = 6;
            this.SaldoDeAdiantamentos.Name = "SaldoDeAdiantamentos";
            this.SaldoDeAdiantamentos.ReadOnly = true;
            this.SaldoDeAdiantamentos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoDeAdiantamentos.Width = 90;
            // 
            // Protestar
            // 
            this.Protestar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Protestar.DataPropertyName = "Protestar";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Protestar.DefaultCellStyle = dataGridViewCellStyle49;
            this.Protestar.HeaderText = "Protestar";
            this.Protestar.MinimumWidth = 6;
            this.Protestar.Name = "Protestar";
            this.Protestar.ReadOnly = true;
            this.Protestar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Protestar.Visible = false;
            this.Protestar.Width = 80;
            // 
            // DiasProtesto
            // 
            this.DiasProtesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiasProtesto.DataPropertyName = "DiasProtesto";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.Format = "#";
            this.DiasProtesto.DefaultCellStyle = dataGridViewCellStyle50;
            this.DiasProtesto.HeaderText = "DiasProtesto";
            this.DiasProtesto.MinimumWidth = 6;
            this.DiasProtesto.Name = "DiasProtesto";
            this.DiasProtesto.ReadOnly = true;
            this.DiasProtesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiasProtesto.Visible = false;
            this.DiasProtesto.Width = 70;
            // 
            // DescricaoDaContaCredito
            // 
            this.DescricaoDaContaCredito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaCredito.DataPropertyName = "DescricaoDaContaCredito";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaCredito.DefaultCellStyle = dataGridViewCellStyle51;
            this.DescricaoDaContaCredito.HeaderText = "Conta Crédito";
            this.DescricaoDaContaCredito.Name = "DescricaoDaContaCredito";
            this.DescricaoDaContaCredito.ReadOnly = true;
            this.DescricaoDaContaCredito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaContaCredito.Visible = false;
            this.DescricaoDaContaCredito.Width = 72;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(984, 556);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContasAReceberView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "020 - Contas a receber";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contaBindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.mnFiltros.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.mnSituacoes.ResumeLayout(false);
            this.mnTipos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
