/*
 * Modal WinForms dialog for entering or viewing an advance to a supplier, in cash or in fuel. The
 * constructor builds the controls and then creates the view model, passing this form as its view.
 * On Load the form fills the combo lists, binds each field to a view-model property, and switches
 * to read-only mode when the view model asks for it. Button handlers only forward to the view
 * model or its ClassificacaoVM, whose property changes reach the screen back through the bindings.
 * The view model can also call SelecionaOrdemDeCompra through the view interface to open a WPF
 * picker owned by this form.
 */
using DataTransfer.DTO;
using Domain.entity;
using IxsaVan.components;
using IxsaVan.generico;
using PelvoVo.Interfaces;
using PelvoVo.Properties;
using PelvoVo.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Interop;

namespace PelvoVo.Views
{
    /// <summary>
    /// Tela de lançamentos de adiantamentos a fornecedor.
    /// </summary>
    public class AdiantamentoAFornecedorView : GenericFormModal, IAdiantamentoAFornecedorView
    {
        /// <summary>
        /// Created once in the constructor. Every binding, list and button action goes through this
        /// object, so it must exist before view_Load runs.
        /// </summary>
        private readonly AdiantamentoAFornecedorViewModel viewModel;

        /// <summary>
        /// Owns the tool tip and the binding source, so both are released together in Dispose.
        /// </summary>
        private IContainer components;
        private ComboBox cbLocalDeAbastecimento;
        private Label lbData;
        private Button btCancelar;
        private Button btSalvar;
        private Label lbQuantidade;
        private Label lbNumeroDocumento;
        private ToolTip toolTip;
        private TextBox tbNumeroDocumento;
        private Label lbLocalDeAbastecimento;
        private Label lbTipo;
        private NumericTextBox tbQuantidade;
        private Label lbAnoAgricola;
        private ComboBox cbAnoAgricola;
        private BindingSource bindingSource;
        private Label lbAutoria;
        private Panel panelBotoes;
        private TextBox tbHistorico;
        private Label lbHistorico;
        private NumericTextBox tbValor;
        private Label lbValor;
        private Label lbContaCorrente;
        private ComboBox cbContaCorrente;
        private NumericTextBox tbPrecoUnitario;
        private Label lbPrecoUnitario;
        private ComboBox cbItemDeEstoque;
        private Label lbItemDeEstoque;
        private Label lbUnidadeMae;
        private ComboBox cbUnidadeMae;
        private TableLayoutPanel panelLayoutInterno;
        private TableLayoutPanel panelLayoutExterno;
        private Panel panelDados;
        private DateTextBox tbData;
        private ComboBox cbTipo;
        private Label lbContaContabil;
        private Label lbCentroDeCustos;
        private Label lbUnidadeDeNegocio;
        private Button btDividir;
        private Button btSelecionarContaContabil;
        private TextBox tbContaContabil;
        private Button btSelecionarCentroDeCustos;
        private TextBox tbCentroDeCustos;
        private Button btSelecionarUnidadeDeNegocio;
        private TextBox tbUnidadeDeNegocio;
        private FlowLayoutPanel panelUnidadeDeNegocio;
        private FlowLayoutPanel panelContaContabil;
        private FlowLayoutPanel panelCentroDeCustos;
        private Label lbImovelRural;
        private Panel panelImovelRural;
        private PictureBox btDesvincularImovelRural;
        private Button btSelecionarImovelRural;
        private TextBox tbImovelRural;
        private FlowLayoutPanel panelHistorico;
        private Button btGerarHistorico;
        private Label lbOrdemDeCompra;
        private TextBox tbDescricaoDaOrdemDeCompra;
        private Button btVincularOrdemDeCompra;
        private Panel panelOrdemDeCompra;
        private PictureBox btDesvincularOrdemDeCompra;

        public AdiantamentoAFornecedorView(AdiantamentoAFornecedorDTO adiantamento,
            ContaDeAdiantamentoDTO conta, bool isModoConsulta)
        {
            // Controls are created first, so every control field is already assigned by the time
            // the view model receives this view.
            InitializeComponent();

            viewModel = new AdiantamentoAFornecedorViewModel(this, adiantamento, conta, isModoConsulta);
        }

        #region Implementações de GenericForm

        /// <summary>
        /// Atribui os DataSources dos componentes que exibem lista de valores.
        /// </summary>
        public override void AtribuiDataSources()
        {
            // Runs before AtribuiDataBindings. Combos bound on SelectedValue use ValueMember "Id",
            // so a bound Id can only pick an item once the list is in place.
            cbTipo.DataSource = viewModel.Tipos;
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbLocalDeAbastecimento.DataSource = viewModel.LocaisDeArmazenagem;
            cbItemDeEstoque.DataSource = viewModel.Combustiveis;
            cbContaCorrente.DataSource = viewModel.ContasCorrentes;
            cbUnidadeMae.DataSource = viewModel.UnidadesMae;
        }

        /// <summary>
        /// Atribui os valores a serem exibidos no formulário.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            // Binds SelectedItem rather than SelectedValue because cbTipo has no ValueMember.
            // cbTipo_SelectedIndexChanged pushes the choice to the view model straight away.
            cbTipo.DataBindings.Add("SelectedItem",
                viewModel, "Tipo", true, DataSourceUpdateMode.OnPropertyChanged);

            // Binds the inner TextBox of the date control, so the view model receives the typed
            // text through normal formatting and parsing.
            tbData.TextBox.DataBindings.Add("Text",
                viewModel, "Data", true, DataSourceUpdateMode.OnPropertyChanged);

            cbAnoAgricola.DataBindings.Add("SelectedValue",
                viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);

            tbNumeroDocumento.DataBindings.Add("Text",
                viewModel, "NumeroDocumento", true, DataSourceUpdateMode.OnPropertyChanged);

            cbLocalDeAbastecimento.DataBindings.Add("SelectedValue",
                viewModel, "IdLocalDeArmazenagem", true, DataSourceUpdateMode.OnPropertyChanged);

            cbItemDeEstoque.DataBindings.Add("SelectedValue",
                viewModel, "IdItemDeEstoque", true, DataSourceUpdateMode.OnPropertyChanged);

            // With FormattingEnabled the custom format applies when a value is shown. For example,
            // 1234.5 appears with a group separator and one decimal (1,234.5 with English
            // separators), and 1234 appears with no decimals.
            tbQuantidade.DataBindings.Add("Text",
                viewModel, "Quantidade", true, DataSourceUpdateMode.OnPropertyChanged,
                0, "###,##0.##");

            // The format keeps at least two and at most four decimals: 5.1 shows as 5.10 and 5.123
            // as 5.123, matching AllowedDecimalPlaces = 4.
            tbPrecoUnitario.DataBindings.Add("Text",
                viewModel, "PrecoUnitario", true, DataSourceUpdateMode.OnPropertyChanged,
                0, "###,##0.00##");

            // Always shows two decimals, so 0 shows as 0.00.
            tbValor.DataBindings.Add("Text",
                viewModel, "Valor", true, DataSourceUpdateMode.OnPropertyChanged,
                0, "###,##0.00");

            tbHistorico.DataBindings.Add("Text",
                viewModel, "Historico", true, DataSourceUpdateMode.OnPropertyChanged);

            cbContaCorrente.DataBindings.Add("SelectedValue",
                viewModel, "IdContaCorrente", true, DataSourceUpdateMode.OnPropertyChanged);

