/*
 * Builds a modal form for one receivable. The controls are fields, and monta lays them out in a
 * three-column table and wires the buttons; only then is ContaAReceberViewModel created with the
 * form. On Load the overrides run in a fixed order: data sources, data bindings, permissions and,
 * in consulta mode, the read-only pass. The view model calls back through IContaAReceberView for
 * the foreign-currency document and the justification, each shown as a modal dialog. The buttons
 * forward to view-model methods.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;
using IxsaVan.components;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// One receivable: its kind, company, customer, dates, document, currency, value, notes and
    /// accounting entries, edited over ContaAReceberViewModel. In consulta mode nothing is saved.
    /// </summary>
    public class ContaAReceberView : GenericFormModal, IContaAReceberView
    {
        private readonly ContaAReceberViewModel viewModel;
        private readonly bool isModoConsulta;
        /// <summary>
        /// Three columns: each linha puts its caption in the first and a panel spanning the other
        /// two, so every call fills one row.
        /// </summary>
        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3, Padding = new Padding(8) };
        private readonly RadioButton rbPrevisao = new RadioButton { Name = "rbPrevisao", Text = "Previsão", AutoSize = true };
        private readonly RadioButton rbTitulo = new RadioButton { Name = "rbTitulo", Text = "Título", AutoSize = true };
        private readonly ComboBox cbEmpresa = new ComboBox { Name = "cbEmpresa", DropDownStyle = ComboBoxStyle.DropDownList, Width = 320, DisplayMember = "Nome", ValueMember = "Id" };
        private readonly TextBox tbCliente = new TextBox { Name = "tbCliente", ReadOnly = true, Width = 320 };
        private readonly Button btCliente = new Button { Name = "btCliente", Text = "...", Width = 30 };
        private readonly TextBox tbUnidadeDeNegocio = new TextBox { Name = "tbUnidadeDeNegocio", ReadOnly = true, Width = 320 };
        private readonly Button btUnidadeDeNegocio = new Button { Name = "btUnidadeDeNegocio", Text = "...", Width = 30 };
        private readonly TextBox tbDataEmissao = new TextBox { Name = "tbDataEmissao", Width = 100 };
        private readonly TextBox tbDataVencimento = new TextBox { Name = "tbDataVencimento", Width = 100 };
        private readonly TextBox tbDataFluxoDeCaixa = new TextBox { Name = "tbDataFluxoDeCaixa", Width = 100 };
        private readonly ComboBox cbAnoAgricola = new ComboBox { Name = "cbAnoAgricola", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DisplayMember = "Descricao", ValueMember = "Id" };
        private readonly Label lbNumeroDocumento = new Label { AutoSize = true };
        private readonly TextBox tbNumeroDocumento = new TextBox { Name = "tbNumeroDocumento", Width = 160 };
        private readonly TextBox tbNumeroParcela = new TextBox { Name = "tbNumeroParcela", Width = 60 };
        private readonly ComboBox cbMoeda = new ComboBox { Name = "cbMoeda", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DisplayMember = "Nome", ValueMember = "Id" };
        private readonly Button btCambio = new Button { Name = "btCambio", Text = "Câmbio...", AutoSize = true };
        /// <summary>
        /// Accepts up to two decimal places and group separators.
        /// </summary>
        private readonly NumericTextBox tbValorPrincipal = new NumericTextBox { Name = "tbValorPrincipal", Width = 120, AllowedDecimalPlaces = 2, AllowGroupSeparator = true };
        private readonly Label lbValor = new Label { Name = "lbValor", AutoSize = true };
        private readonly Label lbObservacoes = new Label { AutoSize = true };
        private readonly TextBox tbObservacoes = new TextBox { Name = "tbObservacoes", Width = 320, Height = 50, Multiline = true };
        private readonly CheckBox ckProtestar = new CheckBox { Name = "ckProtestar", Text = "Protestar após (dias):", AutoSize = true };
        /// <summary>
        /// Limited to 999 days; the minimum stays at the control's default of zero.
        /// </summary>
        private readonly NumericUpDown nuDiasProtesto = new NumericUpDown { Name = "nuDiasProtesto", Width = 60, Maximum = 999 };
        /// <summary>
        /// Docked to fill, so it takes the space between the top layout and the buttons.
        /// </summary>
        private readonly PartidasContabeisControl partidas = new PartidasContabeisControl { Name = "partidas", Dock = DockStyle.Fill };
        private readonly Button btSalvar = new Button { Name = "btSalvar", Text = "Salvar" };
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public ContaAReceberView(ContaAReceber contaAReceber, bool isModoConsulta)
        {
            this.isModoConsulta = isModoConsulta;
            // Consulta mode takes precedence over the id; otherwise Id 0 means a new record, and,
            // for example, Id 57 gives "Conta a receber 57".
            Text = isModoConsulta ? "Conta a receber (consulta)" : contaAReceber.Id == 0 ? "Nova conta a receber" : "Conta a receber " + contaAReceber.Id;
            Width = 640;
            Height = 640;
            StartPosition = FormStartPosition.CenterParent;
            // monta runs before viewModel is set; its handlers are lambdas that read viewModel
            // only when clicked, so they see the assigned instance.
            monta();
            viewModel = new ContaAReceberViewModel(this, contaAReceber, isModoConsulta);
            // Sources come before bindings so the SelectedValue bindings find the listed items,
            // and permissions follow the bindings. AplicaModoConsulta runs last because
            // AtribuiPermissoes would otherwise re-enable controls it disables.
            Load += (s, e) =>
            {
                AtribuiDataSources();
                AtribuiDataBindings();
                AtribuiPermissoes();
                if (isModoConsulta) AplicaModoConsulta();
            };
        }

        /// <summary>
        /// Wraps a plain caption in a new label and defers to the overload below.
        /// </summary>
        private void linha(string rotulo, params Control[] controles) => linha(new Label { Text = rotulo, AutoSize = true }, controles);

        /// <summary>
        /// Takes a Label so that captions kept as fields, lbNumeroDocumento and lbObservacoes, can
        /// get their text from bindings.
        /// </summary>
        private void linha(Label rotulo, params Control[] controles)
        {
            rotulo.Anchor = AnchorStyles.Left;
            layout.Controls.Add(rotulo);
            // With WrapContents off, each row's controls stay on one line.
            var painel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            painel.Controls.AddRange(controles);
            layout.Controls.Add(painel);
            layout.SetColumnSpan(painel, 2);
        }

        private void monta()
        {
            linha("Tipo:", rbPrevisao, rbTitulo);
            linha("Favorecido: *", cbEmpresa);
            linha("Cliente: *", tbCliente, btCliente);
            linha("Unidade de negócio:", tbUnidadeDeNegocio, btUnidadeDeNegocio);
            linha("Emissão: *", tbDataEmissao, new Label { Text = "Vencimento: *", AutoSize = true, Anchor = AnchorStyles.Left }, tbDataVencimento,
                new Label { Text = "Fluxo de caixa:", AutoSize = true, Anchor = AnchorStyles.Left }, tbDataFluxoDeCaixa);
            linha("Ano agrícola: *", cbAnoAgricola);
            linha(lbNumeroDocumento, tbNumeroDocumento, new Label { Text = "Parcela:", AutoSize = true, Anchor = AnchorStyles.Left }, tbNumeroParcela);
            linha("Moeda:", cbMoeda, btCambio);
            linha("Valor principal: *", tbValorPrincipal, new Label { Text = "Valor:", AutoSize = true, Anchor = AnchorStyles.Left }, lbValor);
            linha(lbObservacoes, tbObservacoes);
            linha("Protesto:", ckProtestar, nuDiasProtesto);
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            botoes.Controls.Add(btCancelar);
            botoes.Controls.Add(btSalvar);
            // partidas, docked to fill, is added first so that layout and botoes, docked top and
            // bottom, are laid out before it takes the rest.
            Controls.Add(partidas);
            Controls.Add(layout);
            Controls.Add(botoes);
            // Enter triggers Salvar and Escape triggers Cancelar.
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
            btSalvar.Click += (s, e) =>
            {
                // Validate writes the focused control's pending OnValidation edit to the view
                // model before Salva reads it.
                Validate();
                viewModel.Salva();
            };
            btCliente.Click += (s, e) => viewModel.SelecionaCliente();
            btUnidadeDeNegocio.Click += (s, e) => viewModel.SelecionaUnidadeDeNegocio();
            btCambio.Click += (s, e) => viewModel.AlteraDocumentoEmMoedaEstrangeira();
        }

        public override void AtribuiDataSources()
        {
            // Set before the bindings so each combo's SelectedValue binding can match an Id in its
            // list.
            cbEmpresa.DataSource = viewModel.Empresas;
            cbAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbMoeda.DataSource = viewModel.Moedas;
        }

        public override void AtribuiDataBindings()
        {
            // Each radio button is bound to its own flag and pushes a change at once.
            rbPrevisao.DataBindings.Add("Checked", viewModel, "IsPrevisao", true, DataSourceUpdateMode.OnPropertyChanged);
            rbTitulo.DataBindings.Add("Checked", viewModel, "IsTitulo", true, DataSourceUpdateMode.OnPropertyChanged);
            // ValueMember is Id, so the selected company's Id is written to IdEmpresa as soon as
            // it changes.
            cbEmpresa.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            // Customer and business unit are display-only here; they change through the buttons'
            // selection methods.
            tbCliente.DataBindings.Add("Text", viewModel, "NomeDoCliente");
            tbUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "NomeDaUnidadeDeNegocio");
            // Dates and texts are written only when their box validates, which is why Validate
            // runs before saving.
            tbDataEmissao.DataBindings.Add("Text", viewModel, "DataEmissao", true, DataSourceUpdateMode.OnValidation);
            tbDataVencimento.DataBindings.Add("Text", viewModel, "DataVencimento", true, DataSourceUpdateMode.OnValidation);
            tbDataFluxoDeCaixa.DataBindings.Add("Text", viewModel, "DataFluxoDeCaixa", true, DataSourceUpdateMode.OnValidation);
            cbAnoAgricola.DataBindings.Add("SelectedValue", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            lbNumeroDocumento.DataBindings.Add("Text", viewModel, "RotuloNumeroDocumento");
            tbNumeroDocumento.DataBindings.Add("Text", viewModel, "NumeroDocumento", true, DataSourceUpdateMode.OnValidation);
            tbNumeroParcela.DataBindings.Add("Text", viewModel, "NumeroParcela", true, DataSourceUpdateMode.OnValidation);
            cbMoeda.DataBindings.Add("SelectedValue", viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            // A null value shows as 0, and values use #,##0.00, so 2500 appears as 2,500.00 or
            // 2.500,00 depending on culture.
            tbValorPrincipal.DataBindings.Add("Text", viewModel, "ValorPrincipal", true, DataSourceUpdateMode.OnValidation, "0", "#,##0.00");
            // With Never, the label shows the view model's Valor and writes nothing back.
            lbValor.DataBindings.Add("Text", viewModel, "Valor", true, DataSourceUpdateMode.Never, "0", "#,##0.00");
            lbObservacoes.DataBindings.Add("Text", viewModel, "RotuloObservacoes");
            tbObservacoes.DataBindings.Add("Text", viewModel, "Observacoes", true, DataSourceUpdateMode.OnValidation);
            ckProtestar.DataBindings.Add("Checked", viewModel, "IsProtestar", true, DataSourceUpdateMode.OnPropertyChanged);
            nuDiasProtesto.DataBindings.Add("Value", viewModel, "DiasProtesto", true, DataSourceUpdateMode.OnPropertyChanged);
            // Assigned once, not bound: if the view model later replaces LancamentoContabil, the
            // control keeps the one set here.
            partidas.Lancamento = viewModel.LancamentoContabil;
        }

        public override void AtribuiPermissoes()
        {
            // Each flag is read once when this method runs; a later change in the view model shows
            // only if the method runs again.
            rbPrevisao.Enabled = rbTitulo.Enabled = viewModel.IsTipoHabilitado;
            cbEmpresa.Enabled = viewModel.IsEdicaoPermitida;
            btCliente.Enabled = viewModel.IsClienteHabilitado;
            // One flag hides or shows both the box and its button.
            btUnidadeDeNegocio.Visible = tbUnidadeDeNegocio.Visible = viewModel.IsUnidadeDeNegocioVisivel;
            tbDataEmissao.Enabled = viewModel.IsDataEmissaoHabilitada;
            tbDataFluxoDeCaixa.Enabled = viewModel.IsDataDoFluxoDeCaixaHabilitada;
            cbAnoAgricola.Enabled = viewModel.IsAnoAgricolaHabilitado;
            cbMoeda.Visible = btCambio.Visible = viewModel.IsMoedaVisivel;
            cbMoeda.Enabled = viewModel.IsMoedaHabilitada;
            // The exchange button is enabled by the second-currency flag, not by the currency
            // flag.
            btCambio.Enabled = viewModel.IsValoresSegundaMoedaVisiveis;
            tbValorPrincipal.Enabled = viewModel.IsValoresHabilitados;
            tbObservacoes.Enabled = viewModel.IsObservacoesHabilitadas;
            ckProtestar.Visible = viewModel.IsProtestarVisivel;
            nuDiasProtesto.Visible = viewModel.IsDiasProtestoVisivel;
            partidas.Visible = viewModel.IsPartidasVisiveis;
            partidas.Enabled = viewModel.IsPartidasHabilitadas;
        }

        public override void AplicaModoConsulta()
        {
            // Only direct children of layout are disabled, the captions and row panels, and a
            // disabled panel disables everything inside it. partidas and the buttons are handled
            // below.
            foreach (Control controle in layout.Controls)
                controle.Enabled = false;
            partidas.IsModoConsulta = true;
            btSalvar.Visible = false;
            // The button keeps DialogResult.Cancel, so Fechar closes the form the same way
            // Cancelar did.
            btCancelar.Text = "Fechar";
        }

        public bool EditaDocumentoEmMoedaEstrangeira(DocumentoEmMoedaEstrangeiraDTO documento, string simboloDaMoeda, bool isModoConsulta)
        {
            // using disposes the dialog; the result is true only when it closed with OK.
            using (var view = new DocumentoEmMoedaEstrangeiraView(documento, simboloDaMoeda, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaJustificativa(JustificativaDTO justificativa)
        {
            System.Windows.Window view = new GRBase.Views.JustificativaView(justificativa);
            // The form's handle becomes the WPF window's owner, so the dialog stays tied to this
            // form.
            new System.Windows.Interop.WindowInteropHelper(view).Owner = Handle;
            view.ShowDialog();
            // Comparing to true treats a null result, from a window closed without one, as false.
            return view.DialogResult == true;
        }
    }
}
