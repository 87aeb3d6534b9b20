namespace PelvoVo.Views
{
    partial class EmissaoDeChequesView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbDataDePagamento;
        private System.Windows.Forms.Label lbContaSacada;
        private System.Windows.Forms.Label lbNumeroDoCheque;
        private System.Windows.Forms.Button btEmitir;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private GRBase.components.DateTextBox tbData;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.PrintDialog printDialog;
        private GRBase.components.NumericTextBox tbNumeroDoPrimeiroChequeDisponivel;
        private System.Windows.Forms.FlowLayoutPanel panelContaCorrente;
        private System.Windows.Forms.TextBox tbDescricaoDaContaCorrente;
        private System.Windows.Forms.Button btSelecionarContaCorrente;
        private System.Windows.Forms.FlowLayoutPanel panelFolhasDisponiveis;
        private System.Windows.Forms.Label label1;
        private GRBase.components.NumericTextBox tbNumeroDoUltimoChequeDisponivel;
        private System.Windows.Forms.TextBox tbLocalidade;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckIncluirCentavosNoValorPorExtenso;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbTipoDeImpressora;
        private System.Windows.Forms.Label lbTaxaDeTransmissaoNaPortaSerial;
        private System.Windows.Forms.Label lbNomeDaPortaSerial;
        private System.Windows.Forms.ComboBox cbTaxaDeTransmissaoNaPortaSerial;
        private System.Windows.Forms.ComboBox cbNomeDaPortaSerial;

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
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btEmitir = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.lbNumeroDoCheque = new System.Windows.Forms.Label();
            this.lbContaSacada = new System.Windows.Forms.Label();
            this.lbDataDePagamento = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbLocalidade = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ckIncluirCentavosNoValorPorExtenso = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelFolhasDisponiveis = new System.Windows.Forms.FlowLayoutPanel();
            this.tbNumeroDoPrimeiroChequeDisponivel = new GRBase.components.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNumeroDoUltimoChequeDisponivel = new GRBase.components.NumericTextBox();
            this.panelContaCorrente = new System.Windows.Forms.FlowLayoutPanel();
            this.tbDescricaoDaContaCorrente = new System.Windows.Forms.TextBox();
            this.btSelecionarContaCorrente = new System.Windows.Forms.Button();
            this.tbData = new GRBase.components.DateTextBox();
            this.cbTipoDeImpressora = new System.Windows.Forms.ComboBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelLayoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.lbNomeDaPortaSerial = new System.Windows.Forms.Label();
            this.lbTaxaDeTransmissaoNaPortaSerial = new System.Windows.Forms.Label();
            this.cbTaxaDeTransmissaoNaPortaSerial = new System.Windows.Forms.ComboBox();
            this.cbNomeDaPortaSerial = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelFolhasDisponiveis.SuspendLayout();
            this.panelContaCorrente.SuspendLayout();
            this.panelLayoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PelvoVo.ViewModels.ChequesAEmitirViewModel.ChequeAEmitirVM);
            // 
            // btEmitir
            // 
            this.btEmitir.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btEmitir.Location = new System.Drawing.Point(622, 7);
            this.btEmitir.Margin = new System.Windows.Forms.Padding(0);
            this.btEmitir.Name = "btEmitir";
            this.btEmitir.Size = new System.Drawing.Size(75, 23);
            this.btEmitir.TabIndex = 0;
            this.btEmitir.Text = "Emitir";
            this.btEmitir.UseVisualStyleBackColor = true;
            this.btEmitir.Click += new System.EventHandler(this.btEmitir_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(701, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // lbNumeroDoCheque
            // 
            this.lbNumeroDoCheque.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDoCheque.AutoSize = true;
            this.lbNumeroDoCheque.Location = new System.Drawing.Point(3, 34);
            this.lbNumeroDoCheque.Margin = new System.Windows.Forms.Padding(3);
            this.lbNumeroDoCheque.Name = "lbNumeroDoCheque";
            this.lbNumeroDoCheque.Size = new System.Drawing.Size(97, 13);
            this.lbNumeroDoCheque.TabIndex = 2;
            this.lbNumeroDoCheque.Text = "Folhas disponíveis:";
            // 
            // lbContaSacada
            // 
            this.lbContaSacada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaSacada.AutoSize = true;
            this.lbContaSacada.ForeColor = System.Drawing.Color.Black;
            this.lbContaSacada.Location = new System.Drawing.Point(3, 7);
            this.lbContaSacada.Margin = new System.Windows.Forms.Padding(3);
            this.lbContaSacada.Name = "lbContaSacada";
            this.lbContaSacada.Size = new System.Drawing.Size(86, 13);
            this.lbContaSacada.TabIndex = 0;
            this.lbContaSacada.Text = "Conta sacada: *";
            // 
            // lbDataDePagamento
            // 
            this.lbDataDePagamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDePagamento.AutoSize = true;
            this.lbDataDePagamento.ForeColor = System.Drawing.Color.Black;
            this.lbDataDePagamento.Location = new System.Drawing.Point(3, 61);
            this.lbDataDePagamento.Margin = new System.Windows.Forms.Padding(3);
            this.lbDataDePagamento.Name = "lbDataDePagamento";
            this.lbDataDePagamento.Size = new System.Drawing.Size(99, 13);
            this.lbDataDePagamento.TabIndex = 4;
            this.lbDataDePagamento.Text = "Data de emissão: *";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btEmitir);
            this.panelBotoes.Location = new System.Drawing.Point(4, 247);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(776, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.cbTaxaDeTransmissaoNaPortaSerial, 1, 6);
            this.panelLayoutInterno.Controls.Add(this.lbTaxaDeTransmissaoNaPortaSerial, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.cbNomeDaPortaSerial, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.lbNomeDaPortaSerial, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.flowLayoutPanel1, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.ckIncluirCentavosNoValorPorExtenso, 1, 7);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.panelFolhasDisponiveis, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.panelContaCorrente, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.lbNumeroDoCheque, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.lbContaSacada, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.tbData, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.lbDataDePagamento, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.cbTipoDeImpressora, 1, 4);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 8;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelLayoutInterno.Size = new System.Drawing.Size(754, 221);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 115);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Impressora: *";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.tbLocalidade);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(125, 81);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(300, 27);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(336, 27);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // tbLocalidade
            // 
            this.tbLocalidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLocalidade.Location = new System.Drawing.Point(3, 3);
            this.tbLocalidade.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbLocalidade.MaxLength = 20;
            this.tbLocalidade.Name = "tbLocalidade";
            this.tbLocalidade.Size = new System.Drawing.Size(242, 21);
            this.tbLocalidade.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(248, 8);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 11);
            this.label3.TabIndex = 7;
            this.label3.Text = "Não utilizar acentos";
            // 
            // ckIncluirCentavosNoValorPorExtenso
            // 
            this.ckIncluirCentavosNoValorPorExtenso.AutoSize = true;
            this.ckIncluirCentavosNoValorPorExtenso.Location = new System.Drawing.Point(128, 201);
            this.ckIncluirCentavosNoValorPorExtenso.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.ckIncluirCentavosNoValorPorExtenso.Name = "ckIncluirCentavosNoValorPorExtenso";
            this.ckIncluirCentavosNoValorPorExtenso.Size = new System.Drawing.Size(205, 17);
            this.ckIncluirCentavosNoValorPorExtenso.TabIndex = 14;
            this.ckIncluirCentavosNoValorPorExtenso.Text = "Incluir centavos no valor por extenso";
            this.ckIncluirCentavosNoValorPorExtenso.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Localidade: *";
            // 
            // panelFolhasDisponiveis
            // 
            this.panelFolhasDisponiveis.AutoSize = true;
            this.panelFolhasDisponiveis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFolhasDisponiveis.Controls.Add(this.tbNumeroDoPrimeiroChequeDisponivel);
            this.panelFolhasDisponiveis.Controls.Add(this.label1);
            this.panelFolhasDisponiveis.Controls.Add(this.tbNumeroDoUltimoChequeDisponivel);
            this.panelFolhasDisponiveis.Location = new System.Drawing.Point(125, 27);
            this.panelFolhasDisponiveis.Margin = new System.Windows.Forms.Padding(0);
            this.panelFolhasDisponiveis.Name = "panelFolhasDisponiveis";
            this.panelFolhasDisponiveis.Size = new System.Drawing.Size(245, 27);
            this.panelFolhasDisponiveis.TabIndex = 3;
            // 
            // tbNumeroDoPrimeiroChequeDisponivel
            // 
            this.tbNumeroDoPrimeiroChequeDisponivel.AllowedDecimalPlaces = 0;
            this.tbNumeroDoPrimeiroChequeDisponivel.AllowGroupSeparator = false;
            this.tbNumeroDoPrimeiroChequeDisponivel.AllowNegative = false;
            this.tbNumeroDoPrimeiroChequeDisponivel.AllowSpace = false;
            this.tbNumeroDoPrimeiroChequeDisponivel.CustomFormat = null;
            this.tbNumeroDoPrimeiroChequeDisponivel.Enabled = false;
            this.tbNumeroDoPrimeiroChequeDisponivel.Location = new System.Drawing.Point(3, 3);
            this.tbNumeroDoPrimeiroChequeDisponivel.Name = "tbNumeroDoPrimeiroChequeDisponivel";
            this.tbNumeroDoPrimeiroChequeDisponivel.Size = new System.Drawing.Size(104, 21);
            this.tbNumeroDoPrimeiroChequeDisponivel.TabIndex = 0;
            this.tbNumeroDoPrimeiroChequeDisponivel.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = " a ";
            // 
            // tbNumeroDoUltimoChequeDisponivel
            // 
            this.tbNumeroDoUltimoChequeDisponivel.AllowedDecimalPlaces = 0;
            this.tbNumeroDoUltimoChequeDisponivel.AllowGroupSeparator = false;
            this.tbNumeroDoUltimoChequeDisponivel.AllowNegative = false;
            this.tbNumeroDoUltimoChequeDisponivel.AllowSpace = false;
            this.tbNumeroDoUltimoChequeDisponivel.CustomFormat = null;
            this.tbNumeroDoUltimoChequeDisponivel.Enabled = false;
            this.tbNumeroDoUltimoChequeDisponivel.Location = new System.Drawing.Point(138, 3);
            this.tbNumeroDoUltimoChequeDisponivel.Name = "tbNumeroDoUltimoChequeDisponivel";
            this.tbNumeroDoUltimoChequeDisponivel.Size = new System.Drawing.Size(104, 21);
            this.tbNumeroDoUltimoChequeDisponivel.TabIndex = 2;
            // 
            // panelContaCorrente
            // 
            this.panelContaCorrente.AutoSize = true;
            this.panelContaCorrente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelContaCorrente.Controls.Add(this.tbDescricaoDaContaCorrente);
            this.panelContaCorrente.Controls.Add(this.btSelecionarContaCorrente);
            this.panelContaCorrente.Location = new System.Drawing.Point(125, 0);
            this.panelContaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaCorrente.Name = "panelContaCorrente";
            this.panelContaCorrente.Size = new System.Drawing.Size(629, 27);
            this.panelContaCorrente.TabIndex = 1;
            // 
            // tbDescricaoDaContaCorrente
            // 
            this.tbDescricaoDaContaCorrente.Enabled = false;
            this.tbDescricaoDaContaCorrente.Location = new System.Drawing.Point(3, 3);
            this.tbDescricaoDaContaCorrente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tbDescricaoDaContaCorrente.Name = "tbDescricaoDaContaCorrente";
            this.tbDescricaoDaContaCorrente.Size = new System.Drawing.Size(596, 21);
            this.tbDescricaoDaContaCorrente.TabIndex = 0;
            // 
            // btSelecionarContaCorrente
            // 
            this.btSelecionarContaCorrente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btSelecionarContaCorrente.AutoSize = true;
            this.btSelecionarContaCorrente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarContaCorrente.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaCorrente.Location = new System.Drawing.Point(599, 2);
            this.btSelecionarContaCorrente.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btSelecionarContaCorrente.Name = "btSelecionarContaCorrente";
            this.btSelecionarContaCorrente.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarContaCorrente.TabIndex = 1;
            this.btSelecionarContaCorrente.Text = "...";
            this.ToolTip.SetToolTip(this.btSelecionarContaCorrente, "Selecionar");
            this.btSelecionarContaCorrente.UseVisualStyleBackColor = true;
            this.btSelecionarContaCorrente.Click += new System.EventHandler(this.btSelecionarContaCorrente_Click);
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(128, 57);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(104, 21);
            this.tbData.TabIndex = 5;
            // 
            // cbTipoDeImpressora
            // 
            this.cbTipoDeImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeImpressora.FormattingEnabled = true;
            this.cbTipoDeImpressora.Location = new System.Drawing.Point(128, 111);
            this.cbTipoDeImpressora.Name = "cbTipoDeImpressora";
            this.cbTipoDeImpressora.Size = new System.Drawing.Size(242, 21);
            this.cbTipoDeImpressora.TabIndex = 9;
            this.cbTipoDeImpressora.SelectedIndexChanged += new System.EventHandler(this.cbTipoDeImpressora_SelectedIndexChanged);
            // 
            // panelLayoutExterno
            // 
            this.panelLayoutExterno.AutoSize = true;
            this.panelLayoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExterno.ColumnCount = 1;
            this.panelLayoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutExterno.Name = "panelLayoutExterno";
            this.panelLayoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.panelLayoutExterno.RowCount = 2;
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutExterno.Size = new System.Drawing.Size(784, 281);
            this.panelLayoutExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(776, 243);
            this.panelDados.TabIndex = 0;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // lbNomeDaPortaSerial
            // 
            this.lbNomeDaPortaSerial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDaPortaSerial.AutoSize = true;
            this.lbNomeDaPortaSerial.ForeColor = System.Drawing.Color.Black;
            this.lbNomeDaPortaSerial.Location = new System.Drawing.Point(3, 140);
            this.lbNomeDaPortaSerial.Margin = new System.Windows.Forms.Padding(3);
            this.lbNomeDaPortaSerial.Name = "lbNomeDaPortaSerial";
            this.lbNomeDaPortaSerial.Size = new System.Drawing.Size(46, 13);
            this.lbNomeDaPortaSerial.TabIndex = 10;
            this.lbNomeDaPortaSerial.Text = "Porta: *";
            // 
            // lbTaxaDeTransmissaoNaPortaSerial
            // 
            this.lbTaxaDeTransmissaoNaPortaSerial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTaxaDeTransmissaoNaPortaSerial.AutoSize = true;
            this.lbTaxaDeTransmissaoNaPortaSerial.ForeColor = System.Drawing.Color.Black;
            this.lbTaxaDeTransmissaoNaPortaSerial.Location = new System.Drawing.Point(3, 163);
            this.lbTaxaDeTransmissaoNaPortaSerial.Margin = new System.Windows.Forms.Padding(3);
            this.lbTaxaDeTransmissaoNaPortaSerial.Name = "lbTaxaDeTransmissaoNaPortaSerial";
            this.lbTaxaDeTransmissaoNaPortaSerial.Size = new System.Drawing.Size(119, 13);
            this.lbTaxaDeTransmissaoNaPortaSerial.TabIndex = 12;
            this.lbTaxaDeTransmissaoNaPortaSerial.Text = "Taxa de transmissão: *";
            // 
            // cbTaxaDeTransmissaoNaPortaSerial
            // 
            this.cbTaxaDeTransmissaoNaPortaSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaxaDeTransmissaoNaPortaSerial.FormattingEnabled = true;
            this.cbTaxaDeTransmissaoNaPortaSerial.Location = new System.Drawing.Point(128, 159);
            this.cbTaxaDeTransmissaoNaPortaSerial.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbTaxaDeTransmissaoNaPortaSerial.Name = "cbTaxaDeTransmissaoNaPortaSerial";
            this.cbTaxaDeTransmissaoNaPortaSerial.Size = new System.Drawing.Size(96, 21);
            this.cbTaxaDeTransmissaoNaPortaSerial.TabIndex = 13;
            // 
            // cbNomeDaPortaSerial
            // 
            this.cbNomeDaPortaSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNomeDaPortaSerial.FormattingEnabled = true;
            this.cbNomeDaPortaSerial.Location = new System.Drawing.Point(128, 136);
            this.cbNomeDaPortaSerial.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbNomeDaPortaSerial.Name = "cbNomeDaPortaSerial";
            this.cbNomeDaPortaSerial.Size = new System.Drawing.Size(96, 21);
            this.cbNomeDaPortaSerial.TabIndex = 11;
            // 
            // EmissaoDeChequesView
            // 
            this.AcceptButton = this.btEmitir;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(786, 283);
            this.Controls.Add(this.panelLayoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 39);
            this.Name = "EmissaoDeChequesView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "200 - Emissão de cheques";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelFolhasDisponiveis.ResumeLayout(false);
            this.panelFolhasDisponiveis.PerformLayout();
            this.panelContaCorrente.ResumeLayout(false);
            this.panelContaCorrente.PerformLayout();
            this.panelLayoutExterno.ResumeLayout(false);
            this.panelLayoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
