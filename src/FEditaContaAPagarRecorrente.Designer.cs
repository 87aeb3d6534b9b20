namespace PelvoVo
{
    partial class FEditaContaAPagarRecorrente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditaContaAPagarRecorrente));
            this.tbIdFornecedor = new GRBase.components.NumericTextBox();
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.tbFornecedor = new System.Windows.Forms.TextBox();
            this.btSelecionarFornecedor = new System.Windows.Forms.Button();
            this.lbDatas = new System.Windows.Forms.Label();
            this.cbSacados = new System.Windows.Forms.ComboBox();
            this.tbRecorrencia = new GRBase.components.NumericTextBox();
            this.tbValorPrincipal = new GRBase.components.NumericTextBox();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.rbPrevisao = new System.Windows.Forms.RadioButton();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.lbRecorrencia = new System.Windows.Forms.Label();
            this.lbObservacoes = new System.Windows.Forms.Label();
            this.lbValorPrincipal = new System.Windows.Forms.Label();
            this.lbFornecedor = new System.Windows.Forms.Label();
            this.lbSacado = new System.Windows.Forms.Label();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btRevisarConversao = new System.Windows.Forms.Button();
            this.partidas = new GRBase.components.PartidasContabeisControl();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btContabilizar = new System.Windows.Forms.Button();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDocumento = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lbTipoDeDocumento = new System.Windows.Forms.Label();
            this.cbTipoDeDocumento = new System.Windows.Forms.ComboBox();
            this.lbNumeroDocumento = new System.Windows.Forms.Label();
            this.panelTags = new System.Windows.Forms.FlowLayoutPanel();
            this.cbFormaDeCobranca = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag1 = new System.Windows.Forms.Label();
            this.cbValorTag1 = new System.Windows.Forms.ComboBox();
            this.lbRotuloTag2 = new System.Windows.Forms.Label();
            this.cbValorTag2 = new System.Windows.Forms.ComboBox();
            this.cbFrequencia = new System.Windows.Forms.ComboBox();
            this.tbParcelaInicial = new GRBase.components.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMoeda = new System.Windows.Forms.Panel();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            this.panelValoresSegundaMoeda = new System.Windows.Forms.Panel();
            this.tbValorPrincipalEmMoedaEstrangeira = new GRBase.components.NumericTextBox();
            this.lbValorPrincipalSegundaMoeda = new System.Windows.Forms.Label();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.panelDatas = new System.Windows.Forms.Panel();
            this.tbDataVencimento = new GRBase.components.DateTextBox();
            this.tbDataEmissao = new GRBase.components.DateTextBox();
            this.lookupAnoAgricola = new GRBase.components.LookupTextBox();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.panelFornecedor = new System.Windows.Forms.Panel();
            this.panelTipos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbFormaDeCobranca = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelDocumento.SuspendLayout();
            this.panelTags.SuspendLayout();
            this.panelMoeda.SuspendLayout();
            this.panelValoresSegundaMoeda.SuspendLayout();
            this.panelDatas.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelFornecedor.SuspendLayout();
            this.panelTipos.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbIdFornecedor
            // 
            this.tbIdFornecedor.AllowedDecimalPlaces = 4;
            this.tbIdFornecedor.AllowGroupSeparator = true;
            this.tbIdFornecedor.AllowNegative = false;
            this.tbIdFornecedor.AllowSpace = false;
            this.tbIdFornecedor.CustomFormat = null;
            this.tbIdFornecedor.Location = new System.Drawing.Point(4, 3);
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
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(525, 4);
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
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(503, 4);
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
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 88);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            this.lbUnidadeDeNegocio.TabIndex = 5;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUnidadeDeNegocio.Enabled = false;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(4, 3);
            this.tbUnidadeDeNegocio.MaxLength = 40;
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(496, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.Text = " ";
            // 
            // tbFornecedor
            // 
            this.tbFornecedor.Enabled = false;
            this.tbFornecedor.Location = new System.Drawing.Point(53, 3);
            this.tbFornecedor.Name = "tbFornecedor";
            this.tbFornecedor.Size = new System.Drawing.Size(447, 21);
            this.tbFornecedor.TabIndex = 1;
            // 
            // btSelecionarFornecedor
            // 
            this.btSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.btSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarFornecedor.Image")));
            this.btSelecionarFornecedor.Location = new System.Drawing.Point(503, 4);
            this.btSelecionarFornecedor.Name = "btSelecionarFornecedor";
            this.btSelecionarFornecedor.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarFornecedor.TabIndex = 2;
            this.btSelecionarFornecedor.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarFornecedor, "Selecionar fornecedor");
            this.btSelecionarFornecedor.UseVisualStyleBackColor = true;
            this.btSelecionarFornecedor.Click += new System.EventHandler(this.btSelecionarFornecedor_Click);
            // 
            // lbDatas
            // 
            this.lbDatas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDatas.AutoSize = true;
            this.lbDatas.ForeColor = System.Drawing.Color.Black;
            this.lbDatas.Location = new System.Drawing.Point(3, 134);
            this.lbDatas.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lbDatas.Name = "lbDatas";
            this.lbDatas.Size = new System.Drawing.Size(39, 13);
            this.lbDatas.TabIndex = 7;
            this.lbDatas.Text = "Datas:";
            // 
            // cbSacados
            // 
            this.cbSacados.DisplayMember = "Nome";
            this.cbSacados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSacados.FormattingEnabled = true;
            this.cbSacados.Location = new System.Drawing.Point(123, 30);
            this.cbSacados.Name = "cbSacados";
            this.cbSacados.Size = new System.Drawing.Size(496, 21);
            this.cbSacados.TabIndex = 2;
            this.cbSacados.ValueMember = "Id";
            // 
            // tbRecorrencia
            // 
            this.tbRecorrencia.AllowedDecimalPlaces = 0;
            this.tbRecorrencia.AllowGroupSeparator = false;
            this.tbRecorrencia.AllowNegative = false;
            this.tbRecorrencia.AllowSpace = false;
            this.tbRecorrencia.CustomFormat = null;
            this.tbRecorrencia.Location = new System.Drawing.Point(123, 318);
            this.tbRecorrencia.MaxLength = 3;
            this.tbRecorrencia.Name = "tbRecorrencia";
            this.tbRecorrencia.Size = new System.Drawing.Size(51, 21);
            this.tbRecorrencia.TabIndex = 22;
            this.tbRecorrencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorPrincipal
            // 
            this.tbValorPrincipal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipal.AllowGroupSeparator = false;
            this.tbValorPrincipal.AllowNegative = false;
            this.tbValorPrincipal.AllowSpace = false;
            this.tbValorPrincipal.CustomFormat = null;
            this.tbValorPrincipal.Location = new System.Drawing.Point(123, 210);
            this.tbValorPrincipal.MaxLength = 14;
            this.tbValorPrincipal.Name = "tbValorPrincipal";
            this.tbValorPrincipal.Size = new System.Drawing.Size(96, 21);
            this.tbValorPrincipal.TabIndex = 14;
            this.tbValorPrincipal.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbValorPrincipal.Validated += new System.EventHandler(this.tbValorPrincipal_Validated);
            // 
            // rbTitulo
            // 
            this.rbTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.ForeColor = System.Drawing.Color.Black;
            this.rbTitulo.Location = new System.Drawing.Point(623, 3);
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
            this.rbPrevisao.Location = new System.Drawing.Point(551, 3);
            this.rbPrevisao.Name = "rbPrevisao";
            this.rbPrevisao.Size = new System.Drawing.Size(66, 17);
            this.rbPrevisao.TabIndex = 0;
            this.rbPrevisao.Text = "Previsão";
            this.rbPrevisao.UseVisualStyleBackColor = true;
            this.rbPrevisao.CheckedChanged += new System.EventHandler(this.rbPrevisao_CheckedChanged);
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.Location = new System.Drawing.Point(123, 372);
            this.tbObservacoes.MaxLength = 150;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(658, 21);
            this.tbObservacoes.TabIndex = 26;
            // 
            // lbRecorrencia
            // 
            this.lbRecorrencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRecorrencia.AutoSize = true;
            this.lbRecorrencia.ForeColor = System.Drawing.Color.Black;
            this.lbRecorrencia.Location = new System.Drawing.Point(3, 322);
            this.lbRecorrencia.Name = "lbRecorrencia";
            this.lbRecorrencia.Size = new System.Drawing.Size(77, 13);
            this.lbRecorrencia.TabIndex = 21;
            this.lbRecorrencia.Text = "Recorrência: *";
            // 
            // lbObservacoes
            // 
            this.lbObservacoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbObservacoes.AutoSize = true;
            this.lbObservacoes.ForeColor = System.Drawing.Color.Black;
            this.lbObservacoes.Location = new System.Drawing.Point(3, 376);
            this.lbObservacoes.Name = "lbObservacoes";
            this.lbObservacoes.Size = new System.Drawing.Size(74, 13);
            this.lbObservacoes.TabIndex = 25;
            this.lbObservacoes.Text = "Observações:";
            // 
            // lbValorPrincipal
            // 
            this.lbValorPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValorPrincipal.AutoSize = true;
            this.lbValorPrincipal.ForeColor = System.Drawing.Color.Black;
            this.lbValorPrincipal.Location = new System.Drawing.Point(3, 214);
            this.lbValorPrincipal.Name = "lbValorPrincipal";
            this.lbValorPrincipal.Size = new System.Drawing.Size(68, 13);
            this.lbValorPrincipal.TabIndex = 13;
            this.lbValorPrincipal.Text = "Valor (R$): *";
            // 
            // lbFornecedor
            // 
            this.lbFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFornecedor.AutoSize = true;
            this.lbFornecedor.ForeColor = System.Drawing.Color.Black;
            this.lbFornecedor.Location = new System.Drawing.Point(3, 61);
            this.lbFornecedor.Name = "lbFornecedor";
            this.lbFornecedor.Size = new System.Drawing.Size(75, 13);
            this.lbFornecedor.TabIndex = 3;
            this.lbFornecedor.Text = "Fornecedor: *";
            // 
            // lbSacado
            // 
            this.lbSacado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSacado.AutoSize = true;
            this.lbSacado.ForeColor = System.Drawing.Color.Black;
            this.lbSacado.Location = new System.Drawing.Point(3, 34);
            this.lbSacado.Name = "lbSacado";
            this.lbSacado.Size = new System.Drawing.Size(55, 13);
            this.lbSacado.TabIndex = 1;
            this.lbSacado.Text = "Sacado: *";
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSalvar.Location = new System.Drawing.Point(665, 4);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(74, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(745, 4);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(74, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btRevisarConversao
            // 
            this.btRevisarConversao.Location = new System.Drawing.Point(105, 3);
            this.btRevisarConversao.Name = "btRevisarConversao";
            this.btRevisarConversao.Size = new System.Drawing.Size(80, 21);
            this.btRevisarConversao.TabIndex = 1;
            this.btRevisarConversao.TabStop = false;
            this.btRevisarConversao.Text = "Conversão...";
            this.ToolTip.SetToolTip(this.btRevisarConversao, "Revisar parâmetros de conversão");
            this.btRevisarConversao.UseVisualStyleBackColor = true;
            this.btRevisarConversao.Click += new System.EventHandler(this.btRevisarConversao_Click);
            // 
            // partidas
            // 
            this.partidas.BackColor = System.Drawing.Color.Transparent;
            this.layoutInterno.SetColumnSpan(this.partidas, 2);
            this.partidas.IsCreditosVisiveis = false;
            this.partidas.IsDebitosVisiveis = false;
            this.partidas.IsModoConsulta = false;
            this.partidas.Lancamento = null;
            this.partidas.Location = new System.Drawing.Point(3, 426);
            this.partidas.Name = "partidas";
            this.partidas.Size = new System.Drawing.Size(776, 148);
            this.partidas.TabIndex = 29;
            // 
            // tbHistorico
            // 
            this.tbHistorico.Location = new System.Drawing.Point(123, 399);
            this.tbHistorico.MaxLength = 150;
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.Size = new System.Drawing.Size(658, 21);
            this.tbHistorico.TabIndex = 28;
            // 
            // lbHistorico
            // 
            this.lbHistorico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbHistorico.AutoSize = true;
            this.lbHistorico.Location = new System.Drawing.Point(3, 403);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(52, 13);
            this.lbHistorico.TabIndex = 27;
            this.lbHistorico.Text = "Histórico:";
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            this.lbAnoAgricola.Location = new System.Drawing.Point(232, 8);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Size = new System.Drawing.Size(65, 11);
            this.lbAnoAgricola.TabIndex = 4;
            this.lbAnoAgricola.Text = "Ano agrícola *";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(116, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 11);
            this.label9.TabIndex = 2;
            this.label9.Text = "Vencimento*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 11);
            this.label4.TabIndex = 0;
            this.label4.Text = "Emissão*";
            // 
            // btContabilizar
            // 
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
            this.layoutExterno.Size = new System.Drawing.Size(839, 649);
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
            this.panelDados.MinimumSize = new System.Drawing.Size(810, 2);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(819, 599);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.panelDocumento, 1, 8);
            this.layoutInterno.Controls.Add(this.lbNumeroDocumento, 0, 8);
            this.layoutInterno.Controls.Add(this.panelTags, 1, 9);
            this.layoutInterno.Controls.Add(this.cbFrequencia, 1, 10);
            this.layoutInterno.Controls.Add(this.tbParcelaInicial, 1, 12);
            this.layoutInterno.Controls.Add(this.label2, 0, 10);
            this.layoutInterno.Controls.Add(this.panelMoeda, 1, 5);
            this.layoutInterno.Controls.Add(this.panelValoresSegundaMoeda, 1, 6);
            this.layoutInterno.Controls.Add(this.lbValorPrincipalSegundaMoeda, 0, 6);
            this.layoutInterno.Controls.Add(this.partidas, 0, 15);
            this.layoutInterno.Controls.Add(this.tbHistorico, 1, 14);
            this.layoutInterno.Controls.Add(this.tbObservacoes, 1, 13);
            this.layoutInterno.Controls.Add(this.lbHistorico, 0, 14);
            this.layoutInterno.Controls.Add(this.lbMoeda, 0, 5);
            this.layoutInterno.Controls.Add(this.tbValorPrincipal, 1, 7);
            this.layoutInterno.Controls.Add(this.panelDatas, 1, 4);
            this.layoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 3);
            this.layoutInterno.Controls.Add(this.panelFornecedor, 1, 2);
            this.layoutInterno.Controls.Add(this.panelTipos, 1, 0);
            this.layoutInterno.Controls.Add(this.lbSacado, 0, 1);
            this.layoutInterno.Controls.Add(this.cbSacados, 1, 1);
            this.layoutInterno.Controls.Add(this.lbFornecedor, 0, 2);
            this.layoutInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 3);
            this.layoutInterno.Controls.Add(this.lbDatas, 0, 4);
            this.layoutInterno.Controls.Add(this.lbRecorrencia, 0, 11);
            this.layoutInterno.Controls.Add(this.lbValorPrincipal, 0, 7);
            this.layoutInterno.Controls.Add(this.lbObservacoes, 0, 13);
            this.layoutInterno.Controls.Add(this.label1, 0, 12);
            this.layoutInterno.Controls.Add(this.tbRecorrencia, 1, 11);
            this.layoutInterno.Controls.Add(this.lbFormaDeCobranca, 0, 9);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 16;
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
            this.layoutInterno.Size = new System.Drawing.Size(797, 577);
            this.layoutInterno.TabIndex = 0;
            // 
            // panelDocumento
            // 
            this.panelDocumento.AutoSize = true;
            this.panelDocumento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDocumento.Controls.Add(this.tbNumeroDocumento);
            this.panelDocumento.Controls.Add(this.lbTipoDeDocumento);
            this.panelDocumento.Controls.Add(this.cbTipoDeDocumento);
            this.panelDocumento.Location = new System.Drawing.Point(120, 234);
            this.panelDocumento.Margin = new System.Windows.Forms.Padding(0);
            this.panelDocumento.Name = "panelDocumento";
            this.panelDocumento.Size = new System.Drawing.Size(469, 27);
            this.panelDocumento.TabIndex = 16;
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroDocumento.MaxLength = 50;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(207, 21);
            this.tbNumeroDocumento.TabIndex = 0;
            this.tbNumeroDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroDocumento_Validating);
            // 
            // lbTipoDeDocumento
            // 
            this.lbTipoDeDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTipoDeDocumento.AutoSize = true;
            this.lbTipoDeDocumento.Location = new System.Drawing.Point(253, 7);
            this.lbTipoDeDocumento.Margin = new System.Windows.Forms.Padding(40, 0, 3, 0);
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
            this.cbTipoDeDocumento.Location = new System.Drawing.Point(299, 3);
            this.cbTipoDeDocumento.Name = "cbTipoDeDocumento";
            this.cbTipoDeDocumento.Size = new System.Drawing.Size(167, 21);
            this.cbTipoDeDocumento.TabIndex = 2;
            this.cbTipoDeDocumento.ValueMember = "Codigo";
            // 
            // lbNumeroDocumento
            // 
            this.lbNumeroDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDocumento.AutoSize = true;
            this.lbNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroDocumento.Location = new System.Drawing.Point(3, 241);
            this.lbNumeroDocumento.Margin = new System.Windows.Forms.Padding(3);
            this.lbNumeroDocumento.Name = "lbNumeroDocumento";
            this.lbNumeroDocumento.Size = new System.Drawing.Size(65, 13);
            this.lbNumeroDocumento.TabIndex = 15;
            this.lbNumeroDocumento.Text = "Documento:";
            // 
            // panelTags
            // 
            this.panelTags.Controls.Add(this.cbFormaDeCobranca);
            this.panelTags.Controls.Add(this.lbRotuloTag1);
            this.panelTags.Controls.Add(this.cbValorTag1);
            this.panelTags.Controls.Add(this.lbRotuloTag2);
            this.panelTags.Controls.Add(this.cbValorTag2);
            this.panelTags.Location = new System.Drawing.Point(120, 261);
            this.panelTags.Margin = new System.Windows.Forms.Padding(0);
            this.panelTags.Name = "panelTags";
            this.panelTags.Size = new System.Drawing.Size(675, 27);
            this.panelTags.TabIndex = 18;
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
            // cbFrequencia
            // 
            this.cbFrequencia.DisplayMember = "Safra";
            this.cbFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencia.FormattingEnabled = true;
            this.cbFrequencia.Location = new System.Drawing.Point(123, 291);
            this.cbFrequencia.Name = "cbFrequencia";
            this.cbFrequencia.Size = new System.Drawing.Size(182, 21);
            this.cbFrequencia.TabIndex = 20;
            this.cbFrequencia.ValueMember = "Safra";
            // 
            // tbParcelaInicial
            // 
            this.tbParcelaInicial.AllowedDecimalPlaces = 0;
            this.tbParcelaInicial.AllowGroupSeparator = false;
            this.tbParcelaInicial.AllowNegative = false;
            this.tbParcelaInicial.AllowSpace = false;
            this.tbParcelaInicial.CustomFormat = null;
            this.tbParcelaInicial.Location = new System.Drawing.Point(123, 345);
            this.tbParcelaInicial.MaxLength = 3;
            this.tbParcelaInicial.Name = "tbParcelaInicial";
            this.tbParcelaInicial.Size = new System.Drawing.Size(51, 21);
            this.tbParcelaInicial.TabIndex = 24;
            this.tbParcelaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbParcelaInicial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 295);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Frequência: *";
            // 
            // panelMoeda
            // 
            this.panelMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMoeda.Controls.Add(this.cbMoeda);
            this.panelMoeda.Location = new System.Drawing.Point(120, 153);
            this.panelMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelMoeda.Name = "panelMoeda";
            this.panelMoeda.Size = new System.Drawing.Size(677, 27);
            this.panelMoeda.TabIndex = 10;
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
            // panelValoresSegundaMoeda
            // 
            this.panelValoresSegundaMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValoresSegundaMoeda.Controls.Add(this.btRevisarConversao);
            this.panelValoresSegundaMoeda.Controls.Add(this.tbValorPrincipalEmMoedaEstrangeira);
            this.panelValoresSegundaMoeda.Location = new System.Drawing.Point(120, 180);
            this.panelValoresSegundaMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelValoresSegundaMoeda.Name = "panelValoresSegundaMoeda";
            this.panelValoresSegundaMoeda.Size = new System.Drawing.Size(677, 27);
            this.panelValoresSegundaMoeda.TabIndex = 12;
            // 
            // tbValorPrincipalEmMoedaEstrangeira
            // 
            this.tbValorPrincipalEmMoedaEstrangeira.AllowedDecimalPlaces = 2;
            this.tbValorPrincipalEmMoedaEstrangeira.AllowGroupSeparator = false;
            this.tbValorPrincipalEmMoedaEstrangeira.AllowNegative = false;
            this.tbValorPrincipalEmMoedaEstrangeira.AllowSpace = false;
            this.tbValorPrincipalEmMoedaEstrangeira.CustomFormat = null;
            this.tbValorPrincipalEmMoedaEstrangeira.Location = new System.Drawing.Point(3, 3);
            this.tbValorPrincipalEmMoedaEstrangeira.MaxLength = 14;
            this.tbValorPrincipalEmMoedaEstrangeira.Name = "tbValorPrincipalEmMoedaEstrangeira";
            this.tbValorPrincipalEmMoedaEstrangeira.Size = new System.Drawing.Size(96, 21);
            this.tbValorPrincipalEmMoedaEstrangeira.TabIndex = 0;
            this.tbValorPrincipalEmMoedaEstrangeira.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // lbValorPrincipalSegundaMoeda
            // 
            this.lbValorPrincipalSegundaMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValorPrincipalSegundaMoeda.AutoSize = true;
            this.lbValorPrincipalSegundaMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbValorPrincipalSegundaMoeda.Location = new System.Drawing.Point(3, 187);
            this.lbValorPrincipalSegundaMoeda.Margin = new System.Windows.Forms.Padding(3);
            this.lbValorPrincipalSegundaMoeda.Name = "lbValorPrincipalSegundaMoeda";
            this.lbValorPrincipalSegundaMoeda.Size = new System.Drawing.Size(78, 13);
            this.lbValorPrincipalSegundaMoeda.TabIndex = 11;
            this.lbValorPrincipalSegundaMoeda.Text = "Valor (moeda):";
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 160);
            this.lbMoeda.Margin = new System.Windows.Forms.Padding(3);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(52, 13);
            this.lbMoeda.TabIndex = 9;
            this.lbMoeda.Text = "Moeda: *";
            // 
            // panelDatas
            // 
            this.panelDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDatas.Controls.Add(this.tbDataVencimento);
            this.panelDatas.Controls.Add(this.tbDataEmissao);
            this.panelDatas.Controls.Add(this.lookupAnoAgricola);
            this.panelDatas.Controls.Add(this.lbAnoAgricola);
            this.panelDatas.Controls.Add(this.label4);
            this.panelDatas.Controls.Add(this.label9);
            this.panelDatas.Location = new System.Drawing.Point(120, 108);
            this.panelDatas.Margin = new System.Windows.Forms.Padding(0);
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Size = new System.Drawing.Size(677, 45);
            this.panelDatas.TabIndex = 8;
            // 
            // tbDataVencimento
            // 
            this.tbDataVencimento.Location = new System.Drawing.Point(118, 20);
            this.tbDataVencimento.Name = "tbDataVencimento";
            this.tbDataVencimento.Size = new System.Drawing.Size(104, 21);
            this.tbDataVencimento.TabIndex = 3;
            // 
            // tbDataEmissao
            // 
            this.tbDataEmissao.Location = new System.Drawing.Point(3, 20);
            this.tbDataEmissao.Name = "tbDataEmissao";
            this.tbDataEmissao.Size = new System.Drawing.Size(104, 21);
            this.tbDataEmissao.TabIndex = 1;
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(232, 20);
            this.lookupAnoAgricola.LookupHeight = 193;
            this.lookupAnoAgricola.Name = "lookupAnoAgricola";
            this.lookupAnoAgricola.NextControl = null;
            this.lookupAnoAgricola.SelectedId = 0;
            this.lookupAnoAgricola.Size = new System.Drawing.Size(137, 21);
            this.lookupAnoAgricola.TabIndex = 5;
            this.lookupAnoAgricola.TabStop = false;
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(120, 81);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(677, 27);
            this.panelUnidadeDeNegocio.TabIndex = 6;
            // 
            // panelFornecedor
            // 
            this.panelFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFornecedor.Controls.Add(this.tbIdFornecedor);
            this.panelFornecedor.Controls.Add(this.tbFornecedor);
            this.panelFornecedor.Controls.Add(this.btSelecionarFornecedor);
            this.panelFornecedor.Location = new System.Drawing.Point(120, 54);
            this.panelFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.panelFornecedor.Name = "panelFornecedor";
            this.panelFornecedor.Size = new System.Drawing.Size(677, 27);
            this.panelFornecedor.TabIndex = 4;
            // 
            // panelTipos
            // 
            this.panelTipos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTipos.Controls.Add(this.rbPrevisao);
            this.panelTipos.Controls.Add(this.rbTitulo);
            this.panelTipos.Location = new System.Drawing.Point(120, 0);
            this.panelTipos.Margin = new System.Windows.Forms.Padding(0);
            this.panelTipos.Name = "panelTipos";
            this.panelTipos.Size = new System.Drawing.Size(677, 27);
            this.panelTipos.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 349);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Parcela inicial:";
            // 
            // lbFormaDeCobranca
            // 
            this.lbFormaDeCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFormaDeCobranca.AutoSize = true;
            this.lbFormaDeCobranca.Location = new System.Drawing.Point(3, 268);
            this.lbFormaDeCobranca.Name = "lbFormaDeCobranca";
            this.lbFormaDeCobranca.Size = new System.Drawing.Size(112, 13);
            this.lbFormaDeCobranca.TabIndex = 17;
            this.lbFormaDeCobranca.Text = "Forma de cobrança: *";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btContabilizar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 609);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(819, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // FEditaContaAPagarRecorrente
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(839, 649);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "FEditaContaAPagarRecorrente";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "019 - Inclusão de conta a pagar recorrente";
            this.Load += new System.EventHandler(this.view_Load);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelDocumento.ResumeLayout(false);
            this.panelDocumento.PerformLayout();
            this.panelTags.ResumeLayout(false);
            this.panelTags.PerformLayout();
            this.panelMoeda.ResumeLayout(false);
            this.panelValoresSegundaMoeda.ResumeLayout(false);
            this.panelValoresSegundaMoeda.PerformLayout();
            this.panelDatas.ResumeLayout(false);
            this.panelDatas.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panelFornecedor.ResumeLayout(false);
            this.panelFornecedor.PerformLayout();
            this.panelTipos.ResumeLayout(false);
            this.panelTipos.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.ComboBox cbSacados;
        private GRBase.components.NumericTextBox tbValorPrincipal;
        private System.Windows.Forms.RadioButton rbTitulo;
        private System.Windows.Forms.RadioButton rbPrevisao;
        private System.Windows.Forms.TextBox tbObservacoes;
        private System.Windows.Forms.Label lbObservacoes;
        private System.Windows.Forms.Label lbValorPrincipal;
        private System.Windows.Forms.Label lbFornecedor;
        private System.Windows.Forms.Label lbSacado;
        private GRBase.components.NumericTextBox tbRecorrencia;
        private System.Windows.Forms.Label lbRecorrencia;
        private System.Windows.Forms.Label lbDatas;
        private System.Windows.Forms.Button btSelecionarFornecedor;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.TextBox tbFornecedor;
        private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionarUnidadeDeNegocio;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private GRBase.components.NumericTextBox tbIdFornecedor;
        private System.Windows.Forms.Label lbHistorico;
        private System.Windows.Forms.TextBox tbHistorico;
        private System.Windows.Forms.Label lbAnoAgricola;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btContabilizar;
        private GRBase.components.PartidasContabeisControl partidas;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.Panel panelFornecedor;
        private System.Windows.Forms.Panel panelTipos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDatas;
        private System.Windows.Forms.Label lbMoeda;
        private GRBase.components.NumericTextBox tbValorPrincipalEmMoedaEstrangeira;
        private System.Windows.Forms.Label lbValorPrincipalSegundaMoeda;
        private System.Windows.Forms.Panel panelValoresSegundaMoeda;
        private System.Windows.Forms.Panel panelMoeda;
        private System.Windows.Forms.ComboBox cbMoeda;
        private System.Windows.Forms.Button btRevisarConversao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private GRBase.components.NumericTextBox tbParcelaInicial;
        private System.Windows.Forms.ComboBox cbFrequencia;
        private System.Windows.Forms.Label lbFormaDeCobranca;
        private System.Windows.Forms.FlowLayoutPanel panelTags;
        private System.Windows.Forms.ComboBox cbFormaDeCobranca;
        private System.Windows.Forms.Label lbRotuloTag1;
        private System.Windows.Forms.ComboBox cbValorTag1;
        private System.Windows.Forms.Label lbRotuloTag2;
        private System.Windows.Forms.ComboBox cbValorTag2;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.Label lbNumeroDocumento;
        private GRBase.components.LookupTextBox lookupAnoAgricola;
        private GRBase.components.DateTextBox tbDataVencimento;
        private GRBase.components.DateTextBox tbDataEmissao;
        private System.Windows.Forms.FlowLayoutPanel panelDocumento;
        private System.Windows.Forms.Label lbTipoDeDocumento;
        private System.Windows.Forms.ComboBox cbTipoDeDocumento;
    }
}
