using IxsaVan.components;
namespace PelvoVo
{
	partial class FEditaContaAReceberParcelada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditaContaAReceberParcelada));
            this.gridParcelas = new System.Windows.Forms.DataGridView();
            this.NumeroParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VencimentoDaParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipalDaParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.miRepetirValor = new System.Windows.Forms.ToolStripMenuItem();
            this.ParcelasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbIdCliente = new IxsaVan.components.NumericTextBox();
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.tbCliente = new System.Windows.Forms.TextBox();
            this.btSelecionarCliente = new System.Windows.Forms.Button();
            this.lbDatas = new System.Windows.Forms.Label();
            this.cbFavorecidos = new System.Windows.Forms.ComboBox();
            this.tbParcelas = new IxsaVan.components.NumericTextBox();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.rbPrevisao = new System.Windows.Forms.RadioButton();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.lbObservacoes = new System.Windows.Forms.Label();
            this.lbParcelas = new System.Windows.Forms.Label();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lbNumeroDocumento = new System.Windows.Forms.Label();
            this.lbCliente = new System.Windows.Forms.Label();
            this.lbFavorecido = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btRevisarConversao = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.partidas = new IxsaVan.components.PartidasContabeisControl();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.tbValorPrincipalOriginal = new IxsaVan.components.NumericTextBox();
            this.lbAno = new System.Windows.Forms.Label();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDocumento = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTipoDeDocumento = new System.Windows.Forms.Label();
            this.cbTipoDeDocumento = new System.Windows.Forms.ComboBox();
            this.panelMoeda = new System.Windows.Forms.Panel();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            this.layoutParcelas = new System.Windows.Forms.TableLayoutPanel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.tbValorPrincipalMoedaCorrente = new System.Windows.Forms.Label();
            this.lbTotalMoedaCorrente = new System.Windows.Forms.Label();
            this.panelTotalSegundaMoeda = new System.Windows.Forms.Panel();
            this.tbValorPrincipalEmMoedaEstrangeira = new System.Windows.Forms.Label();
            this.lbTotalSegundaMoeda = new System.Windows.Forms.Label();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.panelDatas = new System.Windows.Forms.Panel();
            this.tbDataEmissao = new IxsaVan.components.DateTextBox();
            this.lookupAnoAgricola = new IxsaVan.components.LookupTextBox();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.panelCliente = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbValorOriginal = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridParcelas)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParcelasBindingSource)).BeginInit();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelDocumento.SuspendLayout();
            this.panelMoeda.SuspendLayout();
            this.layoutParcelas.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelTotalSegundaMoeda.SuspendLayout();
            this.panelDatas.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelCliente.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBotoes.SuspendLayout();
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroParcela,
            this.VencimentoDaParcela,
            this.ValorPrincipalDaParcela});
            this.gridParcelas.ContextMenuStrip = this.contextMenu;
            this.gridParcelas.DataSource = this.ParcelasBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridParcelas.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridParcelas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridParcelas.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridParcelas.Location = new System.Drawing.Point(3, 3);
            this.gridParcelas.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.gridParcelas.Name = "gridParcelas";
            this.gridParcelas.RowHeadersVisible = false;
            this.gridParcelas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridParcelas.RowTemplate.Height = 18;
            this.gridParcelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridParcelas.ShowCellErrors = false;
            this.gridParcelas.ShowCellToolTips = false;
            this.gridParcelas.ShowEditingIcon = false;
            this.gridParcelas.ShowRowErrors = false;
            this.gridParcelas.Size = new System.Drawing.Size(295, 108);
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
            this.NumeroParcela.Width = 70;
            // 
            // VencimentoDaParcela
            // 
            this.VencimentoDaParcela.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VencimentoDaParcela.DataPropertyName = "Vencimento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "01/01/0001";
            this.VencimentoDaParcela.DefaultCellStyle = dataGridViewCellStyle4;
            this.VencimentoDaParcela.FillWeight = 26.77165F;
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
            this.ValorPrincipalDaParcela.FillWeight = 173.2283F;
            this.ValorPrincipalDaParcela.HeaderText = "Valor";
            this.ValorPrincipalDaParcela.Name = "ValorPrincipalDaParcela";
            this.ValorPrincipalDaParcela.Width = 105;
            // 
            // contextMenu
            // 
            this.contextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            this.miRepetirValor});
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
            // miRepetirValor
            // 
            this.miRepetirValor.Name = "miRepetirValor";
            this.miRepetirValor.Size = new System.Drawing.Size(312, 22);
            this.miRepetirValor.Text = "Repetir valor";
            // 
            // ParcelasBindingSource
            // 
            this.ParcelasBindingSource.DataSource = typeof(DataTransfer.DTO.ParcelaDTO);
            // 
            // tbIdCliente
            // 
            this.tbIdCliente.AllowedDecimalPlaces = 4;
            this.tbIdCliente.AllowGroupSeparator = true;
            this.tbIdCliente.AllowNegative = false;
            this.tbIdCliente.AllowSpace = false;
            this.tbIdCliente.CustomFormat = null;
            this.tbIdCliente.Location = new System.Drawing.Point(3, 3);
            this.tbIdCliente.Name = "tbIdCliente";
            this.tbIdCliente.Size = new System.Drawing.Size(43, 21);
            this.tbIdCliente.TabIndex = 0;
            this.tbIdCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIdCliente.Validated += new System.EventHandler(this.tbIdCliente_Validated);
            // 
            // btLimparUnidadeDeNegocio
            // 
            this.btLimparUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btLimparUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparUnidadeDeNegocio.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btLimparUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btLimparUnidadeDeNegocio.Image")));
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(508, 5);
            this.btLimparUnidadeDeNegocio.Name = "btLimparUnidadeDeNegocio";
            this.btLimparUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btLimparUnidadeDeNegocio.TabIndex = 2;
            this.btLimparUnidadeDeNegocio.TabStop = false;
            this.btLimparUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btLimparUnidadeDeNegocio.Click += new System.EventHandler(this.btLimparUnidadeDeNegocio_Click);
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            this.btSelecionarUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeDeNegocio.Image")));
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(484, 5);
            this.btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            this.btSelecionarUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarUnidadeDeNegocio.TabIndex = 1;
            this.btSelecionarUnidadeDeNegocio.TabStop = false;
            this.btSelecionarUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionarUnidadeDeNegocio_Click);
            // 
            // lbUnidadeDeNegocio
            // 
            this.lbUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUnidadeDeNegocio.AutoSize = true;
            this.lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 97);
            this.lbUnidadeDeNegocio.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(133, 13);
            this.lbUnidadeDeNegocio.TabIndex = 5;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUnidadeDeNegocio.Enabled = false;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 4);
            this.tbUnidadeDeNegocio.MaxLength = 40;
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(479, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.Text = " ";
            // 
            // tbCliente
            // 
            this.tbCliente.Enabled = false;
            this.tbCliente.Location = new System.Drawing.Point(52, 3);
            this.tbCliente.Name = "tbCliente";
            this.tbCliente.Size = new System.Drawing.Size(430, 21);
            this.tbCliente.TabIndex = 1;
            // 
            // btSelecionarCliente
            // 
            this.btSelecionarCliente.FlatAppearance.BorderSize = 0;
            this.btSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarCliente.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarCliente.Image")));
            this.btSelecionarCliente.Location = new System.Drawing.Point(484, 4);
            this.btSelecionarCliente.Name = "btSelecionarCliente";
            this.btSelecionarCliente.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarCliente.TabIndex = 2;
            this.btSelecionarCliente.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarCliente, "Selecionar fornecedor");
            this.btSelecionarCliente.UseVisualStyleBackColor = true;
            this.btSelecionarCliente.Click += new System.EventHandler(this.btSelecionarCliente_Click);
            // 
            // lbDatas
            // 
            this.lbDatas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDatas.AutoSize = true;
            this.lbDatas.ForeColor = System.Drawing.Color.Black;
            this.lbDatas.Location = new System.Drawing.Point(3, 151);
            this.lbDatas.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbDatas.Name = "lbDatas";
            this.lbDatas.Size = new System.Drawing.Size(133, 13);
            this.lbDatas.TabIndex = 9;
            this.lbDatas.Text = "Data emissão: *";
            // 
            // cbFavorecidos
            // 
            this.cbFavorecidos.DisplayMember = "Nome";
            this.cbFavorecidos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFavorecidos.FormattingEnabled = true;
            this.cbFavorecidos.Location = new System.Drawing.Point(142, 39);
            this.cbFavorecidos.Name = "cbFavorecidos";
            this.cbFavorecidos.Size = new System.Drawing.Size(479, 21);
            this.cbFavorecidos.TabIndex = 2;
            this.cbFavorecidos.ValueMember = "Id";
            // 
            // tbParcelas
            // 
            this.tbParcelas.AllowedDecimalPlaces = 0;
            this.tbParcelas.AllowGroupSeparator = false;
            this.tbParcelas.AllowNegative = false;
            this.tbParcelas.AllowSpace = false;
            this.tbParcelas.CustomFormat = null;
            this.tbParcelas.Location = new System.Drawing.Point(142, 235);
            this.tbParcelas.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tbParcelas.MaxLength = 3;
            this.tbParcelas.Name = "tbParcelas";
            this.tbParcelas.Size = new System.Drawing.Size(39, 21);
            this.tbParcelas.TabIndex = 16;
            this.tbParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbTitulo
            // 
            this.rbTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.ForeColor = System.Drawing.Color.Black;
            this.rbTitulo.Location = new System.Drawing.Point(640, 7);
            this.rbTitulo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.rbTitulo.Name = "rbTitulo";
            this.rbTitulo.Size = new System.Drawing.Size(51, 17);
            this.rbTitulo.TabIndex = 1;
            this.rbTitulo.Text = "Título";
            this.rbTitulo.UseVisualStyleBackColor = true;
            this.rbTitulo.CheckedChanged += new System.EventHandler(this.rbTitulo_CheckedChanged);
            // 
            // rbPrevisao
            // 
            this.rbPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPrevisao.AutoSize = true;
            this.rbPrevisao.ForeColor = System.Drawing.Color.Black;
            this.rbPrevisao.Location = new System.Drawing.Point(568, 7);
            this.rbPrevisao.Name = "rbPrevisao";
            this.rbPrevisao.Size = new System.Drawing.Size(66, 17);
            this.rbPrevisao.TabIndex = 0;
            this.rbPrevisao.Text = "Previsão";
            this.rbPrevisao.UseVisualStyleBackColor = true;
            this.rbPrevisao.CheckedChanged += new System.EventHandler(this.rbPrevisao_CheckedChanged);
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.Location = new System.Drawing.Point(142, 417);
            this.tbObservacoes.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbObservacoes.MaxLength = 150;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(690, 21);
            this.tbObservacoes.TabIndex = 19;
            // 
            // lbObservacoes
            // 
            this.lbObservacoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbObservacoes.AutoSize = true;
            this.lbObservacoes.ForeColor = System.Drawing.Color.Black;
            this.lbObservacoes.Location = new System.Drawing.Point(3, 421);
            this.lbObservacoes.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbObservacoes.Name = "lbObservacoes";
            this.lbObservacoes.Size = new System.Drawing.Size(133, 13);
            this.lbObservacoes.TabIndex = 18;
            this.lbObservacoes.Text = "Observações:";
            // 
            // lbParcelas
            // 
            this.lbParcelas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbParcelas.AutoSize = true;
            this.lbParcelas.ForeColor = System.Drawing.Color.Black;
            this.lbParcelas.Location = new System.Drawing.Point(3, 240);
            this.lbParcelas.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbParcelas.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbParcelas.Name = "lbParcelas";
            this.lbParcelas.Size = new System.Drawing.Size(133, 13);
            this.lbParcelas.TabIndex = 15;
            this.lbParcelas.Text = "Parcelas: *";
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroDocumento.MaxLength = 30;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(250, 21);
            this.tbNumeroDocumento.TabIndex = 0;
            this.tbNumeroDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroDocumento_Validating);
            this.tbNumeroDocumento.Validated += new System.EventHandler(this.tbNumeroDocumento_Validated);
            // 
            // lbNumeroDocumento
            // 
            this.lbNumeroDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDocumento.AutoSize = true;
            this.lbNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroDocumento.Location = new System.Drawing.Point(3, 124);
            this.lbNumeroDocumento.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbNumeroDocumento.Name = "lbNumeroDocumento";
            this.lbNumeroDocumento.Size = new System.Drawing.Size(133, 13);
            this.lbNumeroDocumento.TabIndex = 7;
            this.lbNumeroDocumento.Text = "Documento:";
            // 
            // lbCliente
            // 
            this.lbCliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCliente.AutoSize = true;
            this.lbCliente.ForeColor = System.Drawing.Color.Black;
            this.lbCliente.Location = new System.Drawing.Point(3, 70);
            this.lbCliente.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(133, 13);
            this.lbCliente.TabIndex = 3;
            this.lbCliente.Text = "Sacado: *";
            // 
            // lbFavorecido
            // 
            this.lbFavorecido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFavorecido.ForeColor = System.Drawing.Color.Black;
            this.lbFavorecido.Location = new System.Drawing.Point(3, 43);
            this.lbFavorecido.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbFavorecido.Name = "lbFavorecido";
            this.lbFavorecido.Size = new System.Drawing.Size(133, 13);
            this.lbFavorecido.TabIndex = 1;
            this.lbFavorecido.Text = "Favorecido: *";
            // 
            // btRevisarConversao
            // 
            this.btRevisarConversao.Location = new System.Drawing.Point(301, 0);
            this.btRevisarConversao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btRevisarConversao.Name = "btRevisarConversao";
            this.btRevisarConversao.Size = new System.Drawing.Size(90, 21);
            this.btRevisarConversao.TabIndex = 7;
            this.btRevisarConversao.TabStop = false;
            this.btRevisarConversao.Text = "Conversão...";
            this.ToolTip.SetToolTip(this.btRevisarConversao, "Revisar parâmetros de conversão");
            this.btRevisarConversao.UseVisualStyleBackColor = true;
            this.btRevisarConversao.Click += new System.EventHandler(this.btRevisarConversao_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(701, 7);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(782, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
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
            this.partidas.Location = new System.Drawing.Point(4, 472);
            this.partidas.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.partidas.Name = "partidas";
            this.partidas.Size = new System.Drawing.Size(826, 148);
            this.partidas.TabIndex = 22;
            // 
            // lbHistorico
            // 
            this.lbHistorico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbHistorico.AutoSize = true;
            this.lbHistorico.Location = new System.Drawing.Point(3, 448);
            this.lbHistorico.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(133, 13);
            this.lbHistorico.TabIndex = 20;
            this.lbHistorico.Text = "Histórico:";
            // 
            // tbHistorico
            // 
            this.tbHistorico.Location = new System.Drawing.Point(142, 444);
            this.tbHistorico.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbHistorico.MaxLength = 150;
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.Size = new System.Drawing.Size(690, 21);
            this.tbHistorico.TabIndex = 21;
            // 
            // tbValorPrincipalOriginal
            // 
            this.tbValorPrincipalOriginal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipalOriginal.AllowGroupSeparator = false;
            this.tbValorPrincipalOriginal.AllowNegative = false;
            this.tbValorPrincipalOriginal.AllowSpace = false;
            this.tbValorPrincipalOriginal.CustomFormat = null;
            this.tbValorPrincipalOriginal.Enabled = false;
            this.tbValorPrincipalOriginal.Location = new System.Drawing.Point(142, 201);
            this.tbValorPrincipalOriginal.MaxLength = 14;
            this.tbValorPrincipalOriginal.Name = "tbValorPrincipalOriginal";
            this.tbValorPrincipalOriginal.Size = new System.Drawing.Size(97, 21);
            this.tbValorPrincipalOriginal.TabIndex = 14;
            this.tbValorPrincipalOriginal.Visible = false;
            // 
            // lbAno
            // 
            this.lbAno.AutoSize = true;
            this.lbAno.ForeColor = System.Drawing.Color.Black;
            this.lbAno.Location = new System.Drawing.Point(125, 7);
            this.lbAno.Name = "lbAno";
            this.lbAno.Size = new System.Drawing.Size(80, 13);
            this.lbAno.TabIndex = 1;
            this.lbAno.Text = "Ano Agrícola: *";
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(877, 696);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(857, 646);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.panelDocumento, 1, 4);
            this.layoutInterno.Controls.Add(this.tbValorPrincipalOriginal, 1, 7);
            this.layoutInterno.Controls.Add(this.panelMoeda, 1, 6);
            this.layoutInterno.Controls.Add(this.layoutParcelas, 0, 9);
            this.layoutInterno.Controls.Add(this.partidas, 0, 12);
            this.layoutInterno.Controls.Add(this.tbHistorico, 1, 11);
            this.layoutInterno.Controls.Add(this.lbHistorico, 0, 11);
            this.layoutInterno.Controls.Add(this.lbObservacoes, 0, 10);
            this.layoutInterno.Controls.Add(this.tbParcelas, 1, 8);
            this.layoutInterno.Controls.Add(this.lbParcelas, 0, 8);
            this.layoutInterno.Controls.Add(this.lbMoeda, 0, 6);
            this.layoutInterno.Controls.Add(this.panelDatas, 1, 5);
            this.layoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 3);
            this.layoutInterno.Controls.Add(this.panelCliente, 1, 2);
            this.layoutInterno.Controls.Add(this.panel2, 1, 0);
            this.layoutInterno.Controls.Add(this.lbFavorecido, 0, 1);
            this.layoutInterno.Controls.Add(this.cbFavorecidos, 1, 1);
            this.layoutInterno.Controls.Add(this.lbCliente, 0, 2);
            this.layoutInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 3);
            this.layoutInterno.Controls.Add(this.lbNumeroDocumento, 0, 4);
            this.layoutInterno.Controls.Add(this.lbDatas, 0, 5);
            this.layoutInterno.Controls.Add(this.lbValorOriginal, 0, 7);
            this.layoutInterno.Controls.Add(this.tbObservacoes, 1, 10);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 13;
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
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutInterno.Size = new System.Drawing.Size(835, 624);
            this.layoutInterno.TabIndex = 0;
            // 
            // panelDocumento
            // 
            this.panelDocumento.AutoSize = true;
            this.panelDocumento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDocumento.Controls.Add(this.tbNumeroDocumento);
            this.panelDocumento.Controls.Add(this.lbTipoDeDocumento);
            this.panelDocumento.Controls.Add(this.cbTipoDeDocumento);
            this.panelDocumento.Location = new System.Drawing.Point(139, 117);
            this.panelDocumento.Margin = new System.Windows.Forms.Padding(0);
            this.panelDocumento.Name = "panelDocumento";
            this.panelDocumento.Size = new System.Drawing.Size(485, 27);
            this.panelDocumento.TabIndex = 8;
            // 
            // lbTipoDeDocumento
            // 
            this.lbTipoDeDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTipoDeDocumento.AutoSize = true;
            this.lbTipoDeDocumento.Location = new System.Drawing.Point(259, 7);
            this.lbTipoDeDocumento.Name = "lbTipoDeDocumento";
            this.lbTipoDeDocumento.Size = new System.Drawing.Size(40, 13);
            this.lbTipoDeDocumento.TabIndex = 1;
            this.lbTipoDeDocumento.Text = "Tipo: *";
            this.lbTipoDeDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTipoDeDocumento
            // 
            this.cbTipoDeDocumento.DisplayMember = "Nome";
            this.cbTipoDeDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeDocumento.FormattingEnabled = true;
            this.cbTipoDeDocumento.Location = new System.Drawing.Point(305, 3);
            this.cbTipoDeDocumento.Name = "cbTipoDeDocumento";
            this.cbTipoDeDocumento.Size = new System.Drawing.Size(177, 21);
            this.cbTipoDeDocumento.TabIndex = 2;
            this.cbTipoDeDocumento.ValueMember = "Codigo";
            // 
            // panelMoeda
            // 
            this.panelMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMoeda.Controls.Add(this.cbMoeda);
            this.panelMoeda.Location = new System.Drawing.Point(139, 171);
            this.panelMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelMoeda.Name = "panelMoeda";
            this.panelMoeda.Size = new System.Drawing.Size(696, 27);
            this.panelMoeda.TabIndex = 12;
            // 
            // cbMoeda
            // 
            this.cbMoeda.DisplayMember = "Nome";
            this.cbMoeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoeda.FormattingEnabled = true;
            this.cbMoeda.Location = new System.Drawing.Point(3, 3);
            this.cbMoeda.Name = "cbMoeda";
            this.cbMoeda.Size = new System.Drawing.Size(182, 21);
            this.cbMoeda.TabIndex = 0;
            this.cbMoeda.ValueMember = "Id";
            // 
            // layoutParcelas
            // 
            this.layoutParcelas.AutoSize = true;
            this.layoutParcelas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutParcelas.ColumnCount = 1;
            this.layoutInterno.SetColumnSpan(this.layoutParcelas, 2);
            this.layoutParcelas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutParcelas.Controls.Add(this.panelTotal, 0, 2);
            this.layoutParcelas.Controls.Add(this.panelTotalSegundaMoeda, 0, 1);
            this.layoutParcelas.Controls.Add(this.gridParcelas, 0, 0);
            this.layoutParcelas.Location = new System.Drawing.Point(0, 259);
            this.layoutParcelas.Margin = new System.Windows.Forms.Padding(0);
            this.layoutParcelas.Name = "layoutParcelas";
            this.layoutParcelas.RowCount = 3;
            this.layoutParcelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutParcelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutParcelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutParcelas.Size = new System.Drawing.Size(805, 155);
            this.layoutParcelas.TabIndex = 17;
            // 
            // panelTotal
            // 
            this.panelTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotal.Controls.Add(this.tbValorPrincipalMoedaCorrente);
            this.panelTotal.Controls.Add(this.lbTotalMoedaCorrente);
            this.panelTotal.Location = new System.Drawing.Point(0, 132);
            this.panelTotal.Margin = new System.Windows.Forms.Padding(0);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(805, 23);
            this.panelTotal.TabIndex = 2;
            // 
            // tbValorPrincipalMoedaCorrente
            // 
            this.tbValorPrincipalMoedaCorrente.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorPrincipalMoedaCorrente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorPrincipalMoedaCorrente.Location = new System.Drawing.Point(193, 1);
            this.tbValorPrincipalMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorPrincipalMoedaCorrente.Name = "tbValorPrincipalMoedaCorrente";
            this.tbValorPrincipalMoedaCorrente.Size = new System.Drawing.Size(105, 18);
            this.tbValorPrincipalMoedaCorrente.TabIndex = 1;
            this.tbValorPrincipalMoedaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalMoedaCorrente
            // 
            this.lbTotalMoedaCorrente.Location = new System.Drawing.Point(6, 4);
            this.lbTotalMoedaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.lbTotalMoedaCorrente.Name = "lbTotalMoedaCorrente";
            this.lbTotalMoedaCorrente.Size = new System.Drawing.Size(181, 13);
            this.lbTotalMoedaCorrente.TabIndex = 0;
            this.lbTotalMoedaCorrente.Text = "Total (R$):";
            this.lbTotalMoedaCorrente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTotalSegundaMoeda
            // 
            this.panelTotalSegundaMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotalSegundaMoeda.Controls.Add(this.btRevisarConversao);
            this.panelTotalSegundaMoeda.Controls.Add(this.tbValorPrincipalEmMoedaEstrangeira);
            this.panelTotalSegundaMoeda.Controls.Add(this.lbTotalSegundaMoeda);
            this.panelTotalSegundaMoeda.Location = new System.Drawing.Point(0, 111);
            this.panelTotalSegundaMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelTotalSegundaMoeda.Name = "panelTotalSegundaMoeda";
            this.panelTotalSegundaMoeda.Size = new System.Drawing.Size(805, 21);
            this.panelTotalSegundaMoeda.TabIndex = 1;
            // 
            // tbValorPrincipalEmMoedaEstrangeira
            // 
            this.tbValorPrincipalEmMoedaEstrangeira.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbValorPrincipalEmMoedaEstrangeira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbValorPrincipalEmMoedaEstrangeira.Location = new System.Drawing.Point(193, 1);
            this.tbValorPrincipalEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(0);
            this.tbValorPrincipalEmMoedaEstrangeira.Name = "tbValorPrincipalEmMoedaEstrangeira";
            this.tbValorPrincipalEmMoedaEstrangeira.Size = new System.Drawing.Size(105, 18);
            this.tbValorPrincipalEmMoedaEstrangeira.TabIndex = 1;
            this.tbValorPrincipalEmMoedaEstrangeira.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalSegundaMoeda
            // 
            this.lbTotalSegundaMoeda.Location = new System.Drawing.Point(6, 4);
            this.lbTotalSegundaMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.lbTotalSegundaMoeda.Name = "lbTotalSegundaMoeda";
            this.lbTotalSegundaMoeda.Size = new System.Drawing.Size(181, 13);
            this.lbTotalSegundaMoeda.TabIndex = 0;
            this.lbTotalSegundaMoeda.Text = "Total (Moeda):";
            this.lbTotalSegundaMoeda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 178);
            this.lbMoeda.Margin = new System.Windows.Forms.Padding(3);
            this.lbMoeda.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(133, 13);
            this.lbMoeda.TabIndex = 11;
            this.lbMoeda.Text = "Moeda: *";
            // 
            // panelDatas
            // 
            this.panelDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDatas.Controls.Add(this.tbDataEmissao);
            this.panelDatas.Controls.Add(this.lookupAnoAgricola);
            this.panelDatas.Controls.Add(this.lbAno);
            this.panelDatas.Location = new System.Drawing.Point(139, 144);
            this.panelDatas.Margin = new System.Windows.Forms.Padding(0);
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Size = new System.Drawing.Size(696, 27);
            this.panelDatas.TabIndex = 10;
            // 
            // tbDataEmissao
            // 
            this.tbDataEmissao.Location = new System.Drawing.Point(3, 3);
            this.tbDataEmissao.Name = "tbDataEmissao";
            this.tbDataEmissao.Size = new System.Drawing.Size(104, 21);
            this.tbDataEmissao.TabIndex = 0;
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(209, 3);
            this.lookupAnoAgricola.LookupHeight = 193;
            this.lookupAnoAgricola.Name = "lookupAnoAgricola";
            this.lookupAnoAgricola.NextControl = null;
            this.lookupAnoAgricola.SelectedId = new System.Nullable<int>(0);
            this.lookupAnoAgricola.Size = new System.Drawing.Size(137, 21);
            this.lookupAnoAgricola.TabIndex = 2;
            this.lookupAnoAgricola.TabStop = false;
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(139, 90);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(696, 27);
            this.panelUnidadeDeNegocio.TabIndex = 6;
            // 
            // panelCliente
            // 
            this.panelCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCliente.Controls.Add(this.tbCliente);
            this.panelCliente.Controls.Add(this.tbIdCliente);
            this.panelCliente.Controls.Add(this.btSelecionarCliente);
            this.panelCliente.Location = new System.Drawing.Point(139, 63);
            this.panelCliente.Margin = new System.Windows.Forms.Padding(0);
            this.panelCliente.Name = "panelCliente";
            this.panelCliente.Size = new System.Drawing.Size(696, 27);
            this.panelCliente.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.rbTitulo);
            this.panel2.Controls.Add(this.rbPrevisao);
            this.panel2.Location = new System.Drawing.Point(139, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(696, 36);
            this.panel2.TabIndex = 0;
            // 
            // lbValorOriginal
            // 
            this.lbValorOriginal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValorOriginal.AutoSize = true;
            this.lbValorOriginal.Location = new System.Drawing.Point(3, 206);
            this.lbValorOriginal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbValorOriginal.MinimumSize = new System.Drawing.Size(133, 0);
            this.lbValorOriginal.Name = "lbValorOriginal";
            this.lbValorOriginal.Size = new System.Drawing.Size(133, 13);
            this.lbValorOriginal.TabIndex = 13;
            this.lbValorOriginal.Text = "Valor original:";
            this.lbValorOriginal.Visible = false;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 656);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(857, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // FEditaContaAReceberParcelada
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(877, 695);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(18, 47);
            this.Name = "FEditaContaAReceberParcelada";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "020 - Lançamento de conta a receber parcelada";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParcelas)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ParcelasBindingSource)).EndInit();
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelDocumento.ResumeLayout(false);
            this.panelDocumento.PerformLayout();
            this.panelMoeda.ResumeLayout(false);
            this.layoutParcelas.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            this.panelTotalSegundaMoeda.ResumeLayout(false);
            this.panelDatas.ResumeLayout(false);
            this.panelDatas.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panelCliente.ResumeLayout(false);
            this.panelCliente.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.DataGridView gridParcelas;
		private System.Windows.Forms.RadioButton rbTitulo;
		private System.Windows.Forms.RadioButton rbPrevisao;
		private NumericTextBox tbParcelas;
		private System.Windows.Forms.TextBox tbObservacoes;
		private System.Windows.Forms.Label lbObservacoes;
		private System.Windows.Forms.Label lbParcelas;
		private System.Windows.Forms.TextBox tbNumeroDocumento;
		private System.Windows.Forms.Label lbNumeroDocumento;
		private System.Windows.Forms.Label lbCliente;
		private System.Windows.Forms.Label lbFavorecido;
		private System.Windows.Forms.Button btCancelar;
		private System.Windows.Forms.Button btSalvar;
		private System.Windows.Forms.BindingSource ParcelasBindingSource;
		private System.Windows.Forms.Label lbDatas;
		private System.Windows.Forms.ToolTip ToolTip;
		private System.Windows.Forms.Button btSelecionarCliente;
		private System.Windows.Forms.ComboBox cbFavorecidos;
		private System.Windows.Forms.TextBox tbCliente;
		private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
		private System.Windows.Forms.Button btSelecionarUnidadeDeNegocio;
		private System.Windows.Forms.Label lbUnidadeDeNegocio;
		private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
		private NumericTextBox tbIdCliente;
		private System.Windows.Forms.Label lbHistorico;
		private System.Windows.Forms.TextBox tbHistorico;
		private System.Windows.Forms.Label lbAno;
		private NumericTextBox tbValorPrincipalOriginal;
		private PartidasContabeisControl partidas;
		private System.Windows.Forms.TableLayoutPanel layoutExterno;
		private System.Windows.Forms.Panel panelDados;
		private System.Windows.Forms.TableLayoutPanel layoutInterno;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panelBotoes;
		private System.Windows.Forms.Panel panelDatas;
		private System.Windows.Forms.Panel panelUnidadeDeNegocio;
		private System.Windows.Forms.Panel panelCliente;
		private System.Windows.Forms.Label lbMoeda;
		private System.Windows.Forms.Label lbValorOriginal;
		private System.Windows.Forms.TableLayoutPanel layoutParcelas;
		private System.Windows.Forms.Panel panelTotalSegundaMoeda;
		private System.Windows.Forms.Label tbValorPrincipalEmMoedaEstrangeira;
		private System.Windows.Forms.Label lbTotalSegundaMoeda;
		private System.Windows.Forms.Panel panelTotal;
		private System.Windows.Forms.Label tbValorPrincipalMoedaCorrente;
		private System.Windows.Forms.Label lbTotalMoedaCorrente;
		private System.Windows.Forms.DataGridViewTextBoxColumn NumeroParcela;
		private System.Windows.Forms.DataGridViewTextBoxColumn VencimentoDaParcela;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorPrincipalDaParcela;
		private System.Windows.Forms.Panel panelMoeda;
		private System.Windows.Forms.ComboBox cbMoeda;
		private System.Windows.Forms.Button btRevisarConversao;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosMensais;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosAnuais;
		private System.Windows.Forms.ToolStripMenuItem miRepetirValor;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosSemanais;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosQuinzenais;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosBimestrais;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosTrimestrais;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosSemestrais;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem miGerarVencimentosMensaisTrintaDias;
        private LookupTextBox lookupAnoAgricola;
        private DateTextBox tbDataEmissao;
        private System.Windows.Forms.FlowLayoutPanel panelDocumento;
        private System.Windows.Forms.Label lbTipoDeDocumento;
        private System.Windows.Forms.ComboBox cbTipoDeDocumento;
        private System.Windows.Forms.ToolStripMenuItem miCopiar;
        private System.Windows.Forms.ToolStripMenuItem miColar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}
