/*
 * Shows a fixed-size modal dialog for consolidating payable accounts, and hands all state and
 * rules to a ConsolidacaoDeContaAPagarViewModel, which receives this form as its view. The
 * constructor builds the controls and then the view model. On Load the combo lists are filled and
 * the controls are bound to view model properties. Button clicks only forward to the view model,
 * which can call back into SelecionaUnidadeDeNegocio to ask the user for a business unit.
 */
using IxsaVan.generico;
using IxsaVan.selecao;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Domain.entity;
using DataTransfer.DTO;

namespace PelvoVo.Views {

    public class ConsolidacaoDeContaAPagarView : GenericFormModal, IConsolidacaoDeContaAPagarView, IView {

        /// <summary>
        /// Created once in the constructor, after the controls exist; the bindings and click
        /// handlers all go through it.
        /// </summary>
        private readonly ConsolidacaoDeContaAPagarViewModel viewModel;

        /// <summary>
        /// Owns the tooltip, so Dispose releases it along with the form.
        /// </summary>
        private IContainer components;
        private Label lbUnidadeDeNegocio;
        private TextBox tbUnidadeDeNegocio;
        private Label label18;
        private DateTimePicker tbDataEmissao;
        private DateTimePicker tbDataVencimento;
        private RadioButton rbTitulo;
        private RadioButton rbPrevisao;
        private Label label17;
        private Label label5;
        private Label label4;
        private TextBox tbNumeroParcela;
        private TextBox tbNumeroDocumento;
        private Label label3;
        private Button btSelecionarUnidadeDeNegocio;
        private Button btLimparUnidadeDeNegocio;
        private ToolTip toolTip;
        private Label lbTotal;
        private Button btSalvar;
        private Button btCancelar;
        private Panel panelPrincipal;
        private TableLayoutPanel panelExterno;
        private FlowLayoutPanel panelUnidadeDeNegocio;
        private TableLayoutPanel panelLayout;
        private FlowLayoutPanel panelTipo;
        private FlowLayoutPanel panelBotoes;
        private Label lbRotuloTag1;
        private Label lbRotuloTag2;
        private ComboBox cbValorTag1;
        private ComboBox cbValorTag2;

        /// <summary>
        /// The form passes both arguments straight to the view model. Bindings are attached only at
        /// Load, by which time the view model already exists.
        /// </summary>
        public ConsolidacaoDeContaAPagarView(ContaAPagar conta, List<ContaAPagar> contasSelecionadas) {
            InitializeComponent();

            viewModel = new ConsolidacaoDeContaAPagarViewModel(this, conta, contasSelecionadas);
        }

        /// <summary>
        /// Must run before AtribuiDataBindings, as the Load handler does, so the SelectedItem
        /// bindings of the two combos find their lists already in place.
        /// </summary>
        public override void AtribuiDataSources() {
            cbValorTag1.DataSource = viewModel.ValoresDaTag1;
            cbValorTag2.DataSource = viewModel.ValoresDaTag2;
        }