            cbUnidadeMae.DataBindings.Add("SelectedValue",
                viewModel, "IdUnidadeDeNegocio", true, DataSourceUpdateMode.OnPropertyChanged);

            // These use the default update mode, and their text boxes are disabled. They only
            // display descriptions that the selection buttons change through ClassificacaoVM.
            tbContaContabil.DataBindings.Add("Text",
                viewModel.ClassificacaoVM, "DescricaoDaContaContabil");

            tbCentroDeCustos.DataBindings.Add("Text",
                viewModel.ClassificacaoVM, "DescricaoDoCentroDeCustos");

            tbUnidadeDeNegocio.DataBindings.Add("Text",
                viewModel.ClassificacaoVM, "DescricaoDaUnidadeDeNegocio");

            // Same pattern: disabled boxes filled from view-model descriptions and changed only by
            // the select, link and unlink controls.
            tbImovelRural.DataBindings.Add("Text",
                viewModel, "DescricaoDoImovelRural");

            // The caption comes from the view model and replaces the designer text "Imóvel: ".
            lbImovelRural.DataBindings.Add("Text",
                viewModel, "RotuloImovelRural");

            lbOrdemDeCompra.DataBindings.Add("Text",
                viewModel, "RotuloOrdemDeCompra");

            tbDescricaoDaOrdemDeCompra.DataBindings.Add("Text",
                viewModel, "DescricaoDaOrdemDeCompra");

            lbAutoria.DataBindings.Add("Text", viewModel, "Autoria");

            // The bank-account row is visible while the view model reports a cash advance.
            lbContaCorrente.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmDinheiro");
            cbContaCorrente.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmDinheiro");

            // The storage place, fuel item, quantity and unit price rows follow one flag, so they
            // show or hide together.
            lbLocalDeAbastecimento.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            cbLocalDeAbastecimento.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            lbItemDeEstoque.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            cbItemDeEstoque.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            lbQuantidade.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            tbQuantidade.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            lbPrecoUnitario.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");
            tbPrecoUnitario.DataBindings.Add("Visible", viewModel, "IsAdiantamentoEmCombustivel");

            // These visibility flags come from two objects: the business-unit combo follows the
            // main view model, while the cost-centre and business-unit panels follow
            // ClassificacaoVM.
            lbUnidadeMae.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocio1Visivel");
            cbUnidadeMae.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocio1Visivel");

            lbContaContabil.DataBindings.Add("Visible", viewModel, "IsContaContabilVisivel");
            panelContaContabil.DataBindings.Add("Visible", viewModel, "IsContaContabilVisivel");
            lbCentroDeCustos.DataBindings.Add("Visible", viewModel.ClassificacaoVM, "IsCentroDeCustosVisivel");
            panelCentroDeCustos.DataBindings.Add("Visible", viewModel.ClassificacaoVM, "IsCentroDeCustosVisivel");
            lbUnidadeDeNegocio.DataBindings.Add("Visible", viewModel.ClassificacaoVM, "IsUnidadeDeNegocioVisivel");
            panelUnidadeDeNegocio.DataBindings.Add("Visible", viewModel.ClassificacaoVM, "IsUnidadeDeNegocioVisivel");
            lbImovelRural.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");
            panelImovelRural.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");

            lbAutoria.DataBindings.Add("Visible", viewModel, "IsAutoriaVisivel");

            // The type can be changed only while the view model reports an insert.
            cbTipo.DataBindings.Add("Enabled", viewModel, "IsInclusao");
        }

        /// <summary>
        /// Configura tela para o modo de consulta.
        /// </summary>
        public override void AplicaModoConsulta()
        {
            // btCancelar keeps DialogResult.Cancel, so after the relabel it still closes the
            // dialog.
            btSalvar.Visible = false;
            btCancelar.Text = "Fechar";
        }

        #endregion

        #region Implementações da API

        public OrdensDeComprasDTO.OrdemDTO SelecionaOrdemDeCompra(OrdensDeComprasDTO ordensDeCompras)
        {
            // The picker is a WPF window, so its owner is set through WindowInteropHelper using
            // this form's Win32 handle. This keeps the picker above the form while it is modal.
            var seleciona = new IxsaVan.selecao.Views.SelecaoDeOrdemDeCompraView(ordensDeCompras);
            new WindowInteropHelper(seleciona).Owner = Handle;
            var resultado = seleciona.ShowDialog();

            // ShowDialog returns bool?. A false result becomes true after negation and returns
            // null, and a null result falls back to true and also returns null. Only an explicit
            // true returns the selected order.
            if (!resultado ?? true)
                return null;

            return seleciona.OrdemSelecionada;
        }

        #endregion

        #region Tratamento de eventos dos componentes gráficos

