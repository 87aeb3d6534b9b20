namespace PelvoVo
{
    partial class FEditaContaAPagar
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditaContaAPagar));
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarNotaDeDebito = new System.Windows.Forms.Button();
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros = new System.Windows.Forms.Button();
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros = new System.Windows.Forms.Button();
            this.btSelecionarFornecedor = new System.Windows.Forms.Button();
            this.btSelecionaUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btRevisarConversao = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.tbIdFornecedor = new IxsaVan.components.NumericTextBox();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.tbFornecedor = new System.Windows.Forms.TextBox();
            this.lbDatas = new System.Windows.Forms.Label();
            this.cbSacados = new System.Windows.Forms.ComboBox();
            this.tbValorPrincipal = new IxsaVan.components.NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lbObservacoes = new System.Windows.Forms.Label();
            this.lbValores = new System.Windows.Forms.Label();
            this.tbNumeroParcela = new System.Windows.Forms.TextBox();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lbNumeroDocumento = new System.Windows.Forms.Label();
            this.lbFornecedor = new System.Windows.Forms.Label();
            this.lbSacado = new System.Windows.Forms.Label();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.lbNotaDeDebito = new System.Windows.Forms.Label();
            this.tbDescricaoDaNotaDeDebito = new System.Windows.Forms.TextBox();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.lbContaCreditoProvisao = new System.Windows.Forms.Label();
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros = new System.Windows.Forms.TextBox();
            this.lbContaDebitoProvisao = new System.Windows.Forms.Label();
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros = new IxsaVan.components.NumericTextBox();
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros = new System.Windows.Forms.TextBox();
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros = new IxsaVan.components.NumericTextBox();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbValorDeOutrosAcrescimos = new IxsaVan.components.NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbValorDosJurosPagos = new IxsaVan.components.NumericTextBox();
            this.tbValorDaMulta = new IxsaVan.components.NumericTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbValorDosDescontos = new IxsaVan.components.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbValor = new IxsaVan.components.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbValorDosJurosProvisionados = new IxsaVan.components.NumericTextBox();
            this.lbUtilizarPrevisao = new System.Windows.Forms.LinkLabel();
            this.btContabilizar = new System.Windows.Forms.Button();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.lbFormaDeCobranca = new System.Windows.Forms.Label();
            this.panelValoresEmMoedaEstrangeira = new System.Windows.Forms.TableLayoutPanel();
            this.tbValorTotalEmMoedaEstrangeira = new IxsaVan.components.NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbValorPrincipalEmMoedaEstrangeira = new IxsaVan.components.NumericTextBox();
            this.tbValorDosJurosEmMoedaEstrangeira = new IxsaVan.components.NumericTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panelValores = new System.Windows.Forms.TableLayoutPanel();
            this.tbVariacaoCambial = new IxsaVan.components.NumericTextBox();
            this.lbVariacaoCambial = new System.Windows.Forms.Label();
            this.panelNotaDeDebito = new System.Windows.Forms.Panel();
            this.panelMoeda = new System.Windows.Forms.Panel();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            this.partidas = new IxsaVan.components.PartidasContabeisControl();
            this.panelContaCreditoProvisao = new System.Windows.Forms.Panel();
            this.panelContaDebitoProvisao = new System.Windows.Forms.Panel();
            this.lbValoresSegundaMoeda = new System.Windows.Forms.Label();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.panelDatas = new System.Windows.Forms.Panel();
            this.lookupAnoAgricola = new IxsaVan.components.LookupTextBox();
            this.tbDataDeFluxo = new IxsaVan.components.DateTextBox();
            this.tbDataVencimento = new IxsaVan.components.DateTextBox();
            this.tbDataEmissao = new IxsaVan.components.DateTextBox();
            this.panelDocumento = new System.Windows.Forms.Panel();
            this.lbTipoDeDocumento = new System.Windows.Forms.Label();
            this.cbTipoDeDocumento = new System.Windows.Forms.ComboBox();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.panelFornecedor = new System.Windows.Forms.Panel();
            this.panelTags = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFormaDeCobranca = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag1 = new System.Windows.Forms.Label();
            this.cbValorTag1 = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag2 = new System.Windows.Forms.Label();
            this.cbValorTag2 = new System.Windows.Forms.ComboBox();
            this.panelTipo = new System.Windows.Forms.FlowLayoutPanel();
            this.panelPrevisao = new System.Windows.Forms.FlowLayoutPanel();
            this.panelTitulo = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.rbPrevisao = new System.Windows.Forms.RadioButton();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelValoresEmMoedaEstrangeira.SuspendLayout();
            this.panelValores.SuspendLayout();
            this.panelNotaDeDebito.SuspendLayout();
            this.panelMoeda.SuspendLayout();
            this.panelContaCreditoProvisao.SuspendLayout();
            this.panelContaDebitoProvisao.SuspendLayout();
            this.panelDatas.SuspendLayout();
            this.panelDocumento.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelFornecedor.SuspendLayout();
            this.panelTags.SuspendLayout();
            this.panelTipo.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip
            // 
            this.ToolTip.AutomaticDelay = 1000;
            this.ToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip.ToolTipTitle = "Título e previsão";
            // 
            // btSelecionarNotaDeDebito
            // 
            this.btSelecionarNotaDeDebito.FlatAppearance.BorderSize = 0;
            this.btSelecionarNotaDeDebito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarNotaDeDebito.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarNotaDeDebito.Image")));
            this.btSelecionarNotaDeDebito.Location = new System.Drawing.Point(568, 4);
            this.btSelecionarNotaDeDebito.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarNotaDeDebito.Name = "btSelecionarNotaDeDebito";
            this.btSelecionarNotaDeDebito.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarNotaDeDebito.TabIndex = 1;
            this.ToolTip.SetToolTip(this.btSelecionarNotaDeDebito, "Selecionar nota de débito");
            this.btSelecionarNotaDeDebito.UseVisualStyleBackColor = true;
            this.btSelecionarNotaDeDebito.Click += new System.EventHandler(this.btSelecionarNotaDeDebito_Click);
            // 
            // btSelecionarContaDeDebitoDaProvisaoDeJuros
            // 
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaDeDebitoDaProvisaoDeJuros.Image")));
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Location = new System.Drawing.Point(55, 4);
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Name = "btSelecionarContaDeDebitoDaProvisaoDeJuros";
            this.btSelecionarContaDeDebitoDaProvisaoDeJuros.Size = new System.Drawing.Size(18, 18);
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
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Location = new System.Drawing.Point(55, 4);
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Name = "btSelecionarContaDeCreditoDaProvisaoDeJuros";
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.TabIndex = 1;
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaDeCreditoDaProvisaoDeJuros, "Procurar conta (F5)");
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.UseVisualStyleBackColor = true;
            this.btSelecionarContaDeCreditoDaProvisaoDeJuros.Click += new System.EventHandler(this.btSelecionarContaDeCreditoDaProvisaoDeJuros_Click);
            // 
            // btSelecionarFornecedor
            // 
            this.btSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.btSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarFornecedor.Image")));
            this.btSelecionarFornecedor.Location = new System.Drawing.Point(613, 4);
            this.btSelecionarFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarFornecedor.Name = "btSelecionarFornecedor";
            this.btSelecionarFornecedor.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarFornecedor.TabIndex = 2;
            this.btSelecionarFornecedor.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarFornecedor, "Selecionar fornecedor");
            this.btSelecionarFornecedor.UseVisualStyleBackColor = true;
            this.btSelecionarFornecedor.Click += new System.EventHandler(this.btSelecionarFornecedor_Click);
            // 
            // btSelecionaUnidadeDeNegocio
            // 
            this.btSelecionaUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btSelecionaUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionaUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionaUnidadeDeNegocio.Image")));
            this.btSelecionaUnidadeDeNegocio.Location = new System.Drawing.Point(613, 2);
            this.btSelecionaUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionaUnidadeDeNegocio.Name = "btSelecionaUnidadeDeNegocio";
            this.btSelecionaUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btSelecionaUnidadeDeNegocio.TabIndex = 1;
            this.ToolTip.SetToolTip(this.btSelecionaUnidadeDeNegocio, "Selecionar unidade de negócio");
            this.btSelecionaUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btSelecionaUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionaUnidadeDeNegocio_Click);
            // 
            // btLimparUnidadeDeNegocio
            // 
            this.btLimparUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btLimparUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparUnidadeDeNegocio.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btLimparUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btLimparUnidadeDeNegocio.Image")));
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(634, 2);
            this.btLimparUnidadeDeNegocio.Name = "btLimparUnidadeDeNegocio";
            this.btLimparUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btLimparUnidadeDeNegocio.TabIndex = 2;
            this.btLimparUnidadeDeNegocio.TabStop = false;
            this.ToolTip.SetToolTip(this.btLimparUnidadeDeNegocio, "Limpar unidade de negócio");
            this.btLimparUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btLimparUnidadeDeNegocio.Click += new System.EventHandler(this.btLimparUnidadeDeNegocio_Click);
            // 
            // btRevisarConversao
            // 
            this.btRevisarConversao.Location = new System.Drawing.Point(252, 20);
            this.btRevisarConversao.Name = "btRevisarConversao";
            this.btRevisarConversao.Size = new System.Drawing.Size(90, 21);
            this.btRevisarConversao.TabIndex = 6;
            this.btRevisarConversao.TabStop = false;
            this.btRevisarConversao.Text = "Conversão...";
            this.ToolTip.SetToolTip(this.btRevisarConversao, "Revisar parâmetros de conversão");
            this.btRevisarConversao.UseVisualStyleBackColor = true;
            this.btRevisarConversao.Click += new System.EventHandler(this.btEditarConversao_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(683, 7);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(74, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(760, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(74, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // tbIdFornecedor
            // 
            this.tbIdFornecedor.AllowedDecimalPlaces = 4;
            this.tbIdFornecedor.AllowGroupSeparator = true;
            this.tbIdFornecedor.AllowNegative = false;
            this.tbIdFornecedor.AllowSpace = false;
            this.tbIdFornecedor.CustomFormat = null;
            this.tbIdFornecedor.Location = new System.Drawing.Point(3, 3);
            this.tbIdFornecedor.Name = "tbIdFornecedor";
            this.tbIdFornecedor.Size = new System.Drawing.Size(43, 21);
            this.tbIdFornecedor.TabIndex = 0;
            this.tbIdFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbUnidadeDeNegocio
            // 
            this.lbUnidadeDeNegocio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnidadeDeNegocio.AutoSize = true;
            this.lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 113);
            this.lbUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(3);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            this.lbUnidadeDeNegocio.TabIndex = 5;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUnidadeDeNegocio.Enabled = false;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 3);
            this.tbUnidadeDeNegocio.MaxLength = 40;
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(606, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.TabStop = false;
            this.tbUnidadeDeNegocio.Text = " ";
            // 
            // tbFornecedor
            // 
            this.tbFornecedor.Enabled = false;
            this.tbFornecedor.Location = new System.Drawing.Point(50, 3);
            this.tbFornecedor.Name = "tbFornecedor";
            this.tbFornecedor.Size = new System.Drawing.Size(559, 21);
            this.tbFornecedor.TabIndex = 1;
            // 
            // lbDatas
            // 
            this.lbDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbDatas.AutoSize = true;
            this.lbDatas.ForeColor = System.Drawing.Color.Black;
            this.lbDatas.Location = new System.Drawing.Point(3, 186);
            this.lbDatas.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lbDatas.Name = "lbDatas";
            this.lbDatas.Size = new System.Drawing.Size(39, 13);
            this.lbDatas.TabIndex = 10;
            this.lbDatas.Text = "Datas:";
            // 
            // cbSacados
            // 
            this.cbSacados.DisplayMember = "Nome";
            this.cbSacados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSacados.FormattingEnabled = true;
            this.cbSacados.Location = new System.Drawing.Point(138, 36);
            this.cbSacados.Name = "cbSacados";
            this.cbSacados.Size = new System.Drawing.Size(606, 21);
            this.cbSacados.TabIndex = 2;
            this.cbSacados.ValueMember = "Id";
            this.cbSacados.SelectedValueChanged += new System.EventHandler(this.cbSacados_SelectedValueChanged);
            // 
            // tbValorPrincipal
            // 
            this.tbValorPrincipal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipal.AllowGroupSeparator = false;
            this.tbValorPrincipal.AllowNegative = false;
            this.tbValorPrincipal.AllowSpace = false;
            this.tbValorPrincipal.CustomFormat = null;
            this.tbValorPrincipal.Location = new System.Drawing.Point(3, 20);
            this.tbValorPrincipal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorPrincipal.MaxLength = 14;
            this.tbValorPrincipal.Name = "tbValorPrincipal";
            this.tbValorPrincipal.Size = new System.Drawing.Size(80, 21);
            this.tbValorPrincipal.TabIndex = 8;
            this.tbValorPrincipal.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbValorPrincipal.Validated += new System.EventHandler(this.tbValorPrincipal_Validated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(224, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Parcela:";
            // 
            // lbObservacoes
            // 
            this.lbObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbObservacoes.AutoSize = true;
            this.lbObservacoes.ForeColor = System.Drawing.Color.Black;
            this.lbObservacoes.Location = new System.Drawing.Point(3, 408);
            this.lbObservacoes.Name = "lbObservacoes";
            this.lbObservacoes.Size = new System.Drawing.Size(74, 13);
            this.lbObservacoes.TabIndex = 24;
            this.lbObservacoes.Text = "Observações:";
            // 
            // lbValores
            // 
            this.lbValores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbValores.AutoSize = true;
            this.lbValores.ForeColor = System.Drawing.Color.Black;
            this.lbValores.Location = new System.Drawing.Point(3, 300);
            this.lbValores.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.lbValores.Name = "lbValores";
            this.lbValores.Size = new System.Drawing.Size(70, 13);
            this.lbValores.TabIndex = 16;
            this.lbValores.Text = "Valores (R$):";
            // 
            // tbNumeroParcela
            // 
            this.tbNumeroParcela.Location = new System.Drawing.Point(273, 3);
            this.tbNumeroParcela.MaxLength = 10;
            this.tbNumeroParcela.Name = "tbNumeroParcela";
            this.tbNumeroParcela.Size = new System.Drawing.Size(59, 21);
            this.tbNumeroParcela.TabIndex = 2;
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroDocumento.MaxLength = 50;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(207, 21);
            this.tbNumeroDocumento.TabIndex = 0;
            this.tbNumeroDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroDocumento_Validating);
            this.tbNumeroDocumento.Validated += new System.EventHandler(this.tbNumeroDocumento_Validated);
            // 
            // lbNumeroDocumento
            // 
            this.lbNumeroDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumeroDocumento.AutoSize = true;
            this.lbNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroDocumento.Location = new System.Drawing.Point(3, 140);
            this.lbNumeroDocumento.Margin = new System.Windows.Forms.Padding(3);
            this.lbNumeroDocumento.Name = "lbNumeroDocumento";
            this.lbNumeroDocumento.Size = new System.Drawing.Size(65, 13);
            this.lbNumeroDocumento.TabIndex = 8;
            this.lbNumeroDocumento.Text = "Documento:";
            // 
            // lbFornecedor
            // 
            this.lbFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbFornecedor.AutoSize = true;
            this.lbFornecedor.ForeColor = System.Drawing.Color.Black;
            this.lbFornecedor.Location = new System.Drawing.Point(3, 67);
            this.lbFornecedor.Margin = new System.Windows.Forms.Padding(3);
            this.lbFornecedor.Name = "lbFornecedor";
            this.lbFornecedor.Size = new System.Drawing.Size(75, 13);
            this.lbFornecedor.TabIndex = 3;
            this.lbFornecedor.Text = "Fornecedor: *";
            // 
            // lbSacado
            // 
            this.lbSacado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbSacado.ForeColor = System.Drawing.Color.Black;
            this.lbSacado.Location = new System.Drawing.Point(3, 40);
            this.lbSacado.Margin = new System.Windows.Forms.Padding(3);
            this.lbSacado.Name = "lbSacado";
            this.lbSacado.Size = new System.Drawing.Size(126, 13);
            this.lbSacado.TabIndex = 1;
            this.lbSacado.Text = "Sacado: *";
            // 
            // lbHistorico
            // 
            this.lbHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbHistorico.AutoSize = true;
            this.lbHistorico.BackColor = System.Drawing.Color.White;
            this.lbHistorico.Location = new System.Drawing.Point(3, 435);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(52, 13);
            this.lbHistorico.TabIndex = 26;
            this.lbHistorico.Text = "Histórico:";
            // 
            // tbHistorico
            // 
            this.tbHistorico.Location = new System.Drawing.Point(138, 431);
            this.tbHistorico.MaxLength = 150;
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.Size = new System.Drawing.Size(669, 21);
            this.tbHistorico.TabIndex = 27;
            // 
            // lbNotaDeDebito
            // 
            this.lbNotaDeDebito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbNotaDeDebito.AutoSize = true;
            this.lbNotaDeDebito.Location = new System.Drawing.Point(3, 616);
            this.lbNotaDeDebito.Name = "lbNotaDeDebito";
            this.lbNotaDeDebito.Size = new System.Drawing.Size(91, 13);
            this.lbNotaDeDebito.TabIndex = 29;
            this.lbNotaDeDebito.Text = "Nota de débito: *";
            // 
            // tbDescricaoDaNotaDeDebito
            // 
            this.tbDescricaoDaNotaDeDebito.Enabled = false;
            this.tbDescricaoDaNotaDeDebito.Location = new System.Drawing.Point(3, 3);
            this.tbDescricaoDaNotaDeDebito.Name = "tbDescricaoDaNotaDeDebito";
            this.tbDescricaoDaNotaDeDebito.Size = new System.Drawing.Size(562, 21);
            this.tbDescricaoDaNotaDeDebito.TabIndex = 0;
            this.tbDescricaoDaNotaDeDebito.TabStop = false;
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.Location = new System.Drawing.Point(138, 404);
            this.tbObservacoes.MaxLength = 150;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(669, 21);
            this.tbObservacoes.TabIndex = 25;
            // 
            // lbContaCreditoProvisao
            // 
            this.lbContaCreditoProvisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbContaCreditoProvisao.AutoSize = true;
            this.lbContaCreditoProvisao.ForeColor = System.Drawing.Color.Black;
            this.lbContaCreditoProvisao.Location = new System.Drawing.Point(3, 381);
            this.lbContaCreditoProvisao.Name = "lbContaCreditoProvisao";
            this.lbContaCreditoProvisao.Size = new System.Drawing.Size(129, 13);
            this.lbContaCreditoProvisao.TabIndex = 22;
            this.lbContaCreditoProvisao.Text = "Conta crédito provisão: *";
            // 
            // tbNomeDaContaDeCreditoDaProvisaoDeJuros
            // 
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Enabled = false;
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Location = new System.Drawing.Point(80, 3);
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Name = "tbNomeDaContaDeCreditoDaProvisaoDeJuros";
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.Size = new System.Drawing.Size(592, 21);
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.TabIndex = 2;
            this.tbNomeDaContaDeCreditoDaProvisaoDeJuros.TabStop = false;
            // 
            // lbContaDebitoProvisao
            // 
            this.lbContaDebitoProvisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbContaDebitoProvisao.AutoSize = true;
            this.lbContaDebitoProvisao.ForeColor = System.Drawing.Color.Black;
            this.lbContaDebitoProvisao.Location = new System.Drawing.Point(3, 354);
            this.lbContaDebitoProvisao.Name = "lbContaDebitoProvisao";
            this.lbContaDebitoProvisao.Size = new System.Drawing.Size(126, 13);
            this.lbContaDebitoProvisao.TabIndex = 20;
            this.lbContaDebitoProvisao.Text = "Conta débito provisão: *";
            // 
            // tbCodigoDaContaDeCreditoDaProvisaoDeJuros
            // 
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowedDecimalPlaces = 4;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowGroupSeparator = true;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowNegative = false;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.AllowSpace = false;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.CustomFormat = null;
            this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Location = new System.Drawing.Point(3, 3);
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
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Location = new System.Drawing.Point(80, 3);
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Name = "tbNomeDaContaDeDebitoDaProvisaoDeJuros";
            this.tbNomeDaContaDeDebitoDaProvisaoDeJuros.Size = new System.Drawing.Size(592, 21);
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
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Location = new System.Drawing.Point(3, 3);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Name = "tbCodigoDaContaDeDebitoDaProvisaoDeJuros";
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Size = new System.Drawing.Size(50, 21);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.TabIndex = 0;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros_KeyUp);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Validated += new System.EventHandler(this.tbContaDeDebitoDaProvisaoDeJuros_Validated);
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(340, 10);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(62, 11);
            this.lbAnoAgricola.TabIndex = 6;
            this.lbAnoAgricola.Text = "Ano agrícola*";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(423, 6);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 11);
            this.label22.TabIndex = 5;
            this.label22.Text = "Outros Acrésc.";
            // 
            // tbValorDeOutrosAcrescimos
            // 
            this.tbValorDeOutrosAcrescimos.AllowedDecimalPlaces = 2;
            this.tbValorDeOutrosAcrescimos.AllowGroupSeparator = false;
            this.tbValorDeOutrosAcrescimos.AllowNegative = false;
            this.tbValorDeOutrosAcrescimos.AllowSpace = false;
            this.tbValorDeOutrosAcrescimos.CustomFormat = null;
            this.tbValorDeOutrosAcrescimos.Enabled = false;
            this.tbValorDeOutrosAcrescimos.Location = new System.Drawing.Point(418, 20);
            this.tbValorDeOutrosAcrescimos.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorDeOutrosAcrescimos.MaxLength = 14;
            this.tbValorDeOutrosAcrescimos.Name = "tbValorDeOutrosAcrescimos";
            this.tbValorDeOutrosAcrescimos.Size = new System.Drawing.Size(80, 21);
            this.tbValorDeOutrosAcrescimos.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(360, 6);
            this.label21.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 11);
            this.label21.TabIndex = 4;
            this.label21.Text = "Juros";
            // 
            // tbValorDosJurosPagos
            // 
            this.tbValorDosJurosPagos.AllowedDecimalPlaces = 2;
            this.tbValorDosJurosPagos.AllowGroupSeparator = false;
            this.tbValorDosJurosPagos.AllowNegative = false;
            this.tbValorDosJurosPagos.AllowSpace = false;
            this.tbValorDosJurosPagos.CustomFormat = null;
            this.tbValorDosJurosPagos.Enabled = false;
            this.tbValorDosJurosPagos.Location = new System.Drawing.Point(335, 20);
            this.tbValorDosJurosPagos.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorDosJurosPagos.MaxLength = 14;
            this.tbValorDosJurosPagos.Name = "tbValorDosJurosPagos";
            this.tbValorDosJurosPagos.Size = new System.Drawing.Size(80, 21);
            this.tbValorDosJurosPagos.TabIndex = 12;
            // 
            // tbValorDaMulta
            // 
            this.tbValorDaMulta.AllowedDecimalPlaces = 2;
            this.tbValorDaMulta.AllowGroupSeparator = false;
            this.tbValorDaMulta.AllowNegative = false;
            this.tbValorDaMulta.AllowSpace = false;
            this.tbValorDaMulta.CustomFormat = null;
            this.tbValorDaMulta.Enabled = false;
            this.tbValorDaMulta.Location = new System.Drawing.Point(252, 20);
            this.tbValorDaMulta.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorDaMulta.MaxLength = 14;
            this.tbValorDaMulta.Name = "tbValorDaMulta";
            this.tbValorDaMulta.Size = new System.Drawing.Size(80, 21);
            this.tbValorDaMulta.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(276, 6);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 11);
            this.label16.TabIndex = 3;
            this.label16.Text = "Multa";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(184, 6);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 11);
            this.label15.TabIndex = 2;
            this.label15.Text = "Descontos";
            // 
            // tbValorDosDescontos
            // 
            this.tbValorDosDescontos.AllowedDecimalPlaces = 2;
            this.tbValorDosDescontos.AllowGroupSeparator = false;
            this.tbValorDosDescontos.AllowNegative = false;
            this.tbValorDosDescontos.AllowSpace = false;
            this.tbValorDosDescontos.CustomFormat = null;
            this.tbValorDosDescontos.Enabled = false;
            this.tbValorDosDescontos.Location = new System.Drawing.Point(169, 20);
            this.tbValorDosDescontos.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorDosDescontos.MaxLength = 14;
            this.tbValorDosDescontos.Name = "tbValorDosDescontos";
            this.tbValorDosDescontos.Size = new System.Drawing.Size(80, 21);
            this.tbValorDosDescontos.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(2, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 11);
            this.label8.TabIndex = 0;
            this.label8.Text = "Emissão*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(116, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 11);
            this.label9.TabIndex = 2;
            this.label9.Text = "Vencimento*";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(614, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 11);
            this.label12.TabIndex = 7;
            this.label12.Text = "Total";
            // 
            // tbValor
            // 
            this.tbValor.AllowedDecimalPlaces = 2;
            this.tbValor.AllowGroupSeparator = false;
            this.tbValor.AllowNegative = false;
            this.tbValor.AllowSpace = false;
            this.tbValor.CustomFormat = null;
            this.tbValor.Enabled = false;
            this.tbValor.Location = new System.Drawing.Point(585, 20);
            this.tbValor.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValor.MaxLength = 14;
            this.tbValor.Name = "tbValor";
            this.tbValor.Size = new System.Drawing.Size(87, 21);
            this.tbValor.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(227, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 11);
            this.label10.TabIndex = 4;
            this.label10.Text = "Fluxo de caixa*";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(89, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 11);
            this.label11.TabIndex = 1;
            this.label11.Text = "Juros (provisão)";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(19, 6);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 11);
            this.label4.TabIndex = 0;
            this.label4.Text = "Principal*";
            // 
            // tbValorDosJurosProvisionados
            // 
            this.tbValorDosJurosProvisionados.AllowedDecimalPlaces = 2;
            this.tbValorDosJurosProvisionados.AllowGroupSeparator = false;
            this.tbValorDosJurosProvisionados.AllowNegative = false;
            this.tbValorDosJurosProvisionados.AllowSpace = false;
            this.tbValorDosJurosProvisionados.CustomFormat = null;
            this.tbValorDosJurosProvisionados.Location = new System.Drawing.Point(86, 20);
            this.tbValorDosJurosProvisionados.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorDosJurosProvisionados.MaxLength = 14;
            this.tbValorDosJurosProvisionados.Name = "tbValorDosJurosProvisionados";
            this.tbValorDosJurosProvisionados.Size = new System.Drawing.Size(80, 21);
            this.tbValorDosJurosProvisionados.TabIndex = 9;
            this.tbValorDosJurosProvisionados.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbValorDosJurosProvisionados.Validated += new System.EventHandler(this.tbValorDosJurosProvisionados_Validated);
            // 
            // lbUtilizarPrevisao
            // 
            this.lbUtilizarPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbUtilizarPrevisao.AutoSize = true;
            this.lbUtilizarPrevisao.Location = new System.Drawing.Point(138, 90);
            this.lbUtilizarPrevisao.Margin = new System.Windows.Forms.Padding(3);
            this.lbUtilizarPrevisao.Name = "lbUtilizarPrevisao";
            this.lbUtilizarPrevisao.Size = new System.Drawing.Size(135, 13);
            this.lbUtilizarPrevisao.TabIndex = 6;
            this.lbUtilizarPrevisao.TabStop = true;
            this.lbUtilizarPrevisao.Text = "Utilizar previsão já lançada";
            this.lbUtilizarPrevisao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbUtilizarPrevisao_LinkClicked);
            // 
            // btContabilizar
            // 
            this.btContabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btContabilizar.Location = new System.Drawing.Point(0, 7);
            this.btContabilizar.Margin = new System.Windows.Forms.Padding(0);
            this.btContabilizar.Name = "btContabilizar";
            this.btContabilizar.Size = new System.Drawing.Size(91, 23);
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
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.MinimumSize = new System.Drawing.Size(400, 100);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutExterno.Size = new System.Drawing.Size(854, 708);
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
            this.panelDados.MinimumSize = new System.Drawing.Size(400, 100);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(834, 658);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.lbFormaDeCobranca, 0, 10);
            this.layoutInterno.Controls.Add(this.panelValoresEmMoedaEstrangeira, 1, 8);
            this.layoutInterno.Controls.Add(this.panelValores, 1, 9);
            this.layoutInterno.Controls.Add(this.panelNotaDeDebito, 1, 16);
            this.layoutInterno.Controls.Add(this.panelMoeda, 1, 7);
            this.layoutInterno.Controls.Add(this.partidas, 0, 15);
            this.layoutInterno.Controls.Add(this.lbNotaDeDebito, 0, 16);
            this.layoutInterno.Controls.Add(this.tbObservacoes, 1, 13);
            this.layoutInterno.Controls.Add(this.tbHistorico, 1, 14);
            this.layoutInterno.Controls.Add(this.lbHistorico, 0, 14);
            this.layoutInterno.Controls.Add(this.panelContaCreditoProvisao, 1, 12);
            this.layoutInterno.Controls.Add(this.lbObservacoes, 0, 13);
            this.layoutInterno.Controls.Add(this.panelContaDebitoProvisao, 1, 11);
            this.layoutInterno.Controls.Add(this.lbContaCreditoProvisao, 0, 12);
            this.layoutInterno.Controls.Add(this.lbContaDebitoProvisao, 0, 11);
            this.layoutInterno.Controls.Add(this.lbValoresSegundaMoeda, 0, 8);
            this.layoutInterno.Controls.Add(this.lbMoeda, 0, 7);
            this.layoutInterno.Controls.Add(this.panelDatas, 1, 6);
            this.layoutInterno.Controls.Add(this.panelDocumento, 1, 5);
            this.layoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 4);
            this.layoutInterno.Controls.Add(this.lbUtilizarPrevisao, 1, 3);
            this.layoutInterno.Controls.Add(this.lbFornecedor, 0, 2);
            this.layoutInterno.Controls.Add(this.lbNumeroDocumento, 0, 5);
            this.layoutInterno.Controls.Add(this.lbValores, 0, 9);
            this.layoutInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 4);
            this.layoutInterno.Controls.Add(this.cbSacados, 1, 1);
            this.layoutInterno.Controls.Add(this.lbSacado, 0, 1);
            this.layoutInterno.Controls.Add(this.panelFornecedor, 1, 2);
            this.layoutInterno.Controls.Add(this.lbDatas, 0, 6);
            this.layoutInterno.Controls.Add(this.panelTags, 1, 10);
            this.layoutInterno.Controls.Add(this.panelTipo, 1, 0);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.MinimumSize = new System.Drawing.Size(600, 100);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 17;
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
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(812, 636);
            this.layoutInterno.TabIndex = 0;
            // 
            // lbFormaDeCobranca
            // 
            this.lbFormaDeCobranca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbFormaDeCobranca.AutoSize = true;
            this.lbFormaDeCobranca.Location = new System.Drawing.Point(3, 327);
            this.lbFormaDeCobranca.Name = "lbFormaDeCobranca";
            this.lbFormaDeCobranca.Size = new System.Drawing.Size(112, 13);
            this.lbFormaDeCobranca.TabIndex = 18;
            this.lbFormaDeCobranca.Text = "Forma de cobrança: *";
            // 
            // panelValoresEmMoedaEstrangeira
            // 
            this.panelValoresEmMoedaEstrangeira.AutoSize = true;
            this.panelValoresEmMoedaEstrangeira.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelValoresEmMoedaEstrangeira.ColumnCount = 5;
            this.panelValoresEmMoedaEstrangeira.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValoresEmMoedaEstrangeira.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValoresEmMoedaEstrangeira.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValoresEmMoedaEstrangeira.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValoresEmMoedaEstrangeira.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.btRevisarConversao, 3, 1);
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.tbValorTotalEmMoedaEstrangeira, 2, 1);
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.label7, 0, 0);
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.tbValorPrincipalEmMoedaEstrangeira, 0, 1);
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.tbValorDosJurosEmMoedaEstrangeira, 1, 1);
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.label13, 1, 0);
            this.panelValoresEmMoedaEstrangeira.Controls.Add(this.label23, 2, 0);
            this.panelValoresEmMoedaEstrangeira.Location = new System.Drawing.Point(135, 232);
            this.panelValoresEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(0);
            this.panelValoresEmMoedaEstrangeira.Name = "panelValoresEmMoedaEstrangeira";
            this.panelValoresEmMoedaEstrangeira.RowCount = 2;
            this.panelValoresEmMoedaEstrangeira.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelValoresEmMoedaEstrangeira.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelValoresEmMoedaEstrangeira.Size = new System.Drawing.Size(345, 44);
            this.panelValoresEmMoedaEstrangeira.TabIndex = 15;
            // 
            // tbValorTotalEmMoedaEstrangeira
            // 
            this.tbValorTotalEmMoedaEstrangeira.AllowedDecimalPlaces = 2;
            this.tbValorTotalEmMoedaEstrangeira.AllowGroupSeparator = false;
            this.tbValorTotalEmMoedaEstrangeira.AllowNegative = false;
            this.tbValorTotalEmMoedaEstrangeira.AllowSpace = false;
            this.tbValorTotalEmMoedaEstrangeira.CustomFormat = null;
            this.tbValorTotalEmMoedaEstrangeira.Enabled = false;
            this.tbValorTotalEmMoedaEstrangeira.Location = new System.Drawing.Point(169, 20);
            this.tbValorTotalEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorTotalEmMoedaEstrangeira.MaxLength = 14;
            this.tbValorTotalEmMoedaEstrangeira.Name = "tbValorTotalEmMoedaEstrangeira";
            this.tbValorTotalEmMoedaEstrangeira.Size = new System.Drawing.Size(80, 21);
            this.tbValorTotalEmMoedaEstrangeira.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(19, 6);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 11);
            this.label7.TabIndex = 0;
            this.label7.Text = "Principal*";
            // 
            // tbValorPrincipalEmMoedaEstrangeira
            // 
            this.tbValorPrincipalEmMoedaEstrangeira.AllowedDecimalPlaces = 2;
            this.tbValorPrincipalEmMoedaEstrangeira.AllowGroupSeparator = false;
            this.tbValorPrincipalEmMoedaEstrangeira.AllowNegative = false;
            this.tbValorPrincipalEmMoedaEstrangeira.AllowSpace = false;
            this.tbValorPrincipalEmMoedaEstrangeira.CustomFormat = null;
            this.tbValorPrincipalEmMoedaEstrangeira.Location = new System.Drawing.Point(3, 20);
            this.tbValorPrincipalEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorPrincipalEmMoedaEstrangeira.MaxLength = 14;
            this.tbValorPrincipalEmMoedaEstrangeira.Name = "tbValorPrincipalEmMoedaEstrangeira";
            this.tbValorPrincipalEmMoedaEstrangeira.Size = new System.Drawing.Size(80, 21);
            this.tbValorPrincipalEmMoedaEstrangeira.TabIndex = 3;
            this.tbValorPrincipalEmMoedaEstrangeira.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbValorDosJurosEmMoedaEstrangeira
            // 
            this.tbValorDosJurosEmMoedaEstrangeira.AllowedDecimalPlaces = 2;
            this.tbValorDosJurosEmMoedaEstrangeira.AllowGroupSeparator = false;
            this.tbValorDosJurosEmMoedaEstrangeira.AllowNegative = false;
            this.tbValorDosJurosEmMoedaEstrangeira.AllowSpace = false;
            this.tbValorDosJurosEmMoedaEstrangeira.CustomFormat = null;
            this.tbValorDosJurosEmMoedaEstrangeira.Location = new System.Drawing.Point(86, 20);
            this.tbValorDosJurosEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbValorDosJurosEmMoedaEstrangeira.MaxLength = 14;
            this.tbValorDosJurosEmMoedaEstrangeira.Name = "tbValorDosJurosEmMoedaEstrangeira";
            this.tbValorDosJurosEmMoedaEstrangeira.Size = new System.Drawing.Size(80, 21);
            this.tbValorDosJurosEmMoedaEstrangeira.TabIndex = 4;
            this.tbValorDosJurosEmMoedaEstrangeira.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(89, 6);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 11);
            this.label13.TabIndex = 1;
            this.label13.Text = "Juros (provisão)";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(194, 6);
            this.label23.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 11);
            this.label23.TabIndex = 2;
            this.label23.Text = "Total";
            // 
            // panelValores
            // 
            this.panelValores.AutoSize = true;
            this.panelValores.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelValores.ColumnCount = 8;
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelValores.Controls.Add(this.tbValor, 7, 1);
            this.panelValores.Controls.Add(this.tbVariacaoCambial, 6, 1);
            this.panelValores.Controls.Add(this.lbVariacaoCambial, 6, 0);
            this.panelValores.Controls.Add(this.tbValorDeOutrosAcrescimos, 5, 1);
            this.panelValores.Controls.Add(this.tbValorPrincipal, 0, 1);
            this.panelValores.Controls.Add(this.tbValorDosJurosPagos, 4, 1);
            this.panelValores.Controls.Add(this.tbValorDosJurosProvisionados, 1, 1);
            this.panelValores.Controls.Add(this.label4, 0, 0);
            this.panelValores.Controls.Add(this.label11, 1, 0);
            this.panelValores.Controls.Add(this.tbValorDosDescontos, 2, 1);
            this.panelValores.Controls.Add(this.label22, 5, 0);
            this.panelValores.Controls.Add(this.label15, 2, 0);
            this.panelValores.Controls.Add(this.label16, 3, 0);
            this.panelValores.Controls.Add(this.label21, 4, 0);
            this.panelValores.Controls.Add(this.label12, 7, 0);
            this.panelValores.Controls.Add(this.tbValorDaMulta, 3, 1);
            this.panelValores.Location = new System.Drawing.Point(135, 276);
            this.panelValores.Margin = new System.Windows.Forms.Padding(0);
            this.panelValores.Name = "panelValores";
            this.panelValores.RowCount = 2;
            this.panelValores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelValores.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelValores.Size = new System.Drawing.Size(672, 44);
            this.panelValores.TabIndex = 17;
            // 
            // tbVariacaoCambial
            // 
            this.tbVariacaoCambial.AllowedDecimalPlaces = 2;
            this.tbVariacaoCambial.AllowGroupSeparator = false;
            this.tbVariacaoCambial.AllowNegative = false;
            this.tbVariacaoCambial.AllowSpace = false;
            this.tbVariacaoCambial.CustomFormat = null;
            this.tbVariacaoCambial.Enabled = false;
            this.tbVariacaoCambial.Location = new System.Drawing.Point(501, 20);
            this.tbVariacaoCambial.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbVariacaoCambial.MaxLength = 14;
            this.tbVariacaoCambial.Name = "tbVariacaoCambial";
            this.tbVariacaoCambial.Size = new System.Drawing.Size(80, 21);
            this.tbVariacaoCambial.TabIndex = 14;
            // 
            // lbVariacaoCambial
            // 
            this.lbVariacaoCambial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lbVariacaoCambial.AutoSize = true;
            this.lbVariacaoCambial.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVariacaoCambial.ForeColor = System.Drawing.Color.Black;
            this.lbVariacaoCambial.Location = new System.Drawing.Point(501, 6);
            this.lbVariacaoCambial.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbVariacaoCambial.Name = "lbVariacaoCambial";
            this.lbVariacaoCambial.Size = new System.Drawing.Size(78, 11);
            this.lbVariacaoCambial.TabIndex = 6;
            this.lbVariacaoCambial.Text = "Variação Cambial";
            // 
            // panelNotaDeDebito
            // 
            this.panelNotaDeDebito.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelNotaDeDebito.Controls.Add(this.btSelecionarNotaDeDebito);
            this.panelNotaDeDebito.Controls.Add(this.tbDescricaoDaNotaDeDebito);
            this.panelNotaDeDebito.Location = new System.Drawing.Point(135, 609);
            this.panelNotaDeDebito.Margin = new System.Windows.Forms.Padding(0);
            this.panelNotaDeDebito.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelNotaDeDebito.Name = "panelNotaDeDebito";
            this.panelNotaDeDebito.Size = new System.Drawing.Size(677, 27);
            this.panelNotaDeDebito.TabIndex = 30;
            // 
            // panelMoeda
            // 
            this.panelMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMoeda.Controls.Add(this.cbMoeda);
            this.panelMoeda.Location = new System.Drawing.Point(135, 205);
            this.panelMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelMoeda.Name = "panelMoeda";
            this.panelMoeda.Size = new System.Drawing.Size(677, 27);
            this.panelMoeda.TabIndex = 13;
            // 
            // cbMoeda
            // 
            this.cbMoeda.DisplayMember = "Nome";
            this.cbMoeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoeda.FormattingEnabled = true;
            this.cbMoeda.Location = new System.Drawing.Point(3, 3);
            this.cbMoeda.Name = "cbMoeda";
            this.cbMoeda.Size = new System.Drawing.Size(108, 21);
            this.cbMoeda.TabIndex = 0;
            this.cbMoeda.ValueMember = "Id";
            // 
            // partidas
            // 
            this.partidas.BackColor = System.Drawing.Color.Transparent;
            this.layoutInterno.SetColumnSpan(this.partidas, 2);
            this.partidas.IsCreditosVisiveis = false;
            this.partidas.IsDebitosVisiveis = false;
            this.partidas.IsModoConsulta = false;
            this.partidas.Lancamento = null;
            this.partidas.Location = new System.Drawing.Point(6, 458);
            this.partidas.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.partidas.Name = "partidas";
            this.partidas.Size = new System.Drawing.Size(801, 148);
            this.partidas.TabIndex = 28;
            // 
            // panelContaCreditoProvisao
            // 
            this.panelContaCreditoProvisao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContaCreditoProvisao.Controls.Add(this.tbNomeDaContaDeCreditoDaProvisaoDeJuros);
            this.panelContaCreditoProvisao.Controls.Add(this.tbCodigoDaContaDeCreditoDaProvisaoDeJuros);
            this.panelContaCreditoProvisao.Controls.Add(this.btSelecionarContaDeCreditoDaProvisaoDeJuros);
            this.panelContaCreditoProvisao.Location = new System.Drawing.Point(135, 374);
            this.panelContaCreditoProvisao.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaCreditoProvisao.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelContaCreditoProvisao.Name = "panelContaCreditoProvisao";
            this.panelContaCreditoProvisao.Size = new System.Drawing.Size(677, 27);
            this.panelContaCreditoProvisao.TabIndex = 23;
            // 
            // panelContaDebitoProvisao
            // 
            this.panelContaDebitoProvisao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContaDebitoProvisao.Controls.Add(this.btSelecionarContaDeDebitoDaProvisaoDeJuros);
            this.panelContaDebitoProvisao.Controls.Add(this.tbCodigoDaContaDeDebitoDaProvisaoDeJuros);
            this.panelContaDebitoProvisao.Controls.Add(this.tbNomeDaContaDeDebitoDaProvisaoDeJuros);
            this.panelContaDebitoProvisao.Location = new System.Drawing.Point(135, 347);
            this.panelContaDebitoProvisao.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaDebitoProvisao.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelContaDebitoProvisao.Name = "panelContaDebitoProvisao";
            this.panelContaDebitoProvisao.Size = new System.Drawing.Size(677, 27);
            this.panelContaDebitoProvisao.TabIndex = 21;
            // 
            // lbValoresSegundaMoeda
            // 
            this.lbValoresSegundaMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbValoresSegundaMoeda.AutoSize = true;
            this.lbValoresSegundaMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbValoresSegundaMoeda.Location = new System.Drawing.Point(3, 256);
            this.lbValoresSegundaMoeda.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.lbValoresSegundaMoeda.Name = "lbValoresSegundaMoeda";
            this.lbValoresSegundaMoeda.Size = new System.Drawing.Size(89, 13);
            this.lbValoresSegundaMoeda.TabIndex = 14;
            this.lbValoresSegundaMoeda.Text = "Valores (moeda):";
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 212);
            this.lbMoeda.Margin = new System.Windows.Forms.Padding(3);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(52, 13);
            this.lbMoeda.TabIndex = 12;
            this.lbMoeda.Text = "Moeda: *";
            // 
            // panelDatas
            // 
            this.panelDatas.Controls.Add(this.lookupAnoAgricola);
            this.panelDatas.Controls.Add(this.tbDataDeFluxo);
            this.panelDatas.Controls.Add(this.tbDataVencimento);
            this.panelDatas.Controls.Add(this.tbDataEmissao);
            this.panelDatas.Controls.Add(this.lbAnoAgricola);
            this.panelDatas.Controls.Add(this.label10);
            this.panelDatas.Controls.Add(this.label8);
            this.panelDatas.Controls.Add(this.label9);
            this.panelDatas.Location = new System.Drawing.Point(135, 160);
            this.panelDatas.Margin = new System.Windows.Forms.Padding(0);
            this.panelDatas.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Size = new System.Drawing.Size(677, 45);
            this.panelDatas.TabIndex = 11;
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(340, 21);
            this.lookupAnoAgricola.LookupHeight = 193;
            this.lookupAnoAgricola.Name = "lookupAnoAgricola";
            this.lookupAnoAgricola.NextControl = null;
            this.lookupAnoAgricola.SelectedId = new System.Nullable<int>(0);
            this.lookupAnoAgricola.Size = new System.Drawing.Size(137, 21);
            this.lookupAnoAgricola.TabIndex = 7;
            this.lookupAnoAgricola.TabStop = false;
            // 
            // tbDataDeFluxo
            // 
            this.tbDataDeFluxo.Location = new System.Drawing.Point(227, 21);
            this.tbDataDeFluxo.Name = "tbDataDeFluxo";
            this.tbDataDeFluxo.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeFluxo.TabIndex = 5;
            this.tbDataDeFluxo.TabStop = false;
            // 
            // tbDataVencimento
            // 
            this.tbDataVencimento.Location = new System.Drawing.Point(116, 21);
            this.tbDataVencimento.Name = "tbDataVencimento";
            this.tbDataVencimento.Size = new System.Drawing.Size(104, 21);
            this.tbDataVencimento.TabIndex = 3;
            // 
            // tbDataEmissao
            // 
            this.tbDataEmissao.Location = new System.Drawing.Point(2, 21);
            this.tbDataEmissao.Name = "tbDataEmissao";
            this.tbDataEmissao.Size = new System.Drawing.Size(104, 21);
            this.tbDataEmissao.TabIndex = 1;
            // 
            // panelDocumento
            // 
            this.panelDocumento.Controls.Add(this.lbTipoDeDocumento);
            this.panelDocumento.Controls.Add(this.cbTipoDeDocumento);
            this.panelDocumento.Controls.Add(this.tbNumeroDocumento);
            this.panelDocumento.Controls.Add(this.tbNumeroParcela);
            this.panelDocumento.Controls.Add(this.label17);
            this.panelDocumento.Location = new System.Drawing.Point(135, 133);
            this.panelDocumento.Margin = new System.Windows.Forms.Padding(0);
            this.panelDocumento.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelDocumento.Name = "panelDocumento";
            this.panelDocumento.Size = new System.Drawing.Size(677, 27);
            this.panelDocumento.TabIndex = 9;
            // 
            // lbTipoDeDocumento
            // 
            this.lbTipoDeDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lbTipoDeDocumento.AutoSize = true;
            this.lbTipoDeDocumento.Location = new System.Drawing.Point(396, 7);
            this.lbTipoDeDocumento.Name = "lbTipoDeDocumento";
            this.lbTipoDeDocumento.Size = new System.Drawing.Size(40, 13);
            this.lbTipoDeDocumento.TabIndex = 3;
            this.lbTipoDeDocumento.Text = "Tipo: *";
            this.lbTipoDeDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbTipoDeDocumento
            // 
            this.cbTipoDeDocumento.DisplayMember = "Nome";
            this.cbTipoDeDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeDocumento.FormattingEnabled = true;
            this.cbTipoDeDocumento.Location = new System.Drawing.Point(442, 3);
            this.cbTipoDeDocumento.Name = "cbTipoDeDocumento";
            this.cbTipoDeDocumento.Size = new System.Drawing.Size(167, 21);
            this.cbTipoDeDocumento.TabIndex = 4;
            this.cbTipoDeDocumento.ValueMember = "Codigo";
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionaUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(135, 106);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(677, 27);
            this.panelUnidadeDeNegocio.TabIndex = 7;
            // 
            // panelFornecedor
            // 
            this.panelFornecedor.Controls.Add(this.btSelecionarFornecedor);
            this.panelFornecedor.Controls.Add(this.tbIdFornecedor);
            this.panelFornecedor.Controls.Add(this.tbFornecedor);
            this.panelFornecedor.Location = new System.Drawing.Point(135, 60);
            this.panelFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.panelFornecedor.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelFornecedor.Name = "panelFornecedor";
            this.panelFornecedor.Size = new System.Drawing.Size(677, 27);
            this.panelFornecedor.TabIndex = 4;
            // 
            // panelTags
            // 
            this.panelTags.Controls.Add(this.cbFormaDeCobranca);
            this.panelTags.Controls.Add(this.lbRotuloTag1);
            this.panelTags.Controls.Add(this.cbValorTag1);
            this.panelTags.Controls.Add(this.lbRotuloTag2);
            this.panelTags.Controls.Add(this.cbValorTag2);
            this.panelTags.Location = new System.Drawing.Point(135, 320);
            this.panelTags.Margin = new System.Windows.Forms.Padding(0);
            this.panelTags.Name = "panelTags";
            this.panelTags.Size = new System.Drawing.Size(672, 27);
            this.panelTags.TabIndex = 19;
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
            this.lbRotuloTag1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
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
            this.lbRotuloTag2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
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
            // panelTipo
            // 
            this.panelTipo.Controls.Add(this.panelPrevisao);
            this.panelTipo.Controls.Add(this.panelTitulo);
            this.panelTipo.Controls.Add(this.rbTitulo);
            this.panelTipo.Controls.Add(this.rbPrevisao);
            this.panelTipo.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelTipo.Location = new System.Drawing.Point(138, 3);
            this.panelTipo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.panelTipo.Name = "panelTipo";
            this.panelTipo.Size = new System.Drawing.Size(669, 27);
            this.panelTipo.TabIndex = 0;
            // 
            // panelPrevisao
            // 
            this.panelPrevisao.AutoSize = true;
            this.panelPrevisao.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPrevisao.Location = new System.Drawing.Point(669, 0);
            this.panelPrevisao.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrevisao.Name = "panelPrevisao";
            this.panelPrevisao.Size = new System.Drawing.Size(0, 0);
            this.panelPrevisao.TabIndex = 0;
            // 
            // panelTitulo
            // 
            this.panelTitulo.AutoSize = true;
            this.panelTitulo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTitulo.Location = new System.Drawing.Point(669, 0);
            this.panelTitulo.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitulo.Name = "panelTitulo";
            this.panelTitulo.Size = new System.Drawing.Size(0, 0);
            this.panelTitulo.TabIndex = 2;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btContabilizar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 668);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(834, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // rbTitulo
            // 
            this.rbTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.ForeColor = System.Drawing.Color.Black;
            this.rbTitulo.Location = new System.Drawing.Point(615, 3);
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
            this.rbPrevisao.Location = new System.Drawing.Point(543, 3);
            this.rbPrevisao.Name = "rbPrevisao";
            this.rbPrevisao.Size = new System.Drawing.Size(66, 17);
            this.rbPrevisao.TabIndex = 0;
            this.rbPrevisao.Text = "Previsão";
            this.rbPrevisao.UseVisualStyleBackColor = true;
            this.rbPrevisao.CheckedChanged += new System.EventHandler(this.rbPrevisao_CheckedChanged);
            // 
            // FEditaContaAPagar
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(855, 711);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 39);
            this.Name = "FEditaContaAPagar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "019 - Manutenção de conta a pagar";
            this.Load += new System.EventHandler(this.view_Load);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelValoresEmMoedaEstrangeira.ResumeLayout(false);
            this.panelValoresEmMoedaEstrangeira.PerformLayout();
            this.panelValores.ResumeLayout(false);
            this.panelValores.PerformLayout();
            this.panelNotaDeDebito.ResumeLayout(false);
            this.panelNotaDeDebito.PerformLayout();
            this.panelMoeda.ResumeLayout(false);
            this.panelContaCreditoProvisao.ResumeLayout(false);
            this.panelContaCreditoProvisao.PerformLayout();
            this.panelContaDebitoProvisao.ResumeLayout(false);
            this.panelContaDebitoProvisao.PerformLayout();
            this.panelDatas.ResumeLayout(false);
            this.panelDatas.PerformLayout();
            this.panelDocumento.ResumeLayout(false);
            this.panelDocumento.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panelFornecedor.ResumeLayout(false);
            this.panelFornecedor.PerformLayout();
            this.panelTags.ResumeLayout(false);
            this.panelTags.PerformLayout();
            this.panelTipo.ResumeLayout(false);
            this.panelTipo.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxsaVan.components.NumericTextBox tbValorPrincipal;
        private System.Windows.Forms.Label lbValores;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.Label lbNumeroDocumento;
        private System.Windows.Forms.Label lbFornecedor;
        private System.Windows.Forms.Label lbSacado;
        private System.Windows.Forms.Label lbObservacoes;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.ComboBox cbSacados;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbNumeroParcela;
        private System.Windows.Forms.Label lbDatas;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Button btSelecionarFornecedor;
        private System.Windows.Forms.TextBox tbFornecedor;
        private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionaUnidadeDeNegocio;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private IxsaVan.components.NumericTextBox tbIdFornecedor;
        private System.Windows.Forms.Label lbHistorico;
        private System.Windows.Forms.TextBox tbHistorico;
        private System.Windows.Forms.TextBox tbObservacoes;
        private System.Windows.Forms.Button btContabilizar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private IxsaVan.components.NumericTextBox tbValor;
        private System.Windows.Forms.Label label11;
        private IxsaVan.components.NumericTextBox tbValorDosJurosProvisionados;
        private System.Windows.Forms.Button btSelecionarContaDeDebitoDaProvisaoDeJuros;
        private System.Windows.Forms.TextBox tbNomeDaContaDeDebitoDaProvisaoDeJuros;
        private IxsaVan.components.NumericTextBox tbCodigoDaContaDeDebitoDaProvisaoDeJuros;
        private System.Windows.Forms.Button btSelecionarContaDeCreditoDaProvisaoDeJuros;
        private System.Windows.Forms.TextBox tbNomeDaContaDeCreditoDaProvisaoDeJuros;
        private IxsaVan.components.NumericTextBox tbCodigoDaContaDeCreditoDaProvisaoDeJuros;
        private System.Windows.Forms.Label lbContaCreditoProvisao;
        private System.Windows.Forms.Label lbContaDebitoProvisao;
        private System.Windows.Forms.Label label15;
        private IxsaVan.components.NumericTextBox tbValorDosDescontos;
        private System.Windows.Forms.Label label21;
        private IxsaVan.components.NumericTextBox tbValorDosJurosPagos;
        private System.Windows.Forms.Label label16;
        private IxsaVan.components.NumericTextBox tbValorDaMulta;
        private System.Windows.Forms.Label label22;
        private IxsaVan.components.NumericTextBox tbValorDeOutrosAcrescimos;
        private System.Windows.Forms.Label lbNotaDeDebito;
        private System.Windows.Forms.TextBox tbDescricaoDaNotaDeDebito;
        private System.Windows.Forms.Button btSelecionarNotaDeDebito;
        private System.Windows.Forms.Label lbAnoAgricola;
        private IxsaVan.components.PartidasContabeisControl partidas;
        private System.Windows.Forms.LinkLabel lbUtilizarPrevisao;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.Panel panelFornecedor;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDocumento;
        private System.Windows.Forms.Panel panelDatas;
        private System.Windows.Forms.Label lbValoresSegundaMoeda;
        private System.Windows.Forms.Label lbMoeda;
        private System.Windows.Forms.Panel panelContaCreditoProvisao;
        private System.Windows.Forms.Panel panelContaDebitoProvisao;
        private System.Windows.Forms.Panel panelNotaDeDebito;
        private System.Windows.Forms.ComboBox cbMoeda;
        private IxsaVan.components.NumericTextBox tbValorPrincipalEmMoedaEstrangeira;
        private IxsaVan.components.NumericTextBox tbValorDosJurosEmMoedaEstrangeira;
        private IxsaVan.components.NumericTextBox tbValorTotalEmMoedaEstrangeira;
        private System.Windows.Forms.Panel panelMoeda;
        private System.Windows.Forms.Button btRevisarConversao;
        private System.Windows.Forms.TableLayoutPanel panelValores;
        private IxsaVan.components.NumericTextBox tbVariacaoCambial;
        private System.Windows.Forms.Label lbVariacaoCambial;
        private System.Windows.Forms.TableLayoutPanel panelValoresEmMoedaEstrangeira;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbFormaDeCobranca;
        private System.Windows.Forms.ComboBox cbFormaDeCobranca;
        private System.Windows.Forms.FlowLayoutPanel panelTags;
        private System.Windows.Forms.Label lbRotuloTag1;
        private System.Windows.Forms.ComboBox cbValorTag1;
        private System.Windows.Forms.Label lbRotuloTag2;
        private System.Windows.Forms.ComboBox cbValorTag2;
        private IxsaVan.components.DateTextBox tbDataDeFluxo;
        private IxsaVan.components.DateTextBox tbDataVencimento;
        private IxsaVan.components.DateTextBox tbDataEmissao;
        private IxsaVan.components.LookupTextBox lookupAnoAgricola;
        private System.Windows.Forms.FlowLayoutPanel panelTipo;
        private System.Windows.Forms.FlowLayoutPanel panelPrevisao;
        private System.Windows.Forms.FlowLayoutPanel panelTitulo;
        private System.Windows.Forms.Label lbTipoDeDocumento;
        private System.Windows.Forms.ComboBox cbTipoDeDocumento;
        private System.Windows.Forms.RadioButton rbTitulo;
        private System.Windows.Forms.RadioButton rbPrevisao;
    }
}
