namespace PelvoVo.Views
{
    partial class FolhasDePagamentoView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolhasDePagamentoView));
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btIncluirFolha = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btImportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.miImportarLayoutPadrao = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarSage = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarNasajon = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarDominioPorCentroDeCustos = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarDominioPorFuncionario = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarQestor = new System.Windows.Forms.ToolStripMenuItem();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLancamentoContabil = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAnexarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarAnexos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnMarcarComoConferida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMarcarComoNaoConferida = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnGerenciarParametros = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Imagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDeLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDeVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCentroDeCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoFuncionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CpfDoFuncionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoDaAgencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Variacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorTotalLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChavesPix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoFavorecido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluirFolha,
            this.btAlterar,
            this.btExcluir,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btImportar,
            this.btExportar,
            this.toolStripSeparator2,
            this.btMaisAcoes});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1013, 50);
            this.toolBar.TabIndex = 3;
            this.toolBar.TabStop = true;
            // 
            // btIncluirFolha
            // 
            this.btIncluirFolha.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btIncluirFolha.Image = ((System.Drawing.Image)(resources.GetObject("btIncluirFolha.Image")));
            this.btIncluirFolha.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluirFolha.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluirFolha.Margin = new System.Windows.Forms.Padding(2);
            this.btIncluirFolha.Name = "btIncluirFolha";
            this.btIncluirFolha.Size = new System.Drawing.Size(43, 38);
            this.btIncluirFolha.Text = "Incluir";
            this.btIncluirFolha.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluirFolha.ToolTipText = "Incluir (Ins)";
            this.btIncluirFolha.Click += new System.EventHandler(this.btIncluirFolha_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btAlterar.Image")));
            this.btAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterar.Margin = new System.Windows.Forms.Padding(2);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(45, 38);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExcluir.Image = global::PelvoVo.Properties.Resources.page_white_delete;
            this.btExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluir.Margin = new System.Windows.Forms.Padding(2);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(44, 38);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExcluir.ToolTipText = "Excluir (Del)";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 38);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // btImportar
            // 
            this.btImportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miImportarLayoutPadrao,
            this.miImportarSage,
            this.miImportarNasajon,
            this.miImportarDominioPorCentroDeCustos,
            this.miImportarDominioPorFuncionario,
            this.miImportarQestor});
            this.btImportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btImportar.Image = global::PelvoVo.Properties.Resources.upload;
            this.btImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImportar.Margin = new System.Windows.Forms.Padding(2);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new System.Drawing.Size(64, 38);
            this.btImportar.Text = "Importar";
            this.btImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // miImportarLayoutPadrao
            // 
            this.miImportarLayoutPadrao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miImportarLayoutPadrao.Name = "miImportarLayoutPadrao";
            this.miImportarLayoutPadrao.Size = new System.Drawing.Size(242, 22);
            this.miImportarLayoutPadrao.Text = "Layout padrão...";
            this.miImportarLayoutPadrao.Click += new System.EventHandler(this.miImportarLayoutPadrao_Click);
            // 
            // miImportarSage
            // 
            this.miImportarSage.Name = "miImportarSage";
            this.miImportarSage.Size = new System.Drawing.Size(242, 22);
            this.miImportarSage.Text = "Sage...";
            this.miImportarSage.Click += new System.EventHandler(this.miImportarSage_Click);
            // 
            // miImportarNasajon
            // 
            this.miImportarNasajon.Name = "miImportarNasajon";
            this.miImportarNasajon.Size = new System.Drawing.Size(242, 22);
            this.miImportarNasajon.Text = "Nasajon...";
            this.miImportarNasajon.Click += new System.EventHandler(this.miImportarNasajon_Click);
            // 
            // miImportarDominioPorCentroDeCustos
            // 
            this.miImportarDominioPorCentroDeCustos.Name = "miImportarDominioPorCentroDeCustos";
            this.miImportarDominioPorCentroDeCustos.Size = new System.Drawing.Size(242, 22);
            this.miImportarDominioPorCentroDeCustos.Text = "Domínio - Por centro de custos...";
            this.miImportarDominioPorCentroDeCustos.Click += new System.EventHandler(this.miImportarDominioPorCentroDeCustos_Click);
            // 
            // miImportarDominioPorFuncionario
            // 
            this.miImportarDominioPorFuncionario.Name = "miImportarDominioPorFuncionario";
            this.miImportarDominioPorFuncionario.Size = new System.Drawing.Size(242, 22);
            this.miImportarDominioPorFuncionario.Text = "Domínio - Por funcionário...";
            this.miImportarDominioPorFuncionario.Click += new System.EventHandler(this.miImportarDominioPorFuncionario_Click);
            // 
            // miImportarQestor
            // 
            this.miImportarQestor.Name = "miImportarQestor";
            this.miImportarQestor.Size = new System.Drawing.Size(242, 22);
            this.miImportarQestor.Text = "Qestor...";
            this.miImportarQestor.Click += new System.EventHandler(this.miImportarQestor_Click);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btExportar.Image = global::PelvoVo.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(2);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 38);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::PelvoVo.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConsultar,
            this.mnConsultarLancamentoContabil,
            this.mnConsultarLog,
            this.mnAnexarArquivos,
            this.mnConsultarAnexos,
            this.toolStripMenuItem6,
            this.mnSelecionarColunas,
            this.toolStripMenuItem1,
            this.mnMarcarComoConferida,
            this.mnMarcarComoNaoConferida,
            this.toolStripMenuItem2,
            this.mnGerenciarParametros});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btMaisAcoes.Image = global::PelvoVo.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(2);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 38);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnConsultar
            // 
            this.mnConsultar.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.mnConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Size = new System.Drawing.Size(241, 22);
            this.mnConsultar.Text = "Consultar folha...";
            this.mnConsultar.Click += new System.EventHandler(this.mnConsultar_Click);
            // 
            // mnConsultarLancamentoContabil
            // 
            this.mnConsultarLancamentoContabil.Image = global::PelvoVo.Properties.Resources.application_form_magnify;
            this.mnConsultarLancamentoContabil.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLancamentoContabil.Name = "mnConsultarLancamentoContabil";
            this.mnConsultarLancamentoContabil.Size = new System.Drawing.Size(241, 22);
            this.mnConsultarLancamentoContabil.Text = "Consultar lançamento contábil...";
            this.mnConsultarLancamentoContabil.Click += new System.EventHandler(this.mnConsultarLancamentoContabil_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::PelvoVo.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(241, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // mnAnexarArquivos
            // 
            this.mnAnexarArquivos.Image = global::PelvoVo.Properties.Resources.attach;
            this.mnAnexarArquivos.Name = "mnAnexarArquivos";
            this.mnAnexarArquivos.Size = new System.Drawing.Size(241, 22);
            this.mnAnexarArquivos.Text = "Anexar arquivos";
            this.mnAnexarArquivos.Click += new System.EventHandler(this.mnAnexarArquivos_Click);
            // 
            // mnConsultarAnexos
            // 
            this.mnConsultarAnexos.Image = global::PelvoVo.Properties.Resources.page_attach;
            this.mnConsultarAnexos.Name = "mnConsultarAnexos";
            this.mnConsultarAnexos.Size = new System.Drawing.Size(241, 22);
            this.mnConsultarAnexos.Text = "Consultar Anexos";
            this.mnConsultarAnexos.Click += new System.EventHandler(this.mnConsultaAnexos_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(238, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::PelvoVo.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(241, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(238, 6);
            // 
            // mnMarcarComoConferida
            // 
            this.mnMarcarComoConferida.Image = global::PelvoVo.Properties.Resources.accept;
            this.mnMarcarComoConferida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnMarcarComoConferida.Name = "mnMarcarComoConferida";
            this.mnMarcarComoConferida.Size = new System.Drawing.Size(241, 22);
            this.mnMarcarComoConferida.Text = "Marcar como conferida";
            this.mnMarcarComoConferida.Click += new System.EventHandler(this.mnMarcarComoConferida_Click);
            // 
            // mnMarcarComoNaoConferida
            // 
            this.mnMarcarComoNaoConferida.Image = global::PelvoVo.Properties.Resources.cancel;
            this.mnMarcarComoNaoConferida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnMarcarComoNaoConferida.Name = "mnMarcarComoNaoConferida";
            this.mnMarcarComoNaoConferida.Size = new System.Drawing.Size(241, 22);
            this.mnMarcarComoNaoConferida.Text = "Marcar como não conferida";
            this.mnMarcarComoNaoConferida.Click += new System.EventHandler(this.mnMarcarComoNaoConferida_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(238, 6);
            // 
            // mnGerenciarParametros
            // 
            this.mnGerenciarParametros.Image = global::PelvoVo.Properties.Resources.preferencias;
            this.mnGerenciarParametros.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnGerenciarParametros.Name = "mnGerenciarParametros";
            this.mnGerenciarParametros.Size = new System.Drawing.Size(241, 22);
            this.mnGerenciarParametros.Text = "Gerenciar parâmetros...";
            this.mnGerenciarParametros.Click += new System.EventHandler(this.mnGerenciarParametros_Click);
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(151, 324);
            this.treeView.TabIndex = 6;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder.png");
            this.imageList.Images.SetKeyName(1, "application_view_detail.png");
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.grid);
            this.splitContainer.Size = new System.Drawing.Size(1013, 324);
            this.splitContainer.SplitterDistance = 151;
            this.splitContainer.TabIndex = 7;
            this.splitContainer.TabStop = false;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 32;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem,
            this.Id,
            this.DataDeLancamento,
            this.DataDeVencimento,
            this.NomeDaEmpresa,
            this.NomeDoCentroDeCusto,
            this.Categoria,
            this.Historico,
            this.NomeDoFuncionario,
            this.CpfDoFuncionario,
            this.TipoDeConta,
            this.CodigoDaAgencia,
            this.NumeroDaConta,
            this.Operacao,
            this.Variacao,
            this.ValorTotalLiquido,
            this.NomeDoBanco,
            this.ChavesPix,
            this.NomeDoFavorecido});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 18;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(858, 324);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // Imagem
            // 
            this.Imagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Imagem.DataPropertyName = "Imagem";
            this.Imagem.HeaderText = "";
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.Width = 5;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "#";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Id.DefaultCellStyle = dataGridViewCellStyle3;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 50;
            // 
            // DataDeLancamento
            // 
            this.DataDeLancamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDeLancamento.DataPropertyName = "DataDeLancamento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.DataDeLancamento.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataDeLancamento.HeaderText = "Data_Lançamento";
            this.DataDeLancamento.Name = "DataDeLancamento";
            this.DataDeLancamento.ReadOnly = true;
            this.DataDeLancamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDeLancamento.Width = 80;
            // 
            // DataDeVencimento
            // 
            this.DataDeVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDeVencimento.DataPropertyName = "DataDeVencimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.DataDeVencimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.DataDeVencimento.HeaderText = "Data_Vencimento";
            this.DataDeVencimento.Name = "DataDeVencimento";
            this.DataDeVencimento.ReadOnly = true;
            this.DataDeVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDeVencimento.Width = 80;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDaEmpresa.Width = 54;
            // 
            // NomeDoCentroDeCusto
            // 
            this.NomeDoCentroDeCusto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoCentroDeCusto.DataPropertyName = "NomeDoCentroDeCusto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.NomeDoCentroDeCusto.DefaultCellStyle = dataGridViewCellStyle7;
            this.NomeDoCentroDeCusto.HeaderText = "Centro de Custo";
            this.NomeDoCentroDeCusto.MinimumWidth = 110;
            this.NomeDoCentroDeCusto.Name = "NomeDoCentroDeCusto";
            this.NomeDoCentroDeCusto.ReadOnly = true;
            this.NomeDoCentroDeCusto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoCentroDeCusto.Width = 110;
            // 
            // Categoria
            // 
            this.Categoria.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Categoria.DataPropertyName = "Categoria";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Categoria.DefaultCellStyle = dataGridViewCellStyle8;
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.ReadOnly = true;
            this.Categoria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Categoria.Width = 60;
            // 
            // Historico
            // 
            this.Historico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Historico.DataPropertyName = "Historico";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Historico.DefaultCellStyle = dataGridViewCellStyle9;
            this.Historico.HeaderText = "Histórico";
            this.Historico.Name = "Historico";
            this.Historico.ReadOnly = true;
            this.Historico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Historico.Width = 54;
            // 
            // NomeDoFuncionario
            // 
            this.NomeDoFuncionario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoFuncionario.DataPropertyName = "NomeDoFuncionario";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoFuncionario.DefaultCellStyle = dataGridViewCellStyle10;
            this.NomeDoFuncionario.HeaderText = "Funcionário";
            this.NomeDoFuncionario.Name = "NomeDoFuncionario";
            this.NomeDoFuncionario.ReadOnly = true;
            this.NomeDoFuncionario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoFuncionario.Width = 68;
            // 
            // CpfDoFuncionario
            // 
            this.CpfDoFuncionario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CpfDoFuncionario.DataPropertyName = "CpfDoFuncionario";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CpfDoFuncionario.DefaultCellStyle = dataGridViewCellStyle11;
            this.CpfDoFuncionario.HeaderText = "Cpf";
            this.CpfDoFuncionario.Name = "CpfDoFuncionario";
            this.CpfDoFuncionario.ReadOnly = true;
            this.CpfDoFuncionario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CpfDoFuncionario.Width = 30;
            // 
            // TipoDeConta
            // 
            this.TipoDeConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoDeConta.DataPropertyName = "TipoDeConta";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TipoDeConta.DefaultCellStyle = dataGridViewCellStyle12;
            this.TipoDeConta.HeaderText = "Tipo";
            this.TipoDeConta.Name = "TipoDeConta";
            this.TipoDeConta.ReadOnly = true;
            this.TipoDeConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TipoDeConta.Width = 33;
            // 
            // CodigoDaAgencia
            // 
            this.CodigoDaAgencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CodigoDaAgencia.DataPropertyName = "CodigoDaAgencia";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoDaAgencia.DefaultCellStyle = dataGridViewCellStyle13;
            this.CodigoDaAgencia.HeaderText = "Agência";
            this.CodigoDaAgencia.Name = "CodigoDaAgencia";
            this.CodigoDaAgencia.ReadOnly = true;
            this.CodigoDaAgencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodigoDaAgencia.Width = 51;
            // 
            // NumeroDaConta
            // 
            this.NumeroDaConta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDaConta.DataPropertyName = "NumeroDaConta";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDaConta.DefaultCellStyle = dataGridViewCellStyle14;
            this.NumeroDaConta.HeaderText = "Conta";
            this.NumeroDaConta.Name = "NumeroDaConta";
            this.NumeroDaConta.ReadOnly = true;
            this.NumeroDaConta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDaConta.Width = 42;
            // 
            // Operacao
            // 
            this.Operacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Operacao.DataPropertyName = "Operacao";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Operacao.DefaultCellStyle = dataGridViewCellStyle15;
            this.Operacao.HeaderText = "Operação";
            this.Operacao.Name = "Operacao";
            this.Operacao.ReadOnly = true;
            this.Operacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Operacao.Width = 60;
            // 
            // Variacao
            // 
            this.Variacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Variacao.DataPropertyName = "Variacao";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Variacao.DefaultCellStyle = dataGridViewCellStyle16;
            this.Variacao.HeaderText = "Variação";
            this.Variacao.Name = "Variacao";
            this.Variacao.ReadOnly = true;
            this.Variacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Variacao.Width = 60;
            // 
            // ValorTotalLiquido
            // 
            this.ValorTotalLiquido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorTotalLiquido.DataPropertyName = "ValorTotalLiquido";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "#,##0.00";
            dataGridViewCellStyle17.NullValue = null;
            this.ValorTotalLiquido.DefaultCellStyle = dataGridViewCellStyle17;
            this.ValorTotalLiquido.HeaderText = "Líquido_a Pagar";
            this.ValorTotalLiquido.Name = "ValorTotalLiquido";
            this.ValorTotalLiquido.ReadOnly = true;
            this.ValorTotalLiquido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorTotalLiquido.Visible = false;
            // 
            // NomeDoBanco
            // 
            this.NomeDoBanco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoBanco.DataPropertyName = "NomeDoBanco";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoBanco.DefaultCellStyle = dataGridViewCellStyle18;
            this.NomeDoBanco.HeaderText = "Banco";
            this.NomeDoBanco.Name = "NomeDoBanco";
            this.NomeDoBanco.ReadOnly = true;
            this.NomeDoBanco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoBanco.Width = 42;
            // 
            // ChavesPix
            // 
            this.ChavesPix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ChavesPix.DataPropertyName = "ChavesPix";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ChavesPix.DefaultCellStyle = dataGridViewCellStyle19;
            this.ChavesPix.HeaderText = "Chave Pix";
            this.ChavesPix.Name = "ChavesPix";
            this.ChavesPix.ReadOnly = true;
            this.ChavesPix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChavesPix.Width = 55;
            // 
            // NomeDoFavorecido
            // 
            this.NomeDoFavorecido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoFavorecido.DataPropertyName = "NomeDoFavorecido";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoFavorecido.DefaultCellStyle = dataGridViewCellStyle20;
            this.NomeDoFavorecido.HeaderText = "Favorecido";
            this.NomeDoFavorecido.Name = "NomeDoFavorecido";
            this.NomeDoFavorecido.ReadOnly = true;
            this.NomeDoFavorecido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoFavorecido.Width = 66;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.FolhasDePagamentoViewModel.FolhaVM);
            // 
            // openDialog
            // 
            this.openDialog.Filter = "TXT Arquivos (.txt)|*.txt";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(783, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(228, 21);
            this.tbLocalizar.TabIndex = 8;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(725, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Localizar:";
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FolhasDePagamentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 374);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FolhasDePagamentoView";
            this.ShowInTaskbar = false;
            this.Text = "117 - Folhas de pagamento";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolStripButton btIncluirFolha;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.ToolStripDropDownButton btImportar;
        private System.Windows.Forms.ToolStripMenuItem miImportarSage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem miImportarDominioPorCentroDeCustos;
        private System.Windows.Forms.ToolStripMenuItem miImportarNasajon;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLancamentoContabil;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLog;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnGerenciarParametros;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miImportarDominioPorFuncionario;
        private System.Windows.Forms.ToolStripMenuItem miImportarQestor;
        private System.Windows.Forms.ToolStripMenuItem mnConsultar;
        private System.Windows.Forms.ToolStripButton btExcluir;
        private System.Windows.Forms.ToolStripMenuItem miImportarLayoutPadrao;
        private System.Windows.Forms.ToolStripMenuItem mnAnexarArquivos;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarAnexos;
        private System.Windows.Forms.ToolStripMenuItem mnMarcarComoConferida;
        private System.Windows.Forms.ToolStripMenuItem mnMarcarComoNaoConferida;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewImageColumn Imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDeLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDeVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCentroDeCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Historico;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoFuncionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn CpfDoFuncionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoDaAgencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDaConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Variacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorTotalLiquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChavesPix;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoFavorecido;
    }
}
