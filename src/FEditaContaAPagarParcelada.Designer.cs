namespace PelvoVo
{
    partial class FEditaContaAPagarParcelada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditaContaAPagarParcelada));
            this.gridParcelas = new System.Windows.Forms.DataGridView();
            this.NumeroParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VencimentoDaParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipalDaParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDosJurosProvisionadosDaParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCopiar = new System.Windows.Forms.ToolStripMenuItem();
            this.miColar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miGerarVencimentosSemanais = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosQuinzenais = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosMensais = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosMensaisTrintaDias = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosBimestrais = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosTrimestrais = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosSemestrais = new System.Windows.Forms.ToolStripMenuItem();
            this.miGerarVencimentosAnuais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miRepetirValorPrincipal = new System.Windows.Forms.ToolStripMenuItem();
            this.ParcelasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbIdFornecedor = new GRBase.components.NumericTextBox();
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionaUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.tbFornecedor = new System.Windows.Forms.TextBox();
            this.btSelecionarFornecedor = new System.Windows.Forms.Button();
            this.lbDataEmissao = new System.Windows.Forms.Label();
            this.cbSacados = new System.Windows.Forms.ComboBox();
            this.tbParcelas = new GRBase.components.NumericTextBox();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.rbPrevisao = new System.Windows.Forms.RadioButton();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.lbObservacoes = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lbNumeroDocumento = new System.Windows.Forms.Label();
            this.lbFornecedor = new System.Windows.Forms.Label();
            this.lbSacado = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros = new System.Windows.Forms.Button();
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros = new System.Windows.Forms.Button();
            this.btSelecionarNotaDeDebito = new System.Windows.Forms.Button();
            this.btRevisarConversao = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.partidas = new GRBase.components.PartidasContabeisControl();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.lbCreditoProvisao = new System.Windows.Forms.Label();
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros = new System.Windows.Forms.TextBox();
            this.lbDebitoProvisao = new System.Windows.Forms.Label();
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros = new GRBase.components.NumericTextBox();
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros = new System.Windows.Forms.TextBox();
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros = new GRBase.components.NumericTextBox();
            this.panelParcelas = new System.Windows.Forms.Panel();
            this.layoutParcelas = new System.Windows.Forms.TableLayoutPanel();
            this.panelTotalMoedaCorrente = new System.Windows.Forms.Panel();
            this.tbValorPrincipalMoedaCorrente = new System.Windows.Forms.Label();
            this.tbValorDosJurosEmMoedaCorrente = new System.Windows.Forms.Label();
            this.tbValorTotalMoedaCorrente = new System.Windows.Forms.Label();
            this.lbTotalMoedaCorrente = new System.Windows.Forms.Label();
            this.panelTotalSegundaMoeda = new System.Windows.Forms.Panel();
            this.tbValorPrincipalEmMoedaEstrangeira = new System.Windows.Forms.Label();
            this.tbValorDosJurosEmMoedaEstrangeira = new System.Windows.Forms.Label();
            this.tbValorTotalEmMoedaEstrangeira = new System.Windows.Forms.Label();
            this.lbTotalSegundaMoeda = new System.Windows.Forms.Label();
            this.lbValoresOriginais = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbValorDosJurosProvisionadosOriginal = new GRBase.components.NumericTextBox();
            this.tbValorOriginal = new GRBase.components.NumericTextBox();
            this.tbValorPrincipalOriginal = new GRBase.components.NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.btContabilizar = new System.Windows.Forms.Button();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbTipoDeDocumento = new System.Windows.Forms.Label();
            this.cbTipoDeDocumento = new System.Windows.Forms.ComboBox();
            this.panelTags = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFormaDeCobranca = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag1 = new System.Windows.Forms.Label();
            this.cbValorTag1 = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag2 = new System.Windows.Forms.Label();
            this.cbValorTag2 = new System.Windows.Forms.ComboBox();
            this.lbFormaDeCobranca = new System.Windows.Forms.Label();
            this.panelMoeda = new System.Windows.Forms.Panel();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.panelNotaDeDebito = new System.Windows.Forms.Panel();
            this.tbDescricaoDaNotaDeDebito = new System.Windows.Forms.TextBox();
            this.panelTipo = new System.Windows.Forms.Panel();
            this.panelDebitoProvisao = new System.Windows.Forms.Panel();
            this.panelCreditoProvisao = new System.Windows.Forms.Panel();
            this.panelFornecedor = new System.Windows.Forms.Panel();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.panelDataEmissao = new System.Windows.Forms.Panel();
            this.lookupAnoAgricola = new GRBase.components.LookupTextBox();
            this.tbDataEmissao = new GRBase.components.DateTextBox();
            this.panelValoresOriginais = new System.Windows.Forms.Panel();
            this.lbNotaDeDebito = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridParcelas)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParcelasBindingSource)).BeginInit();
            this.panelParcelas.SuspendLayout();
            this.layoutParcelas.SuspendLayout();
            this.panelTotalMoedaCorrente.SuspendLayout();
            this.panelTotalSegundaMoeda.SuspendLayout();
            this.layoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTags.SuspendLayout();
            this.panelMoeda.SuspendLayout();
            this.panelNotaDeDebito.SuspendLayout();
            this.panelTipo.SuspendLayout();
            this.panelDebitoProvisao.SuspendLayout();
            this.panelCreditoProvisao.SuspendLayout();
            this.panelFornecedor.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelDataEmissao.SuspendLayout();
            this.panelValoresOriginais.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridParcelas
            // 
            this.gridParcelas.AllowUserToAddRows = false;
            this.gridParcelas.AllowUserToDeleteRows = false;
            this.gridParcelas.AllowUserToResizeColumns = false;
            this.gridParcelas.AllowUserToResizeRows = false;
            this.gridParcelas.AutoGenerateColumns = false;
            this.gridParcelas.BackgroundColor = System.Drawing.Color.White;
            this.gridParcelas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridParcelas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroParcela,
            this.VencimentoDaParcela,
            this.ValorPrincipalDaParcela,
            this.ValorDosJurosProvisionadosDaParcela,
            this.ValorDaParcela});
            this.gridParcelas.ContextMenuStrip = this.contextMenu;
            this.gridParcelas.DataSource = this.ParcelasBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridParcelas.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridParcelas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridParcelas.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridParcelas.Location = new System.Drawing.Point(3, 3);
            this.gridParcelas.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.gridParcelas.Name = "gridParcelas";
            this.gridParcelas.RowHeadersVisible = false;
            this.gridParcelas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridParcelas.RowTemplate.Height = 18;
            this.gridParcelas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridParcelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridParcelas.ShowCellErrors = false;
            this.gridParcelas.ShowCellToolTips = false;
            this.gridParcelas.ShowEditingIcon = false;
            this.gridParcelas.ShowRowErrors = false;
            this.gridParcelas.Size = new System.Drawing.Size(688, 108);
            this.gridParcelas.TabIndex = 0;
            this.gridParcelas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridParcelas_CellEndEdit);
            this.gridParcelas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridParcelas_DataError);
            // 
            // NumeroParcela
            // 
            this.NumeroParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroParcela.DataPropertyName = "NumeroParcela";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "###";
            dataGridViewCellStyle3.NullValue = null;
            this.NumeroParcela.DefaultCellStyle = dataGridViewCellStyle3;
            this.NumeroParcela.HeaderText = "Parcela";
            this.NumeroParcela.Name = "NumeroParcela";
            this.NumeroParcela.ReadOnly = true;
            this.NumeroParcela.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NumeroParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // VencimentoDaParcela
            // 
            this.VencimentoDaParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VencimentoDaParcela.DataPropertyName = "Vencimento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.VencimentoDaParcela.DefaultCellStyle = dataGridViewCellStyle4;
            this.VencimentoDaParcela.HeaderText = "Vencimento";
            this.VencimentoDaParcela.Name = "VencimentoDaParcela";
            // 
            // ValorPrincipalDaParcela
            // 
            this.ValorPrincipalDaParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipalDaParcela.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ValorPrincipalDaParcela.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorPrincipalDaParcela.HeaderText = "Valor Principal";
            this.ValorPrincipalDaParcela.Name = "ValorPrincipalDaParcela";
            this.ValorPrincipalDaParcela.Width = 130;
            // 
            // ValorDosJurosProvisionadosDaParcela
            // 
            this.ValorDosJurosProvisionadosDaParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDosJurosProvisionadosDaParcela.DataPropertyName = "ValorDosJurosProvisionados";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.ValorDosJurosProvisionadosDaParcela.DefaultCellStyle = dataGridViewCellStyle6;
            this.ValorDosJurosProvisionadosDaParcela.HeaderText = "Provisão Juros";
            this.ValorDosJurosProvisionadosDaParcela.Name = "ValorDosJurosProvisionadosDaParcela";
            this.ValorDosJurosProvisionadosDaParcela.Width = 130;
            // 
            // ValorDaParcela
            // 
            this.ValorDaParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaParcela.DataPropertyName = "Valor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.ValorDaParcela.DefaultCellStyle = dataGridViewCellStyle7;
            this.ValorDaParcela.HeaderText = "Valor Total";
            this.ValorDaParcela.Name = "ValorDaParcela";
            this.ValorDaParcela.ReadOnly = true;
            this.ValorDaParcela.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ValorDaParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDaParcela.Width = 130;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCopiar,
            this.miColar,
            this.toolStripMenuItem1,
            this.miGerarVencimentosSemanais,
            this.miGerarVencimentosQuinzenais,
            this.miGerarVencimentosMensais,
            this.miGerarVencimentosMensaisTrintaDias,
            this.miGerarVencimentosBimestrais,
            this.miGerarVencimentosTrimestrais,
            this.miGerarVencimentosSemestrais,
            this.miGerarVencimentosAnuais,
            this.toolStripSeparator1,
            this.miRepetirValorPrincipal});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(313, 258);
            this.contextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenu_ItemClicked);
            // 
            // miCopiar
            // 
            this.miCopiar.Name = "miCopiar";
            this.miCopiar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.miCopiar.Size = new System.Drawing.Size(312, 22);
            this.miCopiar.Text = "Copiar";
            this.miCopiar.Click += new System.EventHandler(this.miCopiar_Click);
            // 
            // miColar
            // 
            this.miColar.Name = "miColar";
            this.miColar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.miColar.Size = new System.Drawing.Size(312, 22);
            this.miColar.Text = "Colar";
            this.miColar.Click += new System.EventHandler(this.miColar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(309, 6);
            // 
            // miGerarVencimentosSemanais
            // 
            this.miGerarVencimentosSemanais.Name = "miGerarVencimentosSemanais";
            this.miGerarVencimentosSemanais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosSemanais.Text = "Gerar vencimentos semanais";
            // 
            // miGerarVencimentosQuinzenais
            // 
            this.miGerarVencimentosQuinzenais.Name = "miGerarVencimentosQuinzenais";
            this.miGerarVencimentosQuinzenais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosQuinzenais.Text = "Gerar vencimentos quinzenais";
            // 
            // miGerarVencimentosMensais
            // 
            this.miGerarVencimentosMensais.Name = "miGerarVencimentosMensais";
            this.miGerarVencimentosMensais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosMensais.Text = "Gerar vencimentos mensais";
            // 
            // miGerarVencimentosMensaisTrintaDias
            // 
            this.miGerarVencimentosMensaisTrintaDias.Name = "miGerarVencimentosMensaisTrintaDias";
            this.miGerarVencimentosMensaisTrintaDias.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosMensaisTrintaDias.Text = "Gerar vencimentos mensais (30 dias corridos)";
            // 
            // miGerarVencimentosBimestrais
            // 
            this.miGerarVencimentosBimestrais.Name = "miGerarVencimentosBimestrais";
            this.miGerarVencimentosBimestrais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosBimestrais.Text = "Gerar vencimentos bimestrais";
            // 
            // miGerarVencimentosTrimestrais
            // 
            this.miGerarVencimentosTrimestrais.Name = "miGerarVencimentosTrimestrais";
            this.miGerarVencimentosTrimestrais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosTrimestrais.Text = "Gerar vencimentos trimestrais";
            // 
            // miGerarVencimentosSemestrais
            // 
            this.miGerarVencimentosSemestrais.Name = "miGerarVencimentosSemestrais";
            this.miGerarVencimentosSemestrais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosSemestrais.Text = "Gerar vencimentos semestrais";
            // 
            // miGerarVencimentosAnuais
            // 
            this.miGerarVencimentosAnuais.Name = "miGerarVencimentosAnuais";
            this.miGerarVencimentosAnuais.Size = new System.Drawing.Size(312, 22);
            this.miGerarVencimentosAnuais.Text = "Gerar vencimentos anuais";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(309, 6);
            // 
            // miRepetirValorPrincipal
            // 
            this.miRepetirValorPrincipal.Name = "miRepetirValorPrincipal";
            this.miRepetirValorPrincipal.Size = new System.Drawing.Size(312, 22);
            this.miRepetirValorPrincipal.Text = "Repetir valor principal";
            // 
            // ParcelasBindingSource
            // 
            this.ParcelasBindingSource.DataSource = typeof(DataTransfer.DTO.ParcelaDTO);
            // 
            // tbIdFornecedor
            // 
            this.tbIdFornecedor.AllowedDecimalPlaces = 4;
            this.tbIdFornecedor.AllowGroupSeparator = true;
            this.tbIdFornecedor.AllowNegative = false;
            this.tbIdFornecedor.AllowSpace = false;
            this.tbIdFornecedor.CustomFormat = null;
            this.tbIdFornecedor.Location = new System.Drawing.Point(3, 3);
            this.tbIdFornecedor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbIdFornecedor.Name = "tbIdFornecedor";
            this.tbIdFornecedor.Size = new System.Drawing.Size(43, 21);
            this.tbIdFornecedor.TabIndex = 0;
            this.tbIdFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btLimparUnidadeDeNegocio
            // 
            this.btLimparUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btLimparUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparUnidadeDeNegocio.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btLimparUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btLimparUnidadeDeNegocio.Image")));
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(508, 4);
            this.btLimparUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btLimparUnidadeDeNegocio.Name = "btLimparUnidadeDeNegocio";
            this.btLimparUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btLimparUnidadeDeNegocio.TabIndex = 2;
            this.btLimparUnidadeDeNegocio.TabStop = false;
            this.btLimparUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btLimparUnidadeDeNegocio.Click += new System.EventHandler(this.btLimparUnidadeDeNegocio_Click);
            // 
            // btSelecionaUnidadeDeNegocio
            // 
            this.btSelecionaUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btSelecionaUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionaUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionaUnidadeDeNegocio.Image")));
            this.btSelecionaUnidadeDeNegocio.Location = new System.Drawing.Point(487, 4);
            this.btSelecionaUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btSelecionaUnidadeDeNegocio.Name = "btSelecionaUnidadeDeNegocio";
            this.btSelecionaUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btSelecionaUnidadeDeNegocio.TabIndex = 1;
            this.btSelecionaUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btSelecionaUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionaUnidadeDeNegocio_Click);
            // 
            // lbUnidadeDeNegocio
            // 
            this.lbUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUnidadeDeNegocio.AutoSize = true;
            this.lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 61);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            this.lbUnidadeDeNegocio.TabIndex = 4;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUnidadeDeNegocio.Enabled = false;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 3);
            this.tbUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbUnidadeDeNegocio.MaxLength = 40;
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(483, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.Text = " ";
            // 
            // tbFornecedor
            // 
            this.tbFornecedor.Enabled = false;
            this.tbFornecedor.Location = new System.Drawing.Point(52, 3);
            this.tbFornecedor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbFornecedor.Name = "tbFornecedor";
            this.tbFornecedor.Size = new System.Drawing.Size(434, 21);
            this.tbFornecedor.TabIndex = 1;
            // 
            // btSelecionarFornecedor
            // 
            this.btSelecionarFornecedor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.btSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarFornecedor.Image")));
            this.btSelecionarFornecedor.Location = new System.Drawing.Point(487, 4);
            this.btSelecionarFornecedor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btSelecionarFornecedor.Name = "btSelecionarFornecedor";
            this.btSelecionarFornecedor.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarFornecedor.TabIndex = 2;
            this.ToolTip.SetToolTip(this.btSelecionarFornecedor, "Selecionar fornecedor");
            this.btSelecionarFornecedor.UseVisualStyleBackColor = true;
            this.btSelecionarFornecedor.Click += new System.EventHandler(this.btSelecionarFornecedor_Click);
            // 
            // lbDataEmissao
            // 
            this.lbDataEmissao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataEmissao.AutoSize = true;
            this.lbDataEmissao.ForeColor = System.Drawing.Color.Black;
            this.lbDataEmissao.Location = new System.Drawing.Point(3, 115);
            this.lbDataEmissao.Name = "lbDataEmissao";
            this.lbDataEmissao.Size = new System.Drawing.Size(84, 13);
            this.lbDataEmissao.TabIndex = 8;
            this.lbDataEmissao.Text = "Data emissão: *";
            // 
            // cbSacados
            // 
            this.cbSacados.DisplayMember = "Nome";
            this.cbSacados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSacados.FormattingEnabled = true;
            this.cbSacados.Location = new System.Drawing.Point(3, 3);
            this.cbSacados.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbSacados.Name = "cbSacados";
            this.cbSacados.Size = new System.Drawing.Size(483, 21);
            this.cbSacados.TabIndex = 0;
            this.cbSacados.ValueMember = "Id";
            // 
            // tbParcelas
            // 
            this.tbParcelas.AllowedDecimalPlaces = 0;
            this.tbParcelas.AllowGroupSeparator = false;
            this.tbParcelas.AllowNegative = false;
            this.tbParcelas.AllowSpace = false;
            this.tbParcelas.CustomFormat = null;
            this.tbParcelas.Location = new System.Drawing.Point(386, 3);
            this.tbParcelas.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.tbParcelas.MaxLength = 3;
            this.tbParcelas.Name = "tbParcelas";
            this.tbParcelas.Size = new System.Drawing.Size(39, 21);
            this.tbParcelas.TabIndex = 2;
            this.tbParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbParcelas.Leave += new System.EventHandler(this.tbParcelas_Leave);
            // 
            // rbTitulo
            // 
            this.rbTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.ForeColor = System.Drawing.Color.Black;
            this.rbTitulo.Location = new System.Drawing.Point(618, 5);
            this.rbTitulo.Name = "rbTitulo";
            this.rbTitulo.Size = new System.Drawing.Size(51, 17);
            this.rbTitulo.TabIndex = 2;
            this.rbTitulo.Text = "Título";
            this.rbTitulo.UseVisualStyleBackColor = true;
            this.rbTitulo.CheckedChanged += new System.EventHandler(this.rbTitulo_CheckedChanged);
            // 
            // rbPrevisao
            // 
            this.rbPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPrevisao.AutoSize = true;
            this.rbPrevisao.ForeColor = System.Drawing.Color.Black;
            this.rbPrevisao.Location = new System.Drawing.Point(546, 5);
            this.rbPrevisao.Name = "rbPrevisao";
            this.rbPrevisao.Size = new System.Drawing.Size(66, 17);
            this.rbPrevisao.TabIndex = 1;
            this.rbPrevisao.Text = "Previsão";
            this.rbPrevisao.UseVisualStyleBackColor = true;
            this.rbPrevisao.CheckedChanged += new System.EventHandler(this.rbPrevisao_CheckedChanged);
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.Location = new System.Drawing.Point(123, 441);
            this.tbObservacoes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbObservacoes.MaxLength = 150;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(672, 21);
            this.tbObservacoes.TabIndex = 21;
            // 
            // lbObservacoes
            // 
            this.lbObservacoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbObservacoes.AutoSize = true;
            this.lbObservacoes.ForeColor = System.Drawing.Color.Black;
            this.lbObservacoes.Location = new System.Drawing.Point(3, 445);
            this.lbObservacoes.Name = "lbObservacoes";
            this.lbObservacoes.Size = new System.Drawing.Size(74, 13);
            this.lbObservacoes.TabIndex = 20;
            this.lbObservacoes.Text = "Observações:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(320, 7);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Parcelas: *";
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroDocumento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbNumeroDocumento.MaxLength = 50;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(275, 21);
            this.tbNumeroDocumento.TabIndex = 0;
            this.tbNumeroDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroDocumento_Validating);
            this.tbNumeroDocumento.Validated += new System.EventHandler(this.tbNumeroDocumento_Validated);
            // 
            // lbNumeroDocumento
            // 
            this.lbNumeroDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDocumento.AutoSize = true;
            this.lbNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroDocumento.Location = new System.Drawing.Point(3, 88);
            this.lbNumeroDocumento.Name = "lbNumeroDocumento";
            this.lbNumeroDocumento.Size = new System.Drawing.Size(65, 13);
            this.lbNumeroDocumento.TabIndex = 6;
            this.lbNumeroDocumento.Text = "Documento:";
            // 
            // lbFornecedor
            // 
            this.lbFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFornecedor.AutoSize = true;
            this.lbFornecedor.ForeColor = System.Drawing.Color.Black;
            this.lbFornecedor.Location = new System.Drawing.Point(3, 34);
            this.lbFornecedor.Name = "lbFornecedor";
            this.lbFornecedor.Size = new System.Drawing.Size(75, 13);
            this.lbFornecedor.TabIndex = 2;
            this.lbFornecedor.Text = "Fornecedor: *";
            // 
            // lbSacado
            // 
            this.lbSacado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSacado.ForeColor = System.Drawing.Color.Black;
            this.lbSacado.Location = new System.Drawing.Point(3, 7);
            this.lbSacado.Name = "lbSacado";
            this.lbSacado.Size = new System.Drawing.Size(105, 13);
            this.lbSacado.TabIndex = 0;
            this.lbSacado.Text = "Sacado: *";
            // 
            // btSelecionarContaDeDebitoDaProvisaoDeJuros
            // 
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaDeDebitoDaProvisaoDeJuros.Image")));
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Location = new System.Drawing.Point(56, 3);
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Name = "btSelecionarContaDeDebitoDaProvisaoDeJuros";
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.TabIndex = 1;
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaDeDebitoDaProvisaoDeJuros, "Procurar conta (F5)");
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.UseVisualStyleBackColor = true;
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Click += new System.EventHandler(this.btSelecionarContaDeDebitoDaProvisaoDeJuros_Click);
            // 
            // btSelecionarContaDeCreditoDaProvisaoDeJuros
            // 
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaDeCreditoDaProvisaoDeJuros.Image")));
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Location = new System.Drawing.Point(56, 3);
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Name = "btSelecionarContaDeCreditoDaProvisaoDeJuros";
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.TabIndex = 1;
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaDeCreditoDaProvisaoDeJuros, "Procurar conta (F5)");
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.UseVisualStyleBackColor = true;
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Click += new System.EventHandler(this.btSelecionarContaDeCreditoDaProvisaoDeJuros_Click);
            // 
            // btSelecionarNotaDeDebito
            // 
            this.btSelecionarNotaDeDebito.FlatAppearance.BorderSize = 0;
            this.btSelecionarNotaDeDebito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarNotaDeDebito.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarNotaDeDebito.Image")));
            this.btSelecionarNotaDeDebito.Location = new System.Drawing.Point(657, 5);
            this.btSelecionarNotaDeDebito.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarNotaDeDebito.Name = "btSelecionarNotaDeDebito";
            this.btSelecionarNotaDeDebito.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarNotaDeDebito.TabIndex = 1;
            this.ToolTip.SetToolTip(this.btSelecionarNotaDeDebito, "Selecionar nota de débito");
            this.btSelecionarNotaDeDebito.UseVisualStyleBackColor = true;
            this.btSelecionarNotaDeDebito.Click += new System.EventHandler(this.btSelecionarNotaDeDebito_Click);
            // 
            // btRevisarConversao
            // 
            this.btRevisarConversao.Location = new System.Drawing.Point(692, 1);
            this.btRevisarConversao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btRevisarConversao.Name = "btRevisarConversao";
            this.btRevisarConversao.Size = new System.Drawing.Size(90, 21);
            this.btRevisarConversao.TabIndex = 4;
            this.btRevisarConversao.TabStop = false;
            this.btRevisarConversao.Text = "Conversão...";
            this.ToolTip.SetToolTip(this.btRevisarConversao, "Revisar parâmetros de conversão");
            this.btRevisarConversao.UseVisualStyleBackColor = true;
            this.btRevisarConversao.Click += new System.EventHandler(this.btRevisarConversao_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSalvar.Location = new System.Drawing.Point(655, 7);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(736, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // partidas
            // 
            this.partidas.BackColor = System.Drawing.Color.Transparent;
            this.layoutInterno.SetColumnSpan(this.partidas, 2);
            this.partidas.IsCreditosVisiveis = false;
            this.partidas.IsDebitosVisiveis = false;
            this.partidas.IsModoConsulta = false;
            this.partidas.Lancamento = null;
            this.partidas.Location = new System.Drawing.Point(3, 492);
            this.partidas.Name = "partidas";
            this.partidas.Size = new System.Drawing.Size(783, 148);
            this.partidas.TabIndex = 24;
            // 
            // lbHistorico
            // 
            this.lbHistorico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbHistorico.AutoSize = true;
            this.lbHistorico.Location = new System.Drawing.Point(3, 470);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(52, 13);
            this.lbHistorico.TabIndex = 22;
            this.lbHistorico.Text = "Histórico:";
            // 
            // tbHistorico
            // 
            this.tbHistorico.Location = new System.Drawing.Point(123, 466);
            this.tbHistorico.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbHistorico.MaxLength = 150;
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.Size = new System.Drawing.Size(672, 21);
            this.tbHistorico.TabIndex = 23;
            // 
            // lbCreditoProvisao
            // 
            this.lbCreditoProvisao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCreditoProvisao.AutoSize = true;
            this.lbCreditoProvisao.ForeColor = System.Drawing.Color.Black;
            this.lbCreditoProvisao.Location = new System.Drawing.Point(3, 419);
            this.lbCreditoProvisao.Name = "lbCreditoProvisao";
            this.lbCreditoProvisao.Size = new System.Drawing.Size(99, 13);
            this.lbCreditoProvisao.TabIndex = 18;
            this.lbCreditoProvisao.Text = "Crédito provisão: *";
            // 
            // tbNomeDaContaDeCreditoDaProvisaoDeJuros
            // 
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Enabled = false;
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Location = new System.Drawing.Point(81, 3);
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Name = "tbNomeDaContaDeCreditoDaProvisaoDeJuros";
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Size = new System.Drawing.Size(594, 21);
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.TabIndex = 2;
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.TabStop = false;
            // 
            // lbDebitoProvisao
            // 
            this.lbDebitoProvisao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDebitoProvisao.AutoSize = true;
            this.lbDebitoProvisao.ForeColor = System.Drawing.Color.Black;
            this.lbDebitoProvisao.Location = new System.Drawing.Point(3, 392);
            this.lbDebitoProvisao.Name = "lbDebitoProvisao";
            this.lbDebitoProvisao.Size = new System.Drawing.Size(95, 13);
            this.lbDebitoProvisao.TabIndex = 16;
            this.lbDebitoProvisao.Text = "Débito provisão: *";
            // 
            // tbCodigoDaContaDeCreditoDaProvisaoDeJuros
            // 
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowedDecimalPlaces = 4;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowGroupSeparator = true;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowNegative = false;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowSpace = false;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.CustomFormat = null;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Location = new System.Drawing.Point(4, 3);
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Name = "tbCodigoDaContaDeCreditoDaProvisaoDeJuros";
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Size = new System.Drawing.Size(50, 21);
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.TabIndex = 0;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros_KeyUp);
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Validated += new System.EventHandler(this.tbContaDeCreditoDaProvisaoDeJuros_Validated);
            // 
            // tbNomeDaContaDeDebitoDaProvisaoDeJuros
            // 
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Enabled = false;
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Location = new System.Drawing.Point(81, 3);
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Name = "tbNomeDaContaDeDebitoDaProvisaoDeJuros";
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Size = new System.Drawing.Size(594, 21);
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.TabIndex = 2;
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.TabStop = false;
            // 
            // tbCodigoDaContaDeDebitoDaProvisaoDeJuros
            // 
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.AllowedDecimalPlaces = 4;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.AllowGroupSeparator = true;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.AllowNegative = false;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.AllowSpace = false;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.CustomFormat = null;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Location = new System.Drawing.Point(4, 3);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Margin = new System.Windows.Forms.Padding(3, 2, 3, 22);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Name = "tbCodigoDaContaDeDebitoDaProvisaoDeJuros";
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Size = new System.Drawing.Size(50, 21);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.TabIndex = 0;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros_KeyUp);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Validated += new System.EventHandler(this.tbContaDeDebitoDaProvisaoDeJuros_Validated);
            // 
            // panelParcelas
            // 
            this.panelParcelas.AutoSize = true;
            this.panelParcelas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.SetColumnSpan(this.panelParcelas, 2);
            this.panelParcelas.Controls.Add(this.layoutParcelas);
            this.panelParcelas.Location = new System.Drawing.Point(0, 232);
            this.panelParcelas.Margin = new System.Windows.Forms.Padding(0);
            this.panelParcelas.Name = "panelParcelas";
            this.panelParcelas.Size = new System.Drawing.Size(786, 153);
            this.panelParcelas.TabIndex = 16;
            // 
            // layoutParcelas
            // 
            this.layoutParcelas.AutoSize = true;
            this.layoutParcelas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutParcelas.ColumnCount = 1;
            this.layoutParcelas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutParcelas.Controls.Add(this.panelTotalMoedaCorrente, 0, 2);
            this.layoutParcelas.Controls.Add(this.panelTotalSegundaMoeda, 0, 1);
            this.layoutParcelas.Controls.Add(this.gridParcelas, 0, 0);
            this.layoutParcelas.Location = new System.Drawing.Point(0, 0);
            this.layoutParcelas.Margin = new System.Windows.Forms.Padding(0);
            this.layoutParcelas.Name = "layoutParcelas";
            this.layoutParcelas.RowCount = 3;
            this.layoutParcelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutParcelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutParcelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutParcelas.Size = new System.Drawing.Size(786, 153);
            this.layoutParcelas.TabIndex = 0;
            // 
            // panelTotalMoedaCorrente
            // 
            this.panelTotalMoedaCorrente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotalMoedaCorrente.Controls.Add(this.tbValorPrincipalMoedaCorrente);
            this.panelTotalMoedaCorrente.Controls.Add(this.tbValorDosJurosEmMoedaCorrente);
            this.panelTotalMoedaCorrente.Controls.Add(this.tbValorTotalMoedaCorrente);
            this.panelTotalMoedaCorrente.Controls.Add(this.lbTotalMoedaCorrente);
            this.panelTotalMoedaCorrente.Location = new System.Drawing.Point(0, 132);
            this.panelTotalMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.panelTotalMoedaCorrente.Name = "panelTotalMoedaCorrente";
            this.panelTotalMoedaCorrente.Size = new System.Drawing.Size(786, 21);
            this.panelTotalMoedaCorrente.TabIndex = 2;
            // 
            // tbValorPrincipalMoedaCorrente
            // 
            this.tbValorPrincipalMoedaCorrente.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorPrincipalMoedaCorrente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorPrincipalMoedaCorrente.Location = new System.Drawing.Point(305, 1);
            this.tbValorPrincipalMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorPrincipalMoedaCorrente.Name = "tbValorPrincipalMoedaCorrente";
            this.tbValorPrincipalMoedaCorrente.Size = new System.Drawing.Size(128, 18);
            this.tbValorPrincipalMoedaCorrente.TabIndex = 1;
            this.tbValorPrincipalMoedaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbValorDosJurosEmMoedaCorrente
            // 
            this.tbValorDosJurosEmMoedaCorrente.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorDosJurosEmMoedaCorrente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorDosJurosEmMoedaCorrente.Location = new System.Drawing.Point(434, 1);
            this.tbValorDosJurosEmMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorDosJurosEmMoedaCorrente.Name = "tbValorDosJurosEmMoedaCorrente";
            this.tbValorDosJurosEmMoedaCorrente.Size = new System.Drawing.Size(128, 18);
            this.tbValorDosJurosEmMoedaCorrente.TabIndex = 2;
            this.tbValorDosJurosEmMoedaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbValorTotalMoedaCorrente
            // 
            this.tbValorTotalMoedaCorrente.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorTotalMoedaCorrente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorTotalMoedaCorrente.Location = new System.Drawing.Point(563, 1);
            this.tbValorTotalMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorTotalMoedaCorrente.Name = "tbValorTotalMoedaCorrente";
            this.tbValorTotalMoedaCorrente.Size = new System.Drawing.Size(128, 18);
            this.tbValorTotalMoedaCorrente.TabIndex = 3;
            this.tbValorTotalMoedaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalMoedaCorrente
            // 
            this.lbTotalMoedaCorrente.Location = new System.Drawing.Point(120, 4);
            this.lbTotalMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.lbTotalMoedaCorrente.Name = "lbTotalMoedaCorrente";
            this.lbTotalMoedaCorrente.Size = new System.Drawing.Size(181, 13);
            this.lbTotalMoedaCorrente.TabIndex = 0;
            this.lbTotalMoedaCorrente.Text = "Total (R$):";
            this.lbTotalMoedaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTotalSegundaMoeda
            // 
            this.panelTotalSegundaMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotalSegundaMoeda.Controls.Add(this.btRevisarConversao);
            this.panelTotalSegundaMoeda.Controls.Add(this.tbValorPrincipalEmMoedaEstrangeira);
            this.panelTotalSegundaMoeda.Controls.Add(this.tbValorDosJurosEmMoedaEstrangeira);
            this.panelTotalSegundaMoeda.Controls.Add(this.tbValorTotalEmMoedaEstrangeira);
            this.panelTotalSegundaMoeda.Controls.Add(this.lbTotalSegundaMoeda);
            this.panelTotalSegundaMoeda.Location = new System.Drawing.Point(0, 111);
            this.panelTotalSegundaMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelTotalSegundaMoeda.Name = "panelTotalSegundaMoeda";
            this.panelTotalSegundaMoeda.Size = new System.Drawing.Size(786, 21);
            this.panelTotalSegundaMoeda.TabIndex = 1;
            // 
            // tbValorPrincipalEmMoedaEstrangeira
            // 
            this.tbValorPrincipalEmMoedaEstrangeira.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorPrincipalEmMoedaEstrangeira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorPrincipalEmMoedaEstrangeira.Location = new System.Drawing.Point(305, 2);
            this.tbValorPrincipalEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorPrincipalEmMoedaEstrangeira.Name = "tbValorPrincipalEmMoedaEstrangeira";
            this.tbValorPrincipalEmMoedaEstrangeira.Size = new System.Drawing.Size(128, 18);
            this.tbValorPrincipalEmMoedaEstrangeira.TabIndex = 1;
            this.tbValorPrincipalEmMoedaEstrangeira.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbValorDosJurosEmMoedaEstrangeira
            // 
            this.tbValorDosJurosEmMoedaEstrangeira.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorDosJurosEmMoedaEstrangeira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorDosJurosEmMoedaEstrangeira.Location = new System.Drawing.Point(434, 2);
            this.tbValorDosJurosEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorDosJurosEmMoedaEstrangeira.Name = "tbValorDosJurosEmMoedaEstrangeira";
            this.tbValorDosJurosEmMoedaEstrangeira.Size = new System.Drawing.Size(128, 18);
            this.tbValorDosJurosEmMoedaEstrangeira.TabIndex = 2;
            this.tbValorDosJurosEmMoedaEstrangeira.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbValorTotalEmMoedaEstrangeira
            // 
            this.tbValorTotalEmMoedaEstrangeira.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorTotalEmMoedaEstrangeira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorTotalEmMoedaEstrangeira.Location = new System.Drawing.Point(563, 2);
            this.tbValorTotalEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorTotalEmMoedaEstrangeira.Name = "tbValorTotalEmMoedaEstrangeira";
            this.tbValorTotalEmMoedaEstrangeira.Size = new System.Drawing.Size(128, 18);
            this.tbValorTotalEmMoedaEstrangeira.TabIndex = 3;
            this.tbValorTotalEmMoedaEstrangeira.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalSegundaMoeda
            // 
            this.lbTotalSegundaMoeda.Location = new System.Drawing.Point(120, 5);
            this.lbTotalSegundaMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.lbTotalSegundaMoeda.Name = "lbTotalSegundaMoeda";
            this.lbTotalSegundaMoeda.Size = new System.Drawing.Size(181, 13);
            this.lbTotalSegundaMoeda.TabIndex = 0;
            this.lbTotalSegundaMoeda.Text = "Total (Moeda):";
            this.lbTotalSegundaMoeda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValoresOriginais
            // 
            this.lbValoresOriginais.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValoresOriginais.AutoSize = true;
            this.lbValoresOriginais.Location = new System.Drawing.Point(3, 185);
            this.lbValoresOriginais.Margin = new System.Windows.Forms.Padding(3, 16, 3, 0);
            this.lbValoresOriginais.Name = "lbValoresOriginais";
            this.lbValoresOriginais.Size = new System.Drawing.Size(72, 13);
            this.lbValoresOriginais.TabIndex = 12;
            this.lbValoresOriginais.Text = "Valor original:";
            this.lbValoresOriginais.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(210, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 11);
            this.label12.TabIndex = 2;
            this.label12.Text = "Total a pagar";
            // 
            // tbValorDosJurosProvisionadosOriginal
            // 
            this.tbValorDosJurosProvisionadosOriginal.AllowedDecimalPlaces = 2;
            this.tbValorDosJurosProvisionadosOriginal.AllowGroupSeparator = false;
            this.tbValorDosJurosProvisionadosOriginal.AllowNegative = false;
            this.tbValorDosJurosProvisionadosOriginal.AllowSpace = false;
            this.tbValorDosJurosProvisionadosOriginal.CustomFormat = null;
            this.tbValorDosJurosProvisionadosOriginal.Enabled = false;
            this.tbValorDosJurosProvisionadosOriginal.Location = new System.Drawing.Point(108, 20);
            this.tbValorDosJurosProvisionadosOriginal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbValorDosJurosProvisionadosOriginal.MaxLength = 14;
            this.tbValorDosJurosProvisionadosOriginal.Name = "tbValorDosJurosProvisionadosOriginal";
            this.tbValorDosJurosProvisionadosOriginal.Size = new System.Drawing.Size(96, 21);
            this.tbValorDosJurosProvisionadosOriginal.TabIndex = 4;
            // 
            // tbValorOriginal
            // 
            this.tbValorOriginal.AllowedDecimalPlaces = 2;
            this.tbValorOriginal.AllowGroupSeparator = false;
            this.tbValorOriginal.AllowNegative = false;
            this.tbValorOriginal.AllowSpace = false;
            this.tbValorOriginal.CustomFormat = null;
            this.tbValorOriginal.Enabled = false;
            this.tbValorOriginal.Location = new System.Drawing.Point(210, 20);
            this.tbValorOriginal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbValorOriginal.MaxLength = 14;
            this.tbValorOriginal.Name = "tbValorOriginal";
            this.tbValorOriginal.Size = new System.Drawing.Size(119, 21);
            this.tbValorOriginal.TabIndex = 5;
            // 
            // tbValorPrincipalOriginal
            // 
            this.tbValorPrincipalOriginal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipalOriginal.AllowGroupSeparator = false;
            this.tbValorPrincipalOriginal.AllowNegative = false;
            this.tbValorPrincipalOriginal.AllowSpace = false;
            this.tbValorPrincipalOriginal.CustomFormat = null;
            this.tbValorPrincipalOriginal.Enabled = false;
            this.tbValorPrincipalOriginal.Location = new System.Drawing.Point(3, 20);
            this.tbValorPrincipalOriginal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbValorPrincipalOriginal.MaxLength = 14;
            this.tbValorPrincipalOriginal.Name = "tbValorPrincipalOriginal";
            this.tbValorPrincipalOriginal.Size = new System.Drawing.Size(97, 21);
            this.tbValorPrincipalOriginal.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(108, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 11);
            this.label11.TabIndex = 1;
            this.label11.Text = "Juros (provisão)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(3, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 11);
            this.label8.TabIndex = 0;
            this.label8.Text = "Principal";
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(264, 7);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(79, 13);
            this.lbAnoAgricola.TabIndex = 1;
            this.lbAnoAgricola.Text = "Ano agrícola: *";
            // 
            // btContabilizar
            // 
            this.btContabilizar.Location = new System.Drawing.Point(0, 7);
            this.btContabilizar.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btContabilizar.Name = "btContabilizar";
            this.btContabilizar.Size = new System.Drawing.Size(92, 23);
            this.btContabilizar.TabIndex = 0;
            this.btContabilizar.Text = "Contabilizar >>";
            this.btContabilizar.UseVisualStyleBackColor = true;
            this.btContabilizar.Click += new System.EventHandler(this.btContabilizar_Click);
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(5);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(821, 722);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btContabilizar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(5, 687);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(811, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(5, 5);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(5);
            this.panelDados.Size = new System.Drawing.Size(811, 682);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.panel1, 1, 3);
            this.layoutInterno.Controls.Add(this.panelTags, 1, 7);
            this.layoutInterno.Controls.Add(this.lbFormaDeCobranca, 0, 7);
            this.layoutInterno.Controls.Add(this.panelMoeda, 1, 5);
            this.layoutInterno.Controls.Add(this.lbMoeda, 0, 5);
            this.layoutInterno.Controls.Add(this.panelNotaDeDebito, 1, 14);
            this.layoutInterno.Controls.Add(this.partidas, 0, 13);
            this.layoutInterno.Controls.Add(this.tbHistorico, 1, 12);
            this.layoutInterno.Controls.Add(this.tbObservacoes, 1, 11);
            this.layoutInterno.Controls.Add(this.panelTipo, 1, 0);
            this.layoutInterno.Controls.Add(this.panelParcelas, 0, 8);
            this.layoutInterno.Controls.Add(this.lbDebitoProvisao, 0, 9);
            this.layoutInterno.Controls.Add(this.panelDebitoProvisao, 1, 9);
            this.layoutInterno.Controls.Add(this.lbCreditoProvisao, 0, 10);
            this.layoutInterno.Controls.Add(this.panelCreditoProvisao, 1, 10);
            this.layoutInterno.Controls.Add(this.panelFornecedor, 1, 1);
            this.layoutInterno.Controls.Add(this.lbSacado, 0, 0);
            this.layoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 2);
            this.layoutInterno.Controls.Add(this.lbFornecedor, 0, 1);
            this.layoutInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 2);
            this.layoutInterno.Controls.Add(this.panelDataEmissao, 1, 4);
            this.layoutInterno.Controls.Add(this.lbNumeroDocumento, 0, 3);
            this.layoutInterno.Controls.Add(this.panelValoresOriginais, 1, 6);
            this.layoutInterno.Controls.Add(this.lbDataEmissao, 0, 4);
            this.layoutInterno.Controls.Add(this.lbObservacoes, 0, 11);
            this.layoutInterno.Controls.Add(this.lbHistorico, 0, 12);
            this.layoutInterno.Controls.Add(this.lbNotaDeDebito, 0, 14);
            this.layoutInterno.Controls.Add(this.lbValoresOriginais, 0, 6);
            this.layoutInterno.Location = new System.Drawing.Point(5, 5);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 15;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(799, 670);
            this.layoutInterno.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbTipoDeDocumento);
            this.panel1.Controls.Add(this.cbTipoDeDocumento);
            this.panel1.Controls.Add(this.tbNumeroDocumento);
            this.panel1.Controls.Add(this.tbParcelas);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(120, 81);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 27);
            this.panel1.TabIndex = 7;
            // 
            // lbTipoDeDocumento
            // 
            this.lbTipoDeDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTipoDeDocumento.AutoSize = true;
            this.lbTipoDeDocumento.Location = new System.Drawing.Point(453, 7);
            this.lbTipoDeDocumento.Name = "lbTipoDeDocumento";
            this.lbTipoDeDocumento.Size = new System.Drawing.Size(40, 13);
            this.lbTipoDeDocumento.TabIndex = 5;
            this.lbTipoDeDocumento.Text = "Tipo: *";
            this.lbTipoDeDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTipoDeDocumento
            // 
            this.cbTipoDeDocumento.DisplayMember = "Nome";
            this.cbTipoDeDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeDocumento.FormattingEnabled = true;
            this.cbTipoDeDocumento.Location = new System.Drawing.Point(499, 3);
            this.cbTipoDeDocumento.Name = "cbTipoDeDocumento";
            this.cbTipoDeDocumento.Size = new System.Drawing.Size(167, 21);
            this.cbTipoDeDocumento.TabIndex = 6;
            this.cbTipoDeDocumento.ValueMember = "Codigo";
            // 
            // panelTags
            // 
            this.panelTags.Controls.Add(this.cbFormaDeCobranca);
            this.panelTags.Controls.Add(this.lbRotuloTag1);
            this.panelTags.Controls.Add(this.cbValorTag1);
            this.panelTags.Controls.Add(this.lbRotuloTag2);
            this.panelTags.Controls.Add(this.cbValorTag2);
            this.panelTags.Location = new System.Drawing.Point(120, 205);
            this.panelTags.Margin = new System.Windows.Forms.Padding(0);
            this.panelTags.Name = "panelTags";
            this.panelTags.Size = new System.Drawing.Size(675, 27);
            this.panelTags.TabIndex = 15;
            // 
            // cbFormaDeCobranca
            // 
            this.cbFormaDeCobranca.DisplayMember = "FormaDeCobranca";
            this.cbFormaDeCobranca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaDeCobranca.FormattingEnabled = true;
            this.cbFormaDeCobranca.Location = new System.Drawing.Point(3, 3);
            this.cbFormaDeCobranca.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cbFormaDeCobranca.Name = "cbFormaDeCobranca";
            this.cbFormaDeCobranca.Size = new System.Drawing.Size(108, 21);
            this.cbFormaDeCobranca.TabIndex = 0;
            this.cbFormaDeCobranca.ValueMember = "FormaDeCobranca";
            // 
            // lbRotuloTag1
            // 
            this.lbRotuloTag1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRotuloTag1.AutoSize = true;
            this.lbRotuloTag1.Location = new System.Drawing.Point(134, 7);
            this.lbRotuloTag1.Name = "lbRotuloTag1";
            this.lbRotuloTag1.Size = new System.Drawing.Size(70, 13);
            this.lbRotuloTag1.TabIndex = 1;
            this.lbRotuloTag1.Text = "lbRotuloTag1";
            // 
            // cbValorTag1
            // 
            this.cbValorTag1.DisplayMember = "ValorDaTag1";
            this.cbValorTag1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValorTag1.FormattingEnabled = true;
            this.cbValorTag1.Location = new System.Drawing.Point(210, 3);
            this.cbValorTag1.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cbValorTag1.Name = "cbValorTag1";
            this.cbValorTag1.Size = new System.Drawing.Size(150, 21);
            this.cbValorTag1.TabIndex = 2;
            this.cbValorTag1.ValueMember = "ValorDaTag1";
            // 
            // lbRotuloTag2
            // 
            this.lbRotuloTag2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRotuloTag2.AutoSize = true;
            this.lbRotuloTag2.Location = new System.Drawing.Point(383, 7);
            this.lbRotuloTag2.Name = "lbRotuloTag2";
            this.lbRotuloTag2.Size = new System.Drawing.Size(70, 13);
            this.lbRotuloTag2.TabIndex = 3;
            this.lbRotuloTag2.Text = "lbRotuloTag2";
            // 
            // cbValorTag2
            // 
            this.cbValorTag2.DisplayMember = "ValorDaTag2";
            this.cbValorTag2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValorTag2.FormattingEnabled = true;
            this.cbValorTag2.Location = new System.Drawing.Point(459, 3);
            this.cbValorTag2.Name = "cbValorTag2";
            this.cbValorTag2.Size = new System.Drawing.Size(150, 21);
            this.cbValorTag2.TabIndex = 4;
            this.cbValorTag2.ValueMember = "ValorDaTag2";
            // 
            // lbFormaDeCobranca
            // 
            this.lbFormaDeCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFormaDeCobranca.AutoSize = true;
            this.lbFormaDeCobranca.Location = new System.Drawing.Point(3, 212);
            this.lbFormaDeCobranca.Name = "lbFormaDeCobranca";
            this.lbFormaDeCobranca.Size = new System.Drawing.Size(112, 13);
            this.lbFormaDeCobranca.TabIndex = 14;
            this.lbFormaDeCobranca.Text = "Forma de cobrança: *";
            // 
            // panelMoeda
            // 
            this.panelMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMoeda.Controls.Add(this.cbMoeda);
            this.panelMoeda.Location = new System.Drawing.Point(120, 135);
            this.panelMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelMoeda.Name = "panelMoeda";
            this.panelMoeda.Size = new System.Drawing.Size(679, 27);
            this.panelMoeda.TabIndex = 11;
            // 
            // cbMoeda
            // 
            this.cbMoeda.DisplayMember = "Nome";
            this.cbMoeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoeda.FormattingEnabled = true;
            this.cbMoeda.Location = new System.Drawing.Point(3, 3);
            this.cbMoeda.Name = "cbMoeda";
            this.cbMoeda.Size = new System.Drawing.Size(151, 21);
            this.cbMoeda.TabIndex = 0;
            this.cbMoeda.ValueMember = "Id";
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 142);
            this.lbMoeda.Margin = new System.Windows.Forms.Padding(3);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(52, 13);
            this.lbMoeda.TabIndex = 10;
            this.lbMoeda.Text = "Moeda: *";
            // 
            // panelNotaDeDebito
            // 
            this.panelNotaDeDebito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNotaDeDebito.Controls.Add(this.btSelecionarNotaDeDebito);
            this.panelNotaDeDebito.Controls.Add(this.tbDescricaoDaNotaDeDebito);
            this.panelNotaDeDebito.Location = new System.Drawing.Point(120, 643);
            this.panelNotaDeDebito.Margin = new System.Windows.Forms.Padding(0);
            this.panelNotaDeDebito.Name = "panelNotaDeDebito";
            this.panelNotaDeDebito.Size = new System.Drawing.Size(679, 27);
            this.panelNotaDeDebito.TabIndex = 26;
            // 
            // tbDescricaoDaNotaDeDebito
            // 
            this.tbDescricaoDaNotaDeDebito.Enabled = false;
            this.tbDescricaoDaNotaDeDebito.Location = new System.Drawing.Point(4, 4);
            this.tbDescricaoDaNotaDeDebito.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbDescricaoDaNotaDeDebito.Name = "tbDescricaoDaNotaDeDebito";
            this.tbDescricaoDaNotaDeDebito.Size = new System.Drawing.Size(650, 21);
            this.tbDescricaoDaNotaDeDebito.TabIndex = 0;
            this.tbDescricaoDaNotaDeDebito.TabStop = false;
            // 
            // panelTipo
            // 
            this.panelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTipo.Controls.Add(this.rbTitulo);
            this.panelTipo.Controls.Add(this.rbPrevisao);
            this.panelTipo.Controls.Add(this.cbSacados);
            this.panelTipo.Location = new System.Drawing.Point(120, 0);
            this.panelTipo.Margin = new System.Windows.Forms.Padding(0);
            this.panelTipo.Name = "panelTipo";
            this.panelTipo.Size = new System.Drawing.Size(679, 27);
            this.panelTipo.TabIndex = 1;
            // 
            // panelDebitoProvisao
            // 
            this.panelDebitoProvisao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDebitoProvisao.Controls.Add(this.btSelecionarContaDeDebitoDaProvisaoDeJuros);
            this.panelDebitoProvisao.Controls.Add(this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros);
            this.panelDebitoProvisao.Controls.Add(this.tbNomeDaContaDeDebitoDaProvisaoDeJuros);
            this.panelDebitoProvisao.Location = new System.Drawing.Point(120, 385);
            this.panelDebitoProvisao.Margin = new System.Windows.Forms.Padding(0);
            this.panelDebitoProvisao.Name = "panelDebitoProvisao";
            this.panelDebitoProvisao.Size = new System.Drawing.Size(679, 27);
            this.panelDebitoProvisao.TabIndex = 17;
            // 
            // panelCreditoProvisao
            // 
            this.panelCreditoProvisao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCreditoProvisao.Controls.Add(this.tbNomeDaContaDeCreditoDaProvisaoDeJuros);
            this.panelCreditoProvisao.Controls.Add(this.btSelecionarContaDeCreditoDaProvisaoDeJuros);
            this.panelCreditoProvisao.Controls.Add(this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros);
            this.panelCreditoProvisao.Location = new System.Drawing.Point(120, 412);
            this.panelCreditoProvisao.Margin = new System.Windows.Forms.Padding(0);
            this.panelCreditoProvisao.Name = "panelCreditoProvisao";
            this.panelCreditoProvisao.Size = new System.Drawing.Size(679, 27);
            this.panelCreditoProvisao.TabIndex = 19;
            // 
            // panelFornecedor
            // 
            this.panelFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFornecedor.Controls.Add(this.tbIdFornecedor);
            this.panelFornecedor.Controls.Add(this.btSelecionarFornecedor);
            this.panelFornecedor.Controls.Add(this.tbFornecedor);
            this.panelFornecedor.Location = new System.Drawing.Point(120, 27);
            this.panelFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.panelFornecedor.Name = "panelFornecedor";
            this.panelFornecedor.Size = new System.Drawing.Size(679, 27);
            this.panelFornecedor.TabIndex = 3;
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionaUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(120, 54);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(679, 27);
            this.panelUnidadeDeNegocio.TabIndex = 5;
            // 
            // panelDataEmissao
            // 
            this.panelDataEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDataEmissao.Controls.Add(this.lookupAnoAgricola);
            this.panelDataEmissao.Controls.Add(this.tbDataEmissao);
            this.panelDataEmissao.Controls.Add(this.lbAnoAgricola);
            this.panelDataEmissao.Location = new System.Drawing.Point(120, 108);
            this.panelDataEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.panelDataEmissao.Name = "panelDataEmissao";
            this.panelDataEmissao.Size = new System.Drawing.Size(679, 27);
            this.panelDataEmissao.TabIndex = 9;
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(349, 3);
            this.lookupAnoAgricola.LookupHeight = 193;
            this.lookupAnoAgricola.Name = "lookupAnoAgricola";
            this.lookupAnoAgricola.NextControl = null;
            this.lookupAnoAgricola.SelectedId = 0;
            this.lookupAnoAgricola.Size = new System.Drawing.Size(137, 21);
            this.lookupAnoAgricola.TabIndex = 8;
            // 
            // tbDataEmissao
            // 
            this.tbDataEmissao.Location = new System.Drawing.Point(3, 3);
            this.tbDataEmissao.Name = "tbDataEmissao";
            this.tbDataEmissao.Size = new System.Drawing.Size(104, 21);
            this.tbDataEmissao.TabIndex = 0;
            // 
            // panelValoresOriginais
            // 
            this.panelValoresOriginais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValoresOriginais.Controls.Add(this.label12);
            this.panelValoresOriginais.Controls.Add(this.label11);
            this.panelValoresOriginais.Controls.Add(this.tbValorDosJurosProvisionadosOriginal);
            this.panelValoresOriginais.Controls.Add(this.label8);
            this.panelValoresOriginais.Controls.Add(this.tbValorOriginal);
            this.panelValoresOriginais.Controls.Add(this.tbValorPrincipalOriginal);
            this.panelValoresOriginais.Location = new System.Drawing.Point(120, 162);
            this.panelValoresOriginais.Margin = new System.Windows.Forms.Padding(0);
            this.panelValoresOriginais.Name = "panelValoresOriginais";
            this.panelValoresOriginais.Size = new System.Drawing.Size(679, 43);
            this.panelValoresOriginais.TabIndex = 13;
            this.panelValoresOriginais.Visible = false;
            // 
            // lbNotaDeDebito
            // 
            this.lbNotaDeDebito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNotaDeDebito.AutoSize = true;
            this.lbNotaDeDebito.Location = new System.Drawing.Point(3, 650);
            this.lbNotaDeDebito.Name = "lbNotaDeDebito";
            this.lbNotaDeDebito.Size = new System.Drawing.Size(91, 13);
            this.lbNotaDeDebito.TabIndex = 25;
            this.lbNotaDeDebito.Text = "Nota de débito: *";
            // 
            // FEditaContaAPagarParcelada
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(819, 720);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "FEditaContaAPagarParcelada";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "019 - Conta a pagar parcelada";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParcelas)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParcelasBindingSource)).EndInit();
            this.panelParcelas.ResumeLayout(false);
            this.panelParcelas.PerformLayout();
            this.layoutParcelas.ResumeLayout(false);
            this.panelTotalMoedaCorrente.ResumeLayout(false);
            this.panelTotalSegundaMoeda.ResumeLayout(false);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelTags.ResumeLayout(false);
            this.panelTags.PerformLayout();
            this.panelMoeda.ResumeLayout(false);
            this.panelNotaDeDebito.ResumeLayout(false);
            this.panelNotaDeDebito.PerformLayout();
            this.panelTipo.ResumeLayout(false);
            this.panelTipo.PerformLayout();
            this.panelDebitoProvisao.ResumeLayout(false);
            this.panelDebitoProvisao.PerformLayout();
            this.panelCreditoProvisao.ResumeLayout(false);
            this.panelCreditoProvisao.PerformLayout();
            this.panelFornecedor.ResumeLayout(false);
            this.panelFornecedor.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panelDataEmissao.ResumeLayout(false);
            this.panelDataEmissao.PerformLayout();
            this.panelValoresOriginais.ResumeLayout(false);
            this.panelValoresOriginais.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GRBase.components.NumericTextBox tbParcelas;
        private System.Windows.Forms.RadioButton rbTitulo;
        private System.Windows.Forms.RadioButton rbPrevisao;
        private System.Windows.Forms.TextBox tbObservacoes;
        private System.Windows.Forms.Label lbObservacoes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.Label lbNumeroDocumento;
        private System.Windows.Forms.Label lbFornecedor;
        private System.Windows.Forms.Label lbSacado;
        private System.Windows.Forms.DataGridView gridParcelas;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.BindingSource ParcelasBindingSource;
        private System.Windows.Forms.Label lbDataEmissao;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Button btSelecionarFornecedor;
        private System.Windows.Forms.ComboBox cbSacados;
        private System.Windows.Forms.TextBox tbFornecedor;
        private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionaUnidadeDeNegocio;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private GRBase.components.NumericTextBox tbIdFornecedor;
        private System.Windows.Forms.Label lbHistorico;
        private System.Windows.Forms.TextBox tbHistorico;
        private System.Windows.Forms.Button btContabilizar;
        private System.Windows.Forms.Label label12;
        private GRBase.components.NumericTextBox tbValorOriginal;
        private System.Windows.Forms.Label label11;
        private GRBase.components.NumericTextBox tbValorDosJurosProvisionadosOriginal;
        private System.Windows.Forms.Label label8;
        private GRBase.components.NumericTextBox tbValorPrincipalOriginal;
        private System.Windows.Forms.Label lbValoresOriginais;
        private System.Windows.Forms.Panel panelParcelas;
        private System.Windows.Forms.Label lbCreditoProvisao;
        private System.Windows.Forms.TextBox tbNomeDaContaDeCreditoDaProvisaoDeJuros;
        private System.Windows.Forms.Label lbDebitoProvisao;
        private System.Windows.Forms.Button btSelecionarContaDeDebitoDaProvisaoDeJuros;
        private GRBase.components.NumericTextBox tbCodigoDaContaDeCreditoDaProvisaoDeJuros;
        private System.Windows.Forms.Button btSelecionarContaDeCreditoDaProvisaoDeJuros;
        private System.Windows.Forms.TextBox tbNomeDaContaDeDebitoDaProvisaoDeJuros;
        private GRBase.components.NumericTextBox tbCodigoDaContaDeDebitoDaProvisaoDeJuros;
        private System.Windows.Forms.Label lbAnoAgricola;
        private GRBase.components.PartidasContabeisControl partidas;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Panel panelTipo;
        private System.Windows.Forms.Panel panelFornecedor;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.Panel panelDataEmissao;
        private System.Windows.Forms.Panel panelValoresOriginais;
        private System.Windows.Forms.Panel panelDebitoProvisao;
        private System.Windows.Forms.Panel panelCreditoProvisao;
        private System.Windows.Forms.Panel panelNotaDeDebito;
        private System.Windows.Forms.Button btSelecionarNotaDeDebito;
        private System.Windows.Forms.TextBox tbDescricaoDaNotaDeDebito;
        private System.Windows.Forms.Label lbNotaDeDebito;
        private System.Windows.Forms.Label lbMoeda;
        private System.Windows.Forms.TableLayoutPanel layoutParcelas;
        private System.Windows.Forms.Panel panelTotalMoedaCorrente;
        private System.Windows.Forms.Panel panelTotalSegundaMoeda;
        private System.Windows.Forms.Label tbValorTotalEmMoedaEstrangeira;
        private System.Windows.Forms.Label lbTotalSegundaMoeda;
        private System.Windows.Forms.Label tbValorTotalMoedaCorrente;
        private System.Windows.Forms.Label lbTotalMoedaCorrente;
        private System.Windows.Forms.Label tbValorPrincipalMoedaCorrente;
        private System.Windows.Forms.Label tbValorDosJurosEmMoedaCorrente;
        private System.Windows.Forms.Label tbValorPrincipalEmMoedaEstrangeira;
        private System.Windows.Forms.Label tbValorDosJurosEmMoedaEstrangeira;
        private System.Windows.Forms.Panel panelMoeda;
        private System.Windows.Forms.ComboBox cbMoeda;
        private System.Windows.Forms.Button btRevisarConversao;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosSemanais;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosQuinzenais;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosMensais;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosBimestrais;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosTrimestrais;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosSemestrais;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosAnuais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miRepetirValorPrincipal;
        private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosMensaisTrintaDias;
        private System.Windows.Forms.Label lbFormaDeCobranca;
        private System.Windows.Forms.FlowLayoutPanel panelTags;
        private System.Windows.Forms.Label lbRotuloTag1;
        private System.Windows.Forms.ComboBox cbValorTag1;
        private System.Windows.Forms.Label lbRotuloTag2;
        private System.Windows.Forms.ComboBox cbValorTag2;
        private System.Windows.Forms.ComboBox cbFormaDeCobranca;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn VencimentoDaParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorPrincipalDaParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDosJurosProvisionadosDaParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDaParcela;
        private GRBase.components.DateTextBox tbDataEmissao;
        private GRBase.components.LookupTextBox lookupAnoAgricola;
        private System.Windows.Forms.Label lbTipoDeDocumento;
        private System.Windows.Forms.ComboBox cbTipoDeDocumento;
        private System.Windows.Forms.ToolStripMenuItem miCopiar;
        private System.Windows.Forms.ToolStripMenuItem miColar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}
