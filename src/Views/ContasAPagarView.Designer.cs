namespace PelvoVo.Views
{
    partial class ContasAPagarView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContasAPagarView));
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
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.ImagemAlerta = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImagemAnotacoes = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImagemAnexo = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFluxoDeCaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoAnoAgricola = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CnpjCpfDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeECodigoDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeFantasiaDoFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Observacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoricoLCDPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaUnidadeDeNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomesDasCategorias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDeEmissaoDaNF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoContratoDeFinanciamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaMoeda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorTotalEmMoedaEstrangeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAPagarEmMoedaEstrangeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorAcrescimosEDescontos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorAutorizado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAPagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoPrincipalAPagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoDeAdiantamentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiasDeAtraso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contabilizada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormaDeCobranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BancoParaDeposito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SituacaoDoCodigoDeBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tag1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tag2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.miIncluirContaAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.miIncluirContaAPagarParcelada = new System.Windows.Forms.ToolStripMenuItem();
            this.miIncluirContaAPagarRecorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.miSalvarComo = new System.Windows.Forms.ToolStripMenuItem();
            this.miSalvarComoContaAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.miSalvarComoContaAPagarParcelada = new System.Windows.Forms.ToolStripMenuItem();
            this.miSalvarComoContaAPagarRecorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlterarVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsolidar = new System.Windows.Forms.ToolStripMenuItem();
            this.miParcelar = new System.Windows.Forms.ToolStripMenuItem();
            this.miPagamento = new System.Windows.Forms.ToolStripMenuItem();
            this.miAutorizar = new System.Windows.Forms.ToolStripMenuItem();
            this.miLancarPagamento = new System.Windows.Forms.ToolStripMenuItem();
            this.miBaixarAdiantamento = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarPagamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.miCodigoDeBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.miLancarCodigoDeBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.miRemoverCodigoDeBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.miFixacoesDeCambio = new System.Windows.Forms.ToolStripMenuItem();
            this.miFixarCambio = new System.Windows.Forms.ToolStripMenuItem();
            this.miCancelarFixacao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.miConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarOrigens = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.miAlterarDataDoFluxoDeCaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtribuirTags = new System.Windows.Forms.ToolStripMenuItem();
            this.miRelatorio = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.miSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.miSubstituirBaixas = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnIncluirContaAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncluirContaAPagarParcelada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncluirContaAPagarRecorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btLancarPagamento = new System.Windows.Forms.ToolStripButton();
            this.btCompensar = new System.Windows.Forms.ToolStripButton();
            this.btConsultarPagamentos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnAlterarVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlterarDataDoFluxoDeCaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlterarHistoricoLCDPR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarOrigem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAutorizarPagamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnIncluirChequesAEmitir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarResumo = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarRetornoBancario = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnConsolidar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnParcelar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSalvarComoContaAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSalvarComoContaAPagarParcelada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSalvarComoContaAPagarRecorrente = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnFixarCambio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCancelarFixacao = new System.Windows.Forms.ToolStripMenuItem();
            this.divisorCodigoDeBarras = new System.Windows.Forms.ToolStripSeparator();
            this.mnLancarCodigoDeBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRemoverCodigoDeBarras = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAnexarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarAnexos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnEmitirRecibo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGerenciarModelosDeRecibos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnIncluirAnotacao = new System.Windows.Forms.ToolStripMenuItem();
            this.divisorContratos = new System.Windows.Forms.ToolStripSeparator();
            this.mnCriarContratoDeFinanciamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnVincularContratoDeFinanciamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDesvincularContratoDeFinanciamento = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSubstituirBaixas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGerenciarModeloDeEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.miAutorizarPagamento = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.tableFiltros = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.filtroDePeriodoDePagamento = new IxsaVan.components.FilterButton();
            this.panelBotoesDoFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.btAplicarFiltro = new System.Windows.Forms.Button();
            this.btCancelarFiltro = new System.Windows.Forms.Button();
            this.filtroDePeriodoDeEmissao = new IxsaVan.components.FilterButton();
            this.filtroDeUnidadesDeNegocio = new IxsaVan.components.FilterButton();
            this.filtroDeFornecedores = new IxsaVan.components.FilterButton();
            this.label8 = new System.Windows.Forms.Label();
            this.filtroDePeriodoDeVencimento = new IxsaVan.components.FilterButton();
            this.filtroDeEmpresas = new IxsaVan.components.FilterButton();
            this.filtroDeSituacoes = new IxsaVan.components.FilterButton();
            this.label7 = new System.Windows.Forms.Label();
            this.filtroDeTipos = new IxsaVan.components.FilterButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.filtroDePeriodoDeFluxo = new IxsaVan.components.FilterButton();
            this.filtroDeFormasDeCobranca = new IxsaVan.components.FilterButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lbInfoRodape = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.mnTipos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnPrevisoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTitulos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSituacoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnQuitados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnComSaldoAPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.ofArquivoDeRetornoBancario = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.toolBar.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.tableFiltros.SuspendLayout();
            this.panelBotoesDoFiltro.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.mnTipos.SuspendLayout();
            this.mnSituacoes.SuspendLayout();
            this.SuspendLayout();
            //
            // label2
            //
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(772, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Localizar :";
            this.tooltip.SetToolTip(this.label2, "Informe nome do fornecedor ou documento para busca");
            //
            // tbLocalizar
            //
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(833, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(199, 21);
            this.tbLocalizar.TabIndex = 3;
            this.tooltip.SetToolTip(this.tbLocalizar, "Informe nome do fornecedor ou documento para busca");
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            //
            // grid
            //
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImagemAlerta,
            this.ImagemAnotacoes,
            this.ImagemAnexo,
            this.Id,
            this.IdOrigem,
            this.DataVencimento,
            this.DataFluxoDeCaixa,
            this.DataEmissao,
            this.NomeDoAnoAgricola,
            this.Tipo,
            this.NomeDaEmpresa,
            this.CnpjCpfDoFornecedor,
            this.NomeECodigoDoFornecedor,
            this.NomeFantasiaDoFornecedor,
            this.Observacoes,
            this.HistoricoLCDPR,
            this.NomeDaUnidadeDeNegocio,
            this.NomesDasCategorias,
            this.NumeroDocumento,
            this.DataDeEmissaoDaNF,
            this.NumeroDoPedido,
            this.NumeroDoContratoDeFinanciamento,
            this.NumeroParcela,
            this.NomeDaMoeda,
            this.ValorTotalEmMoedaEstrangeira,
            this.SaldoAPagarEmMoedaEstrangeira,
            this.ValorPrincipal,
            this.ValorAcrescimosEDescontos,
            this.Valor,
            this.ValorAutorizado,
            this.ValorPago,
            this.SaldoAPagar,
            this.ValorPrincipalPago,
            this.SaldoPrincipalAPagar,
            this.SaldoDeAdiantamentos,
            this.DataPagamento,
            this.DiasDeAtraso,
            this.Contabilizada,
            this.DescricaoDaContaDebito,
            this.DescricaoDaContaCredito,
            this.FormaDeCobranca,
            this.BancoParaDeposito,
            this.SituacaoDoCodigoDeBarras,
            this.Tag1,
            this.Tag2});
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 78);
            this.grid.Margin = new System.Windows.Forms.Padding(1);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(1035, 345);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 0;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            this.grid.DoubleClick += new System.EventHandler(this.btAlterar_Click);
            this.grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_KeyPress);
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
            this.ImagemAlerta.Frozen = true;
            this.ImagemAlerta.HeaderText = "";
            this.ImagemAlerta.MinimumWidth = 6;
            this.ImagemAlerta.Name = "ImagemAlerta";
            this.ImagemAlerta.ReadOnly = true;
            this.ImagemAlerta.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.ImagemAnotacoes.Frozen = true;
            this.ImagemAnotacoes.HeaderText = "";
            this.ImagemAnotacoes.MinimumWidth = 6;
            this.ImagemAnotacoes.Name = "ImagemAnotacoes";
            this.ImagemAnotacoes.ReadOnly = true;
            this.ImagemAnotacoes.Visible = false;
            this.ImagemAnotacoes.Width = 25;
            //
            // ImagemAnexo
            //
            this.ImagemAnexo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ImagemAnexo.DataPropertyName = "ImagemAnexo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle4.NullValue")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.ImagemAnexo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ImagemAnexo.Frozen = true;
            this.ImagemAnexo.HeaderText = "";
            this.ImagemAnexo.MinimumWidth = 6;
            this.ImagemAnexo.Name = "ImagemAnexo";
            this.ImagemAnexo.ReadOnly = true;
            this.ImagemAnexo.Visible = false;
            this.ImagemAnexo.Width = 25;
            //
            // Id
            //
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "####";
            dataGridViewCellStyle7.NullValue = null;
            this.Id.DefaultCellStyle = dataGridViewCellStyle7;
            this.Id.HeaderText = "Nr";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 50;
            //
            // IdOrigem
            //
            this.IdOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdOrigem.DataPropertyName = "IdOrigem";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#";
            this.IdOrigem.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "dd/MM/yy";
            dataGridViewCellStyle9.NullValue = null;
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle9;
            this.DataVencimento.FillWeight = 65.98985F;
            this.DataVencimento.HeaderText = "Vencto";
            this.DataVencimento.MinimumWidth = 70;
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataVencimento.Width = 70;
            //
            // DataFluxoDeCaixa
            //
            this.DataFluxoDeCaixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataFluxoDeCaixa.DataPropertyName = "DataFluxoDeCaixa";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            this.DataFluxoDeCaixa.DefaultCellStyle = dataGridViewCellStyle10;
            this.DataFluxoDeCaixa.HeaderText = "Fluxo_Caixa";
            this.DataFluxoDeCaixa.MinimumWidth = 6;
            this.DataFluxoDeCaixa.Name = "DataFluxoDeCaixa";
            this.DataFluxoDeCaixa.ReadOnly = true;
            this.DataFluxoDeCaixa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataFluxoDeCaixa.Visible = false;
            this.DataFluxoDeCaixa.Width = 70;
            //
            // DataEmissao
            //
            this.DataEmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEmissao.DataPropertyName = "DataEmissao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "dd/MM/yy";
            dataGridViewCellStyle11.NullValue = null;
            this.DataEmissao.DefaultCellStyle = dataGridViewCellStyle11;
            this.DataEmissao.HeaderText = "Emissão";
            this.DataEmissao.MinimumWidth = 6;
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.ReadOnly = true;
            this.DataEmissao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataEmissao.Width = 70;
            //
            // NomeDoAnoAgricola
            //
            this.NomeDoAnoAgricola.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoAnoAgricola.DataPropertyName = "NomeDoAnoAgricola";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDoAnoAgricola.DefaultCellStyle = dataGridViewCellStyle12;
            this.NomeDoAnoAgricola.HeaderText = "Ano_Agrícola";
            this.NomeDoAnoAgricola.MinimumWidth = 6;
            this.NomeDoAnoAgricola.Name = "NomeDoAnoAgricola";
            this.NomeDoAnoAgricola.ReadOnly = true;
            this.NomeDoAnoAgricola.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoAnoAgricola.Visible = false;
            //
            // Tipo
            //
            this.Tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Tipo.DataPropertyName = "Tipo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tipo.DefaultCellStyle = dataGridViewCellStyle13;
            this.Tipo.FillWeight = 65.98985F;
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.MinimumWidth = 60;
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tipo.Width = 60;
            //
            // NomeDaEmpresa
            //
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle14;
            this.NomeDaEmpresa.FillWeight = 30F;
            this.NomeDaEmpresa.HeaderText = "Sacado";
            this.NomeDaEmpresa.MinimumWidth = 6;
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Visible = false;
            this.NomeDaEmpresa.Width = 250;
            //
            // CnpjCpfDoFornecedor
            //
            this.CnpjCpfDoFornecedor.DataPropertyName = "CnpjCpfDoFornecedor";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CnpjCpfDoFornecedor.DefaultCellStyle = dataGridViewCellStyle15;
            this.CnpjCpfDoFornecedor.HeaderText = "CNPJ/CPF_Fornecedor";
            this.CnpjCpfDoFornecedor.MinimumWidth = 6;
            this.CnpjCpfDoFornecedor.Name = "CnpjCpfDoFornecedor";
            this.CnpjCpfDoFornecedor.ReadOnly = true;
            this.CnpjCpfDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CnpjCpfDoFornecedor.Width = 110;
            //
            // NomeECodigoDoFornecedor
            //
            this.NomeECodigoDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeECodigoDoFornecedor.DataPropertyName = "NomeECodigoDoFornecedor";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeECodigoDoFornecedor.DefaultCellStyle = dataGridViewCellStyle16;
            this.NomeECodigoDoFornecedor.FillWeight = 40F;
            this.NomeECodigoDoFornecedor.HeaderText = "Razão Social_Fornecedor";
            this.NomeECodigoDoFornecedor.MinimumWidth = 6;
            this.NomeECodigoDoFornecedor.Name = "NomeECodigoDoFornecedor";
            this.NomeECodigoDoFornecedor.ReadOnly = true;
            this.NomeECodigoDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeECodigoDoFornecedor.Visible = false;
            this.NomeECodigoDoFornecedor.Width = 300;
            //
            // NomeFantasiaDoFornecedor
            //
            this.NomeFantasiaDoFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeFantasiaDoFornecedor.DataPropertyName = "NomeFantasiaDoFornecedor";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeFantasiaDoFornecedor.DefaultCellStyle = dataGridViewCellStyle17;
            this.NomeFantasiaDoFornecedor.HeaderText = "Nome Fantasia_Fornecedor";
            this.NomeFantasiaDoFornecedor.MinimumWidth = 6;
            this.NomeFantasiaDoFornecedor.Name = "NomeFantasiaDoFornecedor";
            this.NomeFantasiaDoFornecedor.ReadOnly = true;
            this.NomeFantasiaDoFornecedor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeFantasiaDoFornecedor.Width = 300;
            //
            // Observacoes
            //
            this.Observacoes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Observacoes.DataPropertyName = "Observacoes";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Observacoes.DefaultCellStyle = dataGridViewCellStyle18;
            this.Observacoes.HeaderText = "Observações";
            this.Observacoes.MinimumWidth = 6;
            this.Observacoes.Name = "Observacoes";
            this.Observacoes.ReadOnly = true;
            this.Observacoes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Observacoes.Visible = false;
            this.Observacoes.Width = 350;
            //
            // HistoricoLCDPR
            //
            this.HistoricoLCDPR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HistoricoLCDPR.DataPropertyName = "HistoricoLCDPR";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.HistoricoLCDPR.DefaultCellStyle = dataGridViewCellStyle19;
            this.HistoricoLCDPR.HeaderText = "Histórico LCDPR";
            this.HistoricoLCDPR.MinimumWidth = 6;
            this.HistoricoLCDPR.Name = "HistoricoLCDPR";
            this.HistoricoLCDPR.ReadOnly = true;
            this.HistoricoLCDPR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HistoricoLCDPR.Visible = false;
            //
            // NomeDaUnidadeDeNegocio
            //
            this.NomeDaUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaUnidadeDeNegocio.DataPropertyName = "NomeDaUnidadeDeNegocio";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaUnidadeDeNegocio.DefaultCellStyle = dataGridViewCellStyle20;
            this.NomeDaUnidadeDeNegocio.HeaderText = "Unidade de Negócio";
            this.NomeDaUnidadeDeNegocio.MinimumWidth = 6;
            this.NomeDaUnidadeDeNegocio.Name = "NomeDaUnidadeDeNegocio";
            this.NomeDaUnidadeDeNegocio.ReadOnly = true;
            this.NomeDaUnidadeDeNegocio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaUnidadeDeNegocio.Visible = false;
            this.NomeDaUnidadeDeNegocio.Width = 200;
            //
            // NomesDasCategorias
            //
            this.NomesDasCategorias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomesDasCategorias.DataPropertyName = "NomesDasCategorias";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomesDasCategorias.DefaultCellStyle = dataGridViewCellStyle21;
            this.NomesDasCategorias.HeaderText = "Categoria(s)";
            this.NomesDasCategorias.MinimumWidth = 6;
            this.NomesDasCategorias.Name = "NomesDasCategorias";
            this.NomesDasCategorias.ReadOnly = true;
            this.NomesDasCategorias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomesDasCategorias.Visible = false;
            this.NomesDasCategorias.Width = 150;
            //
            // NumeroDocumento
            //
            this.NumeroDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle22;
            this.NumeroDocumento.FillWeight = 20F;
            this.NumeroDocumento.HeaderText = "Documento";
            this.NumeroDocumento.MinimumWidth = 6;
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            this.NumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDocumento.Width = 150;
            //
            // DataDeEmissaoDaNF
            //
            this.DataDeEmissaoDaNF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDeEmissaoDaNF.DataPropertyName = "DataDeEmissaoDaNF";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "dd/MM/yyyy";
            this.DataDeEmissaoDaNF.DefaultCellStyle = dataGridViewCellStyle23;
            this.DataDeEmissaoDaNF.HeaderText = "Data_Emissão NF";
            this.DataDeEmissaoDaNF.MinimumWidth = 6;
            this.DataDeEmissaoDaNF.Name = "DataDeEmissaoDaNF";
            this.DataDeEmissaoDaNF.ReadOnly = true;
            this.DataDeEmissaoDaNF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDeEmissaoDaNF.Visible = false;
            this.DataDeEmissaoDaNF.Width = 80;
            //
            // NumeroDoPedido
            //
            this.NumeroDoPedido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDoPedido.DataPropertyName = "NumeroDoPedido";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDoPedido.DefaultCellStyle = dataGridViewCellStyle24;
            this.NumeroDoPedido.HeaderText = "Pedido";
            this.NumeroDoPedido.MinimumWidth = 6;
            this.NumeroDoPedido.Name = "NumeroDoPedido";
            this.NumeroDoPedido.ReadOnly = true;
            this.NumeroDoPedido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoPedido.Visible = false;
            this.NumeroDoPedido.Width = 150;
            //
            // NumeroDoContratoDeFinanciamento
            //
            this.NumeroDoContratoDeFinanciamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDoContratoDeFinanciamento.DataPropertyName = "NumeroDoContratoDeFinanciamento";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoContratoDeFinanciamento.DefaultCellStyle = dataGridViewCellStyle25;
            this.NumeroDoContratoDeFinanciamento.HeaderText = "Contrato";
            this.NumeroDoContratoDeFinanciamento.MinimumWidth = 6;
            this.NumeroDoContratoDeFinanciamento.Name = "NumeroDoContratoDeFinanciamento";
            this.NumeroDoContratoDeFinanciamento.ReadOnly = true;
            this.NumeroDoContratoDeFinanciamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoContratoDeFinanciamento.Visible = false;
            this.NumeroDoContratoDeFinanciamento.Width = 150;
            //
            // NumeroParcela
            //
            this.NumeroParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroParcela.DataPropertyName = "NumeroParcela";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroParcela.DefaultCellStyle = dataGridViewCellStyle26;
            this.NumeroParcela.HeaderText = "Parc.";
            this.NumeroParcela.MinimumWidth = 6;
            this.NumeroParcela.Name = "NumeroParcela";
            this.NumeroParcela.ReadOnly = true;
            this.NumeroParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroParcela.Width = 60;
            //
            // NomeDaMoeda
            //
            this.NomeDaMoeda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeDaMoeda.DataPropertyName = "NomeDaMoeda";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NomeDaMoeda.DefaultCellStyle = dataGridViewCellStyle27;
            this.NomeDaMoeda.HeaderText = "Moeda";
            this.NomeDaMoeda.MinimumWidth = 6;
            this.NomeDaMoeda.Name = "NomeDaMoeda";
            this.NomeDaMoeda.ReadOnly = true;
            this.NomeDaMoeda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaMoeda.Visible = false;
            this.NomeDaMoeda.Width = 80;
            //
            // ValorTotalEmMoedaEstrangeira
            //
            this.ValorTotalEmMoedaEstrangeira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorTotalEmMoedaEstrangeira.DataPropertyName = "ValorTotalEmMoedaEstrangeira";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "#,##0.00";
            this.ValorTotalEmMoedaEstrangeira.DefaultCellStyle = dataGridViewCellStyle28;
            this.ValorTotalEmMoedaEstrangeira.HeaderText = "Valor Total em_Moeda Estrangeira";
            this.ValorTotalEmMoedaEstrangeira.MinimumWidth = 6;
            this.ValorTotalEmMoedaEstrangeira.Name = "ValorTotalEmMoedaEstrangeira";
            this.ValorTotalEmMoedaEstrangeira.ReadOnly = true;
            this.ValorTotalEmMoedaEstrangeira.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorTotalEmMoedaEstrangeira.Visible = false;
            this.ValorTotalEmMoedaEstrangeira.Width = 110;
            //
            // SaldoAPagarEmMoedaEstrangeira
            //
            this.SaldoAPagarEmMoedaEstrangeira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoAPagarEmMoedaEstrangeira.DataPropertyName = "SaldoAPagarEmMoedaEstrangeira";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "#,##0.00";
            this.SaldoAPagarEmMoedaEstrangeira.DefaultCellStyle = dataGridViewCellStyle29;
            this.SaldoAPagarEmMoedaEstrangeira.HeaderText = "Saldo a Pagar_Moeda Estrangeira";
            this.SaldoAPagarEmMoedaEstrangeira.MinimumWidth = 6;
            this.SaldoAPagarEmMoedaEstrangeira.Name = "SaldoAPagarEmMoedaEstrangeira";
            this.SaldoAPagarEmMoedaEstrangeira.ReadOnly = true;
            this.SaldoAPagarEmMoedaEstrangeira.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoAPagarEmMoedaEstrangeira.Width = 110;
            //
            // ValorPrincipal
            //
            this.ValorPrincipal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipal.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "#,##0.00";
            this.ValorPrincipal.DefaultCellStyle = dataGridViewCellStyle30;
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
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "#,##0.00";
            this.ValorAcrescimosEDescontos.DefaultCellStyle = dataGridViewCellStyle31;
            this.ValorAcrescimosEDescontos.HeaderText = "Valor Acréscimos e_Descontos_R$)";
            this.ValorAcrescimosEDescontos.MinimumWidth = 6;
            this.ValorAcrescimosEDescontos.Name = "ValorAcrescimosEDescontos";
            this.ValorAcrescimosEDescontos.ReadOnly = true;
            this.ValorAcrescimosEDescontos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorAcrescimosEDescontos.Visible = false;
            this.ValorAcrescimosEDescontos.Width = 125;
            //
            // Valor
            //
            this.Valor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "#,##0.00";
            dataGridViewCellStyle32.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle32;
            this.Valor.FillWeight = 65.98985F;
            this.Valor.HeaderText = "Valor Total_(R$)";
            this.Valor.MinimumWidth = 6;
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Valor.Width = 125;
            //
            // ValorAutorizado
            //
            this.ValorAutorizado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorAutorizado.DataPropertyName = "ValorAutorizado";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "#,##0.00";
            this.ValorAutorizado.DefaultCellStyle = dataGridViewCellStyle33;
            this.ValorAutorizado.HeaderText = "Valor Autorizado_(R$)";
            this.ValorAutorizado.MinimumWidth = 6;
            this.ValorAutorizado.Name = "ValorAutorizado";
            this.ValorAutorizado.ReadOnly = true;
            this.ValorAutorizado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorAutorizado.Visible = false;
            this.ValorAutorizado.Width = 125;
            //
            // ValorPago
            //
            this.ValorPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPago.DataPropertyName = "ValorPago";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "#,##0.00";
            dataGridViewCellStyle34.NullValue = null;
            this.ValorPago.DefaultCellStyle = dataGridViewCellStyle34;
            this.ValorPago.HeaderText = "Valor Pago_(R$)";
            this.ValorPago.MinimumWidth = 6;
            this.ValorPago.Name = "ValorPago";
            this.ValorPago.ReadOnly = true;
            this.ValorPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorPago.Visible = false;
            this.ValorPago.Width = 125;
            //
            // SaldoAPagar
            //
            this.SaldoAPagar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoAPagar.DataPropertyName = "SaldoAPagar";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "#,##0.00";
            dataGridViewCellStyle35.NullValue = null;
            this.SaldoAPagar.DefaultCellStyle = dataGridViewCellStyle35;
            this.SaldoAPagar.HeaderText = "Saldo a Pagar_(R$)";
            this.SaldoAPagar.MinimumWidth = 6;
            this.SaldoAPagar.Name = "SaldoAPagar";
            this.SaldoAPagar.ReadOnly = true;
            this.SaldoAPagar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoAPagar.Width = 125;
            //
            // ValorPrincipalPago
            //
            this.ValorPrincipalPago.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipalPago.DataPropertyName = "ValorPrincipalPago";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "#,##0.00";
            this.ValorPrincipalPago.DefaultCellStyle = dataGridViewCellStyle36;
            this.ValorPrincipalPago.HeaderText = "Valor Principal_Pago_(R$)";
            this.ValorPrincipalPago.MinimumWidth = 6;
            this.ValorPrincipalPago.Name = "ValorPrincipalPago";
            this.ValorPrincipalPago.ReadOnly = true;
            this.ValorPrincipalPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorPrincipalPago.Visible = false;
            this.ValorPrincipalPago.Width = 125;
            //
            // SaldoPrincipalAPagar
            //
            this.SaldoPrincipalAPagar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoPrincipalAPagar.DataPropertyName = "SaldoPrincipalAPagar";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "#,##0.00";
            this.SaldoPrincipalAPagar.DefaultCellStyle = dataGridViewCellStyle37;
            this.SaldoPrincipalAPagar.HeaderText = "Saldo Principal_a Pagar_(R$)";
            this.SaldoPrincipalAPagar.MinimumWidth = 6;
            this.SaldoPrincipalAPagar.Name = "SaldoPrincipalAPagar";
            this.SaldoPrincipalAPagar.ReadOnly = true;
            this.SaldoPrincipalAPagar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoPrincipalAPagar.Visible = false;
            this.SaldoPrincipalAPagar.Width = 125;
            //
            // SaldoDeAdiantamentos
            //
            this.SaldoDeAdiantamentos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SaldoDeAdiantamentos.DataPropertyName = "SaldoDeAdiantamentos";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.SaldoDeAdiantamentos.DefaultCellStyle = dataGridViewCellStyle38;
            this.SaldoDeAdiantamentos.HeaderText = "Adiantamentos_(R$)";
            this.SaldoDeAdiantamentos.MinimumWidth = 6;
            this.SaldoDeAdiantamentos.Name = "SaldoDeAdiantamentos";
            this.SaldoDeAdiantamentos.ReadOnly = true;
            this.SaldoDeAdiantamentos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SaldoDeAdiantamentos.Width = 125;
            //
            // DataPagamento
            //
            this.DataPagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataPagamento.DataPropertyName = "DataDoUltimoPagamento";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Format = "dd/MM/yy";
            dataGridViewCellStyle39.NullValue = null;
            this.DataPagamento.DefaultCellStyle = dataGridViewCellStyle39;
            this.DataPagamento.HeaderText = "Data do_Último Pgto";
            this.DataPagamento.MinimumWidth = 70;
            this.DataPagamento.Name = "DataPagamento";
            this.DataPagamento.ReadOnly = true;
            this.DataPagamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataPagamento.Width = 70;
            //
            // DiasDeAtraso
            //
            this.DiasDeAtraso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiasDeAtraso.DataPropertyName = "DiasDeAtraso";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.Format = "#";
            this.DiasDeAtraso.DefaultCellStyle = dataGridViewCellStyle40;
            this.DiasDeAtraso.HeaderText = "Dias_Atraso";
            this.DiasDeAtraso.MinimumWidth = 6;
            this.DiasDeAtraso.Name = "DiasDeAtraso";
            this.DiasDeAtraso.ReadOnly = true;
            this.DiasDeAtraso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiasDeAtraso.Visible = false;
            this.DiasDeAtraso.Width = 125;
            //
            // Contabilizada
            //
            this.Contabilizada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Contabilizada.DataPropertyName = "Contabilizacao";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Contabilizada.DefaultCellStyle = dataGridViewCellStyle41;
            this.Contabilizada.HeaderText = "Contab.";
            this.Contabilizada.MinimumWidth = 6;
            this.Contabilizada.Name = "Contabilizada";
            this.Contabilizada.ReadOnly = true;
            this.Contabilizada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Contabilizada.Width = 125;
            //
            // DescricaoDaContaDebito
            //
            this.DescricaoDaContaDebito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaDebito.DataPropertyName = "DescricaoDaContaDebito";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaDebito.DefaultCellStyle = dataGridViewCellStyle42;
            this.DescricaoDaContaDebito.HeaderText = "Conta Débito";
            this.DescricaoDaContaDebito.MinimumWidth = 6;
            this.DescricaoDaContaDebito.Name = "DescricaoDaContaDebito";
            this.DescricaoDaContaDebito.ReadOnly = true;
            this.DescricaoDaContaDebito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaContaDebito.Visible = false;
            //
            // DescricaoDaContaCredito
            //
            this.DescricaoDaContaCredito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDaContaCredito.DataPropertyName = "DescricaoDaContaCredito";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaCredito.DefaultCellStyle = dataGridViewCellStyle43;
            this.DescricaoDaContaCredito.HeaderText = "Conta Crédito";
            this.DescricaoDaContaCredito.MinimumWidth = 6;
            this.DescricaoDaContaCredito.Name = "DescricaoDaContaCredito";
            this.DescricaoDaContaCredito.ReadOnly = true;
            this.DescricaoDaContaCredito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDaContaCredito.Visible = false;
            //
            // FormaDeCobranca
            //
            this.FormaDeCobranca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FormaDeCobranca.DataPropertyName = "FormaDeCobranca";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FormaDeCobranca.DefaultCellStyle = dataGridViewCellStyle44;
            this.FormaDeCobranca.HeaderText = "Forma Cobrança";
            this.FormaDeCobranca.MinimumWidth = 6;
            this.FormaDeCobranca.Name = "FormaDeCobranca";
            this.FormaDeCobranca.ReadOnly = true;
            this.FormaDeCobranca.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FormaDeCobranca.Visible = false;
            this.FormaDeCobranca.Width = 120;
            //
            // BancoParaDeposito
            //
            this.BancoParaDeposito.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BancoParaDeposito.DataPropertyName = "BancoParaDeposito";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BancoParaDeposito.DefaultCellStyle = dataGridViewCellStyle45;
            this.BancoParaDeposito.HeaderText = "Banco Para_Depósito";
            this.BancoParaDeposito.MinimumWidth = 6;
            this.BancoParaDeposito.Name = "BancoParaDeposito";
            this.BancoParaDeposito.ReadOnly = true;
            this.BancoParaDeposito.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BancoParaDeposito.Visible = false;
            //
            // SituacaoDoCodigoDeBarras
            //
            this.SituacaoDoCodigoDeBarras.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SituacaoDoCodigoDeBarras.DataPropertyName = "SituacaoDoCodigoDeBarras";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SituacaoDoCodigoDeBarras.DefaultCellStyle = dataGridViewCellStyle46;
            this.SituacaoDoCodigoDeBarras.HeaderText = "Cód.Barras";
            this.SituacaoDoCodigoDeBarras.MinimumWidth = 6;
            this.SituacaoDoCodigoDeBarras.Name = "SituacaoDoCodigoDeBarras";
            this.SituacaoDoCodigoDeBarras.ReadOnly = true;
            this.SituacaoDoCodigoDeBarras.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SituacaoDoCodigoDeBarras.Visible = false;
            this.SituacaoDoCodigoDeBarras.Width = 65;
            //
            // Tag1
            //
            this.Tag1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Tag1.DataPropertyName = "Tag1";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Tag1.DefaultCellStyle = dataGridViewCellStyle47;
            this.Tag1.HeaderText = "Tag1";
            this.Tag1.MinimumWidth = 6;
            this.Tag1.Name = "Tag1";
            this.Tag1.ReadOnly = true;
            this.Tag1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tag1.Visible = false;
            this.Tag1.Width = 150;
            //
            // Tag2
            //
            this.Tag2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Tag2.DataPropertyName = "Tag2";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Tag2.DefaultCellStyle = dataGridViewCellStyle48;
            this.Tag2.HeaderText = "Tag2";
            this.Tag2.MinimumWidth = 6;
            this.Tag2.Name = "Tag2";
            this.Tag2.ReadOnly = true;
            this.Tag2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tag2.Visible = false;
            this.Tag2.Width = 150;
            //
            // contextMenu
            //
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miIncluir,
            this.miAlterar,
            this.miExcluir,
            this.miSalvarComo,
            this.toolStripMenuItem2,
            this.miVencimento,
            this.miPagamento,
            this.miCodigoDeBarras,
            this.miFixacoesDeCambio,
            this.toolStripSeparator6,
            this.miConsultar,
            this.miConsultarLog,
            this.miConsultarOrigens,
            this.toolStripSeparator8,
            this.miAlterarDataDoFluxoDeCaixa,
            this.miAtribuirTags,
            this.miRelatorio,
            this.miSubstituirBaixas});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(236, 352);
            //
            // miIncluir
            //
            this.miIncluir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miIncluirContaAPagar,
            this.miIncluirContaAPagarParcelada,
            this.miIncluirContaAPagarRecorrente});
            this.miIncluir.Name = "miIncluir";
            this.miIncluir.Size = new System.Drawing.Size(235, 22);
            this.miIncluir.Text = "Incluir";
            //
            // miIncluirContaAPagar
            //
            this.miIncluirContaAPagar.Name = "miIncluirContaAPagar";
            this.miIncluirContaAPagar.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.miIncluirContaAPagar.Size = new System.Drawing.Size(214, 22);
            this.miIncluirContaAPagar.Text = "Conta a pagar...";
            this.miIncluirContaAPagar.Click += new System.EventHandler(this.mnIncluirContaAPagar_Click);
            //
            // miIncluirContaAPagarParcelada
            //
            this.miIncluirContaAPagarParcelada.Name = "miIncluirContaAPagarParcelada";
            this.miIncluirContaAPagarParcelada.Size = new System.Drawing.Size(214, 22);
            this.miIncluirContaAPagarParcelada.Text = "Conta a pagar parcelada...";
            this.miIncluirContaAPagarParcelada.Click += new System.EventHandler(this.mnIncluirContaAPagarParcelada_Click);
            //
            // miIncluirContaAPagarRecorrente
            //
            this.miIncluirContaAPagarRecorrente.Name = "miIncluirContaAPagarRecorrente";
            this.miIncluirContaAPagarRecorrente.Size = new System.Drawing.Size(214, 22);
            this.miIncluirContaAPagarRecorrente.Text = "Conta a pagar recorrente...";
            this.miIncluirContaAPagarRecorrente.Click += new System.EventHandler(this.mnIncluirContaAPagarRecorrente_Click);
            //
            // miAlterar
            //
            this.miAlterar.Name = "miAlterar";
            this.miAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.miAlterar.Size = new System.Drawing.Size(235, 22);
            this.miAlterar.Text = "Alterar...";
            this.miAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            //
            // miExcluir
            //
            this.miExcluir.Name = "miExcluir";
            this.miExcluir.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.miExcluir.Size = new System.Drawing.Size(235, 22);
            this.miExcluir.Text = "Excluir...";
            this.miExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            //
            // miSalvarComo
            //
            this.miSalvarComo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSalvarComoContaAPagar,
            this.miSalvarComoContaAPagarParcelada,
            this.miSalvarComoContaAPagarRecorrente});
            this.miSalvarComo.Name = "miSalvarComo";
            this.miSalvarComo.Size = new System.Drawing.Size(235, 22);
            this.miSalvarComo.Text = "Salvar como";
            //
            // miSalvarComoContaAPagar
            //
            this.miSalvarComoContaAPagar.Name = "miSalvarComoContaAPagar";
            this.miSalvarComoContaAPagar.Size = new System.Drawing.Size(243, 22);
            this.miSalvarComoContaAPagar.Text = "Nova conta a pagar...";
            this.miSalvarComoContaAPagar.Click += new System.EventHandler(this.mnSalvarComoContaAPagar_Click);
            //
            // miSalvarComoContaAPagarParcelada
            //
            this.miSalvarComoContaAPagarParcelada.Name = "miSalvarComoContaAPagarParcelada";
            this.miSalvarComoContaAPagarParcelada.Size = new System.Drawing.Size(243, 22);
            this.miSalvarComoContaAPagarParcelada.Text = "Nova conta a pagar parcelada...";
            this.miSalvarComoContaAPagarParcelada.Click += new System.EventHandler(this.mnSalvarComoContaAPagarParcelada_Click);
            //
            // miSalvarComoContaAPagarRecorrente
            //
            this.miSalvarComoContaAPagarRecorrente.Name = "miSalvarComoContaAPagarRecorrente";
            this.miSalvarComoContaAPagarRecorrente.Size = new System.Drawing.Size(243, 22);
            this.miSalvarComoContaAPagarRecorrente.Text = "Nova conta a pagar recorrente...";
            this.miSalvarComoContaAPagarRecorrente.Click += new System.EventHandler(this.mnSalvarComoContaAPagarRecorrente_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(232, 6);
            //
            // miVencimento
            //
            this.miVencimento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAlterarVencimento,
            this.miConsolidar,
            this.miParcelar});
            this.miVencimento.Name = "miVencimento";
            this.miVencimento.Size = new System.Drawing.Size(235, 22);
            this.miVencimento.Text = "Vencimento";
            //
            // miAlterarVencimento
            //
            this.miAlterarVencimento.Name = "miAlterarVencimento";
            this.miAlterarVencimento.Size = new System.Drawing.Size(140, 22);
            this.miAlterarVencimento.Text = "Alterar...";
            this.miAlterarVencimento.Click += new System.EventHandler(this.mnAlterarVencimento_Click);
            //
            // miConsolidar
            //
            this.miConsolidar.Name = "miConsolidar";
            this.miConsolidar.Size = new System.Drawing.Size(140, 22);
            this.miConsolidar.Text = "Consolidar...";
            this.miConsolidar.Click += new System.EventHandler(this.mnConsolidar_Click);
            //
            // miParcelar
            //
            this.miParcelar.Name = "miParcelar";
            this.miParcelar.Size = new System.Drawing.Size(140, 22);
            this.miParcelar.Text = "Parcelar...";
            this.miParcelar.Click += new System.EventHandler(this.miParcelar_Click);
            //
            // miPagamento
            //
            this.miPagamento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAutorizar,
            this.miLancarPagamento,
            this.miBaixarAdiantamento,
            this.miConsultarPagamentos});
            this.miPagamento.Name = "miPagamento";
            this.miPagamento.Size = new System.Drawing.Size(235, 22);
            this.miPagamento.Text = "Pagamento";
            //
            // miAutorizar
            //
            this.miAutorizar.Name = "miAutorizar";
            this.miAutorizar.Size = new System.Drawing.Size(203, 22);
            this.miAutorizar.Text = "Autorizar...";
            this.miAutorizar.Click += new System.EventHandler(this.mnAutorizarPagamento_Click);
            //
            // miLancarPagamento
            //
            this.miLancarPagamento.Name = "miLancarPagamento";
            this.miLancarPagamento.Size = new System.Drawing.Size(203, 22);
            this.miLancarPagamento.Text = "Lançar pagamento...";
            this.miLancarPagamento.Click += new System.EventHandler(this.btLancarPagamento_Click);
            //
            // miBaixarAdiantamento
            //
            this.miBaixarAdiantamento.Name = "miBaixarAdiantamento";
            this.miBaixarAdiantamento.Size = new System.Drawing.Size(203, 22);
            this.miBaixarAdiantamento.Text = "Baixar adiantamento...";
            this.miBaixarAdiantamento.Click += new System.EventHandler(this.btCompensar_Click);
            //
            // miConsultarPagamentos
            //
            this.miConsultarPagamentos.Name = "miConsultarPagamentos";
            this.miConsultarPagamentos.Size = new System.Drawing.Size(203, 22);
            this.miConsultarPagamentos.Text = "Consultar pagamentos...";
            this.miConsultarPagamentos.Click += new System.EventHandler(this.mnConsultarPagamentos_Click);
            //
            // miCodigoDeBarras
            //
            this.miCodigoDeBarras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLancarCodigoDeBarras,
            this.miRemoverCodigoDeBarras});
            this.miCodigoDeBarras.Name = "miCodigoDeBarras";
            this.miCodigoDeBarras.Size = new System.Drawing.Size(235, 22);
            this.miCodigoDeBarras.Text = "Código de barras";
            //
            // miLancarCodigoDeBarras
            //
            this.miLancarCodigoDeBarras.Name = "miLancarCodigoDeBarras";
            this.miLancarCodigoDeBarras.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.miLancarCodigoDeBarras.Size = new System.Drawing.Size(154, 22);
            this.miLancarCodigoDeBarras.Text = "Informar...";
            this.miLancarCodigoDeBarras.Click += new System.EventHandler(this.mnLancarCodigoDeBarras_Click);
            //
            // miRemoverCodigoDeBarras
            //
            this.miRemoverCodigoDeBarras.Name = "miRemoverCodigoDeBarras";
            this.miRemoverCodigoDeBarras.Size = new System.Drawing.Size(154, 22);
            this.miRemoverCodigoDeBarras.Text = "Remover";
            this.miRemoverCodigoDeBarras.Click += new System.EventHandler(this.mnRemoverCodigoDeBarras_Click);
            //
            // miFixacoesDeCambio
            //
            this.miFixacoesDeCambio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFixarCambio,
            this.miCancelarFixacao});
            this.miFixacoesDeCambio.Name = "miFixacoesDeCambio";
            this.miFixacoesDeCambio.Size = new System.Drawing.Size(235, 22);
            this.miFixacoesDeCambio.Text = "Câmbio";
            //
            // miFixarCambio
            //
            this.miFixarCambio.Name = "miFixarCambio";
            this.miFixarCambio.Size = new System.Drawing.Size(160, 22);
            this.miFixarCambio.Text = "Fixar...";
            this.miFixarCambio.Click += new System.EventHandler(this.miFixarCambio_Click);
            //
            // miCancelarFixacao
            //
            this.miCancelarFixacao.Name = "miCancelarFixacao";
            this.miCancelarFixacao.Size = new System.Drawing.Size(160, 22);
            this.miCancelarFixacao.Text = "Cancelar fixação";
            this.miCancelarFixacao.Click += new System.EventHandler(this.miCancelarFixacao_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(232, 6);
            //
            // miConsultar
            //
            this.miConsultar.Name = "miConsultar";
            this.miConsultar.Size = new System.Drawing.Size(235, 22);
            this.miConsultar.Text = "Consultar detalhes...";
            this.miConsultar.Click += new System.EventHandler(this.miConsultar_Click);
            //
            // miConsultarLog
            //
            this.miConsultarLog.Name = "miConsultarLog";
            this.miConsultarLog.Size = new System.Drawing.Size(235, 22);
            this.miConsultarLog.Text = "Consultar log...";
            this.miConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            //
            // miConsultarOrigens
            //
            this.miConsultarOrigens.Name = "miConsultarOrigens";
            this.miConsultarOrigens.Size = new System.Drawing.Size(235, 22);
            this.miConsultarOrigens.Text = "Consultar origens...";
            this.miConsultarOrigens.Click += new System.EventHandler(this.mnConsultarOrigem_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(232, 6);
            //
            // miAlterarDataDoFluxoDeCaixa
            //
            this.miAlterarDataDoFluxoDeCaixa.Name = "miAlterarDataDoFluxoDeCaixa";
            this.miAlterarDataDoFluxoDeCaixa.Size = new System.Drawing.Size(235, 22);
            this.miAlterarDataDoFluxoDeCaixa.Text = "Alterar data do fluxo de caixa...";
            this.miAlterarDataDoFluxoDeCaixa.Click += new System.EventHandler(this.mnAlterarDataDoFluxoDeCaixa_Click);
            //
            // miAtribuirTags
            //
            this.miAtribuirTags.Name = "miAtribuirTags";
            this.miAtribuirTags.Size = new System.Drawing.Size(235, 22);
            this.miAtribuirTags.Text = "Atribuir tags";
            this.miAtribuirTags.Click += new System.EventHandler(this.miAtribuirTags_Click);
            //
            // miRelatorio
            //
            this.miRelatorio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAtualizar,
            this.miSelecionarColunas,
            this.miExportarParaExcel,
            this.miExportarParaPdf});
            this.miRelatorio.Name = "miRelatorio";
            this.miRelatorio.Size = new System.Drawing.Size(235, 22);
            this.miRelatorio.Text = "Relatório";
            //
            // miAtualizar
            //
            this.miAtualizar.Name = "miAtualizar";
            this.miAtualizar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.miAtualizar.Size = new System.Drawing.Size(191, 22);
            this.miAtualizar.Text = "Atualizar";
            this.miAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            //
            // miSelecionarColunas
            //
            this.miSelecionarColunas.Name = "miSelecionarColunas";
            this.miSelecionarColunas.Size = new System.Drawing.Size(191, 22);
            this.miSelecionarColunas.Text = "Selecionar colunas...";
            this.miSelecionarColunas.Click += new System.EventHandler(this.miSelecionarColunas_Click);
            //
            // miExportarParaExcel
            //
            this.miExportarParaExcel.Name = "miExportarParaExcel";
            this.miExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.miExportarParaExcel.Size = new System.Drawing.Size(191, 22);
            this.miExportarParaExcel.Text = "Exportar para Excel";
            this.miExportarParaExcel.Click += new System.EventHandler(this.miExportarParaExcel_Click);
            //
            // miExportarParaPdf
            //
            this.miExportarParaPdf.Name = "miExportarParaPdf";
            this.miExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miExportarParaPdf.Size = new System.Drawing.Size(191, 22);
            this.miExportarParaPdf.Text = "Exportar para Pdf";
            this.miExportarParaPdf.Click += new System.EventHandler(this.miExportarParaPdf_Click);
            //
            // miSubstituirBaixas
            //
            this.miSubstituirBaixas.Name = "miSubstituirBaixas";
            this.miSubstituirBaixas.Size = new System.Drawing.Size(235, 22);
            this.miSubstituirBaixas.Text = "Substituir baixas...";
            this.miSubstituirBaixas.Click += new System.EventHandler(this.mnSubstituirBaixas_Click);
            //
            // bindingSource
            //
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.ContasAPagarViewModel.ItemVM);
            //
            // toolBar
            //
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.toolStripSeparator2,
            this.btLancarPagamento,
            this.btCompensar,
            this.btConsultarPagamentos,
            this.toolStripSeparator5,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar,
            this.btMaisAcoes});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1035, 50);
            this.toolBar.TabIndex = 1;
            this.toolBar.TabStop = true;
            //
            // btIncluir
            //
            this.btIncluir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnIncluirContaAPagar,
            this.mnIncluirContaAPagarParcelada,
            this.mnIncluirContaAPagarRecorrente});
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.mnIncluirContaAPagar.Size = new System.Drawing.Size(203, 22);
            this.mnIncluirContaAPagar.Text = "Conta a pagar";
            this.mnIncluirContaAPagar.Click += new System.EventHandler(this.mnIncluirContaAPagar_Click);
            //
            // mnIncluirContaAPagarParcelada
            //
            this.mnIncluirContaAPagarParcelada.Name = "mnIncluirContaAPagarParcelada";
            this.mnIncluirContaAPagarParcelada.Size = new System.Drawing.Size(203, 22);
            this.mnIncluirContaAPagarParcelada.Text = "Conta a pagar parcelada";
            this.mnIncluirContaAPagarParcelada.Click += new System.EventHandler(this.mnIncluirContaAPagarParcelada_Click);
            //
            // mnIncluirContaAPagarRecorrente
            //
            this.mnIncluirContaAPagarRecorrente.Name = "mnIncluirContaAPagarRecorrente";
            this.mnIncluirContaAPagarRecorrente.Size = new System.Drawing.Size(203, 22);
            this.mnIncluirContaAPagarRecorrente.Text = "Conta a pagar recorrente";
            this.mnIncluirContaAPagarRecorrente.Click += new System.EventHandler(this.mnIncluirContaAPagarRecorrente_Click);
            //
            // btAlterar
            //
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            //
            // btLancarPagamento
            //
            this.btLancarPagamento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btLancarPagamento.Image = ((System.Drawing.Image)(resources.GetObject("btLancarPagamento.Image")));
            this.btLancarPagamento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLancarPagamento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLancarPagamento.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btLancarPagamento.Name = "btLancarPagamento";
            this.btLancarPagamento.Size = new System.Drawing.Size(71, 41);
            this.btLancarPagamento.Text = "Lançar Pgto";
            this.btLancarPagamento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btLancarPagamento.ToolTipText = "Lançar pagamento (Enter)";
            this.btLancarPagamento.Click += new System.EventHandler(this.btLancarPagamento_Click);
            //
            // btCompensar
            //
            this.btCompensar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            // btConsultarPagamentos
            //
            this.btConsultarPagamentos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btConsultarPagamentos.Image = global::PelvoVo.Properties.Resources.money;
            this.btConsultarPagamentos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConsultarPagamentos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConsultarPagamentos.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConsultarPagamentos.Name = "btConsultarPagamentos";
            this.btConsultarPagamentos.Size = new System.Drawing.Size(93, 41);
            this.btConsultarPagamentos.Text = "Consultar Pgtos";
            this.btConsultarPagamentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConsultarPagamentos.Click += new System.EventHandler(this.btConsultarPagamentos_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            //
            // btAtualizar
            //
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            //
            // btExportar
            //
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            // btMaisAcoes
            //
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnAlterarVencimento,
            this.mnAlterarDataDoFluxoDeCaixa,
            this.miAlterarHistoricoLCDPR,
            this.mnConsultarOrigem,
            this.mnConsultar,
            this.mnExcluir,
            this.mnAutorizarPagamento,
            this.mnIncluirChequesAEmitir,
            this.mnConsultarResumo,
            this.miImportarRetornoBancario,
            this.toolStripMenuItem8,
            this.mnConsolidar,
            this.mnParcelar,
            this.toolStripMenuItem1,
            this.mnSalvarComoContaAPagar,
            this.mnSalvarComoContaAPagarParcelada,
            this.mnSalvarComoContaAPagarRecorrente,
            this.toolStripMenuItem9,
            this.mnFixarCambio,
            this.mnCancelarFixacao,
            this.divisorCodigoDeBarras,
            this.mnLancarCodigoDeBarras,
            this.mnRemoverCodigoDeBarras,
            this.toolStripMenuItem4,
            this.mnAnexarArquivos,
            this.mnConsultarAnexos,
            this.toolStripMenuItem3,
            this.mnSelecionarColunas,
            this.mnConsultarLog,
            this.toolStripMenuItem6,
            this.mnEmitirRecibo,
            this.mnGerenciarModelosDeRecibos,
            this.toolStripMenuItem5,
            this.mnIncluirAnotacao,
            this.divisorContratos,
            this.mnCriarContratoDeFinanciamento,
            this.mnVincularContratoDeFinanciamento,
            this.mnDesvincularContratoDeFinanciamento,
            this.toolStripMenuItem7,
            this.mnSubstituirBaixas,
            this.mnGerenciarModeloDeEmail});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.mnAlterarVencimento.Name = "mnAlterarVencimento";
            this.mnAlterarVencimento.Size = new System.Drawing.Size(383, 22);
            this.mnAlterarVencimento.Text = "Alterar vencimento...";
            this.mnAlterarVencimento.Click += new System.EventHandler(this.mnAlterarVencimento_Click);
            //
            // mnAlterarDataDoFluxoDeCaixa
            //
            this.mnAlterarDataDoFluxoDeCaixa.Name = "mnAlterarDataDoFluxoDeCaixa";
            this.mnAlterarDataDoFluxoDeCaixa.Size = new System.Drawing.Size(383, 22);
            this.mnAlterarDataDoFluxoDeCaixa.Text = "Alterar data do fluxo de caixa...";
            this.mnAlterarDataDoFluxoDeCaixa.Click += new System.EventHandler(this.mnAlterarDataDoFluxoDeCaixa_Click);
            //
            // miAlterarHistoricoLCDPR
            //
            this.miAlterarHistoricoLCDPR.Image = global::PelvoVo.Properties.Resources.page_edit;
            this.miAlterarHistoricoLCDPR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAlterarHistoricoLCDPR.Name = "miAlterarHistoricoLCDPR";
            this.miAlterarHistoricoLCDPR.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.miAlterarHistoricoLCDPR.Size = new System.Drawing.Size(383, 22);
            this.miAlterarHistoricoLCDPR.Text = "Alterar histórico LCDPR...";
            this.miAlterarHistoricoLCDPR.Click += new System.EventHandler(this.miAlterarHistoricoLCDPR_Click);
            //
            // mnConsultarOrigem
            //
            this.mnConsultarOrigem.Image = global::PelvoVo.Properties.Resources.application_link;
            this.mnConsultarOrigem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarOrigem.Name = "mnConsultarOrigem";
            this.mnConsultarOrigem.Size = new System.Drawing.Size(383, 22);
            this.mnConsultarOrigem.Text = "Consultar origem...";
            this.mnConsultarOrigem.Click += new System.EventHandler(this.mnConsultarOrigem_Click);
            //
            // mnConsultar
            //
            this.mnConsultar.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.mnConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Size = new System.Drawing.Size(383, 22);
            this.mnConsultar.Text = "Consultar...";
            this.mnConsultar.Click += new System.EventHandler(this.mnConsultar_Click);
            //
            // mnExcluir
            //
            this.mnExcluir.Image = global::PelvoVo.Properties.Resources.page_white_delete;
            this.mnExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluir.Name = "mnExcluir";
            this.mnExcluir.Size = new System.Drawing.Size(383, 22);
            this.mnExcluir.Text = "Excluir...";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            //
            // mnAutorizarPagamento
            //
            this.mnAutorizarPagamento.Image = global::PelvoVo.Properties.Resources.list_accept;
            this.mnAutorizarPagamento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAutorizarPagamento.Name = "mnAutorizarPagamento";
            this.mnAutorizarPagamento.Size = new System.Drawing.Size(383, 22);
            this.mnAutorizarPagamento.Text = "Autorizar pagamento...";
            this.mnAutorizarPagamento.Click += new System.EventHandler(this.mnAutorizarPagamento_Click);
            //
            // mnIncluirChequesAEmitir
            //
            this.mnIncluirChequesAEmitir.Image = global::PelvoVo.Properties.Resources.cash_single_edit16;
            this.mnIncluirChequesAEmitir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnIncluirChequesAEmitir.Name = "mnIncluirChequesAEmitir";
            this.mnIncluirChequesAEmitir.Size = new System.Drawing.Size(383, 22);
            this.mnIncluirChequesAEmitir.Text = "Incluir cheques a emitir...";
            this.mnIncluirChequesAEmitir.Click += new System.EventHandler(this.mnIncluirChequesAEmitir_Click);
            //
            // mnConsultarResumo
            //
            this.mnConsultarResumo.Image = global::PelvoVo.Properties.Resources.if_table_sum_64786;
            this.mnConsultarResumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarResumo.Name = "mnConsultarResumo";
            this.mnConsultarResumo.Size = new System.Drawing.Size(383, 22);
            this.mnConsultarResumo.Text = "Consultar resumo...";
            this.mnConsultarResumo.Click += new System.EventHandler(this.mnConsultarResumo_Click);
            //
            // miImportarRetornoBancario
            //
            this.miImportarRetornoBancario.Image = global::PelvoVo.Properties.Resources.file_upload_16;
            this.miImportarRetornoBancario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miImportarRetornoBancario.Name = "miImportarRetornoBancario";
            this.miImportarRetornoBancario.Size = new System.Drawing.Size(383, 22);
            this.miImportarRetornoBancario.Text = "Importar retorno bancário (cnab 240)...";
            this.miImportarRetornoBancario.Click += new System.EventHandler(this.btImportarRetornoBancario_Click);
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(380, 6);
            //
            // mnConsolidar
            //
            this.mnConsolidar.Image = global::PelvoVo.Properties.Resources.application;
            this.mnConsolidar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsolidar.Name = "mnConsolidar";
            this.mnConsolidar.Size = new System.Drawing.Size(383, 22);
            this.mnConsolidar.Text = "Consolidar...";
            this.mnConsolidar.Click += new System.EventHandler(this.mnConsolidar_Click);
            //
            // mnParcelar
            //
            this.mnParcelar.Image = global::PelvoVo.Properties.Resources.desdobramento;
            this.mnParcelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnParcelar.Name = "mnParcelar";
            this.mnParcelar.Size = new System.Drawing.Size(383, 22);
            this.mnParcelar.Text = "Parcelar...";
            this.mnParcelar.Click += new System.EventHandler(this.mnParcelar_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(380, 6);
            //
            // mnSalvarComoContaAPagar
            //
            this.mnSalvarComoContaAPagar.Name = "mnSalvarComoContaAPagar";
            this.mnSalvarComoContaAPagar.Size = new System.Drawing.Size(383, 22);
            this.mnSalvarComoContaAPagar.Text = "Salvar como nova conta a pagar...";
            this.mnSalvarComoContaAPagar.Click += new System.EventHandler(this.mnSalvarComoContaAPagar_Click);
            //
            // mnSalvarComoContaAPagarParcelada
            //
            this.mnSalvarComoContaAPagarParcelada.Name = "mnSalvarComoContaAPagarParcelada";
            this.mnSalvarComoContaAPagarParcelada.Size = new System.Drawing.Size(383, 22);
            this.mnSalvarComoContaAPagarParcelada.Text = "Salvar como nova conta a pagar parcelada...";
            this.mnSalvarComoContaAPagarParcelada.Click += new System.EventHandler(this.mnSalvarComoContaAPagarParcelada_Click);
            //
            // mnSalvarComoContaAPagarRecorrente
            //
            this.mnSalvarComoContaAPagarRecorrente.Name = "mnSalvarComoContaAPagarRecorrente";
            this.mnSalvarComoContaAPagarRecorrente.Size = new System.Drawing.Size(383, 22);
            this.mnSalvarComoContaAPagarRecorrente.Text = "Salvar como nova conta a pagar recorrente...";
            this.mnSalvarComoContaAPagarRecorrente.Click += new System.EventHandler(this.mnSalvarComoContaAPagarRecorrente_Click);
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(380, 6);
            //
            // mnFixarCambio
            //
            this.mnFixarCambio.Image = global::PelvoVo.Properties.Resources.fixacoes;
            this.mnFixarCambio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnFixarCambio.Name = "mnFixarCambio";
            this.mnFixarCambio.Size = new System.Drawing.Size(383, 22);
            this.mnFixarCambio.Text = "Fixar taxa de câmbio...";
            this.mnFixarCambio.Click += new System.EventHandler(this.miFixarCambio_Click);
            //
            // mnCancelarFixacao
            //
            this.mnCancelarFixacao.Name = "mnCancelarFixacao";
            this.mnCancelarFixacao.Size = new System.Drawing.Size(383, 22);
            this.mnCancelarFixacao.Text = "Cancelar fixação";
            this.mnCancelarFixacao.Click += new System.EventHandler(this.miCancelarFixacao_Click);
            //
            // divisorCodigoDeBarras
            //
            this.divisorCodigoDeBarras.Name = "divisorCodigoDeBarras";
            this.divisorCodigoDeBarras.Size = new System.Drawing.Size(380, 6);
            //
            // mnLancarCodigoDeBarras
            //
            this.mnLancarCodigoDeBarras.Image = global::PelvoVo.Properties.Resources.bar_code;
            this.mnLancarCodigoDeBarras.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnLancarCodigoDeBarras.Name = "mnLancarCodigoDeBarras";
            this.mnLancarCodigoDeBarras.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnLancarCodigoDeBarras.Size = new System.Drawing.Size(383, 22);
            this.mnLancarCodigoDeBarras.Text = "Lançar código de barras...";
            this.mnLancarCodigoDeBarras.Click += new System.EventHandler(this.mnLancarCodigoDeBarras_Click);
            //
            // mnRemoverCodigoDeBarras
            //
            this.mnRemoverCodigoDeBarras.Name = "mnRemoverCodigoDeBarras";
            this.mnRemoverCodigoDeBarras.Size = new System.Drawing.Size(383, 22);
            this.mnRemoverCodigoDeBarras.Text = "Remover código de barras";
            this.mnRemoverCodigoDeBarras.Click += new System.EventHandler(this.mnRemoverCodigoDeBarras_Click);
            //
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(380, 6);
            //
            // mnAnexarArquivos
            //
            this.mnAnexarArquivos.Image = global::PelvoVo.Properties.Resources.attach;
            this.mnAnexarArquivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAnexarArquivos.Name = "mnAnexarArquivos";
            this.mnAnexarArquivos.Size = new System.Drawing.Size(383, 22);
            this.mnAnexarArquivos.Text = "Anexar arquivos...";
            this.mnAnexarArquivos.Click += new System.EventHandler(this.mnAnexarArquivos_Click);
            //
            // mnConsultarAnexos
            //
            this.mnConsultarAnexos.Image = global::PelvoVo.Properties.Resources.page_attach;
            this.mnConsultarAnexos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarAnexos.Name = "mnConsultarAnexos";
            this.mnConsultarAnexos.Size = new System.Drawing.Size(383, 22);
            this.mnConsultarAnexos.Text = "Consultar anexos...";
            this.mnConsultarAnexos.Click += new System.EventHandler(this.mnConsultarAnexos_Click);
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(380, 6);
            //
            // mnSelecionarColunas
            //
            this.mnSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(383, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            //
            // mnConsultarLog
            //
            this.mnConsultarLog.Image = global::PelvoVo.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(383, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            //
            // toolStripMenuItem6
            //
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(380, 6);
            //
            // mnEmitirRecibo
            //
            this.mnEmitirRecibo.Image = global::PelvoVo.Properties.Resources.receipt_text;
            this.mnEmitirRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnEmitirRecibo.Name = "mnEmitirRecibo";
            this.mnEmitirRecibo.Size = new System.Drawing.Size(383, 22);
            this.mnEmitirRecibo.Text = "Emitir recibo...";
            this.mnEmitirRecibo.Click += new System.EventHandler(this.mnEmitirRecibo_Click);
            //
            // mnGerenciarModelosDeRecibos
            //
            this.mnGerenciarModelosDeRecibos.Image = global::PelvoVo.Properties.Resources.receipts_text;
            this.mnGerenciarModelosDeRecibos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnGerenciarModelosDeRecibos.Name = "mnGerenciarModelosDeRecibos";
            this.mnGerenciarModelosDeRecibos.Size = new System.Drawing.Size(383, 22);
            this.mnGerenciarModelosDeRecibos.Text = "Gerenciar modelos de recibos...";
            this.mnGerenciarModelosDeRecibos.Click += new System.EventHandler(this.mnGerenciarModelosDeRecibos_Click);
            //
            // toolStripMenuItem5
            //
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(380, 6);
            //
            // mnIncluirAnotacao
            //
            this.mnIncluirAnotacao.Image = global::PelvoVo.Properties.Resources.note_add;
            this.mnIncluirAnotacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnIncluirAnotacao.Name = "mnIncluirAnotacao";
            this.mnIncluirAnotacao.Size = new System.Drawing.Size(383, 22);
            this.mnIncluirAnotacao.Text = "Incluir anotação...";
            this.mnIncluirAnotacao.Click += new System.EventHandler(this.mnIncluirAnotacao_Click);
            //
            // divisorContratos
            //
            this.divisorContratos.Name = "divisorContratos";
            this.divisorContratos.Size = new System.Drawing.Size(380, 6);
            //
            // mnCriarContratoDeFinanciamento
            //
            this.mnCriarContratoDeFinanciamento.Image = global::PelvoVo.Properties.Resources.contract;
            this.mnCriarContratoDeFinanciamento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnCriarContratoDeFinanciamento.Name = "mnCriarContratoDeFinanciamento";
            this.mnCriarContratoDeFinanciamento.Size = new System.Drawing.Size(383, 22);
            this.mnCriarContratoDeFinanciamento.Text = "Criar e vincular contrato de financiamento...";
            this.mnCriarContratoDeFinanciamento.Click += new System.EventHandler(this.mnCriarContratoDeFinanciamento_Click);
            //
            // mnVincularContratoDeFinanciamento
            //
            this.mnVincularContratoDeFinanciamento.Name = "mnVincularContratoDeFinanciamento";
            this.mnVincularContratoDeFinanciamento.Size = new System.Drawing.Size(383, 22);
            this.mnVincularContratoDeFinanciamento.Text = "Vincular contrato de financiamento...";
            this.mnVincularContratoDeFinanciamento.Click += new System.EventHandler(this.mnVincularContratoDeFinanciamento_Click);
            //
            // mnDesvincularContratoDeFinanciamento
            //
            this.mnDesvincularContratoDeFinanciamento.Name = "mnDesvincularContratoDeFinanciamento";
            this.mnDesvincularContratoDeFinanciamento.Size = new System.Drawing.Size(383, 22);
            this.mnDesvincularContratoDeFinanciamento.Text = "Desvincular contrato de financiamento...";
            this.mnDesvincularContratoDeFinanciamento.Click += new System.EventHandler(this.mnDesvincularContratoDeFinanciamento_Click);
            //
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(380, 6);
            //
            // mnSubstituirBaixas
            //
            this.mnSubstituirBaixas.Name = "mnSubstituirBaixas";
            this.mnSubstituirBaixas.Size = new System.Drawing.Size(383, 22);
            this.mnSubstituirBaixas.Text = "Substituir baixas...";
            this.mnSubstituirBaixas.Click += new System.EventHandler(this.mnSubstituirBaixas_Click);
            //
            // mnGerenciarModeloDeEmail
            //
            this.mnGerenciarModeloDeEmail.Name = "mnGerenciarModeloDeEmail";
            this.mnGerenciarModeloDeEmail.Size = new System.Drawing.Size(383, 22);
            this.mnGerenciarModeloDeEmail.Text = "Gerenciar modelo de e-mail de notificação de pagamentos...";
            this.mnGerenciarModeloDeEmail.Click += new System.EventHandler(this.btGerenciarModeloDeEmail_Click);
            //
            // timer
            //
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            //
            // miAutorizarPagamento
            //
            this.miAutorizarPagamento.Name = "miAutorizarPagamento";
            this.miAutorizarPagamento.Size = new System.Drawing.Size(220, 22);
            this.miAutorizarPagamento.Text = "Autorizar pagamento...";
            //
            // panelFiltros
            //
            this.panelFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiltros.AutoScroll = true;
            this.panelFiltros.Controls.Add(this.tableFiltros);
            this.panelFiltros.Location = new System.Drawing.Point(0, 0);
            this.panelFiltros.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelFiltros.Size = new System.Drawing.Size(1035, 77);
            this.panelFiltros.TabIndex = 11;
            //
            // tableFiltros
            //
            this.tableFiltros.AutoSize = true;
            this.tableFiltros.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableFiltros.ColumnCount = 11;
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableFiltros.Controls.Add(this.label11, 9, 0);
            this.tableFiltros.Controls.Add(this.label10, 7, 0);
            this.tableFiltros.Controls.Add(this.filtroDePeriodoDePagamento, 8, 1);
            this.tableFiltros.Controls.Add(this.panelBotoesDoFiltro, 10, 1);
            this.tableFiltros.Controls.Add(this.filtroDePeriodoDeEmissao, 5, 1);
            this.tableFiltros.Controls.Add(this.filtroDeUnidadesDeNegocio, 4, 1);
            this.tableFiltros.Controls.Add(this.filtroDeFornecedores, 3, 1);
            this.tableFiltros.Controls.Add(this.label8, 6, 0);
            this.tableFiltros.Controls.Add(this.filtroDePeriodoDeVencimento, 6, 1);
            this.tableFiltros.Controls.Add(this.filtroDeEmpresas, 2, 1);
            this.tableFiltros.Controls.Add(this.filtroDeSituacoes, 1, 1);
            this.tableFiltros.Controls.Add(this.label7, 5, 0);
            this.tableFiltros.Controls.Add(this.filtroDeTipos, 0, 1);
            this.tableFiltros.Controls.Add(this.label1, 0, 0);
            this.tableFiltros.Controls.Add(this.label3, 1, 0);
            this.tableFiltros.Controls.Add(this.label6, 4, 0);
            this.tableFiltros.Controls.Add(this.label4, 2, 0);
            this.tableFiltros.Controls.Add(this.label5, 3, 0);
            this.tableFiltros.Controls.Add(this.label9, 8, 0);
            this.tableFiltros.Controls.Add(this.filtroDePeriodoDeFluxo, 7, 1);
            this.tableFiltros.Controls.Add(this.filtroDeFormasDeCobranca, 9, 1);
            this.tableFiltros.Location = new System.Drawing.Point(4, 13);
            this.tableFiltros.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.tableFiltros.Name = "tableFiltros";
            this.tableFiltros.RowCount = 2;
            this.tableFiltros.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFiltros.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableFiltros.Size = new System.Drawing.Size(848, 42);
            this.tableFiltros.TabIndex = 17;
            //
            // label11
            //
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(660, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 11);
            this.label11.TabIndex = 28;
            this.label11.Text = "Forma de cobrança";
            //
            // label10
            //
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(514, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 11);
            this.label10.TabIndex = 26;
            this.label10.Text = "Fluxo de caixa";
            //
            // filtroDePeriodoDePagamento
            //
            this.filtroDePeriodoDePagamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDePagamento.AutoSize = true;
            this.filtroDePeriodoDePagamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDePagamento.Location = new System.Drawing.Point(584, 11);
            this.filtroDePeriodoDePagamento.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDePagamento.Name = "filtroDePeriodoDePagamento";
            this.filtroDePeriodoDePagamento.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDePagamento.TabIndex = 12;
            this.filtroDePeriodoDePagamento.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDePeriodoDePagamento_TextClick);
            this.filtroDePeriodoDePagamento.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDePagamento_CloseIconClick);
            //
            // panelBotoesDoFiltro
            //
            this.panelBotoesDoFiltro.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelBotoesDoFiltro.AutoSize = true;
            this.panelBotoesDoFiltro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoesDoFiltro.Controls.Add(this.btAplicarFiltro);
            this.panelBotoesDoFiltro.Controls.Add(this.btCancelarFiltro);
            this.panelBotoesDoFiltro.Location = new System.Drawing.Point(747, 11);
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
            // filtroDePeriodoDeEmissao
            //
            this.filtroDePeriodoDeEmissao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeEmissao.AutoSize = true;
            this.filtroDePeriodoDeEmissao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeEmissao.Location = new System.Drawing.Point(365, 11);
            this.filtroDePeriodoDeEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeEmissao.Name = "filtroDePeriodoDeEmissao";
            this.filtroDePeriodoDeEmissao.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeEmissao.TabIndex = 10;
            this.filtroDePeriodoDeEmissao.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeEmissao_TextClick);
            this.filtroDePeriodoDeEmissao.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeEmissao_CloseIconClick);
            //
            // filtroDeUnidadesDeNegocio
            //
            this.filtroDeUnidadesDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeUnidadesDeNegocio.AutoSize = true;
            this.filtroDeUnidadesDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeUnidadesDeNegocio.Location = new System.Drawing.Point(292, 11);
            this.filtroDeUnidadesDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeUnidadesDeNegocio.Name = "filtroDeUnidadesDeNegocio";
            this.filtroDeUnidadesDeNegocio.Size = new System.Drawing.Size(73, 30);
            this.filtroDeUnidadesDeNegocio.TabIndex = 14;
            this.filtroDeUnidadesDeNegocio.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeUnidadesDeNegocio_TextClick);
            this.filtroDeUnidadesDeNegocio.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeUnidadesDeNegocio_CloseIconClick);
            //
            // filtroDeFornecedores
            //
            this.filtroDeFornecedores.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeFornecedores.AutoSize = true;
            this.filtroDeFornecedores.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeFornecedores.Location = new System.Drawing.Point(219, 11);
            this.filtroDeFornecedores.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeFornecedores.Name = "filtroDeFornecedores";
            this.filtroDeFornecedores.Size = new System.Drawing.Size(73, 30);
            this.filtroDeFornecedores.TabIndex = 13;
            this.filtroDeFornecedores.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeFornecedores_TextClick);
            this.filtroDeFornecedores.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeFornecedores_CloseIconClick);
            //
            // label8
            //
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(441, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 11);
            this.label8.TabIndex = 23;
            this.label8.Text = "Vencimento";
            //
            // filtroDePeriodoDeVencimento
            //
            this.filtroDePeriodoDeVencimento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeVencimento.AutoSize = true;
            this.filtroDePeriodoDeVencimento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeVencimento.Location = new System.Drawing.Point(438, 11);
            this.filtroDePeriodoDeVencimento.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeVencimento.Name = "filtroDePeriodoDeVencimento";
            this.filtroDePeriodoDeVencimento.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeVencimento.TabIndex = 11;
            this.filtroDePeriodoDeVencimento.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeVencimento_TextClick);
            this.filtroDePeriodoDeVencimento.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeVencimento_CloseIconClick);
            //
            // filtroDeEmpresas
            //
            this.filtroDeEmpresas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeEmpresas.AutoSize = true;
            this.filtroDeEmpresas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeEmpresas.Location = new System.Drawing.Point(146, 11);
            this.filtroDeEmpresas.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeEmpresas.Name = "filtroDeEmpresas";
            this.filtroDeEmpresas.Size = new System.Drawing.Size(73, 30);
            this.filtroDeEmpresas.TabIndex = 9;
            this.filtroDeEmpresas.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeEmpresas_TextClick);
            this.filtroDeEmpresas.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeEmpresas_CloseIconClick);
            //
            // filtroDeSituacoes
            //
            this.filtroDeSituacoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeSituacoes.AutoSize = true;
            this.filtroDeSituacoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeSituacoes.Location = new System.Drawing.Point(73, 11);
            this.filtroDeSituacoes.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeSituacoes.Name = "filtroDeSituacoes";
            this.filtroDeSituacoes.Size = new System.Drawing.Size(73, 30);
            this.filtroDeSituacoes.TabIndex = 16;
            this.filtroDeSituacoes.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeSituacoes_TextClick);
            this.filtroDeSituacoes.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeSituacoes_CloseIconClick);
            //
            // label7
            //
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(368, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 11);
            this.label7.TabIndex = 22;
            this.label7.Text = "Emissão";
            //
            // filtroDeTipos
            //
            this.filtroDeTipos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeTipos.AutoSize = true;
            this.filtroDeTipos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeTipos.Location = new System.Drawing.Point(0, 11);
            this.filtroDeTipos.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeTipos.Name = "filtroDeTipos";
            this.filtroDeTipos.Size = new System.Drawing.Size(73, 30);
            this.filtroDeTipos.TabIndex = 15;
            this.filtroDeTipos.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeTipos_TextClick);
            this.filtroDeTipos.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeTipos_CloseIconClick);
            //
            // label1
            //
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 11);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tipo";
            //
            // label3
            //
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(76, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 11);
            this.label3.TabIndex = 18;
            this.label3.Text = "Situação";
            //
            // label6
            //
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(295, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 11);
            this.label6.TabIndex = 21;
            this.label6.Text = "Unidade";
            //
            // label4
            //
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(149, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 11);
            this.label4.TabIndex = 19;
            this.label4.Text = "Sacado";
            //
            // label5
            //
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(222, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 11);
            this.label5.TabIndex = 20;
            this.label5.Text = "Favorecido";
            //
            // label9
            //
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(587, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 11);
            this.label9.TabIndex = 24;
            this.label9.Text = "Pagamento";
            //
            // filtroDePeriodoDeFluxo
            //
            this.filtroDePeriodoDeFluxo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDePeriodoDeFluxo.AutoSize = true;
            this.filtroDePeriodoDeFluxo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDePeriodoDeFluxo.Location = new System.Drawing.Point(511, 11);
            this.filtroDePeriodoDeFluxo.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDePeriodoDeFluxo.Name = "filtroDePeriodoDeFluxo";
            this.filtroDePeriodoDeFluxo.Size = new System.Drawing.Size(73, 30);
            this.filtroDePeriodoDeFluxo.TabIndex = 25;
            this.filtroDePeriodoDeFluxo.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDePeriodoDeFluxo_TextClick);
            this.filtroDePeriodoDeFluxo.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDePeriodoDeFluxo_CloseIconClick);
            //
            // filtroDeFormasDeCobranca
            //
            this.filtroDeFormasDeCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filtroDeFormasDeCobranca.AutoSize = true;
            this.filtroDeFormasDeCobranca.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filtroDeFormasDeCobranca.Location = new System.Drawing.Point(657, 11);
            this.filtroDeFormasDeCobranca.Margin = new System.Windows.Forms.Padding(0);
            this.filtroDeFormasDeCobranca.Name = "filtroDeFormasDeCobranca";
            this.filtroDeFormasDeCobranca.Size = new System.Drawing.Size(73, 30);
            this.filtroDeFormasDeCobranca.TabIndex = 27;
            this.filtroDeFormasDeCobranca.TextClick += new IxsaVan.components.FilterButton.TextClickHandler(this.filtroDeFormasDeCobranca_TextClick);
            this.filtroDeFormasDeCobranca.CloseIconClick += new IxsaVan.components.FilterButton.CloseIconClickHandler(this.filtroDeFormasDeCobranca_CloseIconClick);
            //
            // statusStrip
            //
            this.statusStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip.AutoSize = false;
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbInfoRodape});
            this.statusStrip.Location = new System.Drawing.Point(0, 424);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1035, 25);
            this.statusStrip.TabIndex = 10;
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
            this.panelPrincipal.Controls.Add(this.panelFiltros);
            this.panelPrincipal.Controls.Add(this.statusStrip);
            this.panelPrincipal.Controls.Add(this.grid);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 50);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(1035, 449);
            this.panelPrincipal.TabIndex = 7;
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
            // mnSituacoes
            //
            this.mnSituacoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnSituacoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnQuitados,
            this.mnComSaldoAPagar});
            this.mnSituacoes.Name = "mnSituacoes";
            this.mnSituacoes.ShowCheckMargin = true;
            this.mnSituacoes.ShowImageMargin = false;
            this.mnSituacoes.Size = new System.Drawing.Size(174, 48);
            this.mnSituacoes.Opening += new System.ComponentModel.CancelEventHandler(this.mnSituacoes_Opening);
            this.mnSituacoes.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnSituacoes_ItemClicked);
            //
            // mnQuitados
            //
            this.mnQuitados.CheckOnClick = true;
            this.mnQuitados.Name = "mnQuitados";
            this.mnQuitados.Size = new System.Drawing.Size(173, 22);
            this.mnQuitados.Text = "Quitados";
            //
            // mnComSaldoAPagar
            //
            this.mnComSaldoAPagar.CheckOnClick = true;
            this.mnComSaldoAPagar.Name = "mnComSaldoAPagar";
            this.mnComSaldoAPagar.Size = new System.Drawing.Size(173, 22);
            this.mnComSaldoAPagar.Text = "Com saldo a pagar";
            //
            // ofArquivoDeRetornoBancario
            //
            this.ofArquivoDeRetornoBancario.Filter = "Arquivos |*.*";
            //
            // ContasAPagarView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 499);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContasAPagarView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "019 - Contas a pagar";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.tableFiltros.ResumeLayout(false);
            this.tableFiltros.PerformLayout();
            this.panelBotoesDoFiltro.ResumeLayout(false);
            this.panelBotoesDoFiltro.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panelPrincipal.ResumeLayout(false);
            this.mnTipos.ResumeLayout(false);
            this.mnSituacoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