        private void view_Load(object sender, EventArgs e)
        {
            // Order matters: lists, then bindings, then read-only mode. Binding before the lists
            // exist would leave the SelectedValue combos without a selected item.
            AtribuiDataSources();
            AtribuiDataBindings();
            if (viewModel.IsModoConsulta)
                AplicaModoConsulta();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // btSalvar has no DialogResult, so this handler does not close the form. Validation,
            // saving and any closing are left to the view model.
            viewModel.Salva();
        }

        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assigning cbTipo.DataSource raises this event before any binding exists, and the
            // guard avoids indexing a missing binding then. ComboBox has no SelectedItemChanged
            // event, so the explicit WriteValue is what makes the new type reach the view model,
            // and with it the visibility flags, at once.
            if (cbTipo.DataBindings.Count > 0)
                cbTipo.DataBindings["SelectedItem"].WriteValue();
        }

        /// <summary>
        /// The chart-of-accounts, split, cost-centre and business-unit actions belong to
        /// ClassificacaoVM, whose description properties refresh the disabled boxes above.
        /// </summary>
        private void btSelecionarContaContabil_Click(object sender, EventArgs e)
        {
            viewModel.ClassificacaoVM.SelecionaContaContabil();
        }

        private void btDividir_Click(object sender, EventArgs e)
        {
            viewModel.ClassificacaoVM.Distribui();
        }

        private void btSelecionarCentroDeCustos_Click(object sender, EventArgs e)
        {
            viewModel.ClassificacaoVM.SelecionaCentroDeCustos();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            viewModel.ClassificacaoVM.SelecionaUnidadeDeNegocio();
        }

        /// <summary>
        /// Selecting and unlinking the rural property go to the main view model, which owns
        /// DescricaoDoImovelRural.
        /// </summary>
        private void btSelecionarImovelRural_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaImovelRural();
        }

        private void btDesvincularImovelRural_Click(object sender, EventArgs e)
        {
            viewModel.DesvinculaImovelRural();
        }

        private void btGerarHistorico_Click(object sender, EventArgs e)
        {
            viewModel.GeraHistorico();
        }

        /// <summary>
        /// Linking and unlinking the purchase order are likewise delegated. The description box
        /// only reflects DescricaoDaOrdemDeCompra.
        /// </summary>
        private void btVincularOrdemDeCompra_Click(object sender, EventArgs e)
        {
            viewModel.VinculaOrdemDeCompra();
        }

        private void btDesvincularOrdemDeCompra_Click(object sender, EventArgs e)
        {
            viewModel.DesvinculaOrdemDeCompra();
        }

        #endregion

        #region Código gerado pelo designer

        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the tool tip and binding source before the base form
            // disposes its controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the fields out in a 2-column, 20-row table, with labels in column 0 and editors in
        /// column 1. Enter triggers btSalvar and Esc triggers btCancelar. The Load event is wired
        /// to view_Load, which is what starts the data-source and binding setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdiantamentoAFornecedorView));
            toolTip = new ToolTip(components);
            btSelecionarContaContabil = new Button();
            btSelecionarCentroDeCustos = new Button();
            btSelecionarUnidadeDeNegocio = new Button();
            btSelecionarImovelRural = new Button();
            btGerarHistorico = new Button();
            btVincularOrdemDeCompra = new Button();
            btDesvincularOrdemDeCompra = new PictureBox();
            btSalvar = new Button();
            btCancelar = new Button();
            tbNumeroDocumento = new TextBox();
            lbNumeroDocumento = new Label();
            lbQuantidade = new Label();
            cbLocalDeAbastecimento = new ComboBox();
            lbData = new Label();
            lbAnoAgricola = new Label();
            cbAnoAgricola = new ComboBox();
            tbQuantidade = new NumericTextBox();
            lbTipo = new Label();
            lbLocalDeAbastecimento = new Label();
            lbAutoria = new Label();
            panelBotoes = new Panel();
            lbUnidadeMae = new Label();
            cbUnidadeMae = new ComboBox();
            lbContaCorrente = new Label();
            cbContaCorrente = new ComboBox();
            tbHistorico = new TextBox();
            lbHistorico = new Label();
            tbValor = new NumericTextBox();
            lbValor = new Label();
            cbItemDeEstoque = new ComboBox();
            lbItemDeEstoque = new Label();
            tbPrecoUnitario = new NumericTextBox();
            lbPrecoUnitario = new Label();
            panelLayoutExterno = new TableLayoutPanel();
            panelDados = new Panel();
            panelLayoutInterno = new TableLayoutPanel();
            panelOrdemDeCompra = new Panel();
            tbDescricaoDaOrdemDeCompra = new TextBox();
            lbOrdemDeCompra = new Label();
            panelHistorico = new FlowLayoutPanel();
            panelImovelRural = new Panel();
            btDesvincularImovelRural = new PictureBox();
            tbImovelRural = new TextBox();
            lbImovelRural = new Label();
            panelUnidadeDeNegocio = new FlowLayoutPanel();
            tbUnidadeDeNegocio = new TextBox();
            panelContaContabil = new FlowLayoutPanel();
            tbContaContabil = new TextBox();
            btDividir = new Button();
            panelCentroDeCustos = new FlowLayoutPanel();
            tbCentroDeCustos = new TextBox();
            lbUnidadeDeNegocio = new Label();
            lbCentroDeCustos = new Label();
            lbContaContabil = new Label();
            cbTipo = new ComboBox();
            tbData = new DateTextBox();
            bindingSource = new BindingSource(components);
            ((ISupportInitialize)btDesvincularOrdemDeCompra).BeginInit();
            panelBotoes.SuspendLayout();
            panelLayoutExterno.SuspendLayout();
            panelDados.SuspendLayout();
            panelLayoutInterno.SuspendLayout();
            panelOrdemDeCompra.SuspendLayout();
            panelHistorico.SuspendLayout();
            panelImovelRural.SuspendLayout();
            ((ISupportInitialize)btDesvincularImovelRural).BeginInit();
            panelUnidadeDeNegocio.SuspendLayout();
            panelContaContabil.SuspendLayout();
            panelCentroDeCustos.SuspendLayout();
            ((ISupportInitialize)bindingSource).BeginInit();
            SuspendLayout();
            // 
            // btSelecionarContaContabil
            // 
            btSelecionarContaContabil.Anchor = AnchorStyles.Left;
            btSelecionarContaContabil.AutoSize = true;
            btSelecionarContaContabil.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSelecionarContaContabil.FlatAppearance.BorderSize = 0;
            btSelecionarContaContabil.Location = new System.Drawing.Point(546, 3);
            btSelecionarContaContabil.Margin = new Padding(2, 3, 3, 3);
            btSelecionarContaContabil.Name = "btSelecionarContaContabil";
            btSelecionarContaContabil.Size = new System.Drawing.Size(29, 23);
            btSelecionarContaContabil.TabIndex = 1;
            btSelecionarContaContabil.Text = "...";
            toolTip.SetToolTip(btSelecionarContaContabil, "Selecionar");
            btSelecionarContaContabil.UseVisualStyleBackColor = true;
            btSelecionarContaContabil.Click += new EventHandler(btSelecionarContaContabil_Click);
            // 
            // btSelecionarCentroDeCustos
            // 
            btSelecionarCentroDeCustos.Anchor = AnchorStyles.Left;
            btSelecionarCentroDeCustos.AutoSize = true;
            btSelecionarCentroDeCustos.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSelecionarCentroDeCustos.FlatAppearance.BorderSize = 0;
            btSelecionarCentroDeCustos.Location = new System.Drawing.Point(611, 3);
            btSelecionarCentroDeCustos.Margin = new Padding(1, 3, 1, 3);
            btSelecionarCentroDeCustos.Name = "btSelecionarCentroDeCustos";
            btSelecionarCentroDeCustos.Size = new System.Drawing.Size(29, 23);
            btSelecionarCentroDeCustos.TabIndex = 1;
            btSelecionarCentroDeCustos.Text = "...";
            toolTip.SetToolTip(btSelecionarCentroDeCustos, "Selecionar");
            btSelecionarCentroDeCustos.UseVisualStyleBackColor = true;
            btSelecionarCentroDeCustos.Click += new EventHandler(btSelecionarCentroDeCustos_Click);
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            btSelecionarUnidadeDeNegocio.Anchor = AnchorStyles.Left;
            btSelecionarUnidadeDeNegocio.AutoSize = true;
            btSelecionarUnidadeDeNegocio.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSelecionarUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(611, 3);
            btSelecionarUnidadeDeNegocio.Margin = new Padding(1, 3, 1, 3);
            btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            btSelecionarUnidadeDeNegocio.Size = new System.Drawing.Size(29, 23);
            btSelecionarUnidadeDeNegocio.TabIndex = 1;
            btSelecionarUnidadeDeNegocio.Text = "...";
            toolTip.SetToolTip(btSelecionarUnidadeDeNegocio, "Selecionar");
            btSelecionarUnidadeDeNegocio.UseVisualStyleBackColor = true;
            btSelecionarUnidadeDeNegocio.Click += new EventHandler(btSelecionarUnidadeDeNegocio_Click);
            // 
            // btSelecionarImovelRural
            // 
            btSelecionarImovelRural.AutoSize = true;
            btSelecionarImovelRural.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSelecionarImovelRural.FlatAppearance.BorderSize = 0;
            btSelecionarImovelRural.Location = new System.Drawing.Point(612, 2);
            btSelecionarImovelRural.Margin = new Padding(1, 3, 1, 3);
            btSelecionarImovelRural.Name = "btSelecionarImovelRural";
            btSelecionarImovelRural.Size = new System.Drawing.Size(29, 23);
            btSelecionarImovelRural.TabIndex = 1;
            btSelecionarImovelRural.Text = "...";
            toolTip.SetToolTip(btSelecionarImovelRural, "Selecionar");
            btSelecionarImovelRural.UseVisualStyleBackColor = true;
            btSelecionarImovelRural.Click += new EventHandler(btSelecionarImovelRural_Click);
            // 
            // btGerarHistorico
            // 
            btGerarHistorico.Anchor = AnchorStyles.Left;
            btGerarHistorico.BackColor = System.Drawing.Color.Transparent;
            btGerarHistorico.FlatAppearance.BorderSize = 0;
            btGerarHistorico.FlatStyle = FlatStyle.Flat;
            btGerarHistorico.Image = (System.Drawing.Image)resources.GetObject("btGerarHistorico.Image");
            btGerarHistorico.Location = new System.Drawing.Point(620, 4);
            btGerarHistorico.Margin = new Padding(1);
            btGerarHistorico.Name = "btGerarHistorico";
            btGerarHistorico.Size = new System.Drawing.Size(21, 21);
            btGerarHistorico.TabIndex = 20;
            toolTip.SetToolTip(btGerarHistorico, "Gerar histórico");
            btGerarHistorico.UseVisualStyleBackColor = false;
            btGerarHistorico.Click += new EventHandler(btGerarHistorico_Click);
            // 
            // btVincularOrdemDeCompra
            // 
            btVincularOrdemDeCompra.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btVincularOrdemDeCompra.FlatAppearance.BorderSize = 0;
            btVincularOrdemDeCompra.Location = new System.Drawing.Point(609, 0);
            btVincularOrdemDeCompra.Margin = new Padding(1);
            btVincularOrdemDeCompra.Name = "btVincularOrdemDeCompra";
            btVincularOrdemDeCompra.Size = new System.Drawing.Size(29, 23);
            btVincularOrdemDeCompra.TabIndex = 5;
            btVincularOrdemDeCompra.Text = "...";
            toolTip.SetToolTip(btVincularOrdemDeCompra, "Vincular");
            btVincularOrdemDeCompra.UseVisualStyleBackColor = true;
            btVincularOrdemDeCompra.Click += new EventHandler(btVincularOrdemDeCompra_Click);
            // 
            // btDesvincularOrdemDeCompra
            // 
            btDesvincularOrdemDeCompra.BackColor = System.Drawing.Color.Transparent;
            btDesvincularOrdemDeCompra.Cursor = Cursors.Hand;
            btDesvincularOrdemDeCompra.Image = (System.Drawing.Image)resources.GetObject("btDesvincularOrdemDeCompra.Image");
            btDesvincularOrdemDeCompra.Location = new System.Drawing.Point(588, 3);
            btDesvincularOrdemDeCompra.Name = "btDesvincularOrdemDeCompra";
            btDesvincularOrdemDeCompra.Size = new System.Drawing.Size(16, 16);
            btDesvincularOrdemDeCompra.TabIndex = 39;
            btDesvincularOrdemDeCompra.TabStop = false;
            toolTip.SetToolTip(btDesvincularOrdemDeCompra, "Desvincular");
            btDesvincularOrdemDeCompra.Click += new EventHandler(btDesvincularOrdemDeCompra_Click);
            // 
            // btSalvar
            // 
            btSalvar.Anchor = AnchorStyles.Right;
            btSalvar.Location = new System.Drawing.Point(635, 12);
            btSalvar.Margin = new Padding(3, 5, 0, 5);
            btSalvar.Name = "btSalvar";
            btSalvar.Size = new System.Drawing.Size(75, 23);
            btSalvar.TabIndex = 1;
            btSalvar.Text = "&Salvar";
            btSalvar.UseVisualStyleBackColor = true;
            btSalvar.Click += new EventHandler(btSalvar_Click);
            // 
            // btCancelar
            // 
            btCancelar.Anchor = AnchorStyles.Right;
            btCancelar.DialogResult = DialogResult.Cancel;
            btCancelar.Location = new System.Drawing.Point(716, 12);
            btCancelar.Margin = new Padding(3, 5, 0, 5);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new System.Drawing.Size(75, 23);
            btCancelar.TabIndex = 2;
            btCancelar.Text = "&Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            // 
            // tbNumeroDocumento
            // 
            tbNumeroDocumento.AcceptsReturn = true;
            tbNumeroDocumento.Location = new System.Drawing.Point(141, 84);
            tbNumeroDocumento.MaxLength = 20;
            tbNumeroDocumento.Multiline = true;
            tbNumeroDocumento.Name = "tbNumeroDocumento";
            tbNumeroDocumento.Size = new System.Drawing.Size(325, 23);
            tbNumeroDocumento.TabIndex = 7;
            tbNumeroDocumento.WordWrap = false;
            // 
            // lbNumeroDocumento
            // 
            lbNumeroDocumento.Anchor = AnchorStyles.Left;
            lbNumeroDocumento.AutoSize = true;
            lbNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            lbNumeroDocumento.Location = new System.Drawing.Point(3, 89);
            lbNumeroDocumento.MinimumSize = new System.Drawing.Size(132, 13);
            lbNumeroDocumento.Name = "lbNumeroDocumento";
            lbNumeroDocumento.Size = new System.Drawing.Size(132, 13);
            lbNumeroDocumento.TabIndex = 6;
            lbNumeroDocumento.Text = "Número do documento:";
            // 
            // lbQuantidade
            // 
            lbQuantidade.Anchor = AnchorStyles.Left;
            lbQuantidade.AutoSize = true;
            lbQuantidade.ForeColor = System.Drawing.Color.Black;
            lbQuantidade.Location = new System.Drawing.Point(3, 171);
            lbQuantidade.MinimumSize = new System.Drawing.Size(132, 13);
            lbQuantidade.Name = "lbQuantidade";
            lbQuantidade.Size = new System.Drawing.Size(132, 13);
            lbQuantidade.TabIndex = 12;
            lbQuantidade.Text = "Quantidade (litros): *";
            // 
            // cbLocalDeAbastecimento
            // 
            cbLocalDeAbastecimento.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbLocalDeAbastecimento.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbLocalDeAbastecimento.DisplayMember = "Nome";
            cbLocalDeAbastecimento.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLocalDeAbastecimento.FormattingEnabled = true;
            cbLocalDeAbastecimento.Location = new System.Drawing.Point(141, 113);
            cbLocalDeAbastecimento.Name = "cbLocalDeAbastecimento";
            cbLocalDeAbastecimento.Size = new System.Drawing.Size(394, 21);
            cbLocalDeAbastecimento.TabIndex = 9;
            cbLocalDeAbastecimento.ValueMember = "Id";
            // 
            // lbData
            // 
            lbData.Anchor = AnchorStyles.Left;
            lbData.AutoSize = true;
            lbData.ForeColor = System.Drawing.Color.Black;
            lbData.Location = new System.Drawing.Point(3, 34);
            lbData.MinimumSize = new System.Drawing.Size(132, 13);
            lbData.Name = "lbData";
            lbData.Size = new System.Drawing.Size(132, 13);
            lbData.TabIndex = 2;
            lbData.Text = "Data: *";
            // 
            // lbAnoAgricola
            // 
            lbAnoAgricola.Anchor = AnchorStyles.Left;
            lbAnoAgricola.AutoSize = true;
            lbAnoAgricola.ForeColor = System.Drawing.Color.Black;
            lbAnoAgricola.Location = new System.Drawing.Point(3, 61);
            lbAnoAgricola.MinimumSize = new System.Drawing.Size(132, 13);
            lbAnoAgricola.Name = "lbAnoAgricola";
            lbAnoAgricola.Size = new System.Drawing.Size(132, 13);
            lbAnoAgricola.TabIndex = 4;
            lbAnoAgricola.Text = "Competência: *";
            // 
            // cbAnoAgricola
            // 
            cbAnoAgricola.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbAnoAgricola.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbAnoAgricola.DisplayMember = "AnoFormatado";
            cbAnoAgricola.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAnoAgricola.FormattingEnabled = true;
            cbAnoAgricola.Location = new System.Drawing.Point(141, 57);
            cbAnoAgricola.Name = "cbAnoAgricola";
            cbAnoAgricola.Size = new System.Drawing.Size(104, 21);
            cbAnoAgricola.TabIndex = 5;
            cbAnoAgricola.ValueMember = "Id";
            // 
            // tbQuantidade
            // 
            tbQuantidade.AllowedDecimalPlaces = 2;
            tbQuantidade.AllowGroupSeparator = true;
            tbQuantidade.AllowNegative = false;
            tbQuantidade.AllowSpace = false;
            tbQuantidade.CustomFormat = "";
            tbQuantidade.Location = new System.Drawing.Point(141, 167);
            tbQuantidade.Name = "tbQuantidade";
            tbQuantidade.Size = new System.Drawing.Size(94, 21);
            tbQuantidade.TabIndex = 13;
            // 
            // lbTipo
            // 
            lbTipo.Anchor = AnchorStyles.Left;
            lbTipo.AutoSize = true;
            lbTipo.ForeColor = System.Drawing.Color.Black;
            lbTipo.Location = new System.Drawing.Point(3, 7);
            lbTipo.MinimumSize = new System.Drawing.Size(132, 13);
            lbTipo.Name = "lbTipo";
            lbTipo.Size = new System.Drawing.Size(132, 13);
            lbTipo.TabIndex = 0;
            lbTipo.Text = "Tipo: *";
            // 
            // lbLocalDeAbastecimento
            // 
            lbLocalDeAbastecimento.Anchor = AnchorStyles.Left;
            lbLocalDeAbastecimento.AutoSize = true;
            lbLocalDeAbastecimento.ForeColor = System.Drawing.Color.Black;
            lbLocalDeAbastecimento.Location = new System.Drawing.Point(3, 117);
            lbLocalDeAbastecimento.MinimumSize = new System.Drawing.Size(132, 13);
            lbLocalDeAbastecimento.Name = "lbLocalDeAbastecimento";
            lbLocalDeAbastecimento.Size = new System.Drawing.Size(132, 13);
            lbLocalDeAbastecimento.TabIndex = 8;
            lbLocalDeAbastecimento.Text = "Local de abastecimento: *";
            // 
            // lbAutoria
            // 
            lbAutoria.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbAutoria.AutoSize = true;
            lbAutoria.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lbAutoria.ForeColor = System.Drawing.Color.Gray;
            lbAutoria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbAutoria.Location = new System.Drawing.Point(730, 493);
            lbAutoria.Margin = new Padding(3, 20, 3, 3);
            lbAutoria.Name = "lbAutoria";
            lbAutoria.Size = new System.Drawing.Size(50, 13);
            lbAutoria.TabIndex = 30;
            lbAutoria.Text = "lbAutoria";
            lbAutoria.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelBotoes
            // 
            panelBotoes.Controls.Add(btCancelar);
            panelBotoes.Controls.Add(btSalvar);
            panelBotoes.Location = new System.Drawing.Point(4, 529);
            panelBotoes.Margin = new Padding(0);
            panelBotoes.Name = "panelBotoes";
            panelBotoes.Size = new System.Drawing.Size(801, 40);
            panelBotoes.TabIndex = 1;
            // 
            // lbUnidadeMae
            // 
            lbUnidadeMae.Anchor = AnchorStyles.Left;
            lbUnidadeMae.AutoSize = true;
            lbUnidadeMae.ForeColor = System.Drawing.Color.Black;
            lbUnidadeMae.Location = new System.Drawing.Point(3, 308);
            lbUnidadeMae.MinimumSize = new System.Drawing.Size(132, 13);
            lbUnidadeMae.Name = "lbUnidadeMae";
            lbUnidadeMae.Size = new System.Drawing.Size(132, 13);
            lbUnidadeMae.TabIndex = 22;
            lbUnidadeMae.Text = "Unidade de negócio: *";
            // 
            // cbUnidadeMae
            // 
            cbUnidadeMae.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbUnidadeMae.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbUnidadeMae.DisplayMember = "Nome";
            cbUnidadeMae.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUnidadeMae.FormattingEnabled = true;
            cbUnidadeMae.Location = new System.Drawing.Point(141, 304);
            cbUnidadeMae.Margin = new Padding(3, 3, 1, 3);
            cbUnidadeMae.Name = "cbUnidadeMae";
            cbUnidadeMae.Size = new System.Drawing.Size(638, 21);
            cbUnidadeMae.TabIndex = 23;
            cbUnidadeMae.ValueMember = "Id";
            // 
            // lbContaCorrente
            // 
            lbContaCorrente.Anchor = AnchorStyles.Left;
            lbContaCorrente.AutoSize = true;
            lbContaCorrente.ForeColor = System.Drawing.Color.Black;
            lbContaCorrente.Location = new System.Drawing.Point(3, 281);
            lbContaCorrente.MinimumSize = new System.Drawing.Size(132, 13);
            lbContaCorrente.Name = "lbContaCorrente";
            lbContaCorrente.Size = new System.Drawing.Size(132, 13);
            lbContaCorrente.TabIndex = 20;
            lbContaCorrente.Text = "Conta sacada: *";
            // 
            // cbContaCorrente
            // 
            cbContaCorrente.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbContaCorrente.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbContaCorrente.DisplayMember = "Descricao";
            cbContaCorrente.DropDownStyle = ComboBoxStyle.DropDownList;
            cbContaCorrente.FormattingEnabled = true;
            cbContaCorrente.Location = new System.Drawing.Point(141, 277);
            cbContaCorrente.Margin = new Padding(3, 3, 1, 3);
            cbContaCorrente.Name = "cbContaCorrente";
            cbContaCorrente.Size = new System.Drawing.Size(637, 21);
            cbContaCorrente.TabIndex = 21;
            cbContaCorrente.ValueMember = "Id";
            // 
            // tbHistorico
            // 
            tbHistorico.AcceptsReturn = true;
            tbHistorico.Location = new System.Drawing.Point(3, 3);
            tbHistorico.Margin = new Padding(3, 3, 1, 3);
            tbHistorico.MaxLength = 150;
            tbHistorico.Multiline = true;
            tbHistorico.Name = "tbHistorico";
            tbHistorico.Size = new System.Drawing.Size(615, 23);
            tbHistorico.TabIndex = 19;
            tbHistorico.WordWrap = false;
            // 
            // lbHistorico
            // 
            lbHistorico.Anchor = AnchorStyles.Left;
            lbHistorico.AutoSize = true;
            lbHistorico.ForeColor = System.Drawing.Color.Black;
            lbHistorico.Location = new System.Drawing.Point(3, 253);
            lbHistorico.MinimumSize = new System.Drawing.Size(132, 13);
            lbHistorico.Name = "lbHistorico";
            lbHistorico.Size = new System.Drawing.Size(132, 13);
            lbHistorico.TabIndex = 18;
            lbHistorico.Text = "Histórico: *";
            // 
            // tbValor
            // 
            tbValor.AllowedDecimalPlaces = 2;
            tbValor.AllowGroupSeparator = true;
            tbValor.AllowNegative = false;
            tbValor.AllowSpace = false;
            tbValor.CustomFormat = "";
            tbValor.Location = new System.Drawing.Point(141, 221);
            tbValor.Name = "tbValor";
            tbValor.Size = new System.Drawing.Size(94, 21);
            tbValor.TabIndex = 17;
            // 
            // lbValor
            // 
            lbValor.Anchor = AnchorStyles.Left;
            lbValor.AutoSize = true;
            lbValor.ForeColor = System.Drawing.Color.Black;
            lbValor.Location = new System.Drawing.Point(3, 225);
            lbValor.MinimumSize = new System.Drawing.Size(132, 13);
            lbValor.Name = "lbValor";
            lbValor.Size = new System.Drawing.Size(132, 13);
            lbValor.TabIndex = 16;
            lbValor.Text = "Valor: *";
            // 
            // cbItemDeEstoque
            // 
            cbItemDeEstoque.AutoCompleteMode = AutoCompleteMode.Suggest;
            cbItemDeEstoque.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbItemDeEstoque.DisplayMember = "Nome";
            cbItemDeEstoque.DropDownStyle = ComboBoxStyle.DropDownList;
            cbItemDeEstoque.FormattingEnabled = true;
            cbItemDeEstoque.Location = new System.Drawing.Point(141, 140);
            cbItemDeEstoque.Name = "cbItemDeEstoque";
            cbItemDeEstoque.Size = new System.Drawing.Size(394, 21);
            cbItemDeEstoque.TabIndex = 11;
            cbItemDeEstoque.ValueMember = "Id";
            // 
            // lbItemDeEstoque
            // 
            lbItemDeEstoque.Anchor = AnchorStyles.Left;
            lbItemDeEstoque.AutoSize = true;
            lbItemDeEstoque.ForeColor = System.Drawing.Color.Black;
            lbItemDeEstoque.Location = new System.Drawing.Point(3, 144);
            lbItemDeEstoque.MinimumSize = new System.Drawing.Size(132, 13);
            lbItemDeEstoque.Name = "lbItemDeEstoque";
            lbItemDeEstoque.Size = new System.Drawing.Size(132, 13);
            lbItemDeEstoque.TabIndex = 10;
            lbItemDeEstoque.Text = "Combustível: *";
            // 
            // tbPrecoUnitario
            // 
            tbPrecoUnitario.AllowedDecimalPlaces = 4;
            tbPrecoUnitario.AllowGroupSeparator = true;
            tbPrecoUnitario.AllowNegative = false;
            tbPrecoUnitario.AllowSpace = false;
            tbPrecoUnitario.CustomFormat = "";
            tbPrecoUnitario.Location = new System.Drawing.Point(141, 194);
            tbPrecoUnitario.Name = "tbPrecoUnitario";
            tbPrecoUnitario.Size = new System.Drawing.Size(94, 21);
            tbPrecoUnitario.TabIndex = 15;
            // 
            // lbPrecoUnitario
            // 
            lbPrecoUnitario.Anchor = AnchorStyles.Left;
            lbPrecoUnitario.AutoSize = true;
            lbPrecoUnitario.ForeColor = System.Drawing.Color.Black;
            lbPrecoUnitario.Location = new System.Drawing.Point(3, 198);
            lbPrecoUnitario.MinimumSize = new System.Drawing.Size(132, 13);
            lbPrecoUnitario.Name = "lbPrecoUnitario";
            lbPrecoUnitario.Size = new System.Drawing.Size(132, 13);
            lbPrecoUnitario.TabIndex = 14;
            lbPrecoUnitario.Text = "Preço unitário (R$/litro): *";
            // 
            // panelLayoutExterno
            // 
            panelLayoutExterno.AutoSize = true;
            panelLayoutExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelLayoutExterno.ColumnCount = 1;
            panelLayoutExterno.ColumnStyles.Add(new ColumnStyle());
            panelLayoutExterno.Controls.Add(panelBotoes, 0, 1);
            panelLayoutExterno.Controls.Add(panelDados, 0, 0);
            panelLayoutExterno.Location = new System.Drawing.Point(0, 0);
            panelLayoutExterno.Margin = new Padding(0);
            panelLayoutExterno.Name = "panelLayoutExterno";
            panelLayoutExterno.Padding = new Padding(4);
            panelLayoutExterno.RowCount = 2;
            panelLayoutExterno.RowStyles.Add(new RowStyle());
            panelLayoutExterno.RowStyles.Add(new RowStyle());
            panelLayoutExterno.Size = new System.Drawing.Size(813, 573);
            panelLayoutExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            panelDados.AutoSize = true;
            panelDados.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelDados.BackColor = System.Drawing.Color.White;
            panelDados.BorderStyle = BorderStyle.FixedSingle;
            panelDados.Controls.Add(panelLayoutInterno);
            panelDados.Location = new System.Drawing.Point(4, 4);
            panelDados.Margin = new Padding(0);
            panelDados.Name = "panelDados";
            panelDados.Padding = new Padding(10, 10, 10, 4);
            panelDados.Size = new System.Drawing.Size(805, 525);
            panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            panelLayoutInterno.AutoSize = true;
            panelLayoutInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelLayoutInterno.ColumnCount = 2;
            panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            panelLayoutInterno.Controls.Add(panelOrdemDeCompra, 1, 18);
            panelLayoutInterno.Controls.Add(lbOrdemDeCompra, 0, 18);
            panelLayoutInterno.Controls.Add(panelHistorico, 1, 11);
            panelLayoutInterno.Controls.Add(panelImovelRural, 1, 17);
            panelLayoutInterno.Controls.Add(lbImovelRural, 0, 17);
            panelLayoutInterno.Controls.Add(panelUnidadeDeNegocio, 1, 16);
            panelLayoutInterno.Controls.Add(panelContaContabil, 1, 14);
            panelLayoutInterno.Controls.Add(panelCentroDeCustos, 1, 15);
            panelLayoutInterno.Controls.Add(lbUnidadeDeNegocio, 0, 16);
            panelLayoutInterno.Controls.Add(lbCentroDeCustos, 0, 15);
            panelLayoutInterno.Controls.Add(lbContaContabil, 0, 14);
            panelLayoutInterno.Controls.Add(cbTipo, 1, 2);
            panelLayoutInterno.Controls.Add(cbLocalDeAbastecimento, 1, 6);
            panelLayoutInterno.Controls.Add(tbData, 1, 3);
            panelLayoutInterno.Controls.Add(cbItemDeEstoque, 1, 7);
            panelLayoutInterno.Controls.Add(lbTipo, 0, 2);
            panelLayoutInterno.Controls.Add(cbAnoAgricola, 1, 4);
            panelLayoutInterno.Controls.Add(lbData, 0, 3);
            panelLayoutInterno.Controls.Add(lbAnoAgricola, 0, 4);
            panelLayoutInterno.Controls.Add(lbLocalDeAbastecimento, 0, 6);
            panelLayoutInterno.Controls.Add(lbNumeroDocumento, 0, 5);
            panelLayoutInterno.Controls.Add(tbValor, 1, 10);
            panelLayoutInterno.Controls.Add(lbItemDeEstoque, 0, 7);
            panelLayoutInterno.Controls.Add(tbNumeroDocumento, 1, 5);
            panelLayoutInterno.Controls.Add(tbPrecoUnitario, 1, 9);
            panelLayoutInterno.Controls.Add(lbQuantidade, 0, 8);
            panelLayoutInterno.Controls.Add(tbQuantidade, 1, 8);
            panelLayoutInterno.Controls.Add(lbValor, 0, 10);
            panelLayoutInterno.Controls.Add(lbPrecoUnitario, 0, 9);
            panelLayoutInterno.Controls.Add(cbContaCorrente, 1, 12);
            panelLayoutInterno.Controls.Add(lbHistorico, 0, 11);
            panelLayoutInterno.Controls.Add(lbContaCorrente, 0, 12);
            panelLayoutInterno.Controls.Add(cbUnidadeMae, 1, 13);
            panelLayoutInterno.Controls.Add(lbUnidadeMae, 0, 13);
            panelLayoutInterno.Controls.Add(lbAutoria, 1, 19);
            panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            panelLayoutInterno.Margin = new Padding(0);
            panelLayoutInterno.Name = "panelLayoutInterno";
            panelLayoutInterno.RowCount = 20;
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle());
            panelLayoutInterno.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            panelLayoutInterno.Size = new System.Drawing.Size(783, 509);
            panelLayoutInterno.TabIndex = 0;
            // 
            // panelOrdemDeCompra
            // 
            panelOrdemDeCompra.AutoSize = true;
            panelOrdemDeCompra.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelOrdemDeCompra.Controls.Add(btDesvincularOrdemDeCompra);
            panelOrdemDeCompra.Controls.Add(tbDescricaoDaOrdemDeCompra);
            panelOrdemDeCompra.Controls.Add(btVincularOrdemDeCompra);
            panelOrdemDeCompra.Location = new System.Drawing.Point(141, 445);
            panelOrdemDeCompra.Name = "panelOrdemDeCompra";
            panelOrdemDeCompra.Size = new System.Drawing.Size(639, 25);
            panelOrdemDeCompra.TabIndex = 3;
            // 
            // tbDescricaoDaOrdemDeCompra
            // 
            tbDescricaoDaOrdemDeCompra.Enabled = false;
            tbDescricaoDaOrdemDeCompra.Location = new System.Drawing.Point(1, 1);
            tbDescricaoDaOrdemDeCompra.Margin = new Padding(3, 3, 1, 3);
            tbDescricaoDaOrdemDeCompra.Name = "tbDescricaoDaOrdemDeCompra";
            tbDescricaoDaOrdemDeCompra.Size = new System.Drawing.Size(605, 21);
            tbDescricaoDaOrdemDeCompra.TabIndex = 3;
            tbDescricaoDaOrdemDeCompra.TabStop = false;
            // 
            // lbOrdemDeCompra
            // 
            lbOrdemDeCompra.Anchor = AnchorStyles.Left;
            lbOrdemDeCompra.AutoSize = true;
            lbOrdemDeCompra.ForeColor = System.Drawing.Color.Black;
            lbOrdemDeCompra.Location = new System.Drawing.Point(3, 451);
            lbOrdemDeCompra.Name = "lbOrdemDeCompra";
            lbOrdemDeCompra.Size = new System.Drawing.Size(96, 13);
            lbOrdemDeCompra.TabIndex = 31;
            lbOrdemDeCompra.Text = "Ordem de compra:";
            // 
            // panelHistorico
            // 
            panelHistorico.AutoSize = true;
            panelHistorico.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelHistorico.Controls.Add(tbHistorico);
            panelHistorico.Controls.Add(btGerarHistorico);
            panelHistorico.Location = new System.Drawing.Point(138, 245);
            panelHistorico.Margin = new Padding(0);
            panelHistorico.MinimumSize = new System.Drawing.Size(100, 27);
            panelHistorico.Name = "panelHistorico";
            panelHistorico.Size = new System.Drawing.Size(642, 29);
            panelHistorico.TabIndex = 19;
            // 
            // panelImovelRural
            // 
            panelImovelRural.Controls.Add(btDesvincularImovelRural);
            panelImovelRural.Controls.Add(btSelecionarImovelRural);
            panelImovelRural.Controls.Add(tbImovelRural);
            panelImovelRural.Location = new System.Drawing.Point(138, 415);
            panelImovelRural.Margin = new Padding(0);
            panelImovelRural.MinimumSize = new System.Drawing.Size(200, 20);
            panelImovelRural.Name = "panelImovelRural";
            panelImovelRural.Size = new System.Drawing.Size(640, 27);
            panelImovelRural.TabIndex = 31;
            // 
            // btDesvincularImovelRural
            // 
            btDesvincularImovelRural.BackColor = System.Drawing.SystemColors.Control;
            btDesvincularImovelRural.Cursor = Cursors.Hand;
            btDesvincularImovelRural.Image = Resources.ic_clear_black_18dp_1x;
            btDesvincularImovelRural.Location = new System.Drawing.Point(590, 5);
            btDesvincularImovelRural.Margin = new Padding(0);
            btDesvincularImovelRural.Name = "btDesvincularImovelRural";
            btDesvincularImovelRural.Padding = new Padding(1);
            btDesvincularImovelRural.Size = new System.Drawing.Size(16, 16);
            btDesvincularImovelRural.SizeMode = PictureBoxSizeMode.StretchImage;
            btDesvincularImovelRural.TabIndex = 3;
            btDesvincularImovelRural.TabStop = false;
            btDesvincularImovelRural.Click += new EventHandler(btDesvincularImovelRural_Click);
            // 
            // tbImovelRural
            // 
            tbImovelRural.Enabled = false;
            tbImovelRural.Location = new System.Drawing.Point(2, 3);
            tbImovelRural.Margin = new Padding(3, 3, 1, 3);
            tbImovelRural.Name = "tbImovelRural";
            tbImovelRural.Size = new System.Drawing.Size(607, 21);
            tbImovelRural.TabIndex = 0;
            tbImovelRural.TabStop = false;
            // 
            // lbImovelRural
            // 
            lbImovelRural.Anchor = AnchorStyles.Left;
            lbImovelRural.AutoSize = true;
            lbImovelRural.ForeColor = System.Drawing.Color.Black;
            lbImovelRural.Location = new System.Drawing.Point(3, 422);
            lbImovelRural.Name = "lbImovelRural";
            lbImovelRural.Size = new System.Drawing.Size(46, 13);
            lbImovelRural.TabIndex = 30;
            lbImovelRural.Text = "Imóvel: ";
            // 
            // panelUnidadeDeNegocio
            // 
            panelUnidadeDeNegocio.AutoSize = true;
            panelUnidadeDeNegocio.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelUnidadeDeNegocio.Controls.Add(tbUnidadeDeNegocio);
            panelUnidadeDeNegocio.Controls.Add(btSelecionarUnidadeDeNegocio);
            panelUnidadeDeNegocio.Location = new System.Drawing.Point(138, 386);
            panelUnidadeDeNegocio.Margin = new Padding(0);
            panelUnidadeDeNegocio.MinimumSize = new System.Drawing.Size(100, 27);
            panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            panelUnidadeDeNegocio.Size = new System.Drawing.Size(641, 29);
            panelUnidadeDeNegocio.TabIndex = 29;
            // 
            // tbUnidadeDeNegocio
            // 
            tbUnidadeDeNegocio.Anchor = AnchorStyles.Left;
            tbUnidadeDeNegocio.Enabled = false;
            tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 4);
            tbUnidadeDeNegocio.Margin = new Padding(3, 3, 1, 3);
            tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            tbUnidadeDeNegocio.Size = new System.Drawing.Size(606, 21);
            tbUnidadeDeNegocio.TabIndex = 0;
            tbUnidadeDeNegocio.TabStop = false;
            // 
            // panelContaContabil
            // 
            panelContaContabil.AutoSize = true;
            panelContaContabil.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelContaContabil.Controls.Add(tbContaContabil);
            panelContaContabil.Controls.Add(btSelecionarContaContabil);
            panelContaContabil.Controls.Add(btDividir);
            panelContaContabil.Location = new System.Drawing.Point(138, 328);
            panelContaContabil.Margin = new Padding(0);
            panelContaContabil.Name = "panelContaContabil";
            panelContaContabil.Size = new System.Drawing.Size(640, 29);
            panelContaContabil.TabIndex = 25;
            // 
            // tbContaContabil
            // 
            tbContaContabil.Anchor = AnchorStyles.Left;
            tbContaContabil.Enabled = false;
            tbContaContabil.Location = new System.Drawing.Point(3, 4);
            tbContaContabil.Margin = new Padding(3, 3, 1, 3);
            tbContaContabil.Name = "tbContaContabil";
            tbContaContabil.Size = new System.Drawing.Size(540, 21);
            tbContaContabil.TabIndex = 0;
            tbContaContabil.TabStop = false;
            // 
            // btDividir
            // 
            btDividir.Anchor = AnchorStyles.Left;
            btDividir.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btDividir.Location = new System.Drawing.Point(581, 4);
            btDividir.Margin = new Padding(3, 3, 1, 3);
            btDividir.Name = "btDividir";
            btDividir.Size = new System.Drawing.Size(58, 21);
            btDividir.TabIndex = 2;
            btDividir.TabStop = false;
            btDividir.Text = "&Dividir...";
            btDividir.UseVisualStyleBackColor = true;
            btDividir.Click += new EventHandler(btDividir_Click);
            // 
            // panelCentroDeCustos
            // 
            panelCentroDeCustos.AutoSize = true;
            panelCentroDeCustos.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelCentroDeCustos.Controls.Add(tbCentroDeCustos);
            panelCentroDeCustos.Controls.Add(btSelecionarCentroDeCustos);
            panelCentroDeCustos.Location = new System.Drawing.Point(138, 357);
            panelCentroDeCustos.Margin = new Padding(0);
            panelCentroDeCustos.MinimumSize = new System.Drawing.Size(100, 27);
            panelCentroDeCustos.Name = "panelCentroDeCustos";
            panelCentroDeCustos.Size = new System.Drawing.Size(641, 29);
            panelCentroDeCustos.TabIndex = 27;
            // 
            // tbCentroDeCustos
            // 
            tbCentroDeCustos.Anchor = AnchorStyles.Left;
            tbCentroDeCustos.Enabled = false;
            tbCentroDeCustos.Location = new System.Drawing.Point(3, 4);
            tbCentroDeCustos.Margin = new Padding(3, 3, 1, 3);
            tbCentroDeCustos.Name = "tbCentroDeCustos";
            tbCentroDeCustos.Size = new System.Drawing.Size(606, 21);
            tbCentroDeCustos.TabIndex = 0;
            tbCentroDeCustos.TabStop = false;
            // 
            // lbUnidadeDeNegocio
            // 
            lbUnidadeDeNegocio.Anchor = AnchorStyles.Left;
            lbUnidadeDeNegocio.AutoSize = true;
            lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.Black;
            lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 394);
            lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            lbUnidadeDeNegocio.TabIndex = 28;
            lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // lbCentroDeCustos
            // 
            lbCentroDeCustos.Anchor = AnchorStyles.Left;
            lbCentroDeCustos.AutoSize = true;
            lbCentroDeCustos.ForeColor = System.Drawing.Color.Black;
            lbCentroDeCustos.Location = new System.Drawing.Point(3, 365);
            lbCentroDeCustos.Name = "lbCentroDeCustos";
            lbCentroDeCustos.Size = new System.Drawing.Size(102, 13);
            lbCentroDeCustos.TabIndex = 26;
            lbCentroDeCustos.Text = "Centro de custos: *";
            // 
            // lbContaContabil
            // 
            lbContaContabil.Anchor = AnchorStyles.Left;
            lbContaContabil.AutoSize = true;
            lbContaContabil.ForeColor = System.Drawing.Color.Black;
            lbContaContabil.Location = new System.Drawing.Point(3, 336);
            lbContaContabil.Name = "lbContaContabil";
            lbContaContabil.Size = new System.Drawing.Size(85, 13);
            lbContaContabil.TabIndex = 24;
            lbContaContabil.Text = "Conta crédito: *";
            // 
            // cbTipo
            // 
            cbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipo.FormattingEnabled = true;
            cbTipo.Location = new System.Drawing.Point(141, 3);
            cbTipo.Name = "cbTipo";
            cbTipo.Size = new System.Drawing.Size(105, 21);
            cbTipo.TabIndex = 1;
            cbTipo.SelectedIndexChanged += new EventHandler(cbTipo_SelectedIndexChanged);
            // 
            // tbData
            // 
            tbData.Location = new System.Drawing.Point(141, 30);
            tbData.Name = "tbData";
            tbData.Size = new System.Drawing.Size(104, 21);
            tbData.TabIndex = 3;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(PartidaContabil);
            // 
            // AdiantamentoAFornecedorView
            // 
            AcceptButton = btSalvar;
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btCancelar;
            ClientSize = new System.Drawing.Size(812, 567);
            Controls.Add(panelLayoutExterno);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AdiantamentoAFornecedorView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "051 - Lançamento de adiantamento";
            Load += new EventHandler(view_Load);
            ((ISupportInitialize)btDesvincularOrdemDeCompra).EndInit();
            panelBotoes.ResumeLayout(false);
            panelLayoutExterno.ResumeLayout(false);
            panelLayoutExterno.PerformLayout();
            panelDados.ResumeLayout(false);
            panelDados.PerformLayout();
            panelLayoutInterno.ResumeLayout(false);
            panelLayoutInterno.PerformLayout();
            panelOrdemDeCompra.ResumeLayout(false);
            panelOrdemDeCompra.PerformLayout();
            panelHistorico.ResumeLayout(false);
            panelHistorico.PerformLayout();
            panelImovelRural.ResumeLayout(false);
            panelImovelRural.PerformLayout();
            ((ISupportInitialize)btDesvincularImovelRural).EndInit();
            panelUnidadeDeNegocio.ResumeLayout(false);
            panelUnidadeDeNegocio.PerformLayout();
            panelContaContabil.ResumeLayout(false);
            panelContaContabil.PerformLayout();
            panelCentroDeCustos.ResumeLayout(false);
            panelCentroDeCustos.PerformLayout();
            ((ISupportInitialize)bindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