        /// <summary>
        /// OnPropertyChanged writes each edit to the view model at once, not when focus leaves the
        /// control. lbTotal applies #,##0.00 under the current culture, so a Valor of 1234.5 shows
        /// as 1.234,50 under pt-BR. Each label shares its visibility flag with its control.
        /// </summary>
        public override void AtribuiDataBindings() {
            rbPrevisao.DataBindings.Add("Checked", viewModel, "IsPrevisao", true, DataSourceUpdateMode.OnPropertyChanged);
            rbTitulo.DataBindings.Add("Checked", viewModel, "IsTitulo", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDocumento.DataBindings.Add("Text", viewModel, "NumeroDocumento", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataVencimento.DataBindings.Add("Value", viewModel, "DataVencimento", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataEmissao.DataBindings.Add("Value", viewModel, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag1.DataBindings.Add("Text", viewModel, "RotuloDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag2.DataBindings.Add("Text", viewModel, "RotuloDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag1.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag2.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroParcela.DataBindings.Add("Text", viewModel, "NumeroParcela", true, DataSourceUpdateMode.OnPropertyChanged);
            tbUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "NomeDaUnidadeDeNegocio", true, DataSourceUpdateMode.OnPropertyChanged);
            lbTotal.DataBindings.Add("Text", viewModel, "Valor", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            lbUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "UnidadeDeNegocioVisivel");
            panelUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "UnidadeDeNegocioVisivel");
            lbRotuloTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            lbRotuloTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");
            cbValorTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            cbValorTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");
        }

        /// <summary>
        /// Blocks until the picker closes. Only an OK result returns the chosen unit; any other
        /// result returns null.
        /// </summary>
        public UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(List<UnidadeDeNegocioDTO> unidades) {
            FSelecionaUnidadeDeNegocio fSelecionaUnidadeDeNegocio = new FSelecionaUnidadeDeNegocio(unidades);
            fSelecionaUnidadeDeNegocio.Owner = this;
            fSelecionaUnidadeDeNegocio.ShowDialog();
            if (fSelecionaUnidadeDeNegocio.DialogResult == DialogResult.OK) {
                return fSelecionaUnidadeDeNegocio.UnidadeSelecionada;
            } else {
                return null;
            }
        }

        private void ConsolidacaoDeContaAPagarView_Load(object sender, System.EventArgs e) {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, System.EventArgs e) {
            viewModel.SelecionaUnidadeDeNegocio();
        }

        private void btLimparUnidadeDeNegocio_Click(object sender, System.EventArgs e) {
            viewModel.LimpaUnidadeDeNegocio();
        }

        /// <summary>
        /// Unlike btCancelar, this button sets no DialogResult, so whether the dialog closes
        /// depends on the view model.
        /// </summary>
        private void btSalvar_Click(object sender, System.EventArgs e) {
            viewModel.Salva();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The unit text box is disabled, so the user cannot type a name into it. The right-to-left
        /// flow panels place the first control added on the right. btCancelar is the CancelButton
        /// and has DialogResult.Cancel, so pressing Esc closes the dialog.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConsolidacaoDeContaAPagarView));
            lbTotal = new Label();
            btLimparUnidadeDeNegocio = new Button();
            btSelecionarUnidadeDeNegocio = new Button();
            lbUnidadeDeNegocio = new Label();
            tbUnidadeDeNegocio = new TextBox();
            label18 = new Label();
            tbDataEmissao = new DateTimePicker();
            tbDataVencimento = new DateTimePicker();
            rbTitulo = new RadioButton();
            rbPrevisao = new RadioButton();
            label17 = new Label();
            label5 = new Label();
            label4 = new Label();
            tbNumeroParcela = new TextBox();
            tbNumeroDocumento = new TextBox();
            label3 = new Label();
            toolTip = new ToolTip(components);
            btSalvar = new Button();
            btCancelar = new Button();
            panelPrincipal = new Panel();
            panelUnidadeDeNegocio = new FlowLayoutPanel();
            panelLayout = new TableLayoutPanel();
            panelTipo = new FlowLayoutPanel();
            panelExterno = new TableLayoutPanel();
            panelBotoes = new FlowLayoutPanel();
            lbRotuloTag1 = new Label();
            lbRotuloTag2 = new Label();
            cbValorTag1 = new ComboBox();
            cbValorTag2 = new ComboBox();
            panelPrincipal.SuspendLayout();
            panelUnidadeDeNegocio.SuspendLayout();
            panelLayout.SuspendLayout();
            panelTipo.SuspendLayout();
            panelExterno.SuspendLayout();
            panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTotal
            // 
            lbTotal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbTotal.ForeColor = Color.Black;
            lbTotal.Location = new Point(114, 178);
            lbTotal.Margin = new Padding(3);
            lbTotal.Name = "lbTotal";
            lbTotal.Size = new Size(96, 21);
            lbTotal.TabIndex = 12;
            lbTotal.Text = "0,00";
            lbTotal.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btLimparUnidadeDeNegocio
            // 
            btLimparUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            btLimparUnidadeDeNegocio.FlatStyle = FlatStyle.Flat;
            btLimparUnidadeDeNegocio.Image = ((Image)(resources.GetObject("btLimparUnidadeDeNegocio.Image")));
            btLimparUnidadeDeNegocio.Location = new Point(440, 3);
            btLimparUnidadeDeNegocio.Margin = new Padding(0, 3, 1, 0);
            btLimparUnidadeDeNegocio.Name = "btLimparUnidadeDeNegocio";
            btLimparUnidadeDeNegocio.Size = new Size(21, 21);
            btLimparUnidadeDeNegocio.TabIndex = 2;
            btLimparUnidadeDeNegocio.TabStop = false;
            toolTip.SetToolTip(btLimparUnidadeDeNegocio, "Limpar unidade de negócio");
            btLimparUnidadeDeNegocio.UseVisualStyleBackColor = true;
            btLimparUnidadeDeNegocio.Click += new System.EventHandler(btLimparUnidadeDeNegocio_Click);
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            btSelecionarUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            btSelecionarUnidadeDeNegocio.FlatStyle = FlatStyle.Flat;
            btSelecionarUnidadeDeNegocio.Image = ((Image)(resources.GetObject("btSelecionarUnidadeDeNegocio.Image")));
            btSelecionarUnidadeDeNegocio.Location = new Point(419, 3);
            btSelecionarUnidadeDeNegocio.Margin = new Padding(0, 3, 0, 0);
            btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            btSelecionarUnidadeDeNegocio.Size = new Size(21, 21);
            btSelecionarUnidadeDeNegocio.TabIndex = 1;
            toolTip.SetToolTip(btSelecionarUnidadeDeNegocio, "Selecionar unidade de negócio");
            btSelecionarUnidadeDeNegocio.UseVisualStyleBackColor = true;
            btSelecionarUnidadeDeNegocio.Click += new System.EventHandler(btSelecionarUnidadeDeNegocio_Click);
            // 
            // lbUnidadeDeNegocio
            // 
            lbUnidadeDeNegocio.Anchor = AnchorStyles.Left;
            lbUnidadeDeNegocio.AutoSize = true;
            lbUnidadeDeNegocio.ForeColor = Color.Black;
            lbUnidadeDeNegocio.Location = new Point(3, 74);
            lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            lbUnidadeDeNegocio.Size = new Size(105, 13);
            lbUnidadeDeNegocio.TabIndex = 3;
            lbUnidadeDeNegocio.Text = "Unidade de negócio:";
            // 
            // tbUnidadeDeNegocio
            // 
            tbUnidadeDeNegocio.CharacterCasing = CharacterCasing.Upper;
            tbUnidadeDeNegocio.Enabled = false;
            tbUnidadeDeNegocio.Location = new Point(3, 3);
            tbUnidadeDeNegocio.MaxLength = 40;
            tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            tbUnidadeDeNegocio.Size = new Size(413, 21);
            tbUnidadeDeNegocio.TabIndex = 0;
            tbUnidadeDeNegocio.Text = " ";
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Left;
            label18.AutoSize = true;
            label18.ForeColor = Color.Black;
            label18.Location = new Point(3, 101);
            label18.Name = "label18";
            label18.Size = new Size(84, 13);
            label18.TabIndex = 5;
            label18.Text = "Data emissão: *";
            // 
            // tbDataEmissao
            // 
            tbDataEmissao.CustomFormat = "dd/MM/yyyy";
            tbDataEmissao.Format = DateTimePickerFormat.Custom;
            tbDataEmissao.Location = new Point(114, 97);
            tbDataEmissao.Name = "tbDataEmissao";
            tbDataEmissao.Size = new Size(96, 21);
            tbDataEmissao.TabIndex = 6;
            // 
            // tbDataVencimento
            // 
            tbDataVencimento.CustomFormat = "dd/MM/yyyy";
            tbDataVencimento.Format = DateTimePickerFormat.Custom;
            tbDataVencimento.Location = new Point(114, 124);
            tbDataVencimento.Name = "tbDataVencimento";
            tbDataVencimento.Size = new Size(96, 21);
            tbDataVencimento.TabIndex = 8;
            // 
            // rbTitulo
            // 
            rbTitulo.AutoSize = true;
            rbTitulo.ForeColor = Color.Black;
            rbTitulo.Location = new Point(336, 3);
            rbTitulo.Name = "rbTitulo";
            rbTitulo.Size = new Size(51, 17);
            rbTitulo.TabIndex = 0;
            rbTitulo.Text = "Título";
            rbTitulo.UseVisualStyleBackColor = true;
            // 
            // rbPrevisao
            // 
            rbPrevisao.AutoSize = true;
            rbPrevisao.ForeColor = Color.Black;
            rbPrevisao.Location = new Point(393, 3);
            rbPrevisao.Name = "rbPrevisao";
            rbPrevisao.Size = new Size(66, 17);
            rbPrevisao.TabIndex = 1;
            rbPrevisao.Text = "Previsão";
            rbPrevisao.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Left;
            label17.AutoSize = true;
            label17.ForeColor = Color.Black;
            label17.Location = new Point(3, 155);
            label17.Name = "label17";
            label17.Size = new Size(46, 13);
            label17.TabIndex = 9;
            label17.Text = "Parcela:";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Left;
            label5.AutoSize = true;
            label5.ForeColor = Color.Black;
            label5.Location = new Point(3, 182);
            label5.Name = "label5";
            label5.Size = new Size(44, 13);
            label5.TabIndex = 11;
            label5.Text = "Valor: *";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Left;
            label4.AutoSize = true;
            label4.ForeColor = Color.Black;
            label4.Location = new Point(3, 128);
            label4.Name = "label4";
            label4.Size = new Size(75, 13);
            label4.TabIndex = 7;
            label4.Text = "Vencimento: *";
            // 
            // tbNumeroParcela
            // 
            tbNumeroParcela.Location = new Point(114, 151);
            tbNumeroParcela.MaxLength = 10;
            tbNumeroParcela.Name = "tbNumeroParcela";
            tbNumeroParcela.Size = new Size(96, 21);
            tbNumeroParcela.TabIndex = 10;
            // 
            // tbNumeroDocumento
            // 
            tbNumeroDocumento.Location = new Point(114, 43);
            tbNumeroDocumento.MaxLength = 30;
            tbNumeroDocumento.Name = "tbNumeroDocumento";
            tbNumeroDocumento.Size = new Size(207, 21);
            tbNumeroDocumento.TabIndex = 2;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left;
            label3.AutoSize = true;
            label3.ForeColor = Color.Black;
            label3.Location = new Point(3, 47);
            label3.Name = "label3";
            label3.Size = new Size(65, 13);
            label3.TabIndex = 1;
            label3.Text = "Documento:";
            // 
            // btSalvar
            // 
            btSalvar.Location = new Point(431, 10);
            btSalvar.Margin = new Padding(3, 10, 3, 0);
            btSalvar.Name = "btSalvar";
            btSalvar.Size = new Size(74, 23);
            btSalvar.TabIndex = 0;
            btSalvar.Text = "Salvar";
            btSalvar.UseVisualStyleBackColor = true;
            btSalvar.Click += new System.EventHandler(btSalvar_Click);
            // 
            // btCancelar
            // 
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.Location = new Point(511, 10);
            btCancelar.Margin = new Padding(3, 10, 0, 0);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new Size(74, 23);
            btCancelar.TabIndex = 1;
            btCancelar.Text = "Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            // 
            // panelPrincipal
            // 
            panelPrincipal.AutoSize = true;
            panelPrincipal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelPrincipal.BackColor = Color.White;
            panelPrincipal.BorderStyle = BorderStyle.FixedSingle;
            panelPrincipal.Controls.Add(panelLayout);
            panelPrincipal.Location = new Point(10, 10);
            panelPrincipal.Margin = new Padding(0);
            panelPrincipal.Name = "panelPrincipal";
            panelPrincipal.Padding = new Padding(5);
            panelPrincipal.Size = new Size(585, 268);
            panelPrincipal.TabIndex = 0;
            // 
            // panelUnidadeDeNegocio
            // 
            panelUnidadeDeNegocio.AutoSize = true;
            panelUnidadeDeNegocio.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelUnidadeDeNegocio.Controls.Add(tbUnidadeDeNegocio);
            panelUnidadeDeNegocio.Controls.Add(btSelecionarUnidadeDeNegocio);
            panelUnidadeDeNegocio.Controls.Add(btLimparUnidadeDeNegocio);
            panelUnidadeDeNegocio.Location = new Point(111, 67);
            panelUnidadeDeNegocio.Margin = new Padding(0);
            panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            panelUnidadeDeNegocio.Size = new Size(462, 27);
            panelUnidadeDeNegocio.TabIndex = 4;
            // 
            // panelLayout
            // 
            panelLayout.AutoSize = true;
            panelLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelLayout.ColumnCount = 2;
            panelLayout.ColumnStyles.Add(new ColumnStyle());
            panelLayout.ColumnStyles.Add(new ColumnStyle());
            panelLayout.Controls.Add(cbValorTag2, 1, 8);
            panelLayout.Controls.Add(cbValorTag1, 1, 7);
            panelLayout.Controls.Add(lbRotuloTag2, 0, 8);
            panelLayout.Controls.Add(lbRotuloTag1, 0, 7);
            panelLayout.Controls.Add(lbTotal, 1, 6);
            panelLayout.Controls.Add(panelTipo, 1, 0);
            panelLayout.Controls.Add(lbUnidadeDeNegocio, 0, 2);
            panelLayout.Controls.Add(label5, 0, 6);
            panelLayout.Controls.Add(tbNumeroParcela, 1, 5);
            panelLayout.Controls.Add(label3, 0, 1);
            panelLayout.Controls.Add(label4, 0, 4);
            panelLayout.Controls.Add(tbDataEmissao, 1, 3);
            panelLayout.Controls.Add(label17, 0, 5);
            panelLayout.Controls.Add(panelUnidadeDeNegocio, 1, 2);
            panelLayout.Controls.Add(tbDataVencimento, 1, 4);
            panelLayout.Controls.Add(label18, 0, 3);
            panelLayout.Controls.Add(tbNumeroDocumento, 1, 1);
            panelLayout.Location = new Point(5, 5);
            panelLayout.Margin = new Padding(0);
            panelLayout.Name = "panelLayout";
            panelLayout.RowCount = 9;
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.RowStyles.Add(new RowStyle());
            panelLayout.Size = new Size(573, 256);
            panelLayout.TabIndex = 0;
            // 
            // panelTipo
            // 
            panelTipo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelTipo.Controls.Add(rbPrevisao);
            panelTipo.Controls.Add(rbTitulo);
            panelTipo.FlowDirection = FlowDirection.RightToLeft;
            panelTipo.Location = new Point(111, 0);
            panelTipo.Margin = new Padding(0);
            panelTipo.Name = "panelTipo";
            panelTipo.Size = new Size(462, 40);
            panelTipo.TabIndex = 0;
            // 
            // panelExterno
            // 
            panelExterno.AutoSize = true;
            panelExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelExterno.ColumnCount = 1;
            panelExterno.ColumnStyles.Add(new ColumnStyle());
            panelExterno.Controls.Add(panelPrincipal, 0, 0);
            panelExterno.Controls.Add(panelBotoes, 0, 1);
            panelExterno.Location = new Point(0, 0);
            panelExterno.Margin = new Padding(0);
            panelExterno.Name = "panelExterno";
            panelExterno.Padding = new Padding(10);
            panelExterno.RowCount = 2;
            panelExterno.RowStyles.Add(new RowStyle());
            panelExterno.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            panelExterno.Size = new Size(605, 321);
            panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            panelBotoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelBotoes.AutoSize = true;
            panelBotoes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelBotoes.Controls.Add(btCancelar);
            panelBotoes.Controls.Add(btSalvar);
            panelBotoes.FlowDirection = FlowDirection.RightToLeft;
            panelBotoes.Location = new Point(10, 278);
            panelBotoes.Margin = new Padding(0);
            panelBotoes.Name = "panelBotoes";
            panelBotoes.Size = new Size(585, 33);
            panelBotoes.TabIndex = 1;
            // 
            // lbRotuloTag1
            // 
            lbRotuloTag1.Anchor = AnchorStyles.Left;
            lbRotuloTag1.AutoSize = true;
            lbRotuloTag1.Location = new Point(3, 209);
            lbRotuloTag1.Name = "lbRotuloTag1";
            lbRotuloTag1.Size = new Size(70, 13);
            lbRotuloTag1.TabIndex = 19;
            lbRotuloTag1.Text = "lbRotuloTag1";
            // 
            // lbRotuloTag2
            // 
            lbRotuloTag2.Anchor = AnchorStyles.Left;
            lbRotuloTag2.AutoSize = true;
            lbRotuloTag2.Location = new Point(3, 236);
            lbRotuloTag2.Name = "lbRotuloTag2";
            lbRotuloTag2.Size = new Size(70, 13);
            lbRotuloTag2.TabIndex = 21;
            lbRotuloTag2.Text = "lbRotuloTag2";
            // 
            // cbValorTag1
            // 
            cbValorTag1.DisplayMember = "ValorDaTag1";
            cbValorTag1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbValorTag1.FormattingEnabled = true;
            cbValorTag1.Location = new Point(114, 205);
            cbValorTag1.Margin = new Padding(3, 3, 20, 3);
            cbValorTag1.Name = "cbValorTag1";
            cbValorTag1.Size = new Size(150, 21);
            cbValorTag1.TabIndex = 20;
            cbValorTag1.ValueMember = "ValorDaTag1";
            // 
            // cbValorTag2
            // 
            cbValorTag2.DisplayMember = "ValorDaTag2";
            cbValorTag2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbValorTag2.FormattingEnabled = true;
            cbValorTag2.Location = new Point(114, 232);
            cbValorTag2.Name = "cbValorTag2";
            cbValorTag2.Size = new Size(150, 21);
            cbValorTag2.TabIndex = 22;
            cbValorTag2.ValueMember = "ValorDaTag2";
            // 
            // ConsolidacaoDeContaAPagarView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = btCancelar;
            this.ClientSize = new Size(605, 321);
            this.Controls.Add(panelExterno);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsolidacaoDeContaAPagarView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "019 - Consolidação de contas a pagar";
            this.Load += new System.EventHandler(ConsolidacaoDeContaAPagarView_Load);
            panelPrincipal.ResumeLayout(false);
            panelPrincipal.PerformLayout();
            panelUnidadeDeNegocio.ResumeLayout(false);
            panelUnidadeDeNegocio.PerformLayout();
            panelLayout.ResumeLayout(false);
            panelLayout.PerformLayout();
            panelTipo.ResumeLayout(false);
            panelTipo.PerformLayout();
            panelExterno.ResumeLayout(false);
            panelExterno.PerformLayout();
            panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
