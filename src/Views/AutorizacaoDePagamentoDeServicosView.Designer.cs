using System.Windows.Forms;

namespace PelvoVo.Views
{
    partial class AutorizacaoDePagamentoDeServicosView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutorizacaoDePagamentoDeServicosView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            btSalvar = new Button();
            label5 = new Label();
            label6 = new Label();
            btCancelar = new Button();
            cbFormaDeCobranca = new ComboBox();
            lbFormaDeCobranca = new Label();
            lbUnidadeDeNegocio = new Label();
            btSelecionaUnidadeDeNegocio = new Button();
            btLimpar = new Button();
            tbUnidadeDeNegocio = new TextBox();
            label4 = new Label();
            tbObservacoes = new TextBox();
            gridParcelas = new DataGridView();
            NumeroParcela = new DataGridViewTextBoxColumn();
            Vencimento = new DataGridViewTextBoxColumn();
            Valor = new DataGridViewTextBoxColumn();
            ParcelasBindingSource = new BindingSource(components);
            label1 = new Label();
            tbNumeroDeParcelas = new GRBase.components.NumericTextBox();
            lbNomeDaEmpresa = new Label();
            label3 = new Label();
            lbValorAutorizado = new Label();
            lbNomeDoFornecedor = new Label();
            label2 = new Label();
            tbData = new GRBase.components.DateTextBox();
            panelExterno = new TableLayoutPanel();
            panelBotoes = new FlowLayoutPanel();
            panelDados = new Panel();
            panelInterno = new TableLayoutPanel();
            tbNumeroDocumento = new TextBox();
            label7 = new Label();
            panelParcelas = new Panel();
            lbValorTotalDasParcelas = new Label();
            panelUnidadeDeNegocio = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)gridParcelas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ParcelasBindingSource).BeginInit();
            panelExterno.SuspendLayout();
            panelBotoes.SuspendLayout();
            panelDados.SuspendLayout();
            panelInterno.SuspendLayout();
            panelParcelas.SuspendLayout();
            panelUnidadeDeNegocio.SuspendLayout();
            SuspendLayout();
            // 
            // btSalvar
            // 
            btSalvar.AutoSize = true;
            btSalvar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSalvar.Location = new System.Drawing.Point(518, 10);
            btSalvar.Margin = new Padding(3, 10, 3, 0);
            btSalvar.MinimumSize = new System.Drawing.Size(60, 0);
            btSalvar.Name = "btSalvar";
            btSalvar.Size = new System.Drawing.Size(60, 23);
            btSalvar.TabIndex = 0;
            btSalvar.Text = "&Salvar";
            btSalvar.UseVisualStyleBackColor = true;
            btSalvar.Click += btSalvar_Click;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Left;
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(3, 7);
            label5.Margin = new Padding(3, 7, 3, 7);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 13);
            label5.TabIndex = 0;
            label5.Text = "Data: *";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Left;
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(3, 88);
            label6.Margin = new Padding(3, 7, 3, 7);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(84, 13);
            label6.TabIndex = 6;
            label6.Text = "Valor total (R$):";
            // 
            // btCancelar
            // 
            btCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancelar.AutoSize = true;
            btCancelar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.Location = new System.Drawing.Point(584, 10);
            btCancelar.Margin = new Padding(3, 10, 0, 0);
            btCancelar.MinimumSize = new System.Drawing.Size(60, 0);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new System.Drawing.Size(60, 23);
            btCancelar.TabIndex = 1;
            btCancelar.Text = "&Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            // 
            // cbFormaDeCobranca
            // 
            cbFormaDeCobranca.DisplayMember = "FormaDeCobranca";
            cbFormaDeCobranca.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFormaDeCobranca.FormattingEnabled = true;
            cbFormaDeCobranca.Location = new System.Drawing.Point(123, 166);
            cbFormaDeCobranca.Name = "cbFormaDeCobranca";
            cbFormaDeCobranca.Size = new System.Drawing.Size(119, 21);
            cbFormaDeCobranca.TabIndex = 13;
            cbFormaDeCobranca.ValueMember = "FormaDeCobranca";
            // 
            // lbFormaDeCobranca
            // 
            lbFormaDeCobranca.Anchor = AnchorStyles.Left;
            lbFormaDeCobranca.AutoSize = true;
            lbFormaDeCobranca.Location = new System.Drawing.Point(3, 170);
            lbFormaDeCobranca.Margin = new Padding(3, 7, 3, 7);
            lbFormaDeCobranca.Name = "lbFormaDeCobranca";
            lbFormaDeCobranca.Size = new System.Drawing.Size(112, 13);
            lbFormaDeCobranca.TabIndex = 12;
            lbFormaDeCobranca.Text = "Forma de cobrança: *";
            // 
            // lbUnidadeDeNegocio
            // 
            lbUnidadeDeNegocio.AutoSize = true;
            lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 142);
            lbUnidadeDeNegocio.Margin = new Padding(3, 7, 3, 7);
            lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            lbUnidadeDeNegocio.TabIndex = 10;
            lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // btSelecionaUnidadeDeNegocio
            // 
            btSelecionaUnidadeDeNegocio.AutoSize = true;
            btSelecionaUnidadeDeNegocio.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSelecionaUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            btSelecionaUnidadeDeNegocio.FlatStyle = FlatStyle.Flat;
            btSelecionaUnidadeDeNegocio.Image = (System.Drawing.Image)resources.GetObject("btSelecionaUnidadeDeNegocio.Image");
            btSelecionaUnidadeDeNegocio.Location = new System.Drawing.Point(454, 2);
            btSelecionaUnidadeDeNegocio.Margin = new Padding(0, 2, 0, 4);
            btSelecionaUnidadeDeNegocio.Name = "btSelecionaUnidadeDeNegocio";
            btSelecionaUnidadeDeNegocio.Size = new System.Drawing.Size(22, 22);
            btSelecionaUnidadeDeNegocio.TabIndex = 1;
            btSelecionaUnidadeDeNegocio.UseVisualStyleBackColor = true;
            btSelecionaUnidadeDeNegocio.Click += btSelecionarUnidadeDeNegocio_Click;
            // 
            // btLimpar
            // 
            btLimpar.AutoSize = true;
            btLimpar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btLimpar.FlatAppearance.BorderSize = 0;
            btLimpar.FlatStyle = FlatStyle.Flat;
            btLimpar.ForeColor = System.Drawing.SystemColors.WindowText;
            btLimpar.Image = (System.Drawing.Image)resources.GetObject("btLimpar.Image");
            btLimpar.Location = new System.Drawing.Point(476, 2);
            btLimpar.Margin = new Padding(0, 2, 3, 4);
            btLimpar.Name = "btLimpar";
            btLimpar.Size = new System.Drawing.Size(22, 22);
            btLimpar.TabIndex = 2;
            btLimpar.TabStop = false;
            btLimpar.UseVisualStyleBackColor = true;
            btLimpar.Click += btLimparUnidadeDeNegocio_Click;
            // 
            // tbUnidadeDeNegocio
            // 
            tbUnidadeDeNegocio.CharacterCasing = CharacterCasing.Upper;
            tbUnidadeDeNegocio.Enabled = false;
            tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 3);
            tbUnidadeDeNegocio.MaxLength = 40;
            tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            tbUnidadeDeNegocio.Size = new System.Drawing.Size(448, 21);
            tbUnidadeDeNegocio.TabIndex = 0;
            tbUnidadeDeNegocio.TabStop = false;
            tbUnidadeDeNegocio.Text = " ";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Left;
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(3, 403);
            label4.Margin = new Padding(3, 14, 3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(70, 13);
            label4.TabIndex = 17;
            label4.Text = "Observações";
            // 
            // tbObservacoes
            // 
            panelInterno.SetColumnSpan(tbObservacoes, 2);
            tbObservacoes.Location = new System.Drawing.Point(3, 419);
            tbObservacoes.MaxLength = 150;
            tbObservacoes.Name = "tbObservacoes";
            tbObservacoes.Size = new System.Drawing.Size(616, 21);
            tbObservacoes.TabIndex = 18;
            // 
            // gridParcelas
            // 
            gridParcelas.AllowUserToAddRows = false;
            gridParcelas.AllowUserToDeleteRows = false;
            gridParcelas.AllowUserToResizeColumns = false;
            gridParcelas.AllowUserToResizeRows = false;
            gridParcelas.AutoGenerateColumns = false;
            gridParcelas.BackgroundColor = System.Drawing.Color.White;
            gridParcelas.BorderStyle = BorderStyle.Fixed3D;
            gridParcelas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            gridParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            gridParcelas.ColumnHeadersHeight = 18;
            gridParcelas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridParcelas.Columns.AddRange(new DataGridViewColumn[] { NumeroParcela, Vencimento, Valor });
            gridParcelas.DataSource = ParcelasBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            gridParcelas.DefaultCellStyle = dataGridViewCellStyle2;
            gridParcelas.EditMode = DataGridViewEditMode.EditOnEnter;
            gridParcelas.GridColor = System.Drawing.SystemColors.ControlLight;
            gridParcelas.Location = new System.Drawing.Point(3, 3);
            gridParcelas.Margin = new Padding(3, 3, 0, 3);
            gridParcelas.MultiSelect = false;
            gridParcelas.Name = "gridParcelas";
            gridParcelas.RowHeadersVisible = false;
            gridParcelas.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridParcelas.RowTemplate.Height = 18;
            gridParcelas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridParcelas.ShowCellErrors = false;
            gridParcelas.ShowCellToolTips = false;
            gridParcelas.ShowEditingIcon = false;
            gridParcelas.ShowRowErrors = false;
            gridParcelas.Size = new System.Drawing.Size(614, 146);
            gridParcelas.TabIndex = 0;
            gridParcelas.DataError += gridParcelas_DataError;
            // 
            // NumeroParcela
            // 
            NumeroParcela.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            NumeroParcela.DataPropertyName = "NumeroParcela";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "###";
            dataGridViewCellStyle3.NullValue = null;
            NumeroParcela.DefaultCellStyle = dataGridViewCellStyle3;
            NumeroParcela.HeaderText = "Parcela";
            NumeroParcela.Name = "NumeroParcela";
            NumeroParcela.ReadOnly = true;
            NumeroParcela.Resizable = DataGridViewTriState.False;
            NumeroParcela.SortMode = DataGridViewColumnSortMode.NotSortable;
            NumeroParcela.Width = 120;
            // 
            // Vencimento
            // 
            Vencimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Vencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            Vencimento.DefaultCellStyle = dataGridViewCellStyle4;
            Vencimento.HeaderText = "Vencimento";
            Vencimento.Name = "Vencimento";
            // 
            // Valor
            // 
            Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Valor.DataPropertyName = "Valor";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            Valor.DefaultCellStyle = dataGridViewCellStyle5;
            Valor.HeaderText = "Valor";
            Valor.Name = "Valor";
            Valor.Resizable = DataGridViewTriState.False;
            Valor.SortMode = DataGridViewColumnSortMode.NotSortable;
            Valor.Width = 180;
            // 
            // ParcelasBindingSource
            // 
            ParcelasBindingSource.DataSource = typeof(DataTransfer.DTO.ParcelaDTO);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(3, 197);
            label1.Margin = new Padding(3, 7, 3, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 13);
            label1.TabIndex = 14;
            label1.Text = "Parcelas: *";
            // 
            // tbNumeroDeParcelas
            // 
            tbNumeroDeParcelas.AllowedDecimalPlaces = 0;
            tbNumeroDeParcelas.AllowGroupSeparator = false;
            tbNumeroDeParcelas.AllowNegative = false;
            tbNumeroDeParcelas.AllowSpace = false;
            tbNumeroDeParcelas.CustomFormat = null;
            tbNumeroDeParcelas.Location = new System.Drawing.Point(123, 193);
            tbNumeroDeParcelas.MaxLength = 3;
            tbNumeroDeParcelas.Name = "tbNumeroDeParcelas";
            tbNumeroDeParcelas.Size = new System.Drawing.Size(39, 21);
            tbNumeroDeParcelas.TabIndex = 15;
            tbNumeroDeParcelas.TextAlign = HorizontalAlignment.Center;
            // 
            // lbNomeDaEmpresa
            // 
            lbNomeDaEmpresa.AutoSize = true;
            lbNomeDaEmpresa.ForeColor = System.Drawing.Color.Black;
            lbNomeDaEmpresa.Location = new System.Drawing.Point(123, 34);
            lbNomeDaEmpresa.Margin = new Padding(3, 7, 3, 7);
            lbNomeDaEmpresa.Name = "lbNomeDaEmpresa";
            lbNomeDaEmpresa.Size = new System.Drawing.Size(96, 13);
            lbNomeDaEmpresa.TabIndex = 3;
            lbNomeDaEmpresa.Text = "lbNomeDaEmpresa";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left;
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(3, 34);
            label3.Margin = new Padding(3, 7, 3, 7);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 13);
            label3.TabIndex = 2;
            label3.Text = "Sacado:";
            // 
            // lbValorAutorizado
            // 
            lbValorAutorizado.AutoSize = true;
            lbValorAutorizado.ForeColor = System.Drawing.Color.Black;
            lbValorAutorizado.Location = new System.Drawing.Point(123, 88);
            lbValorAutorizado.Margin = new Padding(3, 7, 3, 7);
            lbValorAutorizado.Name = "lbValorAutorizado";
            lbValorAutorizado.Size = new System.Drawing.Size(91, 13);
            lbValorAutorizado.TabIndex = 7;
            lbValorAutorizado.Text = "lbValorAutorizado";
            // 
            // lbNomeDoFornecedor
            // 
            lbNomeDoFornecedor.AutoSize = true;
            lbNomeDoFornecedor.ForeColor = System.Drawing.Color.Black;
            lbNomeDoFornecedor.Location = new System.Drawing.Point(123, 61);
            lbNomeDoFornecedor.Margin = new Padding(3, 7, 3, 7);
            lbNomeDoFornecedor.Name = "lbNomeDoFornecedor";
            lbNomeDoFornecedor.Size = new System.Drawing.Size(110, 13);
            lbNomeDoFornecedor.TabIndex = 5;
            lbNomeDoFornecedor.Text = "lbNomeDoFornecedor";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left;
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(3, 61);
            label2.Margin = new Padding(3, 7, 3, 7);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 13);
            label2.TabIndex = 4;
            label2.Text = "Favorecido: ";
            // 
            // tbData
            // 
            tbData.Location = new System.Drawing.Point(123, 3);
            tbData.Name = "tbData";
            tbData.Size = new System.Drawing.Size(104, 21);
            tbData.TabIndex = 1;
            // 
            // panelExterno
            // 
            panelExterno.AutoSize = true;
            panelExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelExterno.ColumnCount = 1;
            panelExterno.ColumnStyles.Add(new ColumnStyle());
            panelExterno.Controls.Add(panelBotoes, 0, 1);
            panelExterno.Controls.Add(panelDados, 0, 0);
            panelExterno.Location = new System.Drawing.Point(0, 0);
            panelExterno.Name = "panelExterno";
            panelExterno.Padding = new Padding(6);
            panelExterno.RowCount = 2;
            panelExterno.RowStyles.Add(new RowStyle());
            panelExterno.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            panelExterno.Size = new System.Drawing.Size(656, 513);
            panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            panelBotoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelBotoes.Controls.Add(btCancelar);
            panelBotoes.Controls.Add(btSalvar);
            panelBotoes.FlowDirection = FlowDirection.RightToLeft;
            panelBotoes.Location = new System.Drawing.Point(6, 474);
            panelBotoes.Margin = new Padding(0);
            panelBotoes.Name = "panelBotoes";
            panelBotoes.Size = new System.Drawing.Size(644, 33);
            panelBotoes.TabIndex = 1;
            // 
            // panelDados
            // 
            panelDados.AutoSize = true;
            panelDados.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelDados.BackColor = System.Drawing.Color.White;
            panelDados.BorderStyle = BorderStyle.FixedSingle;
            panelDados.Controls.Add(panelInterno);
            panelDados.Location = new System.Drawing.Point(6, 6);
            panelDados.Margin = new Padding(0);
            panelDados.Name = "panelDados";
            panelDados.Padding = new Padding(10, 10, 7, 10);
            panelDados.Size = new System.Drawing.Size(644, 468);
            panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            panelInterno.AutoSize = true;
            panelInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelInterno.ColumnCount = 2;
            panelInterno.ColumnStyles.Add(new ColumnStyle());
            panelInterno.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            panelInterno.Controls.Add(tbNumeroDocumento, 1, 4);
            panelInterno.Controls.Add(label7, 0, 4);
            panelInterno.Controls.Add(panelParcelas, 0, 8);
            panelInterno.Controls.Add(cbFormaDeCobranca, 1, 6);
            panelInterno.Controls.Add(label4, 0, 9);
            panelInterno.Controls.Add(panelUnidadeDeNegocio, 1, 5);
            panelInterno.Controls.Add(lbFormaDeCobranca, 0, 6);
            panelInterno.Controls.Add(tbData, 1, 0);
            panelInterno.Controls.Add(tbNumeroDeParcelas, 1, 7);
            panelInterno.Controls.Add(label5, 0, 0);
            panelInterno.Controls.Add(label1, 0, 7);
            panelInterno.Controls.Add(lbUnidadeDeNegocio, 0, 5);
            panelInterno.Controls.Add(label3, 0, 1);
            panelInterno.Controls.Add(label2, 0, 2);
            panelInterno.Controls.Add(label6, 0, 3);
            panelInterno.Controls.Add(lbNomeDaEmpresa, 1, 1);
            panelInterno.Controls.Add(lbNomeDoFornecedor, 1, 2);
            panelInterno.Controls.Add(lbValorAutorizado, 1, 3);
            panelInterno.Controls.Add(tbObservacoes, 0, 10);
            panelInterno.Location = new System.Drawing.Point(10, 10);
            panelInterno.Name = "panelInterno";
            panelInterno.RowCount = 11;
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle());
            panelInterno.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            panelInterno.Size = new System.Drawing.Size(622, 443);
            panelInterno.TabIndex = 0;
            // 
            // tbNumeroDocumento
            // 
            tbNumeroDocumento.Location = new System.Drawing.Point(123, 111);
            tbNumeroDocumento.MaxLength = 50;
            tbNumeroDocumento.Name = "tbNumeroDocumento";
            tbNumeroDocumento.Size = new System.Drawing.Size(207, 21);
            tbNumeroDocumento.TabIndex = 9;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(3, 115);
            label7.Margin = new Padding(3, 7, 3, 7);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 13);
            label7.TabIndex = 8;
            label7.Text = "Documento:";
            // 
            // panelParcelas
            // 
            panelInterno.SetColumnSpan(panelParcelas, 2);
            panelParcelas.Controls.Add(lbValorTotalDasParcelas);
            panelParcelas.Controls.Add(gridParcelas);
            panelParcelas.Location = new System.Drawing.Point(0, 217);
            panelParcelas.Margin = new Padding(0);
            panelParcelas.Name = "panelParcelas";
            panelParcelas.Size = new System.Drawing.Size(619, 172);
            panelParcelas.TabIndex = 16;
            // 
            // lbValorTotalDasParcelas
            // 
            lbValorTotalDasParcelas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbValorTotalDasParcelas.BackColor = System.Drawing.SystemColors.Control;
            lbValorTotalDasParcelas.BorderStyle = BorderStyle.FixedSingle;
            lbValorTotalDasParcelas.Location = new System.Drawing.Point(516, 151);
            lbValorTotalDasParcelas.Margin = new Padding(3, 0, 0, 0);
            lbValorTotalDasParcelas.Name = "lbValorTotalDasParcelas";
            lbValorTotalDasParcelas.Size = new System.Drawing.Size(100, 21);
            lbValorTotalDasParcelas.TabIndex = 1;
            lbValorTotalDasParcelas.Text = "lbValorTotalDasParcelas";
            lbValorTotalDasParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelUnidadeDeNegocio
            // 
            panelUnidadeDeNegocio.AutoSize = true;
            panelUnidadeDeNegocio.Controls.Add(tbUnidadeDeNegocio);
            panelUnidadeDeNegocio.Controls.Add(btSelecionaUnidadeDeNegocio);
            panelUnidadeDeNegocio.Controls.Add(btLimpar);
            panelUnidadeDeNegocio.Location = new System.Drawing.Point(120, 135);
            panelUnidadeDeNegocio.Margin = new Padding(0);
            panelUnidadeDeNegocio.MinimumSize = new System.Drawing.Size(100, 27);
            panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            panelUnidadeDeNegocio.Size = new System.Drawing.Size(501, 28);
            panelUnidadeDeNegocio.TabIndex = 11;
            panelUnidadeDeNegocio.WrapContents = false;
            // 
            // AutorizacaoDePagamentoDeServicosView
            // 
            AcceptButton = btSalvar;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btCancelar;
            ClientSize = new System.Drawing.Size(656, 513);
            Controls.Add(panelExterno);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AutorizacaoDePagamentoDeServicosView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "054 - Autorização de pagamento de serviços";
            Load += view_Load;
            ((System.ComponentModel.ISupportInitialize)gridParcelas).EndInit();
            ((System.ComponentModel.ISupportInitialize)ParcelasBindingSource).EndInit();
            panelExterno.ResumeLayout(false);
            panelExterno.PerformLayout();
            panelBotoes.ResumeLayout(false);
            panelBotoes.PerformLayout();
            panelDados.ResumeLayout(false);
            panelDados.PerformLayout();
            panelInterno.ResumeLayout(false);
            panelInterno.PerformLayout();
            panelParcelas.ResumeLayout(false);
            panelUnidadeDeNegocio.ResumeLayout(false);
            panelUnidadeDeNegocio.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbValorAutorizado;
        private System.Windows.Forms.Label lbNomeDoFornecedor;
        private System.Windows.Forms.Label lbNomeDaEmpresa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private GRBase.components.NumericTextBox tbNumeroDeParcelas;
        private System.Windows.Forms.BindingSource ParcelasBindingSource;
        private System.Windows.Forms.DataGridView gridParcelas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbObservacoes;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionaUnidadeDeNegocio;
        private System.Windows.Forms.Button btLimpar;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private System.Windows.Forms.ComboBox cbFormaDeCobranca;
        private System.Windows.Forms.Label lbFormaDeCobranca;
        private GRBase.components.DateTextBox tbData;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.FlowLayoutPanel panelUnidadeDeNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.Panel panelParcelas;
        private System.Windows.Forms.Label lbValorTotalDasParcelas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbNumeroDocumento;
    }
}
