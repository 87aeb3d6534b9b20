namespace PelvoVo.Views
{
    partial class DocumentoEmMoedaEstrangeiraView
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
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.pnTaxaDeCambioFinal = new System.Windows.Forms.Panel();
            this.tbTaxaDeCambioFinal = new GRBase.components.NumericTextBox();
            this.btImportarTaxaDeCambioFinal = new System.Windows.Forms.Button();
            this.pnTaxaDeCambioInicial = new System.Windows.Forms.Panel();
            this.btImportarTaxaDeCambioInicial = new System.Windows.Forms.Button();
            this.tbTaxaDeCambioInicial = new GRBase.components.NumericTextBox();
            this.tbValorDaVariacaoCambialTotal = new GRBase.components.NumericTextBox();
            this.tbValorDaVariacaoCambialDosJuros = new GRBase.components.NumericTextBox();
            this.lbVariacaoCambial = new System.Windows.Forms.Label();
            this.tbValorTotalAoCambioFinal = new GRBase.components.NumericTextBox();
            this.tbValorDosJurosAoCambioFinal = new GRBase.components.NumericTextBox();
            this.tbValorPrincipalAoCambioFinal = new GRBase.components.NumericTextBox();
            this.tbDataDoCambioFinal = new System.Windows.Forms.MaskedTextBox();
            this.lbConversaoFinal = new System.Windows.Forms.Label();
            this.tbDataDoCambioInicial = new System.Windows.Forms.MaskedTextBox();
            this.tbValorDosJurosAoCambioInicial = new GRBase.components.NumericTextBox();
            this.tbValorPrincipalAoCambioInicial = new GRBase.components.NumericTextBox();
            this.lbConversaoInicial = new System.Windows.Forms.Label();
            this.tbValorTotal = new GRBase.components.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbValorDosJuros = new GRBase.components.NumericTextBox();
            this.tbValorPrincipal = new GRBase.components.NumericTextBox();
            this.lbValoresEmMoedaEstrangeira = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbValorTotalAoCambioInicial = new GRBase.components.NumericTextBox();
            this.tbValorDaVariacaoCambialDoPrincipal = new GRBase.components.NumericTextBox();
            this.lbCambioFixado = new System.Windows.Forms.Label();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.layoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.pnTaxaDeCambioFinal.SuspendLayout();
            this.pnTaxaDeCambioInicial.SuspendLayout();
            this.SuspendLayout();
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
            this.layoutExterno.MinimumSize = new System.Drawing.Size(200, 70);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutExterno.Size = new System.Drawing.Size(715, 251);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.BackColor = System.Drawing.SystemColors.Control;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.Location = new System.Drawing.Point(10, 209);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(695, 32);
            this.panelBotoes.TabIndex = 1;
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(620, 9);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(542, 9);
            this.btOk.Margin = new System.Windows.Forms.Padding(0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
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
            this.panelDados.Size = new System.Drawing.Size(695, 199);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 6;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.pnTaxaDeCambioFinal, 2, 3);
            this.layoutInterno.Controls.Add(this.pnTaxaDeCambioInicial, 2, 2);
            this.layoutInterno.Controls.Add(this.tbValorDaVariacaoCambialTotal, 5, 4);
            this.layoutInterno.Controls.Add(this.tbValorDaVariacaoCambialDosJuros, 4, 4);
            this.layoutInterno.Controls.Add(this.lbVariacaoCambial, 0, 4);
            this.layoutInterno.Controls.Add(this.tbValorTotalAoCambioFinal, 5, 3);
            this.layoutInterno.Controls.Add(this.tbValorDosJurosAoCambioFinal, 4, 3);
            this.layoutInterno.Controls.Add(this.tbValorPrincipalAoCambioFinal, 3, 3);
            this.layoutInterno.Controls.Add(this.tbDataDoCambioFinal, 1, 3);
            this.layoutInterno.Controls.Add(this.lbConversaoFinal, 0, 3);
            this.layoutInterno.Controls.Add(this.tbDataDoCambioInicial, 1, 2);
            this.layoutInterno.Controls.Add(this.tbValorDosJurosAoCambioInicial, 4, 2);
            this.layoutInterno.Controls.Add(this.tbValorPrincipalAoCambioInicial, 3, 2);
            this.layoutInterno.Controls.Add(this.lbConversaoInicial, 0, 2);
            this.layoutInterno.Controls.Add(this.tbValorTotal, 5, 1);
            this.layoutInterno.Controls.Add(this.label5, 2, 0);
            this.layoutInterno.Controls.Add(this.label4, 1, 0);
            this.layoutInterno.Controls.Add(this.tbValorDosJuros, 4, 1);
            this.layoutInterno.Controls.Add(this.tbValorPrincipal, 3, 1);
            this.layoutInterno.Controls.Add(this.lbValoresEmMoedaEstrangeira, 0, 1);
            this.layoutInterno.Controls.Add(this.label6, 3, 0);
            this.layoutInterno.Controls.Add(this.label7, 4, 0);
            this.layoutInterno.Controls.Add(this.label8, 5, 0);
            this.layoutInterno.Controls.Add(this.tbValorTotalAoCambioInicial, 5, 2);
            this.layoutInterno.Controls.Add(this.tbValorDaVariacaoCambialDoPrincipal, 3, 4);
            this.layoutInterno.Controls.Add(this.lbCambioFixado, 0, 5);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.MinimumSize = new System.Drawing.Size(200, 40);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 6;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(673, 177);
            this.layoutInterno.TabIndex = 0;
            // 
            // pnTaxaDeCambioFinal
            // 
            this.pnTaxaDeCambioFinal.Controls.Add(this.tbTaxaDeCambioFinal);
            this.pnTaxaDeCambioFinal.Controls.Add(this.btImportarTaxaDeCambioFinal);
            this.pnTaxaDeCambioFinal.Location = new System.Drawing.Point(242, 80);
            this.pnTaxaDeCambioFinal.Margin = new System.Windows.Forms.Padding(0);
            this.pnTaxaDeCambioFinal.Name = "pnTaxaDeCambioFinal";
            this.pnTaxaDeCambioFinal.Size = new System.Drawing.Size(113, 27);
            this.pnTaxaDeCambioFinal.TabIndex = 17;
            // 
            // tbTaxaDeCambioFinal
            // 
            this.tbTaxaDeCambioFinal.AllowedDecimalPlaces = 6;
            this.tbTaxaDeCambioFinal.AllowGroupSeparator = false;
            this.tbTaxaDeCambioFinal.AllowNegative = false;
            this.tbTaxaDeCambioFinal.AllowSpace = false;
            this.tbTaxaDeCambioFinal.CustomFormat = null;
            this.tbTaxaDeCambioFinal.Location = new System.Drawing.Point(3, 3);
            this.tbTaxaDeCambioFinal.MaxLength = 14;
            this.tbTaxaDeCambioFinal.Name = "tbTaxaDeCambioFinal";
            this.tbTaxaDeCambioFinal.Size = new System.Drawing.Size(80, 21);
            this.tbTaxaDeCambioFinal.TabIndex = 0;
            this.tbTaxaDeCambioFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTaxaDeCambioFinal.Enter += new System.EventHandler(this.numericTextBox_Enter);
            this.tbTaxaDeCambioFinal.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // btImportarTaxaDeCambioFinal
            // 
            this.btImportarTaxaDeCambioFinal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImportarTaxaDeCambioFinal.FlatAppearance.BorderSize = 0;
            this.btImportarTaxaDeCambioFinal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImportarTaxaDeCambioFinal.Image = global::PelvoVo.Properties.Resources.download_outline;
            this.btImportarTaxaDeCambioFinal.Location = new System.Drawing.Point(85, 5);
            this.btImportarTaxaDeCambioFinal.Margin = new System.Windows.Forms.Padding(0);
            this.btImportarTaxaDeCambioFinal.Name = "btImportarTaxaDeCambioFinal";
            this.btImportarTaxaDeCambioFinal.Size = new System.Drawing.Size(16, 16);
            this.btImportarTaxaDeCambioFinal.TabIndex = 1;
            this.tooltip.SetToolTip(this.btImportarTaxaDeCambioFinal, "Importar a taxa de câmbio do dia");
            this.btImportarTaxaDeCambioFinal.UseVisualStyleBackColor = true;
            this.btImportarTaxaDeCambioFinal.Click += new System.EventHandler(this.btImportarTaxaDeCambioFinal_Click);
            // 
            // pnTaxaDeCambioInicial
            // 
            this.pnTaxaDeCambioInicial.Controls.Add(this.btImportarTaxaDeCambioInicial);
            this.pnTaxaDeCambioInicial.Controls.Add(this.tbTaxaDeCambioInicial);
            this.pnTaxaDeCambioInicial.Location = new System.Drawing.Point(242, 53);
            this.pnTaxaDeCambioInicial.Margin = new System.Windows.Forms.Padding(0);
            this.pnTaxaDeCambioInicial.Name = "pnTaxaDeCambioInicial";
            this.pnTaxaDeCambioInicial.Size = new System.Drawing.Size(113, 27);
            this.pnTaxaDeCambioInicial.TabIndex = 11;
            // 
            // btImportarTaxaDeCambioInicial
            // 
            this.btImportarTaxaDeCambioInicial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImportarTaxaDeCambioInicial.FlatAppearance.BorderSize = 0;
            this.btImportarTaxaDeCambioInicial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImportarTaxaDeCambioInicial.Image = global::PelvoVo.Properties.Resources.download_outline;
            this.btImportarTaxaDeCambioInicial.Location = new System.Drawing.Point(85, 5);
            this.btImportarTaxaDeCambioInicial.Margin = new System.Windows.Forms.Padding(0);
            this.btImportarTaxaDeCambioInicial.Name = "btImportarTaxaDeCambioInicial";
            this.btImportarTaxaDeCambioInicial.Size = new System.Drawing.Size(16, 16);
            this.btImportarTaxaDeCambioInicial.TabIndex = 1;
            this.tooltip.SetToolTip(this.btImportarTaxaDeCambioInicial, "Importar a taxa de câmbio do dia");
            this.btImportarTaxaDeCambioInicial.UseVisualStyleBackColor = true;
            this.btImportarTaxaDeCambioInicial.Click += new System.EventHandler(this.btImportarTaxaDeCambioInicial_Click);
            // 
            // tbTaxaDeCambioInicial
            // 
            this.tbTaxaDeCambioInicial.AllowedDecimalPlaces = 6;
            this.tbTaxaDeCambioInicial.AllowGroupSeparator = false;
            this.tbTaxaDeCambioInicial.AllowNegative = false;
            this.tbTaxaDeCambioInicial.AllowSpace = false;
            this.tbTaxaDeCambioInicial.CustomFormat = null;
            this.tbTaxaDeCambioInicial.Location = new System.Drawing.Point(3, 3);
            this.tbTaxaDeCambioInicial.MaxLength = 14;
            this.tbTaxaDeCambioInicial.Name = "tbTaxaDeCambioInicial";
            this.tbTaxaDeCambioInicial.Size = new System.Drawing.Size(80, 21);
            this.tbTaxaDeCambioInicial.TabIndex = 0;
            this.tbTaxaDeCambioInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTaxaDeCambioInicial.Enter += new System.EventHandler(this.numericTextBox_Enter);
            this.tbTaxaDeCambioInicial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbValorDaVariacaoCambialTotal
            // 
            this.tbValorDaVariacaoCambialTotal.AllowedDecimalPlaces = 2;
            this.tbValorDaVariacaoCambialTotal.AllowGroupSeparator = false;
            this.tbValorDaVariacaoCambialTotal.AllowNegative = false;
            this.tbValorDaVariacaoCambialTotal.AllowSpace = false;
            this.tbValorDaVariacaoCambialTotal.CustomFormat = null;
            this.tbValorDaVariacaoCambialTotal.Enabled = false;
            this.tbValorDaVariacaoCambialTotal.Location = new System.Drawing.Point(570, 110);
            this.tbValorDaVariacaoCambialTotal.MaxLength = 14;
            this.tbValorDaVariacaoCambialTotal.Name = "tbValorDaVariacaoCambialTotal";
            this.tbValorDaVariacaoCambialTotal.Size = new System.Drawing.Size(100, 21);
            this.tbValorDaVariacaoCambialTotal.TabIndex = 24;
            this.tbValorDaVariacaoCambialTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorDaVariacaoCambialDosJuros
            // 
            this.tbValorDaVariacaoCambialDosJuros.AllowedDecimalPlaces = 2;
            this.tbValorDaVariacaoCambialDosJuros.AllowGroupSeparator = false;
            this.tbValorDaVariacaoCambialDosJuros.AllowNegative = false;
            this.tbValorDaVariacaoCambialDosJuros.AllowSpace = false;
            this.tbValorDaVariacaoCambialDosJuros.CustomFormat = null;
            this.tbValorDaVariacaoCambialDosJuros.Enabled = false;
            this.tbValorDaVariacaoCambialDosJuros.Location = new System.Drawing.Point(464, 110);
            this.tbValorDaVariacaoCambialDosJuros.MaxLength = 14;
            this.tbValorDaVariacaoCambialDosJuros.Name = "tbValorDaVariacaoCambialDosJuros";
            this.tbValorDaVariacaoCambialDosJuros.Size = new System.Drawing.Size(100, 21);
            this.tbValorDaVariacaoCambialDosJuros.TabIndex = 23;
            this.tbValorDaVariacaoCambialDosJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbVariacaoCambial
            // 
            this.lbVariacaoCambial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbVariacaoCambial.AutoSize = true;
            this.lbVariacaoCambial.ForeColor = System.Drawing.Color.Black;
            this.lbVariacaoCambial.Location = new System.Drawing.Point(3, 114);
            this.lbVariacaoCambial.Margin = new System.Windows.Forms.Padding(3);
            this.lbVariacaoCambial.Name = "lbVariacaoCambial";
            this.lbVariacaoCambial.Size = new System.Drawing.Size(114, 13);
            this.lbVariacaoCambial.TabIndex = 21;
            this.lbVariacaoCambial.Text = "Variação cambial (R$):";
            // 
            // tbValorTotalAoCambioFinal
            // 
            this.tbValorTotalAoCambioFinal.AllowedDecimalPlaces = 2;
            this.tbValorTotalAoCambioFinal.AllowGroupSeparator = false;
            this.tbValorTotalAoCambioFinal.AllowNegative = false;
            this.tbValorTotalAoCambioFinal.AllowSpace = false;
            this.tbValorTotalAoCambioFinal.CustomFormat = null;
            this.tbValorTotalAoCambioFinal.Enabled = false;
            this.tbValorTotalAoCambioFinal.Location = new System.Drawing.Point(570, 83);
            this.tbValorTotalAoCambioFinal.MaxLength = 14;
            this.tbValorTotalAoCambioFinal.Name = "tbValorTotalAoCambioFinal";
            this.tbValorTotalAoCambioFinal.Size = new System.Drawing.Size(100, 21);
            this.tbValorTotalAoCambioFinal.TabIndex = 20;
            this.tbValorTotalAoCambioFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorDosJurosAoCambioFinal
            // 
            this.tbValorDosJurosAoCambioFinal.AllowedDecimalPlaces = 2;
            this.tbValorDosJurosAoCambioFinal.AllowGroupSeparator = false;
            this.tbValorDosJurosAoCambioFinal.AllowNegative = false;
            this.tbValorDosJurosAoCambioFinal.AllowSpace = false;
            this.tbValorDosJurosAoCambioFinal.CustomFormat = null;
            this.tbValorDosJurosAoCambioFinal.Enabled = false;
            this.tbValorDosJurosAoCambioFinal.Location = new System.Drawing.Point(464, 83);
            this.tbValorDosJurosAoCambioFinal.MaxLength = 14;
            this.tbValorDosJurosAoCambioFinal.Name = "tbValorDosJurosAoCambioFinal";
            this.tbValorDosJurosAoCambioFinal.Size = new System.Drawing.Size(100, 21);
            this.tbValorDosJurosAoCambioFinal.TabIndex = 19;
            this.tbValorDosJurosAoCambioFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorPrincipalAoCambioFinal
            // 
            this.tbValorPrincipalAoCambioFinal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipalAoCambioFinal.AllowGroupSeparator = false;
            this.tbValorPrincipalAoCambioFinal.AllowNegative = false;
            this.tbValorPrincipalAoCambioFinal.AllowSpace = false;
            this.tbValorPrincipalAoCambioFinal.CustomFormat = null;
            this.tbValorPrincipalAoCambioFinal.Enabled = false;
            this.tbValorPrincipalAoCambioFinal.Location = new System.Drawing.Point(358, 83);
            this.tbValorPrincipalAoCambioFinal.MaxLength = 14;
            this.tbValorPrincipalAoCambioFinal.Name = "tbValorPrincipalAoCambioFinal";
            this.tbValorPrincipalAoCambioFinal.Size = new System.Drawing.Size(100, 21);
            this.tbValorPrincipalAoCambioFinal.TabIndex = 18;
            this.tbValorPrincipalAoCambioFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbDataDoCambioFinal
            // 
            this.tbDataDoCambioFinal.HideSelection = false;
            this.tbDataDoCambioFinal.Location = new System.Drawing.Point(169, 83);
            this.tbDataDoCambioFinal.Mask = "00/00/0000";
            this.tbDataDoCambioFinal.Name = "tbDataDoCambioFinal";
            this.tbDataDoCambioFinal.PromptChar = ' ';
            this.tbDataDoCambioFinal.Size = new System.Drawing.Size(70, 21);
            this.tbDataDoCambioFinal.TabIndex = 16;
            this.tbDataDoCambioFinal.ValidatingType = typeof(System.DateTime);
            this.tbDataDoCambioFinal.Enter += new System.EventHandler(this.maskedTextBox_Enter);
            this.tbDataDoCambioFinal.Leave += new System.EventHandler(this.maskedTextBox_Leave);
            // 
            // lbConversaoFinal
            // 
            this.lbConversaoFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbConversaoFinal.AutoSize = true;
            this.lbConversaoFinal.ForeColor = System.Drawing.Color.Black;
            this.lbConversaoFinal.Location = new System.Drawing.Point(3, 87);
            this.lbConversaoFinal.Margin = new System.Windows.Forms.Padding(3);
            this.lbConversaoFinal.Name = "lbConversaoFinal";
            this.lbConversaoFinal.Size = new System.Drawing.Size(98, 13);
            this.lbConversaoFinal.TabIndex = 15;
            this.lbConversaoFinal.Text = "Valores finais (R$):";
            // 
            // tbDataDoCambioInicial
            // 
            this.tbDataDoCambioInicial.HideSelection = false;
            this.tbDataDoCambioInicial.Location = new System.Drawing.Point(169, 56);
            this.tbDataDoCambioInicial.Mask = "00/00/0000";
            this.tbDataDoCambioInicial.Name = "tbDataDoCambioInicial";
            this.tbDataDoCambioInicial.PromptChar = ' ';
            this.tbDataDoCambioInicial.Size = new System.Drawing.Size(70, 21);
            this.tbDataDoCambioInicial.TabIndex = 10;
            this.tbDataDoCambioInicial.ValidatingType = typeof(System.DateTime);
            this.tbDataDoCambioInicial.Enter += new System.EventHandler(this.maskedTextBox_Enter);
            this.tbDataDoCambioInicial.Leave += new System.EventHandler(this.maskedTextBox_Leave);
            // 
            // tbValorDosJurosAoCambioInicial
            // 
            this.tbValorDosJurosAoCambioInicial.AllowedDecimalPlaces = 2;
            this.tbValorDosJurosAoCambioInicial.AllowGroupSeparator = false;
            this.tbValorDosJurosAoCambioInicial.AllowNegative = false;
            this.tbValorDosJurosAoCambioInicial.AllowSpace = false;
            this.tbValorDosJurosAoCambioInicial.CustomFormat = null;
            this.tbValorDosJurosAoCambioInicial.Enabled = false;
            this.tbValorDosJurosAoCambioInicial.Location = new System.Drawing.Point(464, 56);
            this.tbValorDosJurosAoCambioInicial.MaxLength = 14;
            this.tbValorDosJurosAoCambioInicial.Name = "tbValorDosJurosAoCambioInicial";
            this.tbValorDosJurosAoCambioInicial.Size = new System.Drawing.Size(100, 21);
            this.tbValorDosJurosAoCambioInicial.TabIndex = 13;
            this.tbValorDosJurosAoCambioInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorPrincipalAoCambioInicial
            // 
            this.tbValorPrincipalAoCambioInicial.AllowedDecimalPlaces = 2;
            this.tbValorPrincipalAoCambioInicial.AllowGroupSeparator = false;
            this.tbValorPrincipalAoCambioInicial.AllowNegative = false;
            this.tbValorPrincipalAoCambioInicial.AllowSpace = false;
            this.tbValorPrincipalAoCambioInicial.CustomFormat = null;
            this.tbValorPrincipalAoCambioInicial.Enabled = false;
            this.tbValorPrincipalAoCambioInicial.Location = new System.Drawing.Point(358, 56);
            this.tbValorPrincipalAoCambioInicial.MaxLength = 14;
            this.tbValorPrincipalAoCambioInicial.Name = "tbValorPrincipalAoCambioInicial";
            this.tbValorPrincipalAoCambioInicial.Size = new System.Drawing.Size(100, 21);
            this.tbValorPrincipalAoCambioInicial.TabIndex = 12;
            this.tbValorPrincipalAoCambioInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbConversaoInicial
            // 
            this.lbConversaoInicial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbConversaoInicial.AutoSize = true;
            this.lbConversaoInicial.ForeColor = System.Drawing.Color.Black;
            this.lbConversaoInicial.Location = new System.Drawing.Point(3, 60);
            this.lbConversaoInicial.Margin = new System.Windows.Forms.Padding(3);
            this.lbConversaoInicial.Name = "lbConversaoInicial";
            this.lbConversaoInicial.Size = new System.Drawing.Size(126, 13);
            this.lbConversaoInicial.TabIndex = 9;
            this.lbConversaoInicial.Text = "Valores na emissão (R$):";
            // 
            // tbValorTotal
            // 
            this.tbValorTotal.AllowedDecimalPlaces = 2;
            this.tbValorTotal.AllowGroupSeparator = false;
            this.tbValorTotal.AllowNegative = false;
            this.tbValorTotal.AllowSpace = false;
            this.tbValorTotal.CustomFormat = null;
            this.tbValorTotal.Enabled = false;
            this.tbValorTotal.Location = new System.Drawing.Point(570, 29);
            this.tbValorTotal.MaxLength = 14;
            this.tbValorTotal.Name = "tbValorTotal";
            this.tbValorTotal.Size = new System.Drawing.Size(100, 21);
            this.tbValorTotal.TabIndex = 8;
            this.tbValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(274, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Câmbio";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(187, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Data";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValorDosJuros
            // 
            this.tbValorDosJuros.AllowedDecimalPlaces = 2;
            this.tbValorDosJuros.AllowGroupSeparator = false;
            this.tbValorDosJuros.AllowNegative = false;
            this.tbValorDosJuros.AllowSpace = false;
            this.tbValorDosJuros.CustomFormat = null;
            this.tbValorDosJuros.Enabled = false;
            this.tbValorDosJuros.Location = new System.Drawing.Point(464, 29);
            this.tbValorDosJuros.MaxLength = 14;
            this.tbValorDosJuros.Name = "tbValorDosJuros";
            this.tbValorDosJuros.Size = new System.Drawing.Size(100, 21);
            this.tbValorDosJuros.TabIndex = 7;
            this.tbValorDosJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorPrincipal
            // 
            this.tbValorPrincipal.AllowedDecimalPlaces = 2;
            this.tbValorPrincipal.AllowGroupSeparator = false;
            this.tbValorPrincipal.AllowNegative = false;
            this.tbValorPrincipal.AllowSpace = false;
            this.tbValorPrincipal.CustomFormat = null;
            this.tbValorPrincipal.Enabled = false;
            this.tbValorPrincipal.Location = new System.Drawing.Point(358, 29);
            this.tbValorPrincipal.MaxLength = 14;
            this.tbValorPrincipal.Name = "tbValorPrincipal";
            this.tbValorPrincipal.Size = new System.Drawing.Size(100, 21);
            this.tbValorPrincipal.TabIndex = 6;
            this.tbValorPrincipal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbValoresEmMoedaEstrangeira
            // 
            this.lbValoresEmMoedaEstrangeira.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbValoresEmMoedaEstrangeira.ForeColor = System.Drawing.Color.Black;
            this.lbValoresEmMoedaEstrangeira.Location = new System.Drawing.Point(3, 33);
            this.lbValoresEmMoedaEstrangeira.Margin = new System.Windows.Forms.Padding(3);
            this.lbValoresEmMoedaEstrangeira.MinimumSize = new System.Drawing.Size(105, 0);
            this.lbValoresEmMoedaEstrangeira.Name = "lbValoresEmMoedaEstrangeira";
            this.lbValoresEmMoedaEstrangeira.Size = new System.Drawing.Size(160, 13);
            this.lbValoresEmMoedaEstrangeira.TabIndex = 5;
            this.lbValoresEmMoedaEstrangeira.Text = "Valores na emissão (moeda):";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(364, 10);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Valor Principal";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(467, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Valor dos Juros";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(586, 10);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Valor Total";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbValorTotalAoCambioInicial
            // 
            this.tbValorTotalAoCambioInicial.AllowedDecimalPlaces = 2;
            this.tbValorTotalAoCambioInicial.AllowGroupSeparator = false;
            this.tbValorTotalAoCambioInicial.AllowNegative = false;
            this.tbValorTotalAoCambioInicial.AllowSpace = false;
            this.tbValorTotalAoCambioInicial.CustomFormat = null;
            this.tbValorTotalAoCambioInicial.Enabled = false;
            this.tbValorTotalAoCambioInicial.Location = new System.Drawing.Point(570, 56);
            this.tbValorTotalAoCambioInicial.MaxLength = 14;
            this.tbValorTotalAoCambioInicial.Name = "tbValorTotalAoCambioInicial";
            this.tbValorTotalAoCambioInicial.Size = new System.Drawing.Size(100, 21);
            this.tbValorTotalAoCambioInicial.TabIndex = 14;
            this.tbValorTotalAoCambioInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbValorDaVariacaoCambialDoPrincipal
            // 
            this.tbValorDaVariacaoCambialDoPrincipal.AllowedDecimalPlaces = 2;
            this.tbValorDaVariacaoCambialDoPrincipal.AllowGroupSeparator = false;
            this.tbValorDaVariacaoCambialDoPrincipal.AllowNegative = false;
            this.tbValorDaVariacaoCambialDoPrincipal.AllowSpace = false;
            this.tbValorDaVariacaoCambialDoPrincipal.CustomFormat = null;
            this.tbValorDaVariacaoCambialDoPrincipal.Enabled = false;
            this.tbValorDaVariacaoCambialDoPrincipal.Location = new System.Drawing.Point(358, 110);
            this.tbValorDaVariacaoCambialDoPrincipal.MaxLength = 14;
            this.tbValorDaVariacaoCambialDoPrincipal.Name = "tbValorDaVariacaoCambialDoPrincipal";
            this.tbValorDaVariacaoCambialDoPrincipal.Size = new System.Drawing.Size(100, 21);
            this.tbValorDaVariacaoCambialDoPrincipal.TabIndex = 22;
            this.tbValorDaVariacaoCambialDoPrincipal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbCambioFixado
            // 
            this.layoutInterno.SetColumnSpan(this.lbCambioFixado, 6);
            this.lbCambioFixado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCambioFixado.ForeColor = System.Drawing.Color.Blue;
            this.lbCambioFixado.Location = new System.Drawing.Point(3, 144);
            this.lbCambioFixado.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.lbCambioFixado.Name = "lbCambioFixado";
            this.lbCambioFixado.Size = new System.Drawing.Size(640, 23);
            this.lbCambioFixado.TabIndex = 25;
            this.lbCambioFixado.Text = "Câmbio Fixado";
            this.lbCambioFixado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DocumentoEmMoedaEstrangeiraView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(715, 251);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "DocumentoEmMoedaEstrangeiraView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "139 - Conversão de lançamento em moeda estrangeira para moeda corrente";
            this.Load += new System.EventHandler(this.DocumentoEmMoedaEstrangeiraView_Load);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.pnTaxaDeCambioFinal.ResumeLayout(false);
            this.pnTaxaDeCambioFinal.PerformLayout();
            this.pnTaxaDeCambioInicial.ResumeLayout(false);
            this.pnTaxaDeCambioInicial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Label lbValoresEmMoedaEstrangeira;
        private GRBase.components.NumericTextBox tbValorTotal;
        private GRBase.components.NumericTextBox tbValorPrincipal;
        private GRBase.components.NumericTextBox tbValorDosJuros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private GRBase.components.NumericTextBox tbTaxaDeCambioInicial;
        private GRBase.components.NumericTextBox tbValorDosJurosAoCambioInicial;
        private GRBase.components.NumericTextBox tbValorPrincipalAoCambioInicial;
        private System.Windows.Forms.Label lbConversaoInicial;
        private GRBase.components.NumericTextBox tbValorTotalAoCambioInicial;
        private System.Windows.Forms.MaskedTextBox tbDataDoCambioInicial;
        private System.Windows.Forms.Label lbConversaoFinal;
        private GRBase.components.NumericTextBox tbValorTotalAoCambioFinal;
        private GRBase.components.NumericTextBox tbValorDosJurosAoCambioFinal;
        private GRBase.components.NumericTextBox tbValorPrincipalAoCambioFinal;
        private GRBase.components.NumericTextBox tbTaxaDeCambioFinal;
        private System.Windows.Forms.MaskedTextBox tbDataDoCambioFinal;
        private GRBase.components.NumericTextBox tbValorDaVariacaoCambialTotal;
        private GRBase.components.NumericTextBox tbValorDaVariacaoCambialDosJuros;
        private GRBase.components.NumericTextBox tbValorDaVariacaoCambialDoPrincipal;
        private System.Windows.Forms.Label lbVariacaoCambial;
        private System.Windows.Forms.Label lbCambioFixado;
        private System.Windows.Forms.Panel pnTaxaDeCambioInicial;
        private System.Windows.Forms.Panel pnTaxaDeCambioFinal;
        private System.Windows.Forms.Button btImportarTaxaDeCambioFinal;
        private System.Windows.Forms.Button btImportarTaxaDeCambioInicial;
        private System.Windows.Forms.ToolTip tooltip;
    }
}
