/*
 * Modal form for editing or viewing one payable account, binding its controls partly to a
 * ContaAPagarViewModel and partly straight to the ContaAPagar entity that the view model holds.
 * The view model receives this form in the constructor, so it can call back the IContaAPagarView
 * members here to pick a forecast, edit a justification, rebuild the history text or refresh the
 * accounting entry. On Load the form records the current provision-of-interest account codes, sets
 * up the accounting grid when needed, assigns data sources before data bindings, and then switches
 * to read-only if the form was opened for consultation. Event handlers often write to ContaAPagar
 * directly and then call ReadValue on the affected bindings so the controls show the new values.
 * The "Contabilizar" button builds a two-entry accounting record: a credit to the supplier's
 * configured account and a debit with no account yet, both for the principal amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Constants;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Services = WebserviceClients.Services;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using Facilities.classes;
using Domain.entity;
using IxsaVan.generico;
using System.Text.RegularExpressions;
using PelvoVo.ViewModels;
using PelvoVo.Interfaces;
using PelvoVo.Views;
using Presentation.Infra.Lookup;

namespace PelvoVo
{
    public partial class FEditaContaAPagar : GenericFormModal, IContaAPagarView
    {
        /// <summary>
        /// Created in the constructor and never replaced; the ContaAPagar property and most
        /// bindings read through it.
        /// </summary>
        private readonly ContaAPagarViewModel viewModel;

        /// <summary>
        /// The entity under edit; amount, account and note bindings target it directly rather than
        /// the view model.
        /// </summary>
        public ContaAPagar ContaAPagar => viewModel.ContaAPagar;

        public FEditaContaAPagar(ContaAPagar contaAPagar, bool modoConsulta)
        {
            // Controls must exist before the view model is built; data sources and bindings are
            // deferred to view_Load.
            InitializeComponent();

            btSalvar.Visible = true;
            // The form passes itself as the view, and modoConsulta decides later whether
            // AplicaModoConsulta runs in view_Load.
            viewModel = new ContaAPagarViewModel(this, contaAPagar, modoConsulta);
        }

        /// <summary>
        /// Called from view_Load before AtribuiDataBindings, so the SelectedValue bindings on the
        /// combo boxes find their items when first read.
        /// </summary>
        public override void AtribuiDataSources()
        {
            lookupAnoAgricola.DataSource       = viewModel.AnosAgricolas;
            // A new record (Id 0) offers only active companies; an existing one lists all
            // companies so a company that is now inactive can still appear as its payer.
            cbSacados.DataSource               = ContaAPagar.Id == 0 ? Cache.EmpresaCache.EmpresasAtivas : Cache.EmpresaCache.Empresas;
            cbMoeda.DataSource                 = Cache.MoedaCache.MoedasAtivas;
            cbFormaDeCobranca.DataSource       = Constants.Constants.FormasDeCobranca.Opcoes;
            cbValorTag1.DataSource             = viewModel.ValoresDaTag1;
            cbValorTag2.DataSource             = viewModel.ValoresDaTag2;
            cbTipoDeDocumento.DataSource       = viewModel.TiposDeDocumentos;
        }

        /// <summary>
        /// The boolean argument turns on formatting; the "#,##0.00" amounts show group separators
        /// and two decimals, so 1234.5 appears as 1,234.50 under a culture using comma grouping and
        /// dot decimals.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            cbSacados.DataBindings.Add("SelectedValue", this.viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            // Updates the source only on validation, so a supplier id is pushed once the user
            // leaves the box rather than on each keystroke.
            tbIdFornecedor.DataBindings.Add("Text", this.viewModel, "IdFornecedor", true, DataSourceUpdateMode.OnValidation);
            tbFornecedor.DataBindings.Add("Text", this.viewModel, "NomeDoFornecedor");
            
            lbNumeroDocumento.DataBindings.Add("Text", this.viewModel, "RotuloNumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDocumento.DataBindings.Add("Text", this.viewModel, "NumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);

            // The date controls are composite; the binding goes on their inner TextBox, which
            // lbUtilizarPrevisao_LinkClicked later re-reads through DataBindings[0].
            tbDataEmissao.TextBox.DataBindings.Add("Text", this.viewModel, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataVencimento.TextBox.DataBindings.Add("Text", this.viewModel, "DataVencimento", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataDeFluxo.TextBox.DataBindings.Add("Text", this.viewModel, "DataFluxoDeCaixa", true, DataSourceUpdateMode.OnPropertyChanged);
            
            tbNumeroParcela.DataBindings.Add("Text", this.viewModel,  "NumeroParcela", false, DataSourceUpdateMode.OnPropertyChanged);

            // The first binding added to each amount box is this Text binding, which is why
            // handlers can refresh it as DataBindings[0].
            tbValorPrincipal.DataBindings.Add("Text", this.ContaAPagar, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosDescontos.DataBindings.Add("Text", this.ContaAPagar, "ValorDosDescontos", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDaMulta.DataBindings.Add("Text", this.ContaAPagar, "ValorDaMulta", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosJurosPagos.DataBindings.Add("Text", this.ContaAPagar, "ValorDosJurosPagos", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosJurosProvisionados.DataBindings.Add("Text", this.ContaAPagar, "ValorDosJurosProvisionados", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDeOutrosAcrescimos.DataBindings.Add("Text", this.ContaAPagar, "ValorDeOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbVariacaoCambial.DataBindings.Add("Text", this.ContaAPagar, "ValorDaVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValor.DataBindings.Add("Text", this.ContaAPagar, "Valor", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");

            lbObservacoes.DataBindings.Add("Text", this.viewModel, "RotuloObservacoes");
            tbObservacoes.DataBindings.Add("Text", this.ContaAPagar, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);

            lookupAnoAgricola.DataBindings.Add("SelectedId", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupAnoAgricola.TextBox.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);

            // Binds to the entity's accounting entry; MontaHistorico rewrites Historico there and
            // then re-reads this binding as tbHistorico.DataBindings[0].
            tbHistorico.DataBindings.Add("Text", this.ContaAPagar.LancamentoContabil, "Historico", true, DataSourceUpdateMode.OnPropertyChanged);

            // "###0" shows account codes without group separators, so 1234 stays "1234".
            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.DataBindings.Add("Text", this.ContaAPagar, "CodigoDaContaDeDebitoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged, null, "###0");
            tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings.Add("Text", this.ContaAPagar, "NomeDaContaDeDebitoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.DataBindings.Add("Text", this.ContaAPagar, "CodigoDaContaDeCreditoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged, null, "###0");
            tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings.Add("Text", this.ContaAPagar, "NomeDaContaDeCreditoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged);

            tbDescricaoDaNotaDeDebito.DataBindings.Add("Text", this.ContaAPagar, "DescricaoDaNotaDeDebito", true, DataSourceUpdateMode.OnPropertyChanged);

            cbMoeda.DataBindings.Add("SelectedValue", this.viewModel, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            lbValoresSegundaMoeda.DataBindings.Add("Text", this.viewModel, "RotuloMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            // Collection of payment forms and both tags bind SelectedItem rather than
            // SelectedValue.
            cbFormaDeCobranca.DataBindings.Add("SelectedItem", this.viewModel, "FormaDeCobranca", true, DataSourceUpdateMode.OnPropertyChanged);

            lbRotuloTag1.DataBindings.Add("Text", this.viewModel, "RotuloDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag2.DataBindings.Add("Text", this.viewModel, "RotuloDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag1.DataBindings.Add("SelectedItem", this.viewModel, "ValorDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag2.DataBindings.Add("SelectedItem", this.viewModel, "ValorDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);

            tbValorPrincipalEmMoedaEstrangeira.DataBindings.Add("Text", viewModel, "ValorPrincipalEmMoedaEstrangeira", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosJurosEmMoedaEstrangeira.DataBindings.Add("Text", viewModel, "ValorDosJurosEmMoedaEstrangeira", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorTotalEmMoedaEstrangeira.DataBindings.Add("Text", viewModel, "ValorTotalEmMoedaEstrangeira", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");

            cbTipoDeDocumento.DataBindings.Add("SelectedValue", viewModel, "CodigoDoTipoDeDocumento", true, DataSourceUpdateMode.OnPropertyChanged);
            
            #region Mostrar e ocultar

            // Visibility flags come from the view model; where a flag changes without the view
            // model raising a notification, the handlers call ReadValue on these bindings
            // themselves.
            lbUtilizarPrevisao.DataBindings.Add("Visible", viewModel, "IsUtilizacaoDePrevisoesVisivel");

            // The debit note row follows the accounting grid, not the view model, so it appears
            // only while the grid reports expenses to reimburse.
            panelNotaDeDebito.DataBindings.Add("Visible", partidas, "IsContemDespesasAReembolsar");
            lbNotaDeDebito.DataBindings.Add("Visible", partidas, "IsContemDespesasAReembolsar");

            lbValoresSegundaMoeda.DataBindings.Add("Visible", viewModel, "IsValoresSegundaMoedaVisiveis");
            panelValoresEmMoedaEstrangeira.DataBindings.Add("Visible", viewModel, "IsValoresSegundaMoedaVisiveis");
            
            lbRotuloTag1.DataBindings.Add("Visible", viewModel, "IsTag1Visivel");
            lbRotuloTag2.DataBindings.Add("Visible", viewModel, "IsTag2Visivel");
            cbValorTag1.DataBindings.Add("Visible", viewModel, "IsTag1Visivel");
            cbValorTag2.DataBindings.Add("Visible", viewModel, "IsTag2Visivel");

            lbContaDebitoProvisao.DataBindings.Add("Visible", viewModel, "IsContasDeProvisaoDeJurosVisiveis");
            lbContaCreditoProvisao.DataBindings.Add("Visible", viewModel, "IsContasDeProvisaoDeJurosVisiveis");
            panelContaDebitoProvisao.DataBindings.Add("Visible", viewModel, "IsContasDeProvisaoDeJurosVisiveis");
            panelContaCreditoProvisao.DataBindings.Add("Visible", viewModel, "IsContasDeProvisaoDeJurosVisiveis");

            lbAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");
            lookupAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");

            lbTipoDeDocumento.DataBindings.Add("Visible", viewModel, "IsTipoDeDocumentoVisivel");
            cbTipoDeDocumento.DataBindings.Add("Visible", viewModel, "IsTipoDeDocumentoVisivel");

            btContabilizar.DataBindings.Add("Visible", viewModel, "IsContabilizacaoVisivel");
            lbHistorico.DataBindings.Add("Visible", viewModel, "IsHistoricoVisivel");
            tbHistorico.DataBindings.Add("Visible", viewModel, "IsHistoricoVisivel");

            lbUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocioVisivel");
            panelUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocioVisivel");

            lbMoeda.DataBindings.Add("Visible", viewModel, "IsMoedaVisivel");
            panelMoeda.DataBindings.Add("Visible", viewModel, "IsMoedaVisivel");

            partidas.DataBindings.Add("Visible", viewModel, "IsPartidasVisiveis");
            
            #endregion

            #region Habilitado e desabilitado
            
            // Enabled bindings are added after the Text ones, so on each control the content
            // binding stays at index 0.
            tbDataEmissao.DataBindings.Add("Enabled", viewModel, "IsDataEmissaoHabilitada");
            tbDataDeFluxo.DataBindings.Add("Enabled", viewModel, "IsDataDeFluxoHabilitada");
            lookupAnoAgricola.DataBindings.Add("Enabled", viewModel, "IsAnoAgricolaHabilitado");

            tbNumeroDocumento.DataBindings.Add("Enabled", viewModel, "IsNumeroDocumentoHabilitado");
            // The payer combo shares the issue-date flag, so company and issue date are locked or
            // unlocked together.
            cbSacados.DataBindings.Add("Enabled", viewModel, "IsDataEmissaoHabilitada");
            tbIdFornecedor.DataBindings.Add("Enabled", viewModel, "IsFornecedorHabilitado");
            btSelecionarFornecedor.DataBindings.Add("Enabled", viewModel, "IsFornecedorHabilitado");
            cbMoeda.DataBindings.Add("Enabled", viewModel, "IsMoedaHabilitada");

            tbValorPrincipalEmMoedaEstrangeira.DataBindings.Add("Enabled", viewModel, "IsValoresSegundaMoedaHabilitados");
            tbValorDosJurosEmMoedaEstrangeira.DataBindings.Add("Enabled", viewModel, "IsValoresSegundaMoedaHabilitados");
            tbValorPrincipal.DataBindings.Add("Enabled", viewModel, "IsValoresHabilitados");
            tbValorDosJurosProvisionados.DataBindings.Add("Enabled", viewModel, "IsValoresHabilitados");

            tbHistorico.DataBindings.Add("Enabled", viewModel, "IsHistoricoHabilitado");
            tbObservacoes.DataBindings.Add("Enabled", viewModel, "IsObservacoesHabilitadas");

            rbPrevisao.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");
            rbTitulo.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");

            tbDataVencimento.DataBindings.Add("Enabled", this.viewModel, "IsDataVencimentoHabilitada");
            tbNumeroParcela.DataBindings.Add("Enabled", this.viewModel, "IsNumeroParcelaHabilitado");
            cbFormaDeCobranca.DataBindings.Add("Enabled", viewModel, "IsAlteracaoDaFormaDeCobrancaPermitida");
            
            #endregion
        }

        /// <summary>
        /// Shows the forecast picker modally and returns null when the dialog ends with any result
        /// other than OK.
        /// </summary>
        public PrevisaoDeContaAPagarProxy SelecionaPrevisao(List<PrevisaoDeContaAPagarProxy> previsoes)
        {
            var view = new SelecaoDePrevisaoView(previsoes);
            view.ShowDialog();

            return view.DialogResult == DialogResult.OK ? view.PrevisaoSelecionada : null;
        }

        /// <summary>
        /// Replaces the entry shown by the accounting grid without touching
        /// ContaAPagar.LancamentoContabil.
        /// </summary>
        public void AtribuiLancamentoContabil(LancamentoContabilDTO lancamento) => partidas.Lancamento = lancamento;

        /// <summary>
        /// Rebuilds the history text only when an accounting entry exists and Contabilizacao is
        /// "Titulo" or "Nenhuma"; any other value leaves a typed history untouched.
        /// </summary>
        public void MontaHistorico()
        {
            if (ContaAPagar.LancamentoContabil == null) return;
            if (new[] { "Titulo", "Nenhuma" }.Contains(ContaAPagar.Contabilizacao) == false) return;

            // An empty document number drops the whole "DOC." segment with its trailing space, so
            // supplier "X" with document "12" gives "CONTA A PAGAR A X DOC.12 VENCIMENTO "
            // followed by the due date, and without a document "CONTA A PAGAR A X VENCIMENTO "
            // followed by it.
            string numeroDoDocumento = string.IsNullOrEmpty(ContaAPagar.NumeroDocumento) 
                                       ? string.Empty : $"DOC.{ContaAPagar.NumeroDocumento} ";

            ContaAPagar.LancamentoContabil.Historico = $"CONTA A PAGAR A {ContaAPagar.NomeDoFornecedor} " +
                                                       $"{numeroDoDocumento}VENCIMENTO {ContaAPagar.DataVencimento:dd/MM/yyyy}";
            
            // The text is written to the model, not the control, so the Text binding added first
            // in AtribuiDataBindings is re-read to show it.
            tbHistorico.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Opens a WPF justification window and returns true only if it closed with DialogResult
        /// true; a null result counts as false.
        /// </summary>
        public bool EditaJustificativa(JustificativaDTO justificativa)
        {
            var view = new IxsaVan.Views.JustificativaView(justificativa);

            // The helper sets this WinForms form as the owner of the WPF window so the dialog
            // stays on top of it; the helper object is not kept.
            new System.Windows.Interop.WindowInteropHelper(view) { Owner = this.Handle };
            view.ShowDialog();

            return view.DialogResult.GetValueOrDefault();
        }

        /// <summary>
        /// For a titled entry, re-points every credit partida at the current supplier and its
        /// configured account, leaving debit partidas as they are.
        /// </summary>
        public void AtualizaFornecedorNoLancamentoContabil()
        {
            if (ContaAPagar.Contabilizacao != "Titulo") return;

            var fornecedor = Cache.ClienteFornecedorCache.Consulta(ContaAPagar.IdFornecedor);
            // A supplier missing from the cache leaves the existing partidas unchanged.
            if (fornecedor == null) return;

            // Suppliers flagged IsFornecedor use the supplier account; all others use the employee
            // account.
            var contaContabilFonecedor = Cache.ContaContabilCache.ConsultaContaPorId(fornecedor.IsFornecedor
                                                                                     ? fornecedor.IdContaFornecedor
                                                                                     : fornecedor.IdContaFuncionario);
            
            // Credit partidas are those with a ValorCredito value, including one whose credit is
            // zero.
            var partidasComCredito = ContaAPagar.LancamentoContabil.Partidas
                                                .Where(partida => partida.ValorCredito.HasValue);
            
            foreach (var partida in partidasComCredito)
            {
                partida.IdClienteFornecedor           = ContaAPagar.IdFornecedor;
                partida.IdContaContabil               = contaContabilFonecedor.Id;
                // Display text is "reduced code - name", the same shape btContabilizar uses when
                // it creates the credit partida.
                partida.NomeDaContaContabil           = $"{contaContabilFonecedor.CodigoReduzido} - {contaContabilFonecedor.Nome}";
            }
        }

        #region Eventos

        /// <summary>
        /// Configures the accounting grid to show debit partidas only, loads the entity's entry and
        /// lets the user edit it only with the billing permission.
        /// </summary>
        private void inicializaComponenteDeContabilizacao()
        {
            partidas.IsCreditosVisiveis = false;
            partidas.IsDebitosVisiveis   = true;

            partidas.Lancamento = ContaAPagar.LancamentoContabil;
            partidas.Enabled = Login.PodeAcessar((int)TipoFuncionalidade.ContaAPagarFaturar);
            // Atualiza runs after Lancamento and Enabled are set so the grid redraws with both.
            partidas.Atualiza();

            // Restores the cursor that btContabilizar sets to wait before calling this.
            showDefaultCursor();
        }

        /// <summary>
        /// True for an optional sign, digits, at most one dot and at least one trailing digit:
        /// "12", "-3" and ".5" match, while "12." and "1,000" do not.
        /// </summary>
        private bool isNumber(string text)
        {
            Regex regex = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
            return regex.IsMatch(text);
        }

        /// <summary>
        /// Runs once when the form loads; the order of the steps below matters for the bindings and
        /// the change detection.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            // The Tag holds the last resolved account code; the Validated handlers compare against
            // it and unbox it as int, so it must keep the int code.
            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros;
            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros;

            // New records and titled records get the accounting grid set up; others keep the
            // grid's defaults until btContabilizar runs.
            if (ContaAPagar.Contabilizacao == "Titulo"
                || ContaAPagar.Id == 0)
            {
                inicializaComponenteDeContabilizacao();
            }

            // Sources before bindings, so the SelectedValue bindings can match items that are
            // already loaded.
            AtribuiDataSources();
            AtribuiDataBindings();

            if (ContaAPagar.DocumentoEmMoedaEstrangeira != null)
            {
                // Forwards changes of the foreign-currency document to the view model;
                // btEditarConversao_Click copies into this same instance so the subscription keeps
                // working.
                ContaAPagar.DocumentoEmMoedaEstrangeira.PropertyChanged += viewModel.DocumentoEmMoedaEstrangeira_PropertyChanged;
            }
            
            // The business unit box is not bound; this line and the unit handlers keep it in step
            // with the entity.
            tbUnidadeDeNegocio.Text = ContaAPagar.NomeDaUnidadeDeNegocio;

            // Setting Checked raises the CheckedChanged handlers, which write the same values back
            // to the view model.
            rbPrevisao.Checked = viewModel.IsPrevisao;
            rbTitulo.Checked = viewModel.IsTitulo;

            if (!viewModel.IsModoConsulta) cbSacados.Focus();
            // From here on only consultation mode runs: controls go read-only, the conversion
            // button shows only with the foreign-currency panel, and Cancel becomes a visible
            // "Fechar" button.
            if (!viewModel.IsModoConsulta) return;

            AplicaModoConsulta(this);

            btRevisarConversao.Visible = panelValoresEmMoedaEstrangeira.Visible;
            btCancelar.Visible = true;
            btCancelar.Text = "Fechar";
        }

        /// <summary>
        /// Saving, including any validation and closing, is left to the view model.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e) => viewModel.Salva();

        private void btSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaFornecedor();
            // Moves on to the document number once a supplier has been chosen.
            tbNumeroDocumento.Focus();
        }

        /// <summary>
        /// Offers only the top-level business units; cancelling leaves the current unit untouched.
        /// </summary>
        private void btSelecionaUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            var view = new IxsaVan.selecao.FSelecionaUnidadeDeNegocio(Cache.UnidadeDeNegocioCache.UnidadesMaes)
                           {
                               Owner = this
                           };

            if (view.ShowDialog() != DialogResult.OK) return;

            // Text box, name and id are all set here because the unit box has no binding.
            tbUnidadeDeNegocio.Text = view.UnidadeSelecionada.Nome;
            ContaAPagar.NomeDaUnidadeDeNegocio = view.UnidadeSelecionada.Nome;
            ContaAPagar.IdUnidadeDeNegocio = view.UnidadeSelecionada.Id;
        }

        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // A null id marks that no business unit is set, and the name and box are blanked to
            // match.
            ContaAPagar.IdUnidadeDeNegocio = null;
            ContaAPagar.NomeDaUnidadeDeNegocio = string.Empty;
            tbUnidadeDeNegocio.Text = string.Empty;
        }

        /// <summary>
        /// A purely numeric number of up to 7 characters is regrouped, so "1234567" becomes
        /// "1,234,567" under a culture using comma grouping; longer or non-numeric text is kept as
        /// typed. The Validated handler then rebuilds the history text.
        /// </summary>
        private void tbNumeroDocumento_Validating(object sender, CancelEventArgs e)
        {
            if (this.isNumber(this.tbNumeroDocumento.Text) && this.tbNumeroDocumento.Text.Length <= 7)
            {
                this.tbNumeroDocumento.Text = Convert.ToDouble(this.tbNumeroDocumento.Text).ToString("#,##0");
            }
        }

        /// <summary>
        /// Starts accounting for a title: it stops silently in consultation mode or without the
        /// billing permission, and any thrown message is shown to the user with the cursor
        /// restored.
        /// </summary>
        private void btContabilizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (viewModel.IsModoConsulta) return;
                if (Login.PodeAcessar((int)TipoFuncionalidade.ContaAPagarFaturar) == false) return;

                // When partidas already exist they are kept; the entry is only marked as a title
                // and its grid and history are shown.
                if (ContaAPagar.LancamentoContabil.Partidas.Any())
                {
                    btContabilizar.Visible = false;
                    ContaAPagar.Contabilizacao = "Titulo";

                    lbHistorico.Visible = true;
                    tbHistorico.Visible = true;
                    partidas.Visible = true;

                    return;
                }

                showWaitCursor();

                // Supplier id 0 means none has been chosen.
                if (ContaAPagar.IdFornecedor == 0) throw new Exception("É necessário informar o fornecedor!");
                var fornecedor = Cache.ClienteFornecedorCache.Consulta(ContaAPagar.IdFornecedor);
                if (fornecedor == null) throw new Exception("Fornecedor não cadastrado!");

                // Each role the supplier has must have its account configured; a supplier that is
                // both needs both.
                if (fornecedor.IsFornecedor)
                {
                    if (!fornecedor.IdContaFornecedor.HasValue) throw new Exception("Falta o parâmetro de conta contábil do fornecedor!");
                }

                if (fornecedor.IsFuncionario)
                {
                    if (!fornecedor.IdContaFuncionario.HasValue) throw new Exception("Falta o parâmetro de conta contábil do funcionário!");
                }

                // The supplier account wins when the supplier is also an employee.
                var idContaFornecedor = fornecedor.IsFornecedor
                                        ? fornecedor.IdContaFornecedor.Value
                                        : fornecedor.IdContaFuncionario.Value;

                var contaContabilFonecedor = Cache.ContaContabilCache.ConsultaContaPorId(idContaFornecedor);
                if (contaContabilFonecedor == null) throw new Exception("Conta contábil parametrizada para o fornecedor não existe!");

                // Built while Contabilizacao is still untouched, so MontaHistorico writes the text
                // only if it is "Titulo" or "Nenhuma".
                MontaHistorico();

                // Debit side carries a placeholder name and no account, for the user to fill in
                // the grid; with principal 1000.00 both sides get 1000.00, keeping the entry
                // balanced.
                var partidaDebitada = new LancamentoContabilDTO.Partida
                                          {
                                              NomeDaContaContabil = "<INFORME A CONTA>",
                                              ValorDebito = ContaAPagar.ValorPrincipal
                                          };

                var partidaCreditada = new LancamentoContabilDTO.Partida
                                           {
                                               CodigoReduzidoDaContaContabil = contaContabilFonecedor.CodigoReduzido,
                                               NomeDaContaContabil = $"{contaContabilFonecedor.CodigoReduzido} - {contaContabilFonecedor.Nome}",
                                               IdClienteFornecedor = ContaAPagar.IdFornecedor,
                                               IdContaContabil = idContaFornecedor,
                                               ValorCredito = ContaAPagar.ValorPrincipal
                                           };

                // Credit is added before the debit, so the supplier line comes first in the entry.
                ContaAPagar.LancamentoContabil.Partidas.Add(partidaCreditada);
                ContaAPagar.LancamentoContabil.Partidas.Add(partidaDebitada);
                ContaAPagar.Contabilizacao = "Titulo";

                // Loads the new entry into the grid, which is set to show debits only.
                inicializaComponenteDeContabilizacao();

                btContabilizar.Visible = false;
                lbHistorico.Visible = true;
                tbHistorico.Visible = true;
                partidas.Visible = true;
            }
            catch(Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Shared by the amount, foreign-currency and account-code boxes: a blank box becomes "0"
        /// so its formatted binding parses a number; for account codes that 0 then clears the
        /// account in the Validated handler.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (sender is IxsaVan.components.NumericTextBox textBox)
            {
                if (textBox.Text == null || textBox.Text.Trim().Length == 0)
                {
                    textBox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Recalculates the totals, then keeps the accounting entry's value equal to the principal.
        /// </summary>
        private void tbValorPrincipal_Validated(object sender, EventArgs e)
        {
            viewModel.CalculaValor();
            ContaAPagar.LancamentoContabil.Valor = ContaAPagar.ValorPrincipal;
        }

        /// <summary>
        /// Re-reads the provision-account visibility bindings so those rows appear or hide as soon
        /// as the interest amount is confirmed; a zero amount stops here.
        /// </summary>
        private void tbValorDosJurosProvisionados_Validated(object sender, EventArgs e)
        {
            viewModel.CalculaValor();

            lbContaDebitoProvisao.DataBindings["Visible"].ReadValue();
            lbContaCreditoProvisao.DataBindings["Visible"].ReadValue();
            panelContaDebitoProvisao.DataBindings["Visible"].ReadValue();
            panelContaCreditoProvisao.DataBindings["Visible"].ReadValue();
            Refresh();

            if (ContaAPagar.ValorDosJurosProvisionados == 0) return;

            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Focus();

            // An empty debit account is prefilled from the user's preference (default "0"); the
            // text binding pushes it to the entity and the handler is called directly to resolve
            // the name.
            if (ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == 0)
            {
                tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Text = Login.GetPreferencia("CODIGO_DA_CONTA_DE_DEBITO_DA_PROVISAO_DE_JUROS", "0");
                tbContaDeDebitoDaProvisaoDeJuros_Validated(tbCodigoDaContaDeDebitoDaProvisaoDeJuros, null);
            }

            if (ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == 0)
            {
                tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Text = Login.GetPreferencia("CODIGO_DA_CONTA_DE_CREDITO_DA_PROVISAO_DE_JUROS", "0");
                tbContaDeCreditoDaProvisaoDeJuros_Validated(tbCodigoDaContaDeCreditoDaProvisaoDeJuros, null);
            }
        }

        /// <summary>
        /// Resolves the typed debit provision account code. Unchanged from the Tag it does nothing;
        /// 0 clears id and name; an unknown code clears id and name but keeps the typed code.
        /// </summary>
        private void tbContaDeDebitoDaProvisaoDeJuros_Validated(object sender, EventArgs e)
        {
            if (ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == (int)tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Tag) return;

            // The Tag is updated before the lookup, so typing the same unknown code again does not
            // look it up again.
            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros;

            if (ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == 0)
            {
                ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = string.Empty;

                tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();

                return;
            }

            var contaDoBanco = Cache.ContaContabilCache.ConsultaContaPorCodigo(ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros);

            if (contaDoBanco == null)
            {
                ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = string.Empty;

                tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();

                return;
            }

            ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = contaDoBanco.Id;
            // The code is replaced by the account's reduced code and re-read, so the box shows the
            // cached value.
            ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros = contaDoBanco.CodigoReduzido;
            ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = contaDoBanco.Nome;

            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Same steps as the debit handler, applied to the credit provision account.
        /// </summary>
        private void tbContaDeCreditoDaProvisaoDeJuros_Validated(object sender, EventArgs e)
        {
            if (ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == (int)tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Tag) return;

            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros;

            if (ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == 0)
            {
                ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = string.Empty;

                tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();

                return;
            }

            var contaDoBanco = Cache.ContaContabilCache.ConsultaContaPorCodigo(ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros);

            if (contaDoBanco == null)
            {
                ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = string.Empty;

                tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();

                return;
            }

            ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = contaDoBanco.Id;
            ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros = contaDoBanco.CodigoReduzido;
            ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = contaDoBanco.Nome;

            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Fills the debit provision account from the selection dialog; the Tag is not updated
        /// here, so the next Validated on the code box looks the chosen code up again.
        /// </summary>
        private void btSelecionarContaDeDebitoDaProvisaoDeJuros_Click(object sender, EventArgs e)
        {
            var view = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(false);
            if (view.ShowDialog() != DialogResult.OK) return;

            var contaSelecionada = view.ContaSelecionada;

            ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = contaSelecionada.Id;
            ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros = contaSelecionada.CodigoReduzido;
            ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = contaSelecionada.Nome;
            
            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Credit counterpart of the debit account picker above.
        /// </summary>
        private void btSelecionarContaDeCreditoDaProvisaoDeJuros_Click(object sender, EventArgs e)
        {
            var view = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(false);
            if (view.ShowDialog() != DialogResult.OK) return;

            var contaSelecionada = view.ContaSelecionada;

            ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = contaSelecionada.Id;
            ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros = contaSelecionada.CodigoReduzido;
            ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = contaSelecionada.Nome;
            
            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Plain F5 (no Ctrl, Alt or Shift) opens the picker, as the button's tooltip advertises.
        /// </summary>
        private void tbCodigoDaContaDeDebitoDaProvisaoDeJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
                btSelecionarContaDeDebitoDaProvisaoDeJuros_Click(btSelecionarContaDeDebitoDaProvisaoDeJuros, null);
        }

        private void tbCodigoDaContaDeCreditoDaProvisaoDeJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
                btSelecionarContaDeCreditoDaProvisaoDeJuros_Click(btSelecionarContaDeCreditoDaProvisaoDeJuros, null);
        }

        #endregion

        private void cbSacados_SelectedValueChanged(object sender, EventArgs e)
        {
            // Copies the display text on every change, including those raised while the data
            // source is being assigned.
            ContaAPagar.NomeDaEmpresa = cbSacados.Text;
        }

        /// <summary>
        /// Keeps the history text in step with the document number that was just validated.
        /// </summary>
        private void tbNumeroDocumento_Validated(object sender, EventArgs e) => MontaHistorico();

        /// <summary>
        /// Lists the open debit notes of the current company through the web service and stores the
        /// chosen one as "id - client name"; cancelling changes nothing and errors are shown as
        /// messages.
        /// </summary>
        private void btSelecionarNotaDeDebito_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                var notasEmAberto = Services.Servicos2.ListaNotasDeDebitoAFaturar(Login.SessionId, ContaAPagar.IdEmpresa);
                
                var view = new IxsaVan.selecao.FSelecionaNotaDeDebito(notasEmAberto, ContaAPagar.IdEmpresa);
                view.ShowDialog();

                if (view.DialogResult != DialogResult.OK) return;

                var notaSelecionada = view.NotaSelecionada;
                ContaAPagar.IdNotaDeDebito = notaSelecionada.Id;
                ContaAPagar.DescricaoDaNotaDeDebito = $"{notaSelecionada.Id} - {notaSelecionada.NomeDoCliente}";

                tbDescricaoDaNotaDeDebito.DataBindings[0].ReadValue();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Both handlers fire on a switch, one for the button unchecked and one for the button
        /// checked, so the view model sees both flags change.
        /// </summary>
        private void rbPrevisao_CheckedChanged(object sender, EventArgs e) => viewModel.IsPrevisao = rbPrevisao.Checked;

        private void rbTitulo_CheckedChanged(object sender, EventArgs e) => viewModel.IsTitulo = rbTitulo.Checked;

        /// <summary>
        /// Applying a forecast changes the model directly, so each affected binding is re-read;
        /// index 0 is the first binding added to each control (Text, or SelectedId for the
        /// crop-year lookup).
        /// </summary>
        private void lbUtilizarPrevisao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.UtilizaPrevisao();

            tbDataVencimento.TextBox.DataBindings[0].ReadValue();
            tbDataDeFluxo.TextBox.DataBindings[0].ReadValue();
            lookupAnoAgricola.DataBindings[0].ReadValue();
            tbValor.DataBindings[0].ReadValue();
            tbValorPrincipal.DataBindings[0].ReadValue();
            tbHistorico.DataBindings[0].ReadValue();

            tbUnidadeDeNegocio.Text = ContaAPagar.NomeDaUnidadeDeNegocio;

            // History and grid show only for a title; the "Contabilizar" button shows only for
            // users with the billing permission while nothing has been accounted.
            lbHistorico.Visible = ContaAPagar.Contabilizacao == "Titulo";
            tbHistorico.Visible = ContaAPagar.Contabilizacao == "Titulo";
            partidas.Visible = ContaAPagar.Contabilizacao == "Titulo";

            btContabilizar.Visible = Login.PodeAcessar((int)TipoFuncionalidade.ContaAPagarFaturar) 
                                     && (ContaAPagar.Contabilizacao == "Nenhuma");
        }

        /// <summary>
        /// Edits a clone, so cancelling the dialog discards the changes; on OK the values are
        /// copied into the existing object, keeping the instance whose PropertyChanged view_Load
        /// subscribed to.
        /// </summary>
        private void btEditarConversao_Click(object sender, EventArgs e)
        {
            if (ContaAPagar.DocumentoEmMoedaEstrangeira == null) return;

            var documentoEmMoedaEstrangeiraAtual = ContaAPagar.DocumentoEmMoedaEstrangeira.Clona();
            var view = new DocumentoEmMoedaEstrangeiraView(documentoEmMoedaEstrangeiraAtual, 
                                                           ContaAPagar.SimboloDaMoeda, 
                                                           viewModel.IsModoConsulta);

            view.ShowDialog();
            if (view.DialogResult != DialogResult.OK) return;

            DocumentoEmMoedaEstrangeiraDTO.Copia(documentoEmMoedaEstrangeiraAtual, ContaAPagar.DocumentoEmMoedaEstrangeira);
        }
    }
}
