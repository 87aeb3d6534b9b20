namespace PelvoVo.Views
{
    partial class ContaCorrenteView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaCorrenteView));
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.lbNome = new System.Windows.Forms.Label();
            this.lbDiaVencimento = new System.Windows.Forms.Label();
            this.lbTipoDeConta = new System.Windows.Forms.Label();
            this.lbEmpresa = new System.Windows.Forms.Label();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbNumeroContaBeneficiarioFinal = new System.Windows.Forms.TextBox();
            this.tbCodigoAgenciaBeneficiarioFinal = new System.Windows.Forms.TextBox();
            this.lbNumeroContaBeneficiarioFinal = new System.Windows.Forms.Label();
            this.lbCodigoAgenciaBeneficiarioFinal = new System.Windows.Forms.Label();
            this.panelBeneficiarioFinal = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNomeDoBeneficiarioFinal = new System.Windows.Forms.TextBox();
            this.btSelecionarBeneficiarioFinal = new System.Windows.Forms.Button();
            this.btRemoverBeneficiarioFinal = new System.Windows.Forms.Button();
            this.lbBeneficiarioFinal = new System.Windows.Forms.Label();
            this.panelCodigoDoCedente = new System.Windows.Forms.FlowLayoutPanel();
            this.tbCodigoDoCedente = new System.Windows.Forms.TextBox();
            this.lbCodigoDaCarteiraDeCobranca = new System.Windows.Forms.Label();
            this.tbCodigoDaCarteiraDeCobranca = new System.Windows.Forms.TextBox();
            this.lbCodigoTransmissaoCobranca = new System.Windows.Forms.Label();
            this.tbCodigoTransmissaoCobranca = new System.Windows.Forms.TextBox();
            this.panelContaCorrenteVinculada = new System.Windows.Forms.Panel();
            this.btRemoverContaCorrenteVinculada = new System.Windows.Forms.Button();
            this.btSelecionarContaCorrenteVinculada = new System.Windows.Forms.Button();
            this.tbNomeDaContaCorrenteVinculada = new System.Windows.Forms.TextBox();
            this.lbContaCorrenteVinculada = new System.Windows.Forms.Label();
            this.tbCodigoDoConvenioDePagamentos = new System.Windows.Forms.TextBox();
            this.lbCodigoDoConvenioDePagamentos = new System.Windows.Forms.Label();
            this.lbTituloConvenioPagamentos = new System.Windows.Forms.Label();
            this.ckPossuiCobranca = new System.Windows.Forms.CheckBox();
            this.panelOpcoesCobranca = new System.Windows.Forms.FlowLayoutPanel();
            this.ckCobrancaRegistrada = new System.Windows.Forms.CheckBox();
            this.ckAceite = new System.Windows.Forms.CheckBox();
            this.cbTipos = new System.Windows.Forms.ComboBox();
            this.lbNumero = new System.Windows.Forms.Label();
            this.lbNomeDoBanco = new System.Windows.Forms.Label();
            this.lbTituloDadosBancarios = new System.Windows.Forms.Label();
            this.lbCodigoAgencia = new System.Windows.Forms.Label();
            this.panelBanco = new System.Windows.Forms.Panel();
            this.tbNomeDoBanco = new System.Windows.Forms.TextBox();
            this.btSelecionarBanco = new System.Windows.Forms.Button();
            this.ckAtiva = new System.Windows.Forms.CheckBox();
            this.lbPossuiCobranca = new System.Windows.Forms.Label();
            this.lbNomeDaUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.btRemoverUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.btSelecionarUnidade = new System.Windows.Forms.Button();
            this.tbNomeDaUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbDescricaoDaContaContabil = new System.Windows.Forms.TextBox();
            this.btSelecionarContaContabil = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btSelecionarUsuarios = new System.Windows.Forms.Button();
            this.tbNomesDosUsuariosAutorizados = new System.Windows.Forms.TextBox();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.tbDiaVencimento = new GRBase.components.NumericTextBox();
            this.lbProximoNossoNumero = new System.Windows.Forms.Label();
            this.lbCodigoDoCedente = new System.Windows.Forms.Label();
            this.lbTituloCobranca = new System.Windows.Forms.Label();
            this.cbEmpresas = new System.Windows.Forms.ComboBox();
            this.lbArquivosDeRetorno = new System.Windows.Forms.Label();
            this.lbNomeLogotipoBoleto = new System.Windows.Forms.Label();
            this.lbOpcoesCobranca = new System.Windows.Forms.Label();
            this.panelArquivosDeRetorno = new System.Windows.Forms.Panel();
            this.ckAceitarRepeticaoDeNomeDeRetorno = new System.Windows.Forms.CheckBox();
            this.ckAceitarRepeticaoDeSequenciaDeRetorno = new System.Windows.Forms.CheckBox();
            this.panelLogotipoBoleto = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbCaminhoLogotipo = new System.Windows.Forms.Label();
            this.btLRemoverLogotipo = new System.Windows.Forms.Button();
            this.btSelecionarLogotipo = new System.Windows.Forms.Button();
            this.tbNomeLogotipoBoleto = new System.Windows.Forms.TextBox();
            this.tbInstrucoesCaixa = new System.Windows.Forms.TextBox();
            this.lbInstrucoesCaixa = new System.Windows.Forms.Label();
            this.tbProximoNossoNumero = new GRBase.components.NumericTextBox();
            this.tbNumero = new System.Windows.Forms.TextBox();
            this.tbCodigoAgencia = new System.Windows.Forms.TextBox();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelBeneficiarioFinal.SuspendLayout();
            this.panelCodigoDoCedente.SuspendLayout();
            this.panelContaCorrenteVinculada.SuspendLayout();
            this.panelOpcoesCobranca.SuspendLayout();
            this.panelBanco.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelArquivosDeRetorno.SuspendLayout();
            this.panelLogotipoBoleto.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.layoutExterno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(581, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(662, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // lbNome
            // 
            this.lbNome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNome.AutoSize = true;
            this.lbNome.ForeColor = System.Drawing.Color.Gray;
            this.lbNome.Location = new System.Drawing.Point(3, 70);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(95, 13);
            this.lbNome.TabIndex = 5;
            this.lbNome.Text = "Nome da conta:  *";
            // 
            // lbDiaVencimento
            // 
            this.lbDiaVencimento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDiaVencimento.AutoSize = true;
            this.lbDiaVencimento.ForeColor = System.Drawing.Color.Gray;
            this.lbDiaVencimento.Location = new System.Drawing.Point(3, 93);
            this.lbDiaVencimento.Name = "lbDiaVencimento";
            this.lbDiaVencimento.Size = new System.Drawing.Size(111, 13);
            this.lbDiaVencimento.TabIndex = 7;
            this.lbDiaVencimento.Text = "Dia de vencimento:  *";
            // 
            // lbTipoDeConta
            // 
            this.lbTipoDeConta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTipoDeConta.AutoSize = true;
            this.lbTipoDeConta.ForeColor = System.Drawing.Color.Gray;
            this.lbTipoDeConta.Location = new System.Drawing.Point(3, 24);
            this.lbTipoDeConta.Name = "lbTipoDeConta";
            this.lbTipoDeConta.Size = new System.Drawing.Size(79, 13);
            this.lbTipoDeConta.TabIndex = 1;
            this.lbTipoDeConta.Text = "Tipo de conta: ";
            // 
            // lbEmpresa
            // 
            this.lbEmpresa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbEmpresa.AutoSize = true;
            this.lbEmpresa.ForeColor = System.Drawing.Color.Gray;
            this.lbEmpresa.Location = new System.Drawing.Point(3, 47);
            this.lbEmpresa.Name = "lbEmpresa";
            this.lbEmpresa.Size = new System.Drawing.Size(50, 13);
            this.lbEmpresa.TabIndex = 3;
            this.lbEmpresa.Text = "Titular: *";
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
            this.panelDados.MinimumSize = new System.Drawing.Size(572, 2);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(737, 751);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.tbNumeroContaBeneficiarioFinal, 1, 23);
            this.layoutInterno.Controls.Add(this.tbCodigoAgenciaBeneficiarioFinal, 1, 22);
            this.layoutInterno.Controls.Add(this.lbNumeroContaBeneficiarioFinal, 0, 23);
            this.layoutInterno.Controls.Add(this.lbCodigoAgenciaBeneficiarioFinal, 0, 22);
            this.layoutInterno.Controls.Add(this.panelBeneficiarioFinal, 1, 21);
            this.layoutInterno.Controls.Add(this.lbBeneficiarioFinal, 0, 21);
            this.layoutInterno.Controls.Add(this.panelCodigoDoCedente, 1, 15);
            this.layoutInterno.Controls.Add(this.panelContaCorrenteVinculada, 1, 7);
            this.layoutInterno.Controls.Add(this.lbContaCorrenteVinculada, 0, 7);
            this.layoutInterno.Controls.Add(this.tbCodigoDoConvenioDePagamentos, 1, 25);
            this.layoutInterno.Controls.Add(this.lbCodigoDoConvenioDePagamentos, 0, 25);
            this.layoutInterno.Controls.Add(this.lbTituloConvenioPagamentos, 0, 24);
            this.layoutInterno.Controls.Add(this.ckPossuiCobranca, 1, 13);
            this.layoutInterno.Controls.Add(this.panelOpcoesCobranca, 1, 17);
            this.layoutInterno.Controls.Add(this.cbTipos, 1, 1);
            this.layoutInterno.Controls.Add(this.lbNumero, 0, 12);
            this.layoutInterno.Controls.Add(this.lbEmpresa, 0, 2);
            this.layoutInterno.Controls.Add(this.lbNomeDoBanco, 0, 10);
            this.layoutInterno.Controls.Add(this.lbTituloDadosBancarios, 0, 9);
            this.layoutInterno.Controls.Add(this.lbCodigoAgencia, 0, 11);
            this.layoutInterno.Controls.Add(this.panelBanco, 1, 10);
            this.layoutInterno.Controls.Add(this.ckAtiva, 1, 0);
            this.layoutInterno.Controls.Add(this.lbPossuiCobranca, 0, 13);
            this.layoutInterno.Controls.Add(this.lbNomeDaUnidadeDeNegocio, 0, 8);
            this.layoutInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 8);
            this.layoutInterno.Controls.Add(this.label7, 0, 6);
            this.layoutInterno.Controls.Add(this.panel3, 1, 6);
            this.layoutInterno.Controls.Add(this.label1, 0, 5);
            this.layoutInterno.Controls.Add(this.panel1, 1, 5);
            this.layoutInterno.Controls.Add(this.tbNome, 1, 3);
            this.layoutInterno.Controls.Add(this.lbDiaVencimento, 0, 4);
            this.layoutInterno.Controls.Add(this.tbDiaVencimento, 1, 4);
            this.layoutInterno.Controls.Add(this.lbProximoNossoNumero, 0, 16);
            this.layoutInterno.Controls.Add(this.lbCodigoDoCedente, 0, 15);
            this.layoutInterno.Controls.Add(this.lbTituloCobranca, 0, 14);
            this.layoutInterno.Controls.Add(this.lbNome, 0, 3);
            this.layoutInterno.Controls.Add(this.lbTipoDeConta, 0, 1);
            this.layoutInterno.Controls.Add(this.cbEmpresas, 1, 2);
            this.layoutInterno.Controls.Add(this.lbArquivosDeRetorno, 0, 20);
            this.layoutInterno.Controls.Add(this.lbNomeLogotipoBoleto, 0, 19);
            this.layoutInterno.Controls.Add(this.lbOpcoesCobranca, 0, 17);
            this.layoutInterno.Controls.Add(this.panelArquivosDeRetorno, 1, 20);
            this.layoutInterno.Controls.Add(this.panelLogotipoBoleto, 1, 19);
            this.layoutInterno.Controls.Add(this.tbInstrucoesCaixa, 1, 18);
            this.layoutInterno.Controls.Add(this.lbInstrucoesCaixa, 0, 18);
            this.layoutInterno.Controls.Add(this.tbProximoNossoNumero, 1, 16);
            this.layoutInterno.Controls.Add(this.tbNumero, 1, 12);
            this.layoutInterno.Controls.Add(this.tbCodigoAgencia, 1, 11);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 26;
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
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(712, 726);
            this.layoutInterno.TabIndex = 0;
            // 
            // tbNumeroContaBeneficiarioFinal
            // 
            this.tbNumeroContaBeneficiarioFinal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNumeroContaBeneficiarioFinal.Location = new System.Drawing.Point(137, 634);
            this.tbNumeroContaBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNumeroContaBeneficiarioFinal.MaxLength = 20;
            this.tbNumeroContaBeneficiarioFinal.Name = "tbNumeroContaBeneficiarioFinal";
            this.tbNumeroContaBeneficiarioFinal.Size = new System.Drawing.Size(125, 21);
            this.tbNumeroContaBeneficiarioFinal.TabIndex = 41;
            this.tbNumeroContaBeneficiarioFinal.Text = " ";
            // 
            // tbCodigoAgenciaBeneficiarioFinal
            // 
            this.tbCodigoAgenciaBeneficiarioFinal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodigoAgenciaBeneficiarioFinal.Location = new System.Drawing.Point(137, 611);
            this.tbCodigoAgenciaBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbCodigoAgenciaBeneficiarioFinal.MaxLength = 20;
            this.tbCodigoAgenciaBeneficiarioFinal.Name = "tbCodigoAgenciaBeneficiarioFinal";
            this.tbCodigoAgenciaBeneficiarioFinal.Size = new System.Drawing.Size(67, 21);
            this.tbCodigoAgenciaBeneficiarioFinal.TabIndex = 40;
            this.tbCodigoAgenciaBeneficiarioFinal.Text = " ";
            // 
            // lbNumeroContaBeneficiarioFinal
            // 
            this.lbNumeroContaBeneficiarioFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroContaBeneficiarioFinal.AutoSize = true;
            this.lbNumeroContaBeneficiarioFinal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumeroContaBeneficiarioFinal.ForeColor = System.Drawing.Color.Gray;
            this.lbNumeroContaBeneficiarioFinal.Location = new System.Drawing.Point(3, 638);
            this.lbNumeroContaBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(3);
            this.lbNumeroContaBeneficiarioFinal.Name = "lbNumeroContaBeneficiarioFinal";
            this.lbNumeroContaBeneficiarioFinal.Size = new System.Drawing.Size(102, 13);
            this.lbNumeroContaBeneficiarioFinal.TabIndex = 23;
            this.lbNumeroContaBeneficiarioFinal.Text = "Número da conta: *";
            // 
            // lbCodigoAgenciaBeneficiarioFinal
            // 
            this.lbCodigoAgenciaBeneficiarioFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoAgenciaBeneficiarioFinal.AutoSize = true;
            this.lbCodigoAgenciaBeneficiarioFinal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoAgenciaBeneficiarioFinal.ForeColor = System.Drawing.Color.Gray;
            this.lbCodigoAgenciaBeneficiarioFinal.Location = new System.Drawing.Point(3, 615);
            this.lbCodigoAgenciaBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(3);
            this.lbCodigoAgenciaBeneficiarioFinal.MinimumSize = new System.Drawing.Size(128, 0);
            this.lbCodigoAgenciaBeneficiarioFinal.Name = "lbCodigoAgenciaBeneficiarioFinal";
            this.lbCodigoAgenciaBeneficiarioFinal.Size = new System.Drawing.Size(128, 13);
            this.lbCodigoAgenciaBeneficiarioFinal.TabIndex = 21;
            this.lbCodigoAgenciaBeneficiarioFinal.Text = "Código da agência: *";
            // 
            // panelBeneficiarioFinal
            // 
            this.panelBeneficiarioFinal.AutoSize = true;
            this.panelBeneficiarioFinal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBeneficiarioFinal.Controls.Add(this.tbNomeDoBeneficiarioFinal);
            this.panelBeneficiarioFinal.Controls.Add(this.btSelecionarBeneficiarioFinal);
            this.panelBeneficiarioFinal.Controls.Add(this.btRemoverBeneficiarioFinal);
            this.panelBeneficiarioFinal.Location = new System.Drawing.Point(134, 583);
            this.panelBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(0);
            this.panelBeneficiarioFinal.Name = "panelBeneficiarioFinal";
            this.panelBeneficiarioFinal.Size = new System.Drawing.Size(565, 27);
            this.panelBeneficiarioFinal.TabIndex = 39;
            // 
            // tbNomeDoBeneficiarioFinal
            // 
            this.tbNomeDoBeneficiarioFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbNomeDoBeneficiarioFinal.Enabled = false;
            this.tbNomeDoBeneficiarioFinal.Location = new System.Drawing.Point(3, 3);
            this.tbNomeDoBeneficiarioFinal.Name = "tbNomeDoBeneficiarioFinal";
            this.tbNomeDoBeneficiarioFinal.Size = new System.Drawing.Size(523, 21);
            this.tbNomeDoBeneficiarioFinal.TabIndex = 1;
            // 
            // btSelecionarBeneficiarioFinal
            // 
            this.btSelecionarBeneficiarioFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btSelecionarBeneficiarioFinal.FlatAppearance.BorderSize = 0;
            this.btSelecionarBeneficiarioFinal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarBeneficiarioFinal.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.btSelecionarBeneficiarioFinal.Location = new System.Drawing.Point(529, 4);
            this.btSelecionarBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarBeneficiarioFinal.Name = "btSelecionarBeneficiarioFinal";
            this.btSelecionarBeneficiarioFinal.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarBeneficiarioFinal.TabIndex = 2;
            this.btSelecionarBeneficiarioFinal.TabStop = false;
            this.toolTip.SetToolTip(this.btSelecionarBeneficiarioFinal, "Selecionar");
            this.btSelecionarBeneficiarioFinal.UseVisualStyleBackColor = true;
            this.btSelecionarBeneficiarioFinal.Click += new System.EventHandler(this.btSelecionarBeneficiarioFinal_Click);
            // 
            // btRemoverBeneficiarioFinal
            // 
            this.btRemoverBeneficiarioFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btRemoverBeneficiarioFinal.FlatAppearance.BorderSize = 0;
            this.btRemoverBeneficiarioFinal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverBeneficiarioFinal.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverBeneficiarioFinal.Image")));
            this.btRemoverBeneficiarioFinal.Location = new System.Drawing.Point(547, 4);
            this.btRemoverBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(0);
            this.btRemoverBeneficiarioFinal.Name = "btRemoverBeneficiarioFinal";
            this.btRemoverBeneficiarioFinal.Size = new System.Drawing.Size(18, 18);
            this.btRemoverBeneficiarioFinal.TabIndex = 6;
            this.btRemoverBeneficiarioFinal.TabStop = false;
            this.toolTip.SetToolTip(this.btRemoverBeneficiarioFinal, "Limpar seleção");
            this.btRemoverBeneficiarioFinal.UseVisualStyleBackColor = true;
            this.btRemoverBeneficiarioFinal.Click += new System.EventHandler(this.btRemoverBeneficiarioFinal_Click);
            // 
            // lbBeneficiarioFinal
            // 
            this.lbBeneficiarioFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbBeneficiarioFinal.AutoSize = true;
            this.lbBeneficiarioFinal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBeneficiarioFinal.ForeColor = System.Drawing.Color.Gray;
            this.lbBeneficiarioFinal.Location = new System.Drawing.Point(3, 590);
            this.lbBeneficiarioFinal.Margin = new System.Windows.Forms.Padding(3);
            this.lbBeneficiarioFinal.Name = "lbBeneficiarioFinal";
            this.lbBeneficiarioFinal.Size = new System.Drawing.Size(89, 13);
            this.lbBeneficiarioFinal.TabIndex = 28;
            this.lbBeneficiarioFinal.Text = "Beneficiário final:";
            // 
            // panelCodigoDoCedente
            // 
            this.panelCodigoDoCedente.AutoSize = true;
            this.panelCodigoDoCedente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCodigoDoCedente.Controls.Add(this.tbCodigoDoCedente);
            this.panelCodigoDoCedente.Controls.Add(this.lbCodigoDaCarteiraDeCobranca);
            this.panelCodigoDoCedente.Controls.Add(this.tbCodigoDaCarteiraDeCobranca);
            this.panelCodigoDoCedente.Controls.Add(this.lbCodigoTransmissaoCobranca);
            this.panelCodigoDoCedente.Controls.Add(this.tbCodigoTransmissaoCobranca);
            this.panelCodigoDoCedente.Location = new System.Drawing.Point(134, 389);
            this.panelCodigoDoCedente.Margin = new System.Windows.Forms.Padding(0);
            this.panelCodigoDoCedente.Name = "panelCodigoDoCedente";
            this.panelCodigoDoCedente.Size = new System.Drawing.Size(554, 23);
            this.panelCodigoDoCedente.TabIndex = 28;
            // 
            // tbCodigoDoCedente
            // 
            this.tbCodigoDoCedente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodigoDoCedente.Location = new System.Drawing.Point(3, 1);
            this.tbCodigoDoCedente.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbCodigoDoCedente.MaxLength = 20;
            this.tbCodigoDoCedente.Name = "tbCodigoDoCedente";
            this.tbCodigoDoCedente.Size = new System.Drawing.Size(125, 21);
            this.tbCodigoDoCedente.TabIndex = 0;
            this.tbCodigoDoCedente.Text = " ";
            // 
            // lbCodigoDaCarteiraDeCobranca
            // 
            this.lbCodigoDaCarteiraDeCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoDaCarteiraDeCobranca.AutoSize = true;
            this.lbCodigoDaCarteiraDeCobranca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoDaCarteiraDeCobranca.ForeColor = System.Drawing.Color.Gray;
            this.lbCodigoDaCarteiraDeCobranca.Location = new System.Drawing.Point(156, 5);
            this.lbCodigoDaCarteiraDeCobranca.Margin = new System.Windows.Forms.Padding(25, 3, 3, 3);
            this.lbCodigoDaCarteiraDeCobranca.Name = "lbCodigoDaCarteiraDeCobranca";
            this.lbCodigoDaCarteiraDeCobranca.Size = new System.Drawing.Size(59, 13);
            this.lbCodigoDaCarteiraDeCobranca.TabIndex = 1;
            this.lbCodigoDaCarteiraDeCobranca.Text = "Carteira: *";
            // 
            // tbCodigoDaCarteiraDeCobranca
            // 
            this.tbCodigoDaCarteiraDeCobranca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodigoDaCarteiraDeCobranca.Location = new System.Drawing.Point(221, 1);
            this.tbCodigoDaCarteiraDeCobranca.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbCodigoDaCarteiraDeCobranca.MaxLength = 15;
            this.tbCodigoDaCarteiraDeCobranca.Name = "tbCodigoDaCarteiraDeCobranca";
            this.tbCodigoDaCarteiraDeCobranca.Size = new System.Drawing.Size(46, 21);
            this.tbCodigoDaCarteiraDeCobranca.TabIndex = 2;
            // 
            // lbCodigoTransmissaoCobranca
            // 
            this.lbCodigoTransmissaoCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoTransmissaoCobranca.AutoSize = true;
            this.lbCodigoTransmissaoCobranca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoTransmissaoCobranca.ForeColor = System.Drawing.Color.Gray;
            this.lbCodigoTransmissaoCobranca.Location = new System.Drawing.Point(295, 5);
            this.lbCodigoTransmissaoCobranca.Margin = new System.Windows.Forms.Padding(25, 3, 3, 3);
            this.lbCodigoTransmissaoCobranca.Name = "lbCodigoTransmissaoCobranca";
            this.lbCodigoTransmissaoCobranca.Size = new System.Drawing.Size(128, 13);
            this.lbCodigoTransmissaoCobranca.TabIndex = 3;
            this.lbCodigoTransmissaoCobranca.Text = "Código de transmissão: *";
            // 
            // tbCodigoTransmissaoCobranca
            // 
            this.tbCodigoTransmissaoCobranca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodigoTransmissaoCobranca.Location = new System.Drawing.Point(429, 1);
            this.tbCodigoTransmissaoCobranca.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.tbCodigoTransmissaoCobranca.MaxLength = 15;
            this.tbCodigoTransmissaoCobranca.Name = "tbCodigoTransmissaoCobranca";
            this.tbCodigoTransmissaoCobranca.Size = new System.Drawing.Size(125, 21);
            this.tbCodigoTransmissaoCobranca.TabIndex = 4;
            // 
            // panelContaCorrenteVinculada
            // 
            this.panelContaCorrenteVinculada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContaCorrenteVinculada.Controls.Add(this.btRemoverContaCorrenteVinculada);
            this.panelContaCorrenteVinculada.Controls.Add(this.btSelecionarContaCorrenteVinculada);
            this.panelContaCorrenteVinculada.Controls.Add(this.tbNomeDaContaCorrenteVinculada);
            this.panelContaCorrenteVinculada.Location = new System.Drawing.Point(134, 157);
            this.panelContaCorrenteVinculada.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaCorrenteVinculada.Name = "panelContaCorrenteVinculada";
            this.panelContaCorrenteVinculada.Size = new System.Drawing.Size(578, 23);
            this.panelContaCorrenteVinculada.TabIndex = 14;
            // 
            // btRemoverContaCorrenteVinculada
            // 
            this.btRemoverContaCorrenteVinculada.FlatAppearance.BorderSize = 0;
            this.btRemoverContaCorrenteVinculada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverContaCorrenteVinculada.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverContaCorrenteVinculada.Image")));
            this.btRemoverContaCorrenteVinculada.Location = new System.Drawing.Point(551, 2);
            this.btRemoverContaCorrenteVinculada.Margin = new System.Windows.Forms.Padding(0);
            this.btRemoverContaCorrenteVinculada.Name = "btRemoverContaCorrenteVinculada";
            this.btRemoverContaCorrenteVinculada.Size = new System.Drawing.Size(18, 18);
            this.btRemoverContaCorrenteVinculada.TabIndex = 2;
            this.btRemoverContaCorrenteVinculada.TabStop = false;
            this.toolTip.SetToolTip(this.btRemoverContaCorrenteVinculada, "Limpar seleção");
            this.btRemoverContaCorrenteVinculada.UseVisualStyleBackColor = true;
            this.btRemoverContaCorrenteVinculada.Click += new System.EventHandler(this.btRemoverContaCorrenteVinculada_Click);
            // 
            // btSelecionarContaCorrenteVinculada
            // 
            this.btSelecionarContaCorrenteVinculada.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaCorrenteVinculada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaCorrenteVinculada.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaCorrenteVinculada.Image")));
            this.btSelecionarContaCorrenteVinculada.Location = new System.Drawing.Point(530, 2);
            this.btSelecionarContaCorrenteVinculada.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarContaCorrenteVinculada.Name = "btSelecionarContaCorrenteVinculada";
            this.btSelecionarContaCorrenteVinculada.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaCorrenteVinculada.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarContaCorrenteVinculada, "Selecionar unidade");
            this.btSelecionarContaCorrenteVinculada.UseVisualStyleBackColor = true;
            this.btSelecionarContaCorrenteVinculada.Click += new System.EventHandler(this.btSelecionarContaCorrenteVinculada_Click);
            // 
            // tbNomeDaContaCorrenteVinculada
            // 
            this.tbNomeDaContaCorrenteVinculada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNomeDaContaCorrenteVinculada.Enabled = false;
            this.tbNomeDaContaCorrenteVinculada.Location = new System.Drawing.Point(3, 1);
            this.tbNomeDaContaCorrenteVinculada.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNomeDaContaCorrenteVinculada.MaxLength = 40;
            this.tbNomeDaContaCorrenteVinculada.Name = "tbNomeDaContaCorrenteVinculada";
            this.tbNomeDaContaCorrenteVinculada.Size = new System.Drawing.Size(523, 21);
            this.tbNomeDaContaCorrenteVinculada.TabIndex = 0;
            this.tbNomeDaContaCorrenteVinculada.TabStop = false;
            this.tbNomeDaContaCorrenteVinculada.Text = " ";
            // 
            // lbContaCorrenteVinculada
            // 
            this.lbContaCorrenteVinculada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaCorrenteVinculada.AutoSize = true;
            this.lbContaCorrenteVinculada.ForeColor = System.Drawing.Color.Gray;
            this.lbContaCorrenteVinculada.Location = new System.Drawing.Point(3, 162);
            this.lbContaCorrenteVinculada.Name = "lbContaCorrenteVinculada";
            this.lbContaCorrenteVinculada.Size = new System.Drawing.Size(88, 13);
            this.lbContaCorrenteVinculada.TabIndex = 13;
            this.lbContaCorrenteVinculada.Text = "Conta vinculada:";
            // 
            // tbCodigoDoConvenioDePagamentos
            // 
            this.tbCodigoDoConvenioDePagamentos.Location = new System.Drawing.Point(137, 704);
            this.tbCodigoDoConvenioDePagamentos.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbCodigoDoConvenioDePagamentos.MaxLength = 20;
            this.tbCodigoDoConvenioDePagamentos.Name = "tbCodigoDoConvenioDePagamentos";
            this.tbCodigoDoConvenioDePagamentos.Size = new System.Drawing.Size(150, 21);
            this.tbCodigoDoConvenioDePagamentos.TabIndex = 42;
            // 
            // lbCodigoDoConvenioDePagamentos
            // 
            this.lbCodigoDoConvenioDePagamentos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoDoConvenioDePagamentos.AutoSize = true;
            this.lbCodigoDoConvenioDePagamentos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoDoConvenioDePagamentos.ForeColor = System.Drawing.Color.Gray;
            this.lbCodigoDoConvenioDePagamentos.Location = new System.Drawing.Point(3, 708);
            this.lbCodigoDoConvenioDePagamentos.Margin = new System.Windows.Forms.Padding(3);
            this.lbCodigoDoConvenioDePagamentos.Name = "lbCodigoDoConvenioDePagamentos";
            this.lbCodigoDoConvenioDePagamentos.Size = new System.Drawing.Size(105, 13);
            this.lbCodigoDoConvenioDePagamentos.TabIndex = 40;
            this.lbCodigoDoConvenioDePagamentos.Text = "Código do convênio:";
            // 
            // lbTituloConvenioPagamentos
            // 
            this.lbTituloConvenioPagamentos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutInterno.SetColumnSpan(this.lbTituloConvenioPagamentos, 2);
            this.lbTituloConvenioPagamentos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloConvenioPagamentos.Location = new System.Drawing.Point(3, 676);
            this.lbTituloConvenioPagamentos.Margin = new System.Windows.Forms.Padding(3, 20, 3, 10);
            this.lbTituloConvenioPagamentos.Name = "lbTituloConvenioPagamentos";
            this.lbTituloConvenioPagamentos.Size = new System.Drawing.Size(685, 17);
            this.lbTituloConvenioPagamentos.TabIndex = 39;
            this.lbTituloConvenioPagamentos.Text = "Convênio de pagamentos";
            this.lbTituloConvenioPagamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckPossuiCobranca
            // 
            this.ckPossuiCobranca.AutoSize = true;
            this.ckPossuiCobranca.Location = new System.Drawing.Point(137, 324);
            this.ckPossuiCobranca.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.ckPossuiCobranca.Name = "ckPossuiCobranca";
            this.ckPossuiCobranca.Size = new System.Drawing.Size(15, 14);
            this.ckPossuiCobranca.TabIndex = 25;
            this.ckPossuiCobranca.UseVisualStyleBackColor = true;
            // 
            // panelOpcoesCobranca
            // 
            this.panelOpcoesCobranca.Controls.Add(this.ckCobrancaRegistrada);
            this.panelOpcoesCobranca.Controls.Add(this.ckAceite);
            this.panelOpcoesCobranca.Location = new System.Drawing.Point(134, 435);
            this.panelOpcoesCobranca.Margin = new System.Windows.Forms.Padding(0);
            this.panelOpcoesCobranca.Name = "panelOpcoesCobranca";
            this.panelOpcoesCobranca.Size = new System.Drawing.Size(578, 27);
            this.panelOpcoesCobranca.TabIndex = 32;
            // 
            // ckCobrancaRegistrada
            // 
            this.ckCobrancaRegistrada.AutoSize = true;
            this.ckCobrancaRegistrada.Location = new System.Drawing.Point(3, 5);
            this.ckCobrancaRegistrada.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.ckCobrancaRegistrada.Name = "ckCobrancaRegistrada";
            this.ckCobrancaRegistrada.Size = new System.Drawing.Size(78, 17);
            this.ckCobrancaRegistrada.TabIndex = 32;
            this.ckCobrancaRegistrada.Text = "Registrada";
            this.ckCobrancaRegistrada.UseVisualStyleBackColor = true;
            // 
            // ckAceite
            // 
            this.ckAceite.AutoSize = true;
            this.ckAceite.Location = new System.Drawing.Point(87, 5);
            this.ckAceite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.ckAceite.Name = "ckAceite";
            this.ckAceite.Size = new System.Drawing.Size(79, 17);
            this.ckAceite.TabIndex = 31;
            this.ckAceite.Text = "Com aceite";
            this.ckAceite.UseVisualStyleBackColor = true;
            // 
            // cbTipos
            // 
            this.cbTipos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipos.FormattingEnabled = true;
            this.cbTipos.Location = new System.Drawing.Point(137, 20);
            this.cbTipos.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbTipos.Name = "cbTipos";
            this.cbTipos.Size = new System.Drawing.Size(192, 21);
            this.cbTipos.TabIndex = 2;
            // 
            // lbNumero
            // 
            this.lbNumero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumero.AutoSize = true;
            this.lbNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumero.ForeColor = System.Drawing.Color.Gray;
            this.lbNumero.Location = new System.Drawing.Point(3, 301);
            this.lbNumero.Margin = new System.Windows.Forms.Padding(3);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(102, 13);
            this.lbNumero.TabIndex = 22;
            this.lbNumero.Text = "Número da conta: *";
            // 
            // lbNomeDoBanco
            // 
            this.lbNomeDoBanco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDoBanco.AutoSize = true;
            this.lbNomeDoBanco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeDoBanco.ForeColor = System.Drawing.Color.Gray;
            this.lbNomeDoBanco.Location = new System.Drawing.Point(3, 255);
            this.lbNomeDoBanco.Margin = new System.Windows.Forms.Padding(3);
            this.lbNomeDoBanco.Name = "lbNomeDoBanco";
            this.lbNomeDoBanco.Size = new System.Drawing.Size(49, 13);
            this.lbNomeDoBanco.TabIndex = 18;
            this.lbNomeDoBanco.Text = "Banco: *";
            // 
            // lbTituloDadosBancarios
            // 
            this.lbTituloDadosBancarios.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutInterno.SetColumnSpan(this.lbTituloDadosBancarios, 2);
            this.lbTituloDadosBancarios.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloDadosBancarios.Location = new System.Drawing.Point(3, 223);
            this.lbTituloDadosBancarios.Margin = new System.Windows.Forms.Padding(3, 20, 3, 10);
            this.lbTituloDadosBancarios.Name = "lbTituloDadosBancarios";
            this.lbTituloDadosBancarios.Size = new System.Drawing.Size(657, 17);
            this.lbTituloDadosBancarios.TabIndex = 17;
            this.lbTituloDadosBancarios.Text = "Dados bancários";
            this.lbTituloDadosBancarios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCodigoAgencia
            // 
            this.lbCodigoAgencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoAgencia.AutoSize = true;
            this.lbCodigoAgencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoAgencia.ForeColor = System.Drawing.Color.Gray;
            this.lbCodigoAgencia.Location = new System.Drawing.Point(3, 278);
            this.lbCodigoAgencia.Margin = new System.Windows.Forms.Padding(3);
            this.lbCodigoAgencia.MinimumSize = new System.Drawing.Size(128, 0);
            this.lbCodigoAgencia.Name = "lbCodigoAgencia";
            this.lbCodigoAgencia.Size = new System.Drawing.Size(128, 13);
            this.lbCodigoAgencia.TabIndex = 20;
            this.lbCodigoAgencia.Text = "Código da agência: *";
            // 
            // panelBanco
            // 
            this.panelBanco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBanco.Controls.Add(this.tbNomeDoBanco);
            this.panelBanco.Controls.Add(this.btSelecionarBanco);
            this.panelBanco.Location = new System.Drawing.Point(134, 250);
            this.panelBanco.Margin = new System.Windows.Forms.Padding(0);
            this.panelBanco.Name = "panelBanco";
            this.panelBanco.Size = new System.Drawing.Size(578, 23);
            this.panelBanco.TabIndex = 19;
            // 
            // tbNomeDoBanco
            // 
            this.tbNomeDoBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNomeDoBanco.Enabled = false;
            this.tbNomeDoBanco.Location = new System.Drawing.Point(3, 1);
            this.tbNomeDoBanco.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNomeDoBanco.MaxLength = 40;
            this.tbNomeDoBanco.Name = "tbNomeDoBanco";
            this.tbNomeDoBanco.Size = new System.Drawing.Size(523, 21);
            this.tbNomeDoBanco.TabIndex = 0;
            this.tbNomeDoBanco.TabStop = false;
            this.tbNomeDoBanco.Text = " ";
            // 
            // btSelecionarBanco
            // 
            this.btSelecionarBanco.FlatAppearance.BorderSize = 0;
            this.btSelecionarBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarBanco.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarBanco.Image")));
            this.btSelecionarBanco.Location = new System.Drawing.Point(530, 2);
            this.btSelecionarBanco.Name = "btSelecionarBanco";
            this.btSelecionarBanco.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarBanco.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarBanco, "Selecionar banco");
            this.btSelecionarBanco.UseVisualStyleBackColor = true;
            this.btSelecionarBanco.Click += new System.EventHandler(this.btSelecionarBanco_Click);
            // 
            // ckAtiva
            // 
            this.ckAtiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAtiva.AutoSize = true;
            this.ckAtiva.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.ckAtiva.Location = new System.Drawing.Point(658, 1);
            this.ckAtiva.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.ckAtiva.Name = "ckAtiva";
            this.ckAtiva.Size = new System.Drawing.Size(51, 17);
            this.ckAtiva.TabIndex = 0;
            this.ckAtiva.TabStop = false;
            this.ckAtiva.Text = "Ativa";
            this.ckAtiva.UseVisualStyleBackColor = true;
            // 
            // lbPossuiCobranca
            // 
            this.lbPossuiCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPossuiCobranca.AutoSize = true;
            this.lbPossuiCobranca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPossuiCobranca.ForeColor = System.Drawing.Color.Gray;
            this.lbPossuiCobranca.Location = new System.Drawing.Point(3, 324);
            this.lbPossuiCobranca.Margin = new System.Windows.Forms.Padding(3);
            this.lbPossuiCobranca.Name = "lbPossuiCobranca";
            this.lbPossuiCobranca.Size = new System.Drawing.Size(119, 13);
            this.lbPossuiCobranca.TabIndex = 24;
            this.lbPossuiCobranca.Text = "Contrato de cobrança: ";
            // 
            // lbNomeDaUnidadeDeNegocio
            // 
            this.lbNomeDaUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDaUnidadeDeNegocio.AutoSize = true;
            this.lbNomeDaUnidadeDeNegocio.ForeColor = System.Drawing.Color.Gray;
            this.lbNomeDaUnidadeDeNegocio.Location = new System.Drawing.Point(3, 185);
            this.lbNomeDaUnidadeDeNegocio.Name = "lbNomeDaUnidadeDeNegocio";
            this.lbNomeDaUnidadeDeNegocio.Size = new System.Drawing.Size(105, 13);
            this.lbNomeDaUnidadeDeNegocio.TabIndex = 15;
            this.lbNomeDaUnidadeDeNegocio.Text = "Unidade de negócio:";
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUnidadeDeNegocio.Controls.Add(this.btRemoverUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidade);
            this.panelUnidadeDeNegocio.Controls.Add(this.tbNomeDaUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(134, 180);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(578, 23);
            this.panelUnidadeDeNegocio.TabIndex = 16;
            // 
            // btRemoverUnidadeDeNegocio
            // 
            this.btRemoverUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btRemoverUnidadeDeNegocio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoverUnidadeDeNegocio.Image = ((System.Drawing.Image)(resources.GetObject("btRemoverUnidadeDeNegocio.Image")));
            this.btRemoverUnidadeDeNegocio.Location = new System.Drawing.Point(551, 2);
            this.btRemoverUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.btRemoverUnidadeDeNegocio.Name = "btRemoverUnidadeDeNegocio";
            this.btRemoverUnidadeDeNegocio.Size = new System.Drawing.Size(18, 18);
            this.btRemoverUnidadeDeNegocio.TabIndex = 2;
            this.btRemoverUnidadeDeNegocio.TabStop = false;
            this.toolTip.SetToolTip(this.btRemoverUnidadeDeNegocio, "Limpar seleção");
            this.btRemoverUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btRemoverUnidadeDeNegocio.Click += new System.EventHandler(this.btRemoverUnidadeDeNegocio_Click);
            // 
            // btSelecionarUnidade
            // 
            this.btSelecionarUnidade.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidade.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidade.Image")));
            this.btSelecionarUnidade.Location = new System.Drawing.Point(530, 2);
            this.btSelecionarUnidade.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarUnidade.Name = "btSelecionarUnidade";
            this.btSelecionarUnidade.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarUnidade.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarUnidade, "Selecionar unidade");
            this.btSelecionarUnidade.UseVisualStyleBackColor = true;
            this.btSelecionarUnidade.Click += new System.EventHandler(this.btSelecionarUnidadeDeNegocio_Click);
            // 
            // tbNomeDaUnidadeDeNegocio
            // 
            this.tbNomeDaUnidadeDeNegocio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNomeDaUnidadeDeNegocio.Enabled = false;
            this.tbNomeDaUnidadeDeNegocio.Location = new System.Drawing.Point(3, 1);
            this.tbNomeDaUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNomeDaUnidadeDeNegocio.MaxLength = 40;
            this.tbNomeDaUnidadeDeNegocio.Name = "tbNomeDaUnidadeDeNegocio";
            this.tbNomeDaUnidadeDeNegocio.Size = new System.Drawing.Size(523, 21);
            this.tbNomeDaUnidadeDeNegocio.TabIndex = 0;
            this.tbNomeDaUnidadeDeNegocio.TabStop = false;
            this.tbNomeDaUnidadeDeNegocio.Text = " ";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(3, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Conta contábil: *";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.tbDescricaoDaContaContabil);
            this.panel3.Controls.Add(this.btSelecionarContaContabil);
            this.panel3.Location = new System.Drawing.Point(134, 134);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(578, 23);
            this.panel3.TabIndex = 12;
            // 
            // tbDescricaoDaContaContabil
            // 
            this.tbDescricaoDaContaContabil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDescricaoDaContaContabil.Enabled = false;
            this.tbDescricaoDaContaContabil.Location = new System.Drawing.Point(3, 1);
            this.tbDescricaoDaContaContabil.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbDescricaoDaContaContabil.MaxLength = 40;
            this.tbDescricaoDaContaContabil.Name = "tbDescricaoDaContaContabil";
            this.tbDescricaoDaContaContabil.Size = new System.Drawing.Size(523, 21);
            this.tbDescricaoDaContaContabil.TabIndex = 0;
            this.tbDescricaoDaContaContabil.TabStop = false;
            this.tbDescricaoDaContaContabil.Text = " ";
            // 
            // btSelecionarContaContabil
            // 
            this.btSelecionarContaContabil.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaContabil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaContabil.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaContabil.Image")));
            this.btSelecionarContaContabil.Location = new System.Drawing.Point(530, 2);
            this.btSelecionarContaContabil.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarContaContabil.Name = "btSelecionarContaContabil";
            this.btSelecionarContaContabil.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarContaContabil.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarContaContabil, "Selecionar conta");
            this.btSelecionarContaContabil.UseVisualStyleBackColor = true;
            this.btSelecionarContaContabil.Click += new System.EventHandler(this.btSelecionarContaContabil_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(3, 116);
            this.label1.MinimumSize = new System.Drawing.Size(128, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Usuários autorizados: *";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btSelecionarUsuarios);
            this.panel1.Controls.Add(this.tbNomesDosUsuariosAutorizados);
            this.panel1.Location = new System.Drawing.Point(134, 111);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(578, 23);
            this.panel1.TabIndex = 10;
            // 
            // btSelecionarUsuarios
            // 
            this.btSelecionarUsuarios.FlatAppearance.BorderSize = 0;
            this.btSelecionarUsuarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUsuarios.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.btSelecionarUsuarios.Location = new System.Drawing.Point(530, 2);
            this.btSelecionarUsuarios.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarUsuarios.Name = "btSelecionarUsuarios";
            this.btSelecionarUsuarios.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarUsuarios.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarUsuarios, "Selecionar usuários");
            this.btSelecionarUsuarios.UseVisualStyleBackColor = true;
            this.btSelecionarUsuarios.Click += new System.EventHandler(this.btSelecionarUsuarios_Click);
            // 
            // tbNomesDosUsuariosAutorizados
            // 
            this.tbNomesDosUsuariosAutorizados.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbNomesDosUsuariosAutorizados.Enabled = false;
            this.tbNomesDosUsuariosAutorizados.Location = new System.Drawing.Point(3, 1);
            this.tbNomesDosUsuariosAutorizados.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNomesDosUsuariosAutorizados.MaxLength = 60;
            this.tbNomesDosUsuariosAutorizados.Name = "tbNomesDosUsuariosAutorizados";
            this.tbNomesDosUsuariosAutorizados.Size = new System.Drawing.Size(523, 21);
            this.tbNomesDosUsuariosAutorizados.TabIndex = 0;
            this.tbNomesDosUsuariosAutorizados.Text = " ";
            // 
            // tbNome
            // 
            this.tbNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNome.Location = new System.Drawing.Point(137, 66);
            this.tbNome.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNome.MaxLength = 150;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(523, 21);
            this.tbNome.TabIndex = 6;
            this.tbNome.Text = " ";
            // 
            // tbDiaVencimento
            // 
            this.tbDiaVencimento.AllowedDecimalPlaces = 0;
            this.tbDiaVencimento.AllowGroupSeparator = false;
            this.tbDiaVencimento.AllowNegative = false;
            this.tbDiaVencimento.AllowSpace = false;
            this.tbDiaVencimento.CustomFormat = null;
            this.tbDiaVencimento.Location = new System.Drawing.Point(137, 89);
            this.tbDiaVencimento.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbDiaVencimento.Name = "tbDiaVencimento";
            this.tbDiaVencimento.Size = new System.Drawing.Size(63, 21);
            this.tbDiaVencimento.TabIndex = 8;
            // 
            // lbProximoNossoNumero
            // 
            this.lbProximoNossoNumero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbProximoNossoNumero.AutoSize = true;
            this.lbProximoNossoNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProximoNossoNumero.ForeColor = System.Drawing.Color.Gray;
            this.lbProximoNossoNumero.Location = new System.Drawing.Point(3, 417);
            this.lbProximoNossoNumero.Margin = new System.Windows.Forms.Padding(3);
            this.lbProximoNossoNumero.Name = "lbProximoNossoNumero";
            this.lbProximoNossoNumero.Size = new System.Drawing.Size(128, 13);
            this.lbProximoNossoNumero.TabIndex = 29;
            this.lbProximoNossoNumero.Text = "Próximo nosso número: *";
            // 
            // lbCodigoDoCedente
            // 
            this.lbCodigoDoCedente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCodigoDoCedente.AutoSize = true;
            this.lbCodigoDoCedente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodigoDoCedente.ForeColor = System.Drawing.Color.Gray;
            this.lbCodigoDoCedente.Location = new System.Drawing.Point(3, 394);
            this.lbCodigoDoCedente.Margin = new System.Windows.Forms.Padding(3);
            this.lbCodigoDoCedente.Name = "lbCodigoDoCedente";
            this.lbCodigoDoCedente.Size = new System.Drawing.Size(110, 13);
            this.lbCodigoDoCedente.TabIndex = 27;
            this.lbCodigoDoCedente.Text = "Código do cedente: *";
            // 
            // lbTituloCobranca
            // 
            this.lbTituloCobranca.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutInterno.SetColumnSpan(this.lbTituloCobranca, 2);
            this.lbTituloCobranca.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTituloCobranca.Location = new System.Drawing.Point(3, 362);
            this.lbTituloCobranca.Margin = new System.Windows.Forms.Padding(3, 20, 3, 10);
            this.lbTituloCobranca.Name = "lbTituloCobranca";
            this.lbTituloCobranca.Size = new System.Drawing.Size(685, 17);
            this.lbTituloCobranca.TabIndex = 26;
            this.lbTituloCobranca.Text = "Contrato de cobrança";
            this.lbTituloCobranca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEmpresas
            // 
            this.cbEmpresas.DisplayMember = "Nome";
            this.cbEmpresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpresas.Location = new System.Drawing.Point(137, 43);
            this.cbEmpresas.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbEmpresas.Name = "cbEmpresas";
            this.cbEmpresas.Size = new System.Drawing.Size(523, 21);
            this.cbEmpresas.TabIndex = 4;
            this.cbEmpresas.ValueMember = "Id";
            // 
            // lbArquivosDeRetorno
            // 
            this.lbArquivosDeRetorno.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbArquivosDeRetorno.AutoSize = true;
            this.lbArquivosDeRetorno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbArquivosDeRetorno.ForeColor = System.Drawing.Color.Gray;
            this.lbArquivosDeRetorno.Location = new System.Drawing.Point(3, 564);
            this.lbArquivosDeRetorno.Margin = new System.Windows.Forms.Padding(3);
            this.lbArquivosDeRetorno.Name = "lbArquivosDeRetorno";
            this.lbArquivosDeRetorno.Size = new System.Drawing.Size(107, 13);
            this.lbArquivosDeRetorno.TabIndex = 37;
            this.lbArquivosDeRetorno.Text = "Arquivos de retorno:";
            // 
            // lbNomeLogotipoBoleto
            // 
            this.lbNomeLogotipoBoleto.AutoSize = true;
            this.lbNomeLogotipoBoleto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeLogotipoBoleto.ForeColor = System.Drawing.Color.Gray;
            this.lbNomeLogotipoBoleto.Location = new System.Drawing.Point(3, 516);
            this.lbNomeLogotipoBoleto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lbNomeLogotipoBoleto.Name = "lbNomeLogotipoBoleto";
            this.lbNomeLogotipoBoleto.Size = new System.Drawing.Size(104, 13);
            this.lbNomeLogotipoBoleto.TabIndex = 35;
            this.lbNomeLogotipoBoleto.Text = "Arquivo de logotipo:";
            // 
            // lbOpcoesCobranca
            // 
            this.lbOpcoesCobranca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbOpcoesCobranca.AutoSize = true;
            this.lbOpcoesCobranca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOpcoesCobranca.ForeColor = System.Drawing.Color.Gray;
            this.lbOpcoesCobranca.Location = new System.Drawing.Point(3, 442);
            this.lbOpcoesCobranca.Margin = new System.Windows.Forms.Padding(3);
            this.lbOpcoesCobranca.Name = "lbOpcoesCobranca";
            this.lbOpcoesCobranca.Size = new System.Drawing.Size(63, 13);
            this.lbOpcoesCobranca.TabIndex = 31;
            this.lbOpcoesCobranca.Text = "Registrada:";
            // 
            // panelArquivosDeRetorno
            // 
            this.panelArquivosDeRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelArquivosDeRetorno.Controls.Add(this.ckAceitarRepeticaoDeNomeDeRetorno);
            this.panelArquivosDeRetorno.Controls.Add(this.ckAceitarRepeticaoDeSequenciaDeRetorno);
            this.panelArquivosDeRetorno.Location = new System.Drawing.Point(134, 558);
            this.panelArquivosDeRetorno.Margin = new System.Windows.Forms.Padding(0);
            this.panelArquivosDeRetorno.Name = "panelArquivosDeRetorno";
            this.panelArquivosDeRetorno.Size = new System.Drawing.Size(578, 25);
            this.panelArquivosDeRetorno.TabIndex = 38;
            // 
            // ckAceitarRepeticaoDeNomeDeRetorno
            // 
            this.ckAceitarRepeticaoDeNomeDeRetorno.AutoSize = true;
            this.ckAceitarRepeticaoDeNomeDeRetorno.Location = new System.Drawing.Point(278, 6);
            this.ckAceitarRepeticaoDeNomeDeRetorno.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.ckAceitarRepeticaoDeNomeDeRetorno.Name = "ckAceitarRepeticaoDeNomeDeRetorno";
            this.ckAceitarRepeticaoDeNomeDeRetorno.Size = new System.Drawing.Size(142, 17);
            this.ckAceitarRepeticaoDeNomeDeRetorno.TabIndex = 33;
            this.ckAceitarRepeticaoDeNomeDeRetorno.Text = "Aceitar nomes repetidos";
            this.ckAceitarRepeticaoDeNomeDeRetorno.UseVisualStyleBackColor = true;
            // 
            // ckAceitarRepeticaoDeSequenciaDeRetorno
            // 
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.AutoSize = true;
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.Location = new System.Drawing.Point(3, 6);
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.Name = "ckAceitarRepeticaoDeSequenciaDeRetorno";
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.Size = new System.Drawing.Size(218, 17);
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.TabIndex = 32;
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.Text = "Aceitar números de sequência repetidos";
            this.ckAceitarRepeticaoDeSequenciaDeRetorno.UseVisualStyleBackColor = true;
            // 
            // panelLogotipoBoleto
            // 
            this.panelLogotipoBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLogotipoBoleto.Controls.Add(this.label2);
            this.panelLogotipoBoleto.Controls.Add(this.lbCaminhoLogotipo);
            this.panelLogotipoBoleto.Controls.Add(this.btLRemoverLogotipo);
            this.panelLogotipoBoleto.Controls.Add(this.btSelecionarLogotipo);
            this.panelLogotipoBoleto.Controls.Add(this.tbNomeLogotipoBoleto);
            this.panelLogotipoBoleto.Location = new System.Drawing.Point(134, 511);
            this.panelLogotipoBoleto.Margin = new System.Windows.Forms.Padding(0);
            this.panelLogotipoBoleto.Name = "panelLogotipoBoleto";
            this.panelLogotipoBoleto.Size = new System.Drawing.Size(578, 47);
            this.panelLogotipoBoleto.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(3, 28);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(237, 11);
            this.label2.TabIndex = 5;
            this.label2.Text = "Utilize arquivo do tipo jpg, png ou bmp. Salve na pasta ";
            // 
            // lbCaminhoLogotipo
            // 
            this.lbCaminhoLogotipo.AutoSize = true;
            this.lbCaminhoLogotipo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaminhoLogotipo.ForeColor = System.Drawing.Color.Gray;
            this.lbCaminhoLogotipo.Location = new System.Drawing.Point(238, 28);
            this.lbCaminhoLogotipo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbCaminhoLogotipo.Name = "lbCaminhoLogotipo";
            this.lbCaminhoLogotipo.Size = new System.Drawing.Size(83, 11);
            this.lbCaminhoLogotipo.TabIndex = 4;
            this.lbCaminhoLogotipo.Text = "lbCaminhoLogotipo";
            // 
            // btLRemoverLogotipo
            // 
            this.btLRemoverLogotipo.FlatAppearance.BorderSize = 0;
            this.btLRemoverLogotipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLRemoverLogotipo.Image = ((System.Drawing.Image)(resources.GetObject("btLRemoverLogotipo.Image")));
            this.btLRemoverLogotipo.Location = new System.Drawing.Point(534, 2);
            this.btLRemoverLogotipo.Margin = new System.Windows.Forms.Padding(0);
            this.btLRemoverLogotipo.Name = "btLRemoverLogotipo";
            this.btLRemoverLogotipo.Size = new System.Drawing.Size(18, 18);
            this.btLRemoverLogotipo.TabIndex = 3;
            this.btLRemoverLogotipo.TabStop = false;
            this.toolTip.SetToolTip(this.btLRemoverLogotipo, "Limpar seleção");
            this.btLRemoverLogotipo.UseVisualStyleBackColor = true;
            this.btLRemoverLogotipo.Click += new System.EventHandler(this.btRemoverLogotipo_Click);
            // 
            // btSelecionarLogotipo
            // 
            this.btSelecionarLogotipo.FlatAppearance.BorderSize = 0;
            this.btSelecionarLogotipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarLogotipo.Image = global::PelvoVo.Properties.Resources.folder;
            this.btSelecionarLogotipo.Location = new System.Drawing.Point(513, 2);
            this.btSelecionarLogotipo.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarLogotipo.Name = "btSelecionarLogotipo";
            this.btSelecionarLogotipo.Size = new System.Drawing.Size(18, 18);
            this.btSelecionarLogotipo.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarLogotipo, "Selecionar arquivo");
            this.btSelecionarLogotipo.UseVisualStyleBackColor = true;
            this.btSelecionarLogotipo.Click += new System.EventHandler(this.btSelecionarLogotipo_Click);
            // 
            // tbNomeLogotipoBoleto
            // 
            this.tbNomeLogotipoBoleto.Enabled = false;
            this.tbNomeLogotipoBoleto.Location = new System.Drawing.Point(3, 1);
            this.tbNomeLogotipoBoleto.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNomeLogotipoBoleto.MaxLength = 60;
            this.tbNomeLogotipoBoleto.Name = "tbNomeLogotipoBoleto";
            this.tbNomeLogotipoBoleto.Size = new System.Drawing.Size(508, 21);
            this.tbNomeLogotipoBoleto.TabIndex = 0;
            this.tbNomeLogotipoBoleto.Text = " ";
            // 
            // tbInstrucoesCaixa
            // 
            this.tbInstrucoesCaixa.AcceptsReturn = true;
            this.tbInstrucoesCaixa.Location = new System.Drawing.Point(137, 463);
            this.tbInstrucoesCaixa.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbInstrucoesCaixa.MaxLength = 1000;
            this.tbInstrucoesCaixa.Multiline = true;
            this.tbInstrucoesCaixa.Name = "tbInstrucoesCaixa";
            this.tbInstrucoesCaixa.Size = new System.Drawing.Size(551, 47);
            this.tbInstrucoesCaixa.TabIndex = 34;
            this.tbInstrucoesCaixa.Text = " ";
            // 
            // lbInstrucoesCaixa
            // 
            this.lbInstrucoesCaixa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbInstrucoesCaixa.AutoSize = true;
            this.lbInstrucoesCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInstrucoesCaixa.ForeColor = System.Drawing.Color.Gray;
            this.lbInstrucoesCaixa.Location = new System.Drawing.Point(3, 480);
            this.lbInstrucoesCaixa.Margin = new System.Windows.Forms.Padding(3);
            this.lbInstrucoesCaixa.Name = "lbInstrucoesCaixa";
            this.lbInstrucoesCaixa.Size = new System.Drawing.Size(62, 13);
            this.lbInstrucoesCaixa.TabIndex = 33;
            this.lbInstrucoesCaixa.Text = "Instruções:";
            // 
            // tbProximoNossoNumero
            // 
            this.tbProximoNossoNumero.AllowedDecimalPlaces = 0;
            this.tbProximoNossoNumero.AllowGroupSeparator = false;
            this.tbProximoNossoNumero.AllowNegative = false;
            this.tbProximoNossoNumero.AllowSpace = false;
            this.tbProximoNossoNumero.CustomFormat = null;
            this.tbProximoNossoNumero.Location = new System.Drawing.Point(137, 413);
            this.tbProximoNossoNumero.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbProximoNossoNumero.Name = "tbProximoNossoNumero";
            this.tbProximoNossoNumero.Size = new System.Drawing.Size(125, 21);
            this.tbProximoNossoNumero.TabIndex = 30;
            this.tbProximoNossoNumero.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbNumero
            // 
            this.tbNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNumero.Location = new System.Drawing.Point(137, 297);
            this.tbNumero.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbNumero.MaxLength = 20;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(125, 21);
            this.tbNumero.TabIndex = 23;
            this.tbNumero.Text = " ";
            // 
            // tbCodigoAgencia
            // 
            this.tbCodigoAgencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodigoAgencia.Location = new System.Drawing.Point(137, 274);
            this.tbCodigoAgencia.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbCodigoAgencia.MaxLength = 20;
            this.tbCodigoAgencia.Name = "tbCodigoAgencia";
            this.tbCodigoAgencia.Size = new System.Drawing.Size(67, 21);
            this.tbCodigoAgencia.TabIndex = 21;
            this.tbCodigoAgencia.Text = " ";
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelExterno.Location = new System.Drawing.Point(10, 10);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(10);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(0, 0);
            this.panelExterno.TabIndex = 3;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 761);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(737, 33);
            this.panelBotoes.TabIndex = 1;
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
            this.layoutExterno.Size = new System.Drawing.Size(757, 804);
            this.layoutExterno.TabIndex = 0;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Domain.selectable.SelectableItem);
            // 
            // ContaCorrenteView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(774, 661);
            this.Controls.Add(this.layoutExterno);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 700);
            this.MinimizeBox = false;
            this.Name = "ContaCorrenteView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "003 - Manutenção de contas correntes";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelBeneficiarioFinal.ResumeLayout(false);
            this.panelBeneficiarioFinal.PerformLayout();
            this.panelCodigoDoCedente.ResumeLayout(false);
            this.panelCodigoDoCedente.PerformLayout();
            this.panelContaCorrenteVinculada.ResumeLayout(false);
            this.panelContaCorrenteVinculada.PerformLayout();
            this.panelOpcoesCobranca.ResumeLayout(false);
            this.panelOpcoesCobranca.PerformLayout();
            this.panelBanco.ResumeLayout(false);
            this.panelBanco.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelArquivosDeRetorno.ResumeLayout(false);
            this.panelArquivosDeRetorno.PerformLayout();
            this.panelLogotipoBoleto.ResumeLayout(false);
            this.panelLogotipoBoleto.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbTipoDeConta;
        private System.Windows.Forms.Label lbEmpresa;
        private System.Windows.Forms.Label lbDiaVencimento;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;

        private System.Windows.Forms.Label lbInstrucoesCaixa;
        private System.Windows.Forms.Label lbProximoNossoNumero;
        private System.Windows.Forms.TextBox tbInstrucoesCaixa;
        private System.Windows.Forms.TextBox tbCodigoDoCedente;
        private System.Windows.Forms.Label lbCodigoDoCedente;
        private System.Windows.Forms.CheckBox ckAceite;
        private GRBase.components.NumericTextBox tbProximoNossoNumero;
        private System.Windows.Forms.TextBox tbNome;
        private System.Windows.Forms.ComboBox cbEmpresas;
        private GRBase.components.NumericTextBox tbDiaVencimento;
        private System.Windows.Forms.Panel panelBanco;
        private System.Windows.Forms.TextBox tbNomeDoBanco;
        private System.Windows.Forms.TextBox tbCodigoAgencia;
        private System.Windows.Forms.Button btSelecionarBanco;
        private System.Windows.Forms.TextBox tbNumero;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox tbDescricaoDaContaContabil;
        private System.Windows.Forms.Button btSelecionarContaContabil;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.Button btRemoverUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionarUnidade;
        private System.Windows.Forms.TextBox tbNomeDaUnidadeDeNegocio;
        private System.Windows.Forms.ComboBox cbTipos;
        private System.Windows.Forms.CheckBox ckPossuiCobranca;
        private System.Windows.Forms.TextBox tbNomeLogotipoBoleto;
        private System.Windows.Forms.CheckBox ckAtiva;
        private System.Windows.Forms.Label lbNomeLogotipoBoleto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbNomeDaUnidadeDeNegocio;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label lbTituloCobranca;
        private System.Windows.Forms.Label lbNumero;
        private System.Windows.Forms.Label lbTituloDadosBancarios;
        private System.Windows.Forms.Label lbNomeDoBanco;
        private System.Windows.Forms.Label lbCodigoAgencia;
        private System.Windows.Forms.Panel panelLogotipoBoleto;
        private System.Windows.Forms.Button btSelecionarLogotipo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btSelecionarUsuarios;
        private System.Windows.Forms.TextBox tbNomesDosUsuariosAutorizados;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lbPossuiCobranca;
        private System.Windows.Forms.Button btLRemoverLogotipo;
        private System.Windows.Forms.Label lbCaminhoLogotipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbArquivosDeRetorno;
        private System.Windows.Forms.Panel panelArquivosDeRetorno;
        private System.Windows.Forms.CheckBox ckAceitarRepeticaoDeSequenciaDeRetorno;
        private System.Windows.Forms.CheckBox ckAceitarRepeticaoDeNomeDeRetorno;
        private System.Windows.Forms.CheckBox ckCobrancaRegistrada;
        private System.Windows.Forms.Label lbOpcoesCobranca;
        private System.Windows.Forms.Label lbTituloConvenioPagamentos;
        private System.Windows.Forms.FlowLayoutPanel panelOpcoesCobranca;
        private System.Windows.Forms.Label lbCodigoDoConvenioDePagamentos;
        private System.Windows.Forms.TextBox tbCodigoDoConvenioDePagamentos;
        private System.Windows.Forms.Panel panelContaCorrenteVinculada;
        private System.Windows.Forms.Button btRemoverContaCorrenteVinculada;
        private System.Windows.Forms.Button btSelecionarContaCorrenteVinculada;
        private System.Windows.Forms.TextBox tbNomeDaContaCorrenteVinculada;
        private System.Windows.Forms.Label lbContaCorrenteVinculada;
        private System.Windows.Forms.FlowLayoutPanel panelCodigoDoCedente;
        private System.Windows.Forms.Label lbCodigoTransmissaoCobranca;
        private System.Windows.Forms.TextBox tbCodigoTransmissaoCobranca;
        private System.Windows.Forms.Label lbCodigoDaCarteiraDeCobranca;
        private System.Windows.Forms.TextBox tbCodigoDaCarteiraDeCobranca;
        private System.Windows.Forms.Label lbBeneficiarioFinal;
        private System.Windows.Forms.Button btSelecionarBeneficiarioFinal;
        private System.Windows.Forms.TextBox tbNomeDoBeneficiarioFinal;
        private System.Windows.Forms.FlowLayoutPanel panelBeneficiarioFinal;
        private System.Windows.Forms.Button btRemoverBeneficiarioFinal;
        private System.Windows.Forms.TextBox tbNumeroContaBeneficiarioFinal;
        private System.Windows.Forms.TextBox tbCodigoAgenciaBeneficiarioFinal;
        private System.Windows.Forms.Label lbNumeroContaBeneficiarioFinal;
        private System.Windows.Forms.Label lbCodigoAgenciaBeneficiarioFinal;
    }
}
