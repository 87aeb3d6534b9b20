namespace PelvoVo
{
    partial class FEditaContaAReceberRecorrente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditaContaAReceberRecorrente));
            this.tbIdCliente = new GRBase.components.NumericTextBox();
            this.btLimparUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.tbCliente = new System.Windows.Forms.TextBox();
            this.btSelecionarCliente = new System.Windows.Forms.Button();
            this.lbDatas = new System.Windows.Forms.Label();
            this.cbFavorecidos = new System.Windows.Forms.ComboBox();
            this.tbRecorrencia = new GRBase.components.NumericTextBox();
            this.tbValorPrincipal = new GRBase.components.NumericTextBox();
            this.rbTitulo = new System.Windows.Forms.RadioButton();
            this.rbPrevisao = new System.Windows.Forms.RadioButton();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.lbRecorrencia = new System.Windows.Forms.Label();
            this.lbObservacoes = new System.Windows.Forms.Label();
            this.lbValorPrincipal = new System.Windows.Forms.Label();
            this.lbCliente = new System.Windows.Forms.Label();
            this.lbFavorecido = new System.Windows.Forms.Label();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btRevisarConversao = new System.Windows.Forms.Button();
            this.partidas = new GRBase.components.PartidasContabeisControl();
            this.lbHistorico = new System.Windows.Forms.Label();
            this.tbHistorico = new System.Windows.Forms.TextBox();
            this.lbAno = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDocumento = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lbTipoDeDocumento = new System.Windows.Forms.Label();
            this.cbTipoDeDocumento = new System.Windows.Forms.ComboBox();
            this.lbNumeroDocumento = new System.Windows.Forms.Label();
            this.tbParcelaInicial = new GRBase.components.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFrequencia = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelValorEmMoedaEstrangeira = new System.Windows.Forms.Panel();
            this.tbValorPrincipalEmMoedaEstrangeira = new GRBase.components.NumericTextBox();
            this.panelMoeda = new System.Windows.Forms.Panel();
            this.cbMoeda = new System.Windows.Forms.ComboBox();
            this.panelValor = new System.Windows.Forms.Panel();
            this.lbValorPrincipalSegundaMoeda = new System.Windows.Forms.Label();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.panelDatas = new System.Windows.Forms.Panel();
            this.tbDataVencimento = new GRBase.components.DateTextBox();
            this.tbDataEmissao = new GRBase.components.DateTextBox();
            this.lookupAnoAgricola = new GRBase.components.LookupTextBox();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.panelCliente = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelDocumento.SuspendLayout();
            this.panelValorEmMoedaEstrangeira.SuspendLayout();
            this.panelMoeda.SuspendLayout();
            this.panelValor.SuspendLayout();
            this.panelDatas.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelCliente.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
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
            this.btLimparUnidadeDeNegocio.Location = new System.Drawing.Point(523, 4);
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
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(502, 4);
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
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 3);
            this.tbUnidadeDeNegocio.MaxLength = 40;
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(496, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.Text = " ";
            // 
            // tbCliente
            // 
            this.tbCliente.Enabled = false;
            this.tbCliente.Location = new System.Drawing.Point(52, 3);
            this.tbCliente.Name = "tbCliente";
            this.tbCliente.Size = new System.Drawing.Size(447, 21);
            this.tbCliente.TabIndex = 1;
            // 
            // btSelecionarCliente
            // 
            this.btSelecionarCliente.FlatAppearance.BorderSize = 0;
            this.btSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarCliente.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarCliente.Image")));
            this.btSelecionarCliente.Location = new System.Drawing.Point(502, 4);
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
            this.lbDatas.Location = new System.Drawing.Point(3, 134);
            this.lbDatas.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lbDatas.Name = "lbDatas";
            this.lbDatas.Size = new System.Drawing.Size(39, 13);
            this.lbDatas.TabIndex = 7;
            this.lbDatas.Text = "Datas:";
            // 
            // cbFavorecidos
            // 
            this.cbFavorecidos.DisplayMember = "Nome";
            this.cbFavorecidos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFavorecidos.FormattingEnabled = true;
            this.cbFavorecidos.Location = new System.Drawing.Point(123, 30);
            this.cbFavorecidos.Name = "cbFavorecidos";
            this.cbFavorecidos.Size = new System.Drawing.Size(496, 21);
            this.cbFavorecidos.TabIndex = 2;
            this.cbFavorecidos.ValueMember = "Id";
            // 
            // tbRecorrencia
            // 
            this.tbRecorrencia.AllowedDecimalPlaces = 0;
            this.tbRecorrencia.AllowGroupSeparator = false;
            this.tbRecorrencia.AllowNegative = false;
            this.tbRecorrencia.AllowSpace = false;
            this.tbRecorrencia.CustomFormat = null;
            this.tbRecorrencia.Location = new System.Drawing.Point(123, 291);
            this.tbRecorrencia.MaxLength = 3;
            this.tbRecorrencia.Name = "tbRecorrencia";
            this.tbRecorrencia.Size = new System.Drawing.Size(51, 21);
            this.tbRecorrencia.TabIndex = 20;
            this.tbRecorrencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorPrincipal
            // 
            this.tbValorPrincipal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipal.AllowGroupSeparator = false;
            this.tbValorPrincipal.AllowNegative = false;
            this.tbValorPrincipal.AllowSpace = false;
            this.tbValorPrincipal.CustomFormat = null;
            this.tbValorPrincipal.Location = new System.Drawing.Point(3, 3);
            this.tbValorPrincipal.MaxLength = 14;
            this.tbValorPrincipal.Name = "tbValorPrincipal";
            this.tbValorPrincipal.Size = new System.Drawing.Size(96, 21);
            this.tbValorPrincipal.TabIndex = 0;
            this.tbValorPrincipal.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            this.tbValorPrincipal.Validated += new System.EventHandler(this.tbValorPrincipal_Validated);
            // 
            // rbTitulo
            // 
            this.rbTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTitulo.AutoSize = true;
            this.rbTitulo.ForeColor = System.Drawing.Color.Black;
            this.rbTitulo.Location = new System.Drawing.Point(639, 7);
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
            this.rbPrevisao.Location = new System.Drawing.Point(567, 7);
            this.rbPrevisao.Name = "rbPrevisao";
            this.rbPrevisao.Size = new System.Drawing.Size(66, 17);
            this.rbPrevisao.TabIndex = 0;
            this.rbPrevisao.Text = "Previsão";
            this.rbPrevisao.UseVisualStyleBackColor = true;
            this.rbPrevisao.CheckedChanged += new System.EventHandler(this.rbPrevisao_CheckedChanged);
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.Location = new System.Drawing.Point(123, 345);
            this.tbObservacoes.MaxLength = 150;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(687, 21);
            this.tbObservacoes.TabIndex = 24;
            // 
            // lbRecorrencia
            // 
            this.lbRecorrencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRecorrencia.AutoSize = true;
            this.lbRecorrencia.ForeColor = System.Drawing.Color.Black;
            this.lbRecorrencia.Location = new System.Drawing.Point(3, 295);
            this.lbRecorrencia.Name = "lbRecorrencia";
            this.lbRecorrencia.Size = new System.Drawing.Size(77, 13);
            this.lbRecorrencia.TabIndex = 19;
            this.lbRecorrencia.Text = "Recorrência: *";
            // 
            // lbObservacoes
            // 
            this.lbObservacoes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbObservacoes.AutoSize = true;
            this.lbObservacoes.ForeColor = System.Drawing.Color.Black;
            this.lbObservacoes.Location = new System.Drawing.Point(3, 349);
            this.lbObservacoes.Name = "lbObservacoes";
            this.lbObservacoes.Size = new System.Drawing.Size(74, 13);
            this.lbObservacoes.TabIndex = 23;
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
            // lbCliente
            // 
            this.lbCliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCliente.AutoSize = true;
            this.lbCliente.ForeColor = System.Drawing.Color.Black;
            this.lbCliente.Location = new System.Drawing.Point(3, 61);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(55, 13);
            this.lbCliente.TabIndex = 3;
            this.lbCliente.Text = "Sacado: *";
            // 
            // lbFavorecido
            // 
            this.lbFavorecido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFavorecido.AutoSize = true;
            this.lbFavorecido.ForeColor = System.Drawing.Color.Black;
            this.lbFavorecido.Location = new System.Drawing.Point(3, 34);
            this.lbFavorecido.Name = "lbFavorecido";
            this.lbFavorecido.Size = new System.Drawing.Size(73, 13);
            this.lbFavorecido.TabIndex = 1;
            this.lbFavorecido.Text = "Favorecido: *";
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(684, 7);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(74, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(764, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(74, 23);
            this.btCancelar.TabIndex = 1;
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
            this.partidas.Location = new System.Drawing.Point(3, 399);
            this.partidas.Name = "partidas";
            this.partidas.Size = new System.Drawing.Size(801, 148);
            this.partidas.TabIndex = 27;
            // 
            // lbHistorico
            // 
            this.lbHistorico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbHistorico.AutoSize = true;
            this.lbHistorico.Location = new System.Drawing.Point(3, 376);
            this.lbHistorico.Name = "lbHistorico";
            this.lbHistorico.Size = new System.Drawing.Size(52, 13);
            this.lbHistorico.TabIndex = 25;
            this.lbHistorico.Text = "Histórico:";
            // 
            // tbHistorico
            // 
            this.tbHistorico.Location = new System.Drawing.Point(123, 372);
            this.tbHistorico.MaxLength = 150;
            this.tbHistorico.Name = "tbHistorico";
            this.tbHistorico.Size = new System.Drawing.Size(687, 21);
            this.tbHistorico.TabIndex = 26;
            // 
            // lbAno
            // 
            this.lbAno.AutoSize = true;
            this.lbAno.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAno.ForeColor = System.Drawing.Color.Black;
            this.lbAno.Location = new System.Drawing.Point(223, 7);
            this.lbAno.Name = "lbAno";
            this.lbAno.Size = new System.Drawing.Size(64, 11);
            this.lbAno.TabIndex = 4;
            this.lbAno.Text = "Ano Agrícola*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(113, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 11);
            this.label9.TabIndex = 2;
            this.label9.Text = "Vencimento Inicial*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 11);
            this.label4.TabIndex = 0;
            this.label4.Text = "Emissão Inicial*";
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(858, 622);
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
            this.panelDados.Size = new System.Drawing.Size(838, 572);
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
            this.layoutInterno.Controls.Add(this.tbParcelaInicial, 1, 11);
            this.layoutInterno.Controls.Add(this.label2, 0, 11);
            this.layoutInterno.Controls.Add(this.cbFrequencia, 1, 9);
            this.layoutInterno.Controls.Add(this.label1, 0, 9);
            this.layoutInterno.Controls.Add(this.panelValorEmMoedaEstrangeira, 1, 6);
            this.layoutInterno.Controls.Add(this.panelMoeda, 1, 5);
            this.layoutInterno.Controls.Add(this.panelValor, 1, 7);
            this.layoutInterno.Controls.Add(this.lbValorPrincipalSegundaMoeda, 0, 6);
            this.layoutInterno.Controls.Add(this.partidas, 0, 14);
            this.layoutInterno.Controls.Add(this.lbObservacoes, 0, 12);
            this.layoutInterno.Controls.Add(this.lbHistorico, 0, 13);
            this.layoutInterno.Controls.Add(this.lbRecorrencia, 0, 10);
            this.layoutInterno.Controls.Add(this.lbMoeda, 0, 5);
            this.layoutInterno.Controls.Add(this.panelDatas, 1, 4);
            this.layoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 3);
            this.layoutInterno.Controls.Add(this.panelCliente, 1, 2);
            this.layoutInterno.Controls.Add(this.panel2, 1, 0);
            this.layoutInterno.Controls.Add(this.lbFavorecido, 0, 1);
            this.layoutInterno.Controls.Add(this.cbFavorecidos, 1, 1);
            this.layoutInterno.Controls.Add(this.lbCliente, 0, 2);
            this.layoutInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 3);
            this.layoutInterno.Controls.Add(this.lbDatas, 0, 4);
            this.layoutInterno.Controls.Add(this.tbRecorrencia, 1, 10);
            this.layoutInterno.Controls.Add(this.lbValorPrincipal, 0, 7);
            this.layoutInterno.Controls.Add(this.tbHistorico, 1, 13);
            this.layoutInterno.Controls.Add(this.tbObservacoes, 1, 12);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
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
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutInterno.Size = new System.Drawing.Size(816, 550);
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
            this.panelDocumento.Size = new System.Drawing.Size(444, 27);
            this.panelDocumento.TabIndex = 16;
            // 
            // tbNumeroDocumento
            // 
            this.tbNumeroDocumento.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroDocumento.MaxLength = 50;
            this.tbNumeroDocumento.Name = "tbNumeroDocumento";
            this.tbNumeroDocumento.Size = new System.Drawing.Size(182, 21);
            this.tbNumeroDocumento.TabIndex = 0;
            // 
            // lbTipoDeDocumento
            // 
            this.lbTipoDeDocumento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTipoDeDocumento.AutoSize = true;
            this.lbTipoDeDocumento.Location = new System.Drawing.Point(228, 7);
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
            this.cbTipoDeDocumento.Location = new System.Drawing.Point(274, 3);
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
            this.lbNumeroDocumento.Name = "lbNumeroDocumento";
            this.lbNumeroDocumento.Size = new System.Drawing.Size(65, 13);
            this.lbNumeroDocumento.TabIndex = 15;
            this.lbNumeroDocumento.Text = "Documento:";
            // 
            // tbParcelaInicial
            // 
            this.tbParcelaInicial.AllowedDecimalPlaces = 0;
            this.tbParcelaInicial.AllowGroupSeparator = false;
            this.tbParcelaInicial.AllowNegative = false;
            this.tbParcelaInicial.AllowSpace = false;
            this.tbParcelaInicial.CustomFormat = null;
            this.tbParcelaInicial.Location = new System.Drawing.Point(123, 318);
            this.tbParcelaInicial.MaxLength = 3;
            this.tbParcelaInicial.Name = "tbParcelaInicial";
            this.tbParcelaInicial.Size = new System.Drawing.Size(51, 21);
            this.tbParcelaInicial.TabIndex = 22;
            this.tbParcelaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbParcelaInicial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 322);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Parcela inicial: ";
            // 
            // cbFrequencia
            // 
            this.cbFrequencia.DisplayMember = "Safra";
            this.cbFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencia.FormattingEnabled = true;
            this.cbFrequencia.Location = new System.Drawing.Point(123, 264);
            this.cbFrequencia.Name = "cbFrequencia";
            this.cbFrequencia.Size = new System.Drawing.Size(182, 21);
            this.cbFrequencia.TabIndex = 18;
            this.cbFrequencia.ValueMember = "Safra";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 268);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Frequência: *";
            // 
            // panelValorEmMoedaEstrangeira
            // 
            this.panelValorEmMoedaEstrangeira.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValorEmMoedaEstrangeira.Controls.Add(this.btRevisarConversao);
            this.panelValorEmMoedaEstrangeira.Controls.Add(this.tbValorPrincipalEmMoedaEstrangeira);
            this.panelValorEmMoedaEstrangeira.Location = new System.Drawing.Point(120, 180);
            this.panelValorEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(0);
            this.panelValorEmMoedaEstrangeira.Name = "panelValorEmMoedaEstrangeira";
            this.panelValorEmMoedaEstrangeira.Size = new System.Drawing.Size(696, 27);
            this.panelValorEmMoedaEstrangeira.TabIndex = 12;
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
            // panelMoeda
            // 
            this.panelMoeda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMoeda.Controls.Add(this.cbMoeda);
            this.panelMoeda.Location = new System.Drawing.Point(120, 153);
            this.panelMoeda.Margin = new System.Windows.Forms.Padding(0);
            this.panelMoeda.Name = "panelMoeda";
            this.panelMoeda.Size = new System.Drawing.Size(696, 27);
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
            // panelValor
            // 
            this.panelValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValor.Controls.Add(this.tbValorPrincipal);
            this.panelValor.Location = new System.Drawing.Point(120, 207);
            this.panelValor.Margin = new System.Windows.Forms.Padding(0);
            this.panelValor.Name = "panelValor";
            this.panelValor.Size = new System.Drawing.Size(696, 27);
            this.panelValor.TabIndex = 14;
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
            this.panelDatas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDatas.Controls.Add(this.tbDataVencimento);
            this.panelDatas.Controls.Add(this.tbDataEmissao);
            this.panelDatas.Controls.Add(this.lookupAnoAgricola);
            this.panelDatas.Controls.Add(this.lbAno);
            this.panelDatas.Controls.Add(this.label4);
            this.panelDatas.Controls.Add(this.label9);
            this.panelDatas.Location = new System.Drawing.Point(120, 108);
            this.panelDatas.Margin = new System.Windows.Forms.Padding(0);
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Size = new System.Drawing.Size(696, 45);
            this.panelDatas.TabIndex = 8;
            // 
            // tbDataVencimento
            // 
            this.tbDataVencimento.Location = new System.Drawing.Point(113, 21);
            this.tbDataVencimento.Name = "tbDataVencimento";
            this.tbDataVencimento.Size = new System.Drawing.Size(104, 21);
            this.tbDataVencimento.TabIndex = 3;
            // 
            // tbDataEmissao
            // 
            this.tbDataEmissao.Location = new System.Drawing.Point(3, 21);
            this.tbDataEmissao.Name = "tbDataEmissao";
            this.tbDataEmissao.Size = new System.Drawing.Size(104, 21);
            this.tbDataEmissao.TabIndex = 1;
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(223, 21);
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
            this.panelUnidadeDeNegocio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btLimparUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(120, 81);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(696, 27);
            this.panelUnidadeDeNegocio.TabIndex = 6;
            // 
            // panelCliente
            // 
            this.panelCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCliente.Controls.Add(this.tbIdCliente);
            this.panelCliente.Controls.Add(this.tbCliente);
            this.panelCliente.Controls.Add(this.btSelecionarCliente);
            this.panelCliente.Location = new System.Drawing.Point(120, 54);
            this.panelCliente.Margin = new System.Windows.Forms.Padding(0);
            this.panelCliente.Name = "panelCliente";
            this.panelCliente.Size = new System.Drawing.Size(696, 27);
            this.panelCliente.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.rbTitulo);
            this.panel2.Controls.Add(this.rbPrevisao);
            this.panel2.Location = new System.Drawing.Point(120, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(696, 27);
            this.panel2.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 582);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(838, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // FEditaContaAReceberRecorrente
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(858, 623);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "FEditaContaAReceberRecorrente";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "020 - Inclusão de conta a receber recorrente";
            this.Load += new System.EventHandler(this.view_Load);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelDocumento.ResumeLayout(false);
            this.panelDocumento.PerformLayout();
            this.panelValorEmMoedaEstrangeira.ResumeLayout(false);
            this.panelValorEmMoedaEstrangeira.PerformLayout();
            this.panelMoeda.ResumeLayout(false);
            this.panelValor.ResumeLayout(false);
            this.panelValor.PerformLayout();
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

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.ComboBox cbFavorecidos;
        private GRBase.components.NumericTextBox tbValorPrincipal;
        private System.Windows.Forms.RadioButton rbTitulo;
        private System.Windows.Forms.RadioButton rbPrevisao;
        private System.Windows.Forms.TextBox tbObservacoes;
        private System.Windows.Forms.Label lbObservacoes;
        private System.Windows.Forms.Label lbValorPrincipal;
        private System.Windows.Forms.Label lbCliente;
        private System.Windows.Forms.Label lbFavorecido;
        private GRBase.components.NumericTextBox tbRecorrencia;
        private System.Windows.Forms.Label lbRecorrencia;
        private System.Windows.Forms.Label lbDatas;
        private System.Windows.Forms.Button btSelecionarCliente;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.TextBox tbCliente;
        private System.Windows.Forms.Button btLimparUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionarUnidadeDeNegocio;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private GRBase.components.NumericTextBox tbIdCliente;
        private System.Windows.Forms.Label lbHistorico;
        private System.Windows.Forms.TextBox tbHistorico;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbAno;
        private GRBase.components.PartidasContabeisControl partidas;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Panel panelDatas;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.Panel panelCliente;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbMoeda;
        private GRBase.components.NumericTextBox tbValorPrincipalEmMoedaEstrangeira;
        private System.Windows.Forms.Label lbValorPrincipalSegundaMoeda;
        private System.Windows.Forms.Panel panelValor;
        private System.Windows.Forms.Panel panelMoeda;
        private System.Windows.Forms.ComboBox cbMoeda;
        private System.Windows.Forms.Panel panelValorEmMoedaEstrangeira;
        private System.Windows.Forms.Button btRevisarConversao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFrequencia;
        private GRBase.components.NumericTextBox tbParcelaInicial;
        private System.Windows.Forms.Label label2;
        private GRBase.components.LookupTextBox lookupAnoAgricola;
        private GRBase.components.DateTextBox tbDataEmissao;
        private GRBase.components.DateTextBox tbDataVencimento;
        private System.Windows.Forms.Label lbNumeroDocumento;
        private System.Windows.Forms.FlowLayoutPanel panelDocumento;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
        private System.Windows.Forms.Label lbTipoDeDocumento;
        private System.Windows.Forms.ComboBox cbTipoDeDocumento;
    }
}
