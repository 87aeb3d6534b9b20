namespace PelvoVo.Views
{
    partial class MovimentacoesFinanceirasView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovimentacoesFinanceirasView));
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
            this.budgetSeparator = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btTransferir = new System.Windows.Forms.ToolStripButton();
            this.btCopiar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btVincularConciliacao = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btConciliarSaldo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btImportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnImportarExtratoBancario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportarExtratoFrisia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarOrigem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLancamentoContabil = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlterarDataDoMovimento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlterarDataDoVencimento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMoverParaOutraConta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImplantarSaldo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnAnexarArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarAnexos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnEmitirRecibo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnGerenciarModelosDeRecibos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNotificarFavorecido = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new System.Windows.Forms.DataGridView();
            this.TextoSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeFavorecido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuDeContexto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miMarcarComoNaoConciliado = new System.Windows.Forms.ToolStripMenuItem();
            this.miMarcarComoConciliado = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miAlterarDataLanc = new System.Windows.Forms.ToolStripMenuItem();
            this.miAlterarDataVenc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.miTransferir = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarExtratoBancario = new System.Windows.Forms.ToolStripMenuItem();
            this.miImportarExtratoFrisia = new System.Windows.Forms.ToolStripMenuItem();
            this.miConferirSaldo = new System.Windows.Forms.ToolStripMenuItem();
            this.miVincularConciliacao = new System.Windows.Forms.ToolStripMenuItem();
            this.miMoverParaOutraConta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.miConsultarOrigem = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarLancamentoContabil = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.miEmitirRecibo = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerenciarModelosDeRecibos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.miAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.miExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrepararParaImpressao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.miImplantarSaldo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.miAnexarDocumento = new System.Windows.Forms.ToolStripMenuItem();
            this.miConsultarAnexos = new System.Windows.Forms.ToolStripMenuItem();
            this.miNotificarFavorecido = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lbDescricaoDoPeriodo = new System.Windows.Forms.Label();
            this.lbNomeDaConta = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.ckAgruparPorConciliacao = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbNomeDaEmpresa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lbInfoRodape = new System.Windows.Forms.ToolStripStatusLabel();
            this.ofArquivo2 = new System.Windows.Forms.OpenFileDialog();
            this.budgetSeparator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.menuDeContexto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // budgetSeparator
            // 
            this.budgetSeparator.BackColor = System.Drawing.Color.LightSteelBlue;
            this.budgetSeparator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.budgetSeparator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.budgetSeparator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.btTransferir,
            this.btCopiar,
            this.toolStripSeparator3,
            this.btVincularConciliacao,
            this.toolStripSeparator2,
            this.btConciliarSaldo,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.toolStripSeparator4,
            this.btImportar,
            this.toolStripSeparator6,
            this.btExportar,
            this.toolStripSeparator5,
            this.btMaisAcoes});
            this.budgetSeparator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.budgetSeparator.Location = new System.Drawing.Point(0, 0);
            this.budgetSeparator.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.budgetSeparator.MinimumSize = new System.Drawing.Size(0, 50);
            this.budgetSeparator.Name = "budgetSeparator";
            this.budgetSeparator.Padding = new System.Windows.Forms.Padding(4);
            this.budgetSeparator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.budgetSeparator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.budgetSeparator.Size = new System.Drawing.Size(1254, 50);
            this.budgetSeparator.TabIndex = 2;
            this.budgetSeparator.TabStop = true;
            // 
            // btIncluir
            // 
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // btTransferir
            // 
            this.btTransferir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTransferir.Image = ((System.Drawing.Image)(resources.GetObject("btTransferir.Image")));
            this.btTransferir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btTransferir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btTransferir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btTransferir.Name = "btTransferir";
            this.btTransferir.Size = new System.Drawing.Size(58, 41);
            this.btTransferir.Text = "Transferir";
            this.btTransferir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btTransferir.Click += new System.EventHandler(this.btTransferir_Click);
            // 
            // btCopiar
            // 
            this.btCopiar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCopiar.Image = global::PelvoVo.Properties.Resources.page_white_copy;
            this.btCopiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCopiar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btCopiar.Name = "btCopiar";
            this.btCopiar.Size = new System.Drawing.Size(45, 41);
            this.btCopiar.Text = "Copiar";
            this.btCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCopiar.ToolTipText = "Copiar (Ctrl + C)";
            this.btCopiar.Click += new System.EventHandler(this.btCopiar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // btVincularConciliacao
            // 
            this.btVincularConciliacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVincularConciliacao.Image = global::PelvoVo.Properties.Resources.link_add;
            this.btVincularConciliacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVincularConciliacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btVincularConciliacao.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btVincularConciliacao.Name = "btVincularConciliacao";
            this.btVincularConciliacao.Size = new System.Drawing.Size(53, 41);
            this.btVincularConciliacao.Text = "Vincular";
            this.btVincularConciliacao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btVincularConciliacao.Click += new System.EventHandler(this.btVincularConciliacao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btConciliarSaldo
            // 
            this.btConciliarSaldo.AutoToolTip = false;
            this.btConciliarSaldo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConciliarSaldo.Image = ((System.Drawing.Image)(resources.GetObject("btConciliarSaldo.Image")));
            this.btConciliarSaldo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConciliarSaldo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConciliarSaldo.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btConciliarSaldo.Name = "btConciliarSaldo";
            this.btConciliarSaldo.Size = new System.Drawing.Size(88, 41);
            this.btConciliarSaldo.Text = "Conciliar Saldo";
            this.btConciliarSaldo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConciliarSaldo.Click += new System.EventHandler(this.btConciliarSaldo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // btImportar
            // 
            this.btImportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnImportarExtratoBancario,
            this.mnImportarExtratoFrisia});
            this.btImportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImportar.Image = global::PelvoVo.Properties.Resources.upload;
            this.btImportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new System.Drawing.Size(64, 41);
            this.btImportar.Text = "Importar";
            this.btImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnImportarExtratoBancario
            // 
            this.mnImportarExtratoBancario.Image = global::PelvoVo.Properties.Resources.page_code;
            this.mnImportarExtratoBancario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnImportarExtratoBancario.Name = "mnImportarExtratoBancario";
            this.mnImportarExtratoBancario.Size = new System.Drawing.Size(283, 22);
            this.mnImportarExtratoBancario.Text = "Importar extrato bancário - Ofc/Ofx/Qif...";
            this.mnImportarExtratoBancario.Click += new System.EventHandler(this.mnImportarExtratoBancario_Click);
            // 
            // mnImportarExtratoFrisia
            // 
            this.mnImportarExtratoFrisia.Image = global::PelvoVo.Properties.Resources.page_white_excel;
            this.mnImportarExtratoFrisia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnImportarExtratoFrisia.Name = "mnImportarExtratoFrisia";
            this.mnImportarExtratoFrisia.Size = new System.Drawing.Size(283, 22);
            this.mnImportarExtratoFrisia.Text = "Importar extrato Frísia - Xls...";
            this.mnImportarExtratoFrisia.Click += new System.EventHandler(this.mnImportarExtratoFrisia_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConsultar,
            this.mnConsultarOrigem,
            this.mnConsultarLancamentoContabil,
            this.mnConsultarLog,
            this.toolStripMenuItem9,
            this.mnExcluir,
            this.mnAlterarDataDoMovimento,
            this.mnAlterarDataDoVencimento,
            this.mnMoverParaOutraConta,
            this.mnImplantarSaldo,
            this.toolStripSeparator8,
            this.mnAnexarArquivos,
            this.mnConsultarAnexos,
            this.toolStripSeparator11,
            this.mnEmitirRecibo,
            this.mnGerenciarModelosDeRecibos,
            this.mnNotificarFavorecido});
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
            // mnConsultar
            // 
            this.mnConsultar.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.mnConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Size = new System.Drawing.Size(349, 22);
            this.mnConsultar.Text = "Consultar lançamento...";
            this.mnConsultar.Click += new System.EventHandler(this.mnConsultar_Click);
            // 
            // mnConsultarOrigem
            // 
            this.mnConsultarOrigem.Image = global::PelvoVo.Properties.Resources.application_link;
            this.mnConsultarOrigem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarOrigem.Name = "mnConsultarOrigem";
            this.mnConsultarOrigem.Size = new System.Drawing.Size(349, 22);
            this.mnConsultarOrigem.Text = "Consultar origem...";
            this.mnConsultarOrigem.Click += new System.EventHandler(this.mnConsultarOrigem_Click);
            // 
            // mnConsultarLancamentoContabil
            // 
            this.mnConsultarLancamentoContabil.Image = global::PelvoVo.Properties.Resources.application_form_magnify;
            this.mnConsultarLancamentoContabil.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLancamentoContabil.Name = "mnConsultarLancamentoContabil";
            this.mnConsultarLancamentoContabil.Size = new System.Drawing.Size(349, 22);
            this.mnConsultarLancamentoContabil.Text = "Consultar lançamento contábil...";
            this.mnConsultarLancamentoContabil.Click += new System.EventHandler(this.mnConsultarLancamentoContabil_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::PelvoVo.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(349, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(346, 6);
            // 
            // mnExcluir
            // 
            this.mnExcluir.Image = global::PelvoVo.Properties.Resources.page_white_delete;
            this.mnExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluir.Name = "mnExcluir";
            this.mnExcluir.Size = new System.Drawing.Size(349, 22);
            this.mnExcluir.Text = "Excluir";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            // 
            // mnAlterarDataDoMovimento
            // 
            this.mnAlterarDataDoMovimento.Image = global::PelvoVo.Properties.Resources.calendar_edit;
            this.mnAlterarDataDoMovimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAlterarDataDoMovimento.Name = "mnAlterarDataDoMovimento";
            this.mnAlterarDataDoMovimento.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnAlterarDataDoMovimento.Size = new System.Drawing.Size(349, 22);
            this.mnAlterarDataDoMovimento.Text = "Alterar data do movimento...";
            this.mnAlterarDataDoMovimento.Click += new System.EventHandler(this.mnAlterarDataDoMovimento_Click);
            // 
            // mnAlterarDataDoVencimento
            // 
            this.mnAlterarDataDoVencimento.Image = global::PelvoVo.Properties.Resources.date_edit16;
            this.mnAlterarDataDoVencimento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAlterarDataDoVencimento.Name = "mnAlterarDataDoVencimento";
            this.mnAlterarDataDoVencimento.Size = new System.Drawing.Size(349, 22);
            this.mnAlterarDataDoVencimento.Text = "Alterar data do vencimento...";
            this.mnAlterarDataDoVencimento.Click += new System.EventHandler(this.mnAlterarDataDoVencimento_Click);
            // 
            // mnMoverParaOutraConta
            // 
            this.mnMoverParaOutraConta.Image = global::PelvoVo.Properties.Resources.shape_move_backwards;
            this.mnMoverParaOutraConta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnMoverParaOutraConta.Name = "mnMoverParaOutraConta";
            this.mnMoverParaOutraConta.Size = new System.Drawing.Size(349, 22);
            this.mnMoverParaOutraConta.Text = "Mover para outra conta...";
            this.mnMoverParaOutraConta.Click += new System.EventHandler(this.mnMoverParaOutraConta_Click);
            // 
            // mnImplantarSaldo
            // 
            this.mnImplantarSaldo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnImplantarSaldo.Name = "mnImplantarSaldo";
            this.mnImplantarSaldo.Size = new System.Drawing.Size(349, 22);
            this.mnImplantarSaldo.Text = "Implantar saldo...";
            this.mnImplantarSaldo.Click += new System.EventHandler(this.mnImplantarSaldo_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(346, 6);
            // 
            // mnAnexarArquivos
            // 
            this.mnAnexarArquivos.Image = global::PelvoVo.Properties.Resources.attach;
            this.mnAnexarArquivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnAnexarArquivos.Name = "mnAnexarArquivos";
            this.mnAnexarArquivos.Size = new System.Drawing.Size(349, 22);
            this.mnAnexarArquivos.Text = "Anexar arquivos...";
            this.mnAnexarArquivos.Click += new System.EventHandler(this.mnAnexarArquivos_Click);
            // 
            // mnConsultarAnexos
            // 
            this.mnConsultarAnexos.Image = global::PelvoVo.Properties.Resources.page_attach;
            this.mnConsultarAnexos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarAnexos.Name = "mnConsultarAnexos";
            this.mnConsultarAnexos.Size = new System.Drawing.Size(349, 22);
            this.mnConsultarAnexos.Text = "Consultar anexos...";
            this.mnConsultarAnexos.Click += new System.EventHandler(this.mnConsultarAnexos_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(346, 6);
            // 
            // mnEmitirRecibo
            // 
            this.mnEmitirRecibo.Image = global::PelvoVo.Properties.Resources.receipt_text;
            this.mnEmitirRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnEmitirRecibo.Name = "mnEmitirRecibo";
            this.mnEmitirRecibo.Size = new System.Drawing.Size(349, 22);
            this.mnEmitirRecibo.Text = "Emitir recibo...";
            this.mnEmitirRecibo.Click += new System.EventHandler(this.mnEmitirRecibo_Click);
            // 
            // mnGerenciarModelosDeRecibos
            // 
            this.mnGerenciarModelosDeRecibos.Image = global::PelvoVo.Properties.Resources.receipts_text;
            this.mnGerenciarModelosDeRecibos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnGerenciarModelosDeRecibos.Name = "mnGerenciarModelosDeRecibos";
            this.mnGerenciarModelosDeRecibos.Size = new System.Drawing.Size(349, 22);
            this.mnGerenciarModelosDeRecibos.Text = "Gerenciar modelos de recibos...";
            this.mnGerenciarModelosDeRecibos.Click += new System.EventHandler(this.mnGerenciarModelosDeRecibos_Click);
            // 
            // mnNotificarFavorecido
            // 
            this.mnNotificarFavorecido.Image = global::PelvoVo.Properties.Resources.email;
            this.mnNotificarFavorecido.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnNotificarFavorecido.Name = "mnNotificarFavorecido";
            this.mnNotificarFavorecido.Size = new System.Drawing.Size(349, 22);
            this.mnNotificarFavorecido.Text = "Notificar favorecido (apenas pagamentos de títulos)...";
            this.mnNotificarFavorecido.Click += new System.EventHandler(this.mnNotificarFavorecido_Click);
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
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TextoSituacao,
            this.Id,
            this.Data,
            this.DataVencimento,
            this.Descricao,
            this.NomeFavorecido,
            this.NumeroDoDocumento,
            this.ValorEntrada,
            this.ValorSaida,
            this.ValorSaldo});
            this.grid.ContextMenuStrip = this.menuDeContexto;
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(10, 87);
            this.grid.Margin = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(1233, 396);
            this.grid.TabIndex = 3;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // TextoSituacao
            // 
            this.TextoSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TextoSituacao.DataPropertyName = "TextoSituacao";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TextoSituacao.DefaultCellStyle = dataGridViewCellStyle3;
            this.TextoSituacao.HeaderText = "Sit.";
            this.TextoSituacao.Name = "TextoSituacao";
            this.TextoSituacao.ReadOnly = true;
            this.TextoSituacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TextoSituacao.Width = 30;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "#,###";
            dataGridViewCellStyle4.NullValue = null;
            this.Id.DefaultCellStyle = dataGridViewCellStyle4;
            this.Id.HeaderText = "Nr.";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 50;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yy";
            dataGridViewCellStyle5.NullValue = null;
            this.Data.DefaultCellStyle = dataGridViewCellStyle5;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Data.Width = 70;
            // 
            // DataVencimento
            // 
            this.DataVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yy";
            dataGridViewCellStyle6.NullValue = null;
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.DataVencimento.HeaderText = "Vencto";
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataVencimento.Width = 70;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle7;
            this.Descricao.FillWeight = 50F;
            this.Descricao.HeaderText = "Descrição";
            this.Descricao.MinimumWidth = 78;
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NomeFavorecido
            // 
            this.NomeFavorecido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeFavorecido.DataPropertyName = "NomeFavorecido";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeFavorecido.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeFavorecido.FillWeight = 50F;
            this.NomeFavorecido.HeaderText = "Recebido de / Pago a";
            this.NomeFavorecido.MinimumWidth = 134;
            this.NomeFavorecido.Name = "NomeFavorecido";
            this.NomeFavorecido.ReadOnly = true;
            this.NomeFavorecido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NumeroDoDocumento
            // 
            this.NumeroDoDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDoDocumento.DataPropertyName = "NumeroDoDocumento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoDocumento.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroDoDocumento.FillWeight = 10F;
            this.NumeroDoDocumento.HeaderText = "Doc.";
            this.NumeroDoDocumento.Name = "NumeroDoDocumento";
            this.NumeroDoDocumento.ReadOnly = true;
            this.NumeroDoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoDocumento.Width = 120;
            // 
            // ValorEntrada
            // 
            this.ValorEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorEntrada.DataPropertyName = "ValorEntrada";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.ValorEntrada.DefaultCellStyle = dataGridViewCellStyle10;
            this.ValorEntrada.HeaderText = "Entrada";
            this.ValorEntrada.Name = "ValorEntrada";
            this.ValorEntrada.ReadOnly = true;
            this.ValorEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorEntrada.Width = 120;
            // 
            // ValorSaida
            // 
            this.ValorSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaida.DataPropertyName = "ValorSaida";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ValorSaida.DefaultCellStyle = dataGridViewCellStyle11;
            this.ValorSaida.HeaderText = "Saída";
            this.ValorSaida.Name = "ValorSaida";
            this.ValorSaida.ReadOnly = true;
            this.ValorSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorSaida.Width = 120;
            // 
            // ValorSaldo
            // 
            this.ValorSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorSaldo.DataPropertyName = "ValorSaldo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.ValorSaldo.DefaultCellStyle = dataGridViewCellStyle12;
            this.ValorSaldo.HeaderText = "Saldo";
            this.ValorSaldo.Name = "ValorSaldo";
            this.ValorSaldo.ReadOnly = true;
            this.ValorSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorSaldo.Width = 120;
            // 
            // menuDeContexto
            // 
            this.menuDeContexto.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuDeContexto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMarcarComoNaoConciliado,
            this.miMarcarComoConciliado,
            this.toolStripMenuItem1,
            this.miIncluir,
            this.miAlterar,
            this.miExcluir,
            this.miConsultar,
            this.toolStripMenuItem2,
            this.miAlterarDataLanc,
            this.miAlterarDataVenc,
            this.toolStripMenuItem3,
            this.miTransferir,
            this.miImportarExtratoBancario,
            this.miImportarExtratoFrisia,
            this.miConferirSaldo,
            this.miVincularConciliacao,
            this.miMoverParaOutraConta,
            this.toolStripMenuItem4,
            this.miConsultarOrigem,
            this.miConsultarLog,
            this.miConsultarLancamentoContabil,
            this.toolStripMenuItem5,
            this.miEmitirRecibo,
            this.miGerenciarModelosDeRecibos,
            this.toolStripMenuItem6,
            this.miAtualizar,
            this.miExportarParaExcel,
            this.miPrepararParaImpressao,
            this.toolStripMenuItem7,
            this.miImplantarSaldo,
            this.toolStripMenuItem8,
            this.miAnexarDocumento,
            this.miConsultarAnexos,
            this.miNotificarFavorecido});
            this.menuDeContexto.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.menuDeContexto.Name = "contextMenuStrip1";
            this.menuDeContexto.Size = new System.Drawing.Size(358, 624);
            // 
            // miMarcarComoNaoConciliado
            // 
            this.miMarcarComoNaoConciliado.Name = "miMarcarComoNaoConciliado";
            this.miMarcarComoNaoConciliado.ShortcutKeyDisplayString = "N";
            this.miMarcarComoNaoConciliado.Size = new System.Drawing.Size(357, 22);
            this.miMarcarComoNaoConciliado.Text = "Marcar como não conciliado";
            this.miMarcarComoNaoConciliado.Click += new System.EventHandler(this.miMarcarComoNaoConciliado_Click);
            // 
            // miMarcarComoConciliado
            // 
            this.miMarcarComoConciliado.Name = "miMarcarComoConciliado";
            this.miMarcarComoConciliado.ShortcutKeyDisplayString = "C";
            this.miMarcarComoConciliado.Size = new System.Drawing.Size(357, 22);
            this.miMarcarComoConciliado.Text = "Marcar como conciliado";
            this.miMarcarComoConciliado.Click += new System.EventHandler(this.miMarcarComoConciliado_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(354, 6);
            // 
            // miIncluir
            // 
            this.miIncluir.Name = "miIncluir";
            this.miIncluir.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.miIncluir.Size = new System.Drawing.Size(357, 22);
            this.miIncluir.Text = "Incluir...";
            this.miIncluir.Click += new System.EventHandler(this.miIncluir_Click);
            // 
            // miAlterar
            // 
            this.miAlterar.Name = "miAlterar";
            this.miAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.miAlterar.Size = new System.Drawing.Size(357, 22);
            this.miAlterar.Text = "Alterar...";
            this.miAlterar.Click += new System.EventHandler(this.miAlterar_Click);
            // 
            // miExcluir
            // 
            this.miExcluir.Name = "miExcluir";
            this.miExcluir.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.miExcluir.Size = new System.Drawing.Size(357, 22);
            this.miExcluir.Text = "Excluir";
            this.miExcluir.Click += new System.EventHandler(this.miExcluir_Click);
            // 
            // miConsultar
            // 
            this.miConsultar.Name = "miConsultar";
            this.miConsultar.Size = new System.Drawing.Size(357, 22);
            this.miConsultar.Text = "Consultar...";
            this.miConsultar.Click += new System.EventHandler(this.miConsultar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(354, 6);
            // 
            // miAlterarDataLanc
            // 
            this.miAlterarDataLanc.Name = "miAlterarDataLanc";
            this.miAlterarDataLanc.Size = new System.Drawing.Size(357, 22);
            this.miAlterarDataLanc.Text = "Alterar data do pagamento/recebimento...";
            this.miAlterarDataLanc.Click += new System.EventHandler(this.miAlterarDataLanc_Click);
            // 
            // miAlterarDataVenc
            // 
            this.miAlterarDataVenc.Name = "miAlterarDataVenc";
            this.miAlterarDataVenc.Size = new System.Drawing.Size(357, 22);
            this.miAlterarDataVenc.Text = "Alterar data do vencimento...";
            this.miAlterarDataVenc.Click += new System.EventHandler(this.miAlterarDataVenc_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(354, 6);
            // 
            // miTransferir
            // 
            this.miTransferir.Name = "miTransferir";
            this.miTransferir.Size = new System.Drawing.Size(357, 22);
            this.miTransferir.Text = "Transferir fundos para outra conta...";
            this.miTransferir.Click += new System.EventHandler(this.miTransferir_Click);
            // 
            // miImportarExtratoBancario
            // 
            this.miImportarExtratoBancario.Name = "miImportarExtratoBancario";
            this.miImportarExtratoBancario.Size = new System.Drawing.Size(357, 22);
            this.miImportarExtratoBancario.Text = "Importar extrato bancário - Ofc/Ofx/Qif...";
            this.miImportarExtratoBancario.Click += new System.EventHandler(this.mnImportarExtratoBancario_Click);
            // 
            // miImportarExtratoFrisia
            // 
            this.miImportarExtratoFrisia.Name = "miImportarExtratoFrisia";
            this.miImportarExtratoFrisia.Size = new System.Drawing.Size(357, 22);
            this.miImportarExtratoFrisia.Text = "Importar extrato Frísia - Xls...";
            this.miImportarExtratoFrisia.Click += new System.EventHandler(this.mnImportarExtratoFrisia_Click);
            // 
            // miConferirSaldo
            // 
            this.miConferirSaldo.Name = "miConferirSaldo";
            this.miConferirSaldo.Size = new System.Drawing.Size(357, 22);
            this.miConferirSaldo.Text = "Conferir saldo...";
            this.miConferirSaldo.Click += new System.EventHandler(this.miConferirSaldo_Click);
            // 
            // miVincularConciliacao
            // 
            this.miVincularConciliacao.Name = "miVincularConciliacao";
            this.miVincularConciliacao.Size = new System.Drawing.Size(357, 22);
            this.miVincularConciliacao.Text = "Vincular o lançamento a uma conciliação..";
            this.miVincularConciliacao.Click += new System.EventHandler(this.miVincularConciliacao_Click);
            // 
            // miMoverParaOutraConta
            // 
            this.miMoverParaOutraConta.Name = "miMoverParaOutraConta";
            this.miMoverParaOutraConta.Size = new System.Drawing.Size(357, 22);
            this.miMoverParaOutraConta.Text = "Mover para outra conta...";
            this.miMoverParaOutraConta.Click += new System.EventHandler(this.miMoverParaOutraConta_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(354, 6);
            // 
            // miConsultarOrigem
            // 
            this.miConsultarOrigem.Name = "miConsultarOrigem";
            this.miConsultarOrigem.Size = new System.Drawing.Size(357, 22);
            this.miConsultarOrigem.Text = "Consultar a origem do lançamento...";
            this.miConsultarOrigem.Click += new System.EventHandler(this.miConsultarOrigem_Click);
            // 
            // miConsultarLog
            // 
            this.miConsultarLog.Name = "miConsultarLog";
            this.miConsultarLog.Size = new System.Drawing.Size(357, 22);
            this.miConsultarLog.Text = "Consultar o log do lançamento...";
            this.miConsultarLog.Click += new System.EventHandler(this.miConsultarLog_Click);
            // 
            // miConsultarLancamentoContabil
            // 
            this.miConsultarLancamentoContabil.Name = "miConsultarLancamentoContabil";
            this.miConsultarLancamentoContabil.Size = new System.Drawing.Size(357, 22);
            this.miConsultarLancamentoContabil.Text = "Consultar o lançamento contábil...";
            this.miConsultarLancamentoContabil.Click += new System.EventHandler(this.miConsultarLancamentoContabil_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(354, 6);
            // 
            // miEmitirRecibo
            // 
            this.miEmitirRecibo.Name = "miEmitirRecibo";
            this.miEmitirRecibo.Size = new System.Drawing.Size(357, 22);
            this.miEmitirRecibo.Text = "Emitir recibo...";
            this.miEmitirRecibo.Click += new System.EventHandler(this.miEmitirRecibo_Click);
            // 
            // miGerenciarModelosDeRecibos
            // 
            this.miGerenciarModelosDeRecibos.Name = "miGerenciarModelosDeRecibos";
            this.miGerenciarModelosDeRecibos.Size = new System.Drawing.Size(357, 22);
            this.miGerenciarModelosDeRecibos.Text = "Gerenciar modelos de recibos...";
            this.miGerenciarModelosDeRecibos.Click += new System.EventHandler(this.miGerenciarModelosDeRecibos_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(354, 6);
            // 
            // miAtualizar
            // 
            this.miAtualizar.Name = "miAtualizar";
            this.miAtualizar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.miAtualizar.Size = new System.Drawing.Size(357, 22);
            this.miAtualizar.Text = "Atualizar";
            this.miAtualizar.Click += new System.EventHandler(this.miAtualizar_Click);
            // 
            // miExportarParaExcel
            // 
            this.miExportarParaExcel.Name = "miExportarParaExcel";
            this.miExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.miExportarParaExcel.Size = new System.Drawing.Size(357, 22);
            this.miExportarParaExcel.Text = "Exportar para Excel";
            this.miExportarParaExcel.Click += new System.EventHandler(this.miExportarParaExcel_Click);
            // 
            // miPrepararParaImpressao
            // 
            this.miPrepararParaImpressao.Name = "miPrepararParaImpressao";
            this.miPrepararParaImpressao.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miPrepararParaImpressao.Size = new System.Drawing.Size(357, 22);
            this.miPrepararParaImpressao.Text = "Exportar para Pdf";
            this.miPrepararParaImpressao.Click += new System.EventHandler(this.miExportarParaPdf_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(354, 6);
            // 
            // miImplantarSaldo
            // 
            this.miImplantarSaldo.Name = "miImplantarSaldo";
            this.miImplantarSaldo.Size = new System.Drawing.Size(357, 22);
            this.miImplantarSaldo.Text = "Implantar saldo...";
            this.miImplantarSaldo.Click += new System.EventHandler(this.miImplantarSaldo_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(354, 6);
            // 
            // miAnexarDocumento
            // 
            this.miAnexarDocumento.Name = "miAnexarDocumento";
            this.miAnexarDocumento.Size = new System.Drawing.Size(357, 22);
            this.miAnexarDocumento.Text = "Anexar documentos...";
            this.miAnexarDocumento.Click += new System.EventHandler(this.miAnexarDocumento_Click);
            // 
            // miConsultarAnexos
            // 
            this.miConsultarAnexos.Name = "miConsultarAnexos";
            this.miConsultarAnexos.Size = new System.Drawing.Size(357, 22);
            this.miConsultarAnexos.Text = "Consultar anexos...";
            this.miConsultarAnexos.Click += new System.EventHandler(this.miConsultarAnexos_Click);
            // 
            // miNotificarFavorecido
            // 
            this.miNotificarFavorecido.Name = "miNotificarFavorecido";
            this.miNotificarFavorecido.Size = new System.Drawing.Size(357, 22);
            this.miNotificarFavorecido.Text = "Notificar favorecido (apenas pagamentos de títulos)...";
            this.miNotificarFavorecido.Click += new System.EventHandler(this.miNotificarFavorecido_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.MovimentacoesFinanceirasViewModel.ItemVM);
            // 
            // lbDescricaoDoPeriodo
            // 
            this.lbDescricaoDoPeriodo.AutoSize = true;
            this.lbDescricaoDoPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescricaoDoPeriodo.ForeColor = System.Drawing.Color.Blue;
            this.lbDescricaoDoPeriodo.Location = new System.Drawing.Point(49, 45);
            this.lbDescricaoDoPeriodo.Name = "lbDescricaoDoPeriodo";
            this.lbDescricaoDoPeriodo.Size = new System.Drawing.Size(110, 13);
            this.lbDescricaoDoPeriodo.TabIndex = 5;
            this.lbDescricaoDoPeriodo.Text = "lbDescricaoDoPeriodo";
            this.toolTip.SetToolTip(this.lbDescricaoDoPeriodo, "Selecionar período");
            this.lbDescricaoDoPeriodo.Click += new System.EventHandler(this.lbDescricaoDoPeriodo_Click);
            this.lbDescricaoDoPeriodo.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.lbDescricaoDoPeriodo.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // lbNomeDaConta
            // 
            this.lbNomeDaConta.AutoSize = true;
            this.lbNomeDaConta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeDaConta.ForeColor = System.Drawing.Color.Blue;
            this.lbNomeDaConta.Location = new System.Drawing.Point(49, 0);
            this.lbNomeDaConta.Name = "lbNomeDaConta";
            this.lbNomeDaConta.Size = new System.Drawing.Size(84, 13);
            this.lbNomeDaConta.TabIndex = 1;
            this.lbNomeDaConta.Text = "lbNomeDaConta";
            this.toolTip.SetToolTip(this.lbNomeDaConta, "Selecionar conta (F5)");
            this.lbNomeDaConta.Click += new System.EventHandler(this.lbNomeDaConta_Click);
            this.lbNomeDaConta.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.lbNomeDaConta.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.BackColor = System.Drawing.SystemColors.Control;
            this.panelTop.Controls.Add(this.ckAgruparPorConciliacao);
            this.panelTop.Controls.Add(this.lbDescricaoDoPeriodo);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.lbNomeDaEmpresa);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.lbNomeDaConta);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Location = new System.Drawing.Point(10, 10);
            this.panelTop.Margin = new System.Windows.Forms.Padding(10, 10, 10, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1233, 65);
            this.panelTop.TabIndex = 5;
            // 
            // ckAgruparPorConciliacao
            // 
            this.ckAgruparPorConciliacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAgruparPorConciliacao.AutoSize = true;
            this.ckAgruparPorConciliacao.Location = new System.Drawing.Point(1093, 0);
            this.ckAgruparPorConciliacao.Margin = new System.Windows.Forms.Padding(0);
            this.ckAgruparPorConciliacao.Name = "ckAgruparPorConciliacao";
            this.ckAgruparPorConciliacao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckAgruparPorConciliacao.Size = new System.Drawing.Size(138, 17);
            this.ckAgruparPorConciliacao.TabIndex = 6;
            this.ckAgruparPorConciliacao.Text = "Agrupar por conciliação";
            this.ckAgruparPorConciliacao.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Período:";
            // 
            // lbNomeDaEmpresa
            // 
            this.lbNomeDaEmpresa.AutoSize = true;
            this.lbNomeDaEmpresa.Location = new System.Drawing.Point(49, 23);
            this.lbNomeDaEmpresa.Name = "lbNomeDaEmpresa";
            this.lbNomeDaEmpresa.Size = new System.Drawing.Size(96, 13);
            this.lbNomeDaEmpresa.TabIndex = 3;
            this.lbNomeDaEmpresa.Text = "lbNomeDaEmpresa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Titular:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Conta:";
            // 
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Extratos | *.ofx;*.ofc;*.qif";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(1030, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(223, 21);
            this.tbLocalizar.TabIndex = 10;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            this.tbLocalizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLocalizar_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Location = new System.Drawing.Point(970, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Localizar :";
            // 
            // timer
            // 
            this.timer.Interval = 750;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.statusStrip);
            this.panelPrincipal.Controls.Add(this.panelTop);
            this.panelPrincipal.Controls.Add(this.grid);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 50);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(1254, 517);
            this.panelPrincipal.TabIndex = 11;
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
            this.statusStrip.Location = new System.Drawing.Point(9, 489);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1234, 25);
            this.statusStrip.TabIndex = 12;
            this.statusStrip.Text = "statusStrip";
            // 
            // lbInfoRodape
            // 
            this.lbInfoRodape.Name = "lbInfoRodape";
            this.lbInfoRodape.Size = new System.Drawing.Size(78, 20);
            this.lbInfoRodape.Text = "lbInfoRodape";
            // 
            // ofArquivo2
            // 
            this.ofArquivo2.Filter = "Extratos Frisia | *.xls";
            // 
            // MovimentacoesFinanceirasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 567);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.budgetSeparator);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "MovimentacoesFinanceirasView";
            this.ShowInTaskbar = false;
            this.Text = "007 - Movimentação financeira";
            this.Load += new System.EventHandler(this.view_Load);
            this.budgetSeparator.ResumeLayout(false);
            this.budgetSeparator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.menuDeContexto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelPrincipal.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip budgetSeparator;
        private System.Windows.Forms.ToolStripButton btIncluir;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ContextMenuStrip menuDeContexto;
        private System.Windows.Forms.ToolStripMenuItem miIncluir;
        private System.Windows.Forms.ToolStripMenuItem miAlterar;
        private System.Windows.Forms.ToolStripMenuItem miTransferir;
        private System.Windows.Forms.ToolStripMenuItem miExcluir;
        private System.Windows.Forms.ToolStripMenuItem miAtualizar;
        private System.Windows.Forms.ToolStripMenuItem miAlterarDataLanc;
        private System.Windows.Forms.ToolStripMenuItem miAlterarDataVenc;
        private System.Windows.Forms.ToolStripMenuItem miMarcarComoConciliado;
        private System.Windows.Forms.ToolStripMenuItem miMarcarComoNaoConciliado;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem miConferirSaldo;
        private System.Windows.Forms.ToolStripMenuItem miConsultarOrigem;
        private System.Windows.Forms.ToolStripMenuItem miExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem miPrepararParaImpressao;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn TextoSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeFavorecido;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorSaldo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbDescricaoDoPeriodo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbNomeDaEmpresa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNomeDaConta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem miImportarExtratoBancario;
        private System.Windows.Forms.ToolStripMenuItem miConsultarLancamentoContabil;
        private System.Windows.Forms.CheckBox ckAgruparPorConciliacao;
        private System.Windows.Forms.ToolStripMenuItem miConsultarLog;
        private System.Windows.Forms.ToolStripMenuItem miVincularConciliacao;
        private System.Windows.Forms.ToolStripMenuItem miEmitirRecibo;
        private System.Windows.Forms.ToolStripMenuItem miGerenciarModelosDeRecibos;
        private System.Windows.Forms.ToolStripMenuItem miMoverParaOutraConta;
        private System.Windows.Forms.ToolStripButton btConciliarSaldo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btTransferir;
        private System.Windows.Forms.OpenFileDialog ofArquivo;
        private System.Windows.Forms.ToolStripButton btVincularConciliacao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem miAnexarDocumento;
        private System.Windows.Forms.ToolStripMenuItem miConsultarAnexos;
        private System.Windows.Forms.ToolStripMenuItem miConsultar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem miImplantarSaldo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.ToolStripMenuItem miImportarExtratoFrisia;
		private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lbInfoRodape;
		private System.Windows.Forms.ToolStripDropDownButton btExportar;
		private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
		private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
		private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
		private System.Windows.Forms.ToolStripMenuItem mnAlterarDataDoVencimento;
		private System.Windows.Forms.ToolStripMenuItem mnAlterarDataDoMovimento;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarOrigem;
        private System.Windows.Forms.ToolStripMenuItem mnConsultar;
        private System.Windows.Forms.ToolStripMenuItem mnExcluir;
        private System.Windows.Forms.ToolStripMenuItem mnImplantarSaldo;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLancamentoContabil;
        private System.Windows.Forms.ToolStripMenuItem mnMoverParaOutraConta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnAnexarArquivos;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarAnexos;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLog;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem mnEmitirRecibo;
		private System.Windows.Forms.ToolStripMenuItem mnGerenciarModelosDeRecibos;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripButton btCopiar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem mnNotificarFavorecido;
		private System.Windows.Forms.ToolStripMenuItem miNotificarFavorecido;
		private System.Windows.Forms.OpenFileDialog ofArquivo2;
		private System.Windows.Forms.ToolStripDropDownButton btImportar;
		private System.Windows.Forms.ToolStripMenuItem mnImportarExtratoBancario;
		private System.Windows.Forms.ToolStripMenuItem mnImportarExtratoFrisia;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
	}
}
