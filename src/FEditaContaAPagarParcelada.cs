/*
 * Edits a bill payable split into installments in a modal form. The view model owns the bill and
 * its installment list; this code binds the controls to them and keeps the bill's totals in step
 * with the grid rows. It also drives the currency, the interest-provision accounts and the
 * accounting entry. On load, inicializa does the setup: it builds a default single installment
 * when none was given, sets data sources and bindings, locks fields in split mode, computes totals
 * and permissions, and then matches the row count to the requested number of installments. Each
 * change to a row, the installment count, the currency or the conversion data ends in
 * calculaTotais, which writes the sums back to the bill and to its accounting entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;

using Facilities.classes;
using Presentation.Infra.Lookup;

using DataTransfer.DTO;

using Infra.Type;
using Infra.Service;

using Constants;

using Domain.entity;
using Facilities;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using PelvoVo.Interfaces;
using GRBase.selecao;
using GRBase.selecao.Views;
using PelvoVo.Factories;
using PelvoVo.Views;
using GRBase.generico;
using PelvoVo.ViewModels;

namespace PelvoVo
{
    public partial class FEditaContaAPagarParcelada : GenericFormModal, IContaAPagarParceladaView
    {
        /// <summary>
        /// Reads through the view model, so it is only usable once the constructor has created it;
        /// every handler below relies on it.
        /// </summary>
        public ContaAPagar ContaAPagar { get { return viewModel.ContaAPagar; } }

        /// <summary>
        /// Bills created by the view model when saving, exposed for the caller that opened this
        /// form.
        /// </summary>
        public List<ContaAPagar> ContasInseridas { get { return viewModel.ContasInseridas; } }

        #region construtores
        /// <summary>
        /// Holds the bill, the installment list and most bound properties. It is created after
        /// InitializeComponent, so designer-wired events must not run before that.
        /// </summary>
        private readonly ContaAPagarParceladaViewModel viewModel;
        
        /// <summary>
        /// Opens the form for a bill with no installment list. inicializa then creates one row
        /// holding the bill's whole principal and total.
        /// </summary>
        public FEditaContaAPagarParcelada(ContaAPagar contaAPagar, bool isDesdobramento)
        {
            InitializeComponent();
            
            viewModel = new ContaAPagarParceladaViewModel(this, contaAPagar, isDesdobramento);
        }

        /// <summary>
        /// Opens the form with an existing installment list, which inicializa keeps instead of
        /// building the default row.
        /// </summary>
        public FEditaContaAPagarParcelada(ContaAPagar contaAPagar, bool isDesdobramento, List<ParcelaDTO> parcelas)
        {
            InitializeComponent();

            viewModel = new ContaAPagarParceladaViewModel(this, contaAPagar, isDesdobramento, parcelas);
        }
        #endregion




        #region Moeda, RotuloValorOriginal, RotuloTotal, ValoresSegundaMoedaVisiveis
        /// <summary>
        /// Bound to cbMoeda's SelectedValue. It stores the choice on the bill itself rather than on
        /// the view model.
        /// </summary>
        public int IdMoeda
        {
            get
            {
                return ContaAPagar.IdMoeda;
            }
            set
            {
                // The equality guard stops the binding's write-back from re-running alteraMoeda,
                // which rebuilds the foreign-currency document and queries a rate each time.
                if (IdMoeda == value)
                    return;

                ContaAPagar.IdMoeda = value;

                // Must run before the notification so that listeners see the labels and totals
                // already recomputed for the new currency.
                alteraMoeda();

                NotifyPropertyChanged("IdMoeda");
            }
        }

        /// <summary>
        /// Backing field for the caption of the original-values row, for example "Valor original
        /// (US$):" when the chosen currency's symbol is US$.
        /// </summary>
        private string rotuloValorOriginal;
        public string RotuloValorOriginal
        {
            get
            {
                return rotuloValorOriginal;
            }
            set
            {
                if (rotuloValorOriginal == value)
                    return;

                rotuloValorOriginal = value;

                NotifyPropertyChanged("RotuloValorOriginal");
            }
        }

        /// <summary>
        /// Backing field for the caption of the second-currency totals row, built like the
        /// original-value caption with "Total" instead.
        /// </summary>
        private string rotuloTotal;
        public string RotuloTotal
        {
            get
            {
                return rotuloTotal;
            }
            set
            {
                if (rotuloTotal == value)
                    return;

                rotuloTotal = value;

                NotifyPropertyChanged("RotuloTotal");
            }
        }

        /// <summary>
        /// Backing field for the visibility of the second-currency totals row. inicializa and
        /// alteraMoeda set it to true only for currency ids above 1.
        /// </summary>
        private bool valoresSegundaMoedaVisiveis;
        public bool ValoresSegundaMoedaVisiveis
        {
            get
            {
                return valoresSegundaMoedaVisiveis;
            }
            set
            {
                if (valoresSegundaMoedaVisiveis == value)
                    return;

                valoresSegundaMoedaVisiveis = value;

                NotifyPropertyChanged("ValoresSegundaMoedaVisiveis");
            }
        }
        #endregion


        #region overrides

        /// <summary>
        /// Fills every list control. It must run before AtribuiDataBindings, because the
        /// SelectedValue and SelectedItem bindings need the lists already in place.
        /// </summary>
        public override void AtribuiDataSources()
        {
            lookupAnoAgricola.DataSource = viewModel.AnosAgricolas;

            // A new bill (Id 0) may only pick active companies. An existing bill lists all of
            // them, so a company made inactive since then can still be shown as its current
            // choice.
            cbSacados.DataSource = ContaAPagar.Id == 0 ? Cache.EmpresaCache.EmpresasAtivas : Cache.EmpresaCache.Empresas;

            cbMoeda.DataSource = Cache.MoedaCache.MoedasAtivas;

            // Replaces the designer's BindingSource with the view model's list. tbParcelas_Leave
            // swaps this again whenever it rebuilds the list.
            gridParcelas.DataSource = viewModel.Parcelas;

            cbFormaDeCobranca.DataSource = Constants.Constants.FormasDeCobranca.Opcoes;

            cbValorTag1.DataSource = viewModel.ValoresDaTag1;
            cbValorTag2.DataSource = viewModel.ValoresDaTag2;

            cbTipoDeDocumento.DataSource = viewModel.TiposDeDocumentos;
        }

        /// <summary>
        /// Wires the controls to three sources: the view model, the bill and this form. inicializa
        /// calls it once, after AtribuiDataSources.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            cbSacados.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);

            // OnValidation pushes the typed supplier id only when the box is left, so partial
            // numbers are not looked up on every keystroke.
            tbIdFornecedor.DataBindings.Add("Text", viewModel, "IdFornecedor", true, DataSourceUpdateMode.OnValidation);
            tbFornecedor.DataBindings.Add("Text", viewModel, "NomeDoFornecedor");

            tbDataEmissao.TextBox.DataBindings.Add("Text", viewModel, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged);

            lbNumeroDocumento.DataBindings.Add("Text", viewModel, "RotuloNumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDocumento.DataBindings.Add("Text", viewModel, "NumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);

            tbParcelas.DataBindings.Add("Text", viewModel, "NumeroDeParcelas", true, DataSourceUpdateMode.OnPropertyChanged);

            tbObservacoes.DataBindings.Add("Text", ContaAPagar, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);

            lookupAnoAgricola.DataBindings.Add("SelectedId", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupAnoAgricola.TextBox.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);

            tbHistorico.DataBindings.Add("Text", ContaAPagar.LancamentoContabil, "Historico", true, DataSourceUpdateMode.OnPropertyChanged);

            // The "###0" format shows the account code without group separators. A code of 0
            // prints as "0", which the Validated handlers read as "no account".
            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.DataBindings.Add("Text", ContaAPagar, "CodigoDaContaDeDebitoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged, null, "###0");
            tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings.Add("Text", ContaAPagar, "NomeDaContaDeDebitoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged);

            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.DataBindings.Add("Text", ContaAPagar, "CodigoDaContaDeCreditoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged, null, "###0");
            tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings.Add("Text", ContaAPagar, "NomeDaContaDeCreditoDaProvisaoDeJuros", true, DataSourceUpdateMode.OnPropertyChanged);

            tbDescricaoDaNotaDeDebito.DataBindings.Add("Text", ContaAPagar, "DescricaoDaNotaDeDebito", true, DataSourceUpdateMode.OnPropertyChanged);

            // Bound to this form's IdMoeda rather than the view model, so a currency change goes
            // through alteraMoeda.
            cbMoeda.DataBindings.Add("SelectedValue", this, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);

            lbValoresOriginais.DataBindings.Add("Text", this, "RotuloValorOriginal", true, DataSourceUpdateMode.OnPropertyChanged);
            tbValorPrincipalOriginal.DataBindings.Add("Text", viewModel, "ValorPrincipalOriginal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosJurosProvisionadosOriginal.DataBindings.Add("Text", viewModel, "ValorDosJurosProvisionadosOriginal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorOriginal.DataBindings.Add("Text", viewModel, "ValorTotalOriginal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");

            lbTotalSegundaMoeda.DataBindings.Add("Text", this, "RotuloTotal", true, DataSourceUpdateMode.OnPropertyChanged);

            // The current-currency totals row reads the bill's values, which calculaTotais
            // overwrites after every change.
            tbValorPrincipalMoedaCorrente.DataBindings.Add("Text", ContaAPagar, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosJurosEmMoedaCorrente.DataBindings.Add("Text", ContaAPagar, "ValorDosJurosProvisionados", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorTotalMoedaCorrente.DataBindings.Add("Text", ContaAPagar, "Valor", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");

            cbFormaDeCobranca.DataBindings.Add("SelectedItem", ContaAPagar, "FormaDeCobranca", true, DataSourceUpdateMode.OnPropertyChanged);

            lbRotuloTag1.DataBindings.Add("Text", viewModel, "RotuloDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag2.DataBindings.Add("Text", viewModel, "RotuloDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag1.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag2.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);

            lbObservacoes.DataBindings.Add("Text", viewModel, "RotuloObservacoes");

            cbTipoDeDocumento.DataBindings.Add("SelectedValue", viewModel, "CodigoDoTipoDeDocumento", true, DataSourceUpdateMode.OnPropertyChanged);

            // Removing first keeps these label bindings from being added twice; alteraMoeda uses
            // the same pair when it swaps the foreign-currency document.
            removeDataBindingsMoedaEstrangeira();
            atribuiDataBindingsMoedaEstrangeira();

            lbAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");
            lookupAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");

            // The debit note row appears only while the accounting entries control reports
            // expenses to be reimbursed.
            lbNotaDeDebito.DataBindings.Add("Visible", partidas, "IsContemDespesasAReembolsar");
            panelNotaDeDebito.DataBindings.Add("Visible", partidas, "IsContemDespesasAReembolsar");


            panelTotalSegundaMoeda.DataBindings.Add("Visible", this, "ValoresSegundaMoedaVisiveis");
            lbRotuloTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            lbRotuloTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");
            cbValorTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            cbValorTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");

            lbTipoDeDocumento.DataBindings.Add("Visible", viewModel, "IsTipoDeDocumentoVisivel");
            cbTipoDeDocumento.DataBindings.Add("Visible", viewModel, "IsTipoDeDocumentoVisivel");

            rbPrevisao.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");
            rbTitulo.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");

            cbFormaDeCobranca.DataBindings.Add("Enabled", viewModel, "IsAlteracaoDaFormaDeCobrancaPermitida");
        }

        /// <summary>
        /// Sets visibility and enabled state from the access check with code 224, from a system
        /// parameter and from the bill's accounting mode.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            tbHistorico.Enabled = Login.PodeAcessar(224);
            // The button is offered only when the bill has no accounting yet ("Nenhuma");
            // btContabilizar_Click hides it once the entry is built.
            btContabilizar.Visible = Login.PodeAcessar(224) && ContaAPagar.Contabilizacao == "Nenhuma";

            // The currency picker is shown only when the system parameter for foreign currencies
            // is on. Otherwise the bill keeps whatever IdMoeda it came with.
            lbMoeda.Visible = Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;
            panelMoeda.Visible = Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;


            // History and entries are shown only for bills accounted as "Titulo".
            lbHistorico.Visible = ContaAPagar.Contabilizacao == "Titulo";
            tbHistorico.Visible = ContaAPagar.Contabilizacao == "Titulo";
            partidas.Visible = ContaAPagar.Contabilizacao == "Titulo";
            lbUnidadeDeNegocio.Visible = viewModel.IsUnidadeDeNegocioVisivel;
            panelUnidadeDeNegocio.Visible = viewModel.IsUnidadeDeNegocioVisivel;
        }
        #endregion
 

        /// <summary>
        /// Rebuilds the accounting entry's history from the supplier name and document number, and
        /// does nothing when the bill has no entry.
        /// </summary>
        public void MontaHistorico()
        {
            if (ContaAPagar.LancamentoContabil == null)
                return;

            // With number "123" and supplier "X" the result is "CONTA A PAGAR A X DOC.123 ". With
            // no number the text ends after the name and a space.
            var documento = string.IsNullOrEmpty(ContaAPagar.NumeroDocumento)
                                  ? string.Empty
                                  : "DOC." + ContaAPagar.NumeroDocumento + " ";

            ContaAPagar.LancamentoContabil.Historico = "CONTA A PAGAR A " + ContaAPagar.NomeDoFornecedor + " " + documento;

            // The history is assigned on the model directly, so ReadValue pulls the new text into
            // the bound box.
            tbHistorico.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Points the credit side of an existing "Titulo" entry at the current supplier's account.
        /// It returns quietly when the supplier is not in the cache.
        /// </summary>
        public void AtualizaFornecedorNoLancamentoContabil()
        {
            if (ContaAPagar.Contabilizacao != "Titulo")
                return;

            var fornecedor = Cache.ClienteFornecedorCache.Consulta(ContaAPagar.IdFornecedor);

            if (fornecedor == null)
                return;

            // Unlike btContabilizar_Click, this path does not check whether the account id is set
            // or whether the account exists.
            var conta = Cache.ContaContabilCache.ConsultaContaPorId(fornecedor.IsFornecedor ? fornecedor.IdContaFornecedor : fornecedor.IdContaFuncionario);

            // Only entries with a credit value are updated, so the debit entries the user filled
            // in are left alone.
            foreach (var partida in ContaAPagar.LancamentoContabil.Partidas.Where(partida => partida.ValorCredito.HasValue))
            {
                partida.IdClienteFornecedor = ContaAPagar.IdFornecedor;
                // The account is the supplier's, or the employee's when the contact is not a
                // supplier.
                partida.IdContaContabil = conta.Id;
                // Display text is "code - name", the same form btContabilizar_Click uses for the
                // credit entry.
                partida.NomeDaContaContabil = String.Format("{0} - {1}", conta.CodigoReduzido, conta.Nome);
            }
        }

        /// <summary>
        /// Clears the three foreign-currency total labels' Text bindings so they no longer point at
        /// a replaced or discarded document.
        /// </summary>
        private void removeDataBindingsMoedaEstrangeira()
        {
            removeDataBinding(tbValorPrincipalEmMoedaEstrangeira, "Text");
            removeDataBinding(tbValorDosJurosEmMoedaEstrangeira, "Text");
            removeDataBinding(tbValorTotalEmMoedaEstrangeira, "Text");
        }

        /// <summary>
        /// Binds the second-currency totals to the bill's foreign-currency document. It is skipped
        /// when there is none, which is the case for currency id 1.
        /// </summary>
        private void atribuiDataBindingsMoedaEstrangeira()
        {
            if (ContaAPagar.DocumentoEmMoedaEstrangeira == null)
                return;

            tbValorPrincipalEmMoedaEstrangeira.DataBindings.Add("Text", ContaAPagar.DocumentoEmMoedaEstrangeira, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorDosJurosEmMoedaEstrangeira.DataBindings.Add("Text", ContaAPagar.DocumentoEmMoedaEstrangeira, "ValorDosJuros", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            tbValorTotalEmMoedaEstrangeira.DataBindings.Add("Text", ContaAPagar.DocumentoEmMoedaEstrangeira, "ValorTotal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
        }

        /// <summary>
        /// Runs once on Load and sets the order every later step depends on. Tag snapshots, the
        /// default row and locks come first, then data sources and bindings, then totals,
        /// accounting, permissions and finally the row-count reconciliation.
        /// </summary>
        private void inicializa()
        {
            // The Tags hold the last resolved account codes. The Validated handlers compare
            // against them, and calculaTotais may call those handlers below, so they have to be
            // set first.
            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros;
            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros;

            // In split mode the identifying fields are locked and the original values panel is
            // shown for reference.
            if (viewModel.IsDesdobramento)
            {
                cbSacados.Enabled = false;
                tbIdFornecedor.Enabled = false;
                btSelecionarFornecedor.Enabled = false;
                btSelecionaUnidadeDeNegocio.Enabled = false;
                btLimparUnidadeDeNegocio.Enabled = false;
                tbNumeroDocumento.Enabled = false;
                tbDataEmissao.Enabled = false;
                
                lbValoresOriginais.Visible = true;
                panelValoresOriginais.Visible = true;
            }

            // No list was passed in, so the installment count becomes 1 and a single row due today
            // carries the bill's full principal and total.
            if (viewModel.Parcelas == null)
            {
                viewModel.NumeroDeParcelas = 1;
                viewModel.Parcelas = new ExtendedBindingList<ParcelaDTO>();
                viewModel.Parcelas.Add(new ParcelaDTO() { NumeroParcela = 1, DataVencimento = DateTime.Today, ValorPrincipal = viewModel.ContaAPagar.ValorPrincipal, Valor = viewModel.ContaAPagar.Valor });
            }

            AtribuiDataSources();
            AtribuiDataBindings();
            
            // In split mode the first row is reset from the bill, taken from the foreign-currency
            // document when one exists. For example, principal 900 and interest 100 give a row
            // total of 1000.
            if (viewModel.IsDesdobramento)
            {
                var parcela = viewModel.Parcelas.First();
                parcela.ValorPrincipal = (ContaAPagar.DocumentoEmMoedaEstrangeira != null ? ContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal : ContaAPagar.ValorPrincipal);
                parcela.ValorDosJurosProvisionados = (ContaAPagar.DocumentoEmMoedaEstrangeira != null ? ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros : ContaAPagar.ValorDosJurosProvisionados);
                parcela.Valor = parcela.ValorPrincipal + parcela.ValorDosJurosProvisionados;
                
                // The row is changed directly on the item, so the grid is repainted to show the
                // new numbers.
                gridParcelas.Refresh();
            }

            var moeda = Cache.MoedaCache.Consulta(ContaAPagar.IdMoeda);
            ContaAPagar.NomeDaMoeda = moeda == null ? string.Empty : moeda.Nome;
            ContaAPagar.SimboloDaMoeda = moeda == null ? string.Empty : moeda.Simbolo;
            RotuloValorOriginal = moeda == null ? "Valor original" : "Valor original (" + moeda.Simbolo + "):";
            RotuloTotal = moeda == null ? "Total" : "Total (" + moeda.Simbolo + "):";

            // Only currency ids above 1 show the second-currency totals row.
            ValoresSegundaMoedaVisiveis = ContaAPagar.IdMoeda > 1;


            calculaTotais();

            // The accounting control is set up for bills already accounted as "Titulo" and for
            // every new bill (Id 0).
            if (ContaAPagar.Contabilizacao == "Titulo" || ContaAPagar.Id == 0)
                inicializaComponenteDeContabilizacao();

            rbPrevisao.Checked = ContaAPagar.Tipo == "Previsao";
            rbTitulo.Checked = ContaAPagar.Tipo == "Titulo";

            var unidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(ContaAPagar.IdUnidadeDeNegocio);
            tbUnidadeDeNegocio.Text = unidadeDeNegocio == null ? string.Empty : unidadeDeNegocio.Nome;

            AtribuiPermissoes();

            cbSacados.Focus();

            // Called by hand so that a view-model installment count that differs from the row
            // count is reconciled when the form opens.
            tbParcelas_Leave(tbParcelas, null);
        }

        /// <summary>
        /// Accepts an optional sign, digits and at most one decimal point with at least one digit
        /// after it. "123" and "-4.5" match, "1,000" and "" do not.
        /// </summary>
        private bool IsNumber(string text)
        {
            var regex = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
            return regex.IsMatch(text);
        }

        /// <summary>
        /// Writes the installment sums back to the bill. Currency id 1 sums straight into the bill.
        /// Any other currency sums into the foreign-currency document, lets it convert, and copies
        /// its converted values into the bill.
        /// </summary>
        private void calculaTotais()
        {
            if (ContaAPagar.IdMoeda == 1)
            {
                // With rows of principal 100 and 150 and interest 10 and 0, the bill gets
                // principal 250, interest 10 and total 260.
                ContaAPagar.ValorPrincipal = viewModel.Parcelas.Select(p => p.ValorPrincipal).Sum();
                ContaAPagar.ValorDosJurosProvisionados = viewModel.Parcelas.Select(p => p.ValorDosJurosProvisionados).Sum();
                ContaAPagar.Valor = ContaAPagar.ValorPrincipal + ContaAPagar.ValorDosJurosProvisionados;
            }
            else
            {
                ContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal = viewModel.Parcelas.Select(p => p.ValorPrincipal).Sum();
                ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros = viewModel.Parcelas.Select(p => p.ValorDosJurosProvisionados).Sum();
                // Calcula derives the values at the initial exchange rate and the exchange
                // variation, which are read back just below.
                ContaAPagar.DocumentoEmMoedaEstrangeira.Calcula();

                ContaAPagar.ValorPrincipal = ContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
                ContaAPagar.ValorDosJurosProvisionados = ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJurosAoCambioInicial;
                ContaAPagar.ValorDaVariacaoCambial = ContaAPagar.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
                ContaAPagar.Valor = ContaAPagar.DocumentoEmMoedaEstrangeira.ValorTotalAoCambioInicial;
            }

            // The interest-provision account rows appear only when there is provisioned interest
            // above zero.
            lbDebitoProvisao.Visible = ContaAPagar.ValorDosJurosProvisionados > 0;
            lbCreditoProvisao.Visible = ContaAPagar.ValorDosJurosProvisionados > 0;

            panelDebitoProvisao.Visible = ContaAPagar.ValorDosJurosProvisionados > 0;
            panelCreditoProvisao.Visible = ContaAPagar.ValorDosJurosProvisionados > 0;

            // When there is interest but no debit account yet, the user's stored preference is
            // typed into the box. The binding writes it to the bill, and the Validated handler
            // resolves the account's id and name.
            if (ContaAPagar.ValorDosJurosProvisionados != 0 && ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == 0)
            {
                tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Text = Login.GetPreferencia("CODIGO_DA_CONTA_DE_DEBITO_DA_PROVISAO_DE_JUROS", "0");
                tbContaDeDebitoDaProvisaoDeJuros_Validated(tbCodigoDaContaDeDebitoDaProvisaoDeJuros, null);
            }

            if (ContaAPagar.ValorDosJurosProvisionados != 0 && ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == 0)
            {
                tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Text = Login.GetPreferencia("CODIGO_DA_CONTA_DE_CREDITO_DA_PROVISAO_DE_JUROS", "0");
                tbContaDeCreditoDaProvisaoDeJuros_Validated(tbCodigoDaContaDeCreditoDaProvisaoDeJuros, null);
            }

            // The accounting entry always carries the bill's principal in the current currency,
            // not the total with interest.
            ContaAPagar.LancamentoContabil.Valor = ContaAPagar.ValorPrincipal;
        }

        /// <summary>
        /// Hands the bill's entry to the entries control with only debits visible and editing
        /// allowed only for users who pass the access check with code 224.
        /// </summary>
        private void inicializaComponenteDeContabilizacao()
        {
            partidas.IsCreditosVisiveis = false;
            partidas.IsDebitosVisiveis = true;

            partidas.Lancamento = ContaAPagar.LancamentoContabil;
            partidas.Enabled = Login.PodeAcessar(224);
            partidas.Atualiza();

            showDefaultCursor();
        }

        /// <summary>
        /// Runs after IdMoeda changes. It refreshes names, captions and visibility, then either
        /// drops or rebuilds the foreign-currency document before recomputing totals. Any failure
        /// is shown as a message rather than thrown.
        /// </summary>
        private void alteraMoeda()
        {
            try
            {
                var moeda = Cache.MoedaCache.Consulta(ContaAPagar.IdMoeda);
                ContaAPagar.NomeDaMoeda = moeda == null ? string.Empty : moeda.Nome;

                ContaAPagar.SimboloDaMoeda = moeda == null ? string.Empty : moeda.Simbolo;
                RotuloValorOriginal = moeda == null ? "Valor original" : "Valor original (" + moeda.Simbolo + "):";
                RotuloTotal = moeda == null ? "Total" : "Total (" + moeda.Simbolo + "):";

                ValoresSegundaMoedaVisiveis = ContaAPagar.IdMoeda > 1;

                // Bindings are removed before the document is replaced, so no label stays tied to
                // the old one.
                removeDataBindingsMoedaEstrangeira();

                // Currency id 1 needs no conversion, so the foreign-currency document and values
                // are cleared and totals are summed directly.
                if (ContaAPagar.IdMoeda == 1)
                {
                    ContaAPagar.DocumentoEmMoedaEstrangeira = null;

                    ContaAPagar.ValorPrincipalEmMoedaEstrangeira = null;
                    ContaAPagar.ValorOriginalDosJurosEmMoedaEstrangeira = null;

                    calculaTotais();
                    return;
                }

                // A fresh document is created for the new currency. Its bindings are added only
                // after it exists.
                ContaAPagar.DocumentoEmMoedaEstrangeira = new DocumentoEmMoedaEstrangeiraFactory().Cria(ContaAPagar, moeda);
                
                atribuiDataBindingsMoedaEstrangeira();

                // The rate is fetched for the bill's emission date and stored as the initial
                // exchange date and rate, which Calcula then uses inside calculaTotais.
                var valorDeMoeda = recuperaValorDeMoeda(ContaAPagar.IdMoeda, ContaAPagar.DataEmissao);
                ContaAPagar.DocumentoEmMoedaEstrangeira.DataDoCambioInicial = valorDeMoeda.Data;
                ContaAPagar.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial = valorDeMoeda.ValorVenda;

                calculaTotais();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        /// <summary>
        /// Keeps the first row's due date and gives each later row the previous date advanced once
        /// by DateTimeService.Incrementa with the given frequency name. With three rows, row 2 gets
        /// one step and row 3 gets two. A single row changes nothing.
        /// </summary>
        private void geraVencimentos(string frequencia)
        {
            var service = new DateTimeService();

            DateTime dataAtual = viewModel.Parcelas.First().DataVencimento;
            
            for (var i = 1; i < viewModel.Parcelas.Count; i++)
            {
                var parcela = viewModel.Parcelas[i];

                dataAtual = service.Incrementa(dataAtual, frequencia);
                // Written as short date text through Vencimento, the property the grid column
                // binds to.
                parcela.Vencimento = dataAtual.ToShortDateString();
            }
        }

        /// <summary>
        /// Copies the first installment's principal to the others and recomputes each total.
        /// Interest per installment is kept. Bill totals are then recalculated.
        /// </summary>
        private void repeteValorPrincipal()
        {
            var valorPrincipal = viewModel.Parcelas.First().ValorPrincipal;

            for (var i = 1; i < viewModel.Parcelas.Count; i++)
            {
                var parcela = viewModel.Parcelas[i];

                parcela.ValorPrincipal = valorPrincipal;
                parcela.Valor = parcela.ValorPrincipal + parcela.ValorDosJurosProvisionados;
            }

            // Values were set directly on the items, so the whole list is reset to repaint every
            // row before totals are recomputed.
            viewModel.Parcelas.ResetBindings();

            calculaTotais();
        }

        /// <summary>
        /// Asks the finance web service for the currency's rate on the given date. When the service
        /// returns nothing or throws, it returns an object carrying only the requested date, so
        /// changing the currency never stops on a missing rate.
        /// </summary>
        private ValorDeMoedaDTO recuperaValorDeMoeda(int idMoeda, DateTime? data)
        {
            try
            {
                showWaitCursor();

                var result = WebserviceClients.Services.Financeiro3.ConsultaValorDeMoeda(Login.SessionId, idMoeda, data.Value);

                if (result == null)
                {
                    result = new ValorDeMoedaDTO();
                    result.Data = data.Value;
                }

                return result;
            }
            catch (Exception)
            {
                // o tratamento padrão deve ser não impedir o prosseguimento, então apenas é devolvida a data informada
                return new ValorDeMoedaDTO() { Data = data.Value };
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Load is where setup happens, because the view model only exists once the constructor has
        /// finished.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            inicializa();
        }

        /// <summary>
        /// Rebuilds the installment list to match the typed count, and does nothing when they
        /// already agree. For example, three rows raised to five keep rows 1 and 2, while rows 3, 4
        /// and 5 are created empty and due today.
        /// </summary>
        private void tbParcelas_Leave(object sender, EventArgs e)
        {
            if (viewModel.NumeroDeParcelas == viewModel.Parcelas.Count)
                return;

            // The grid is detached while the list is replaced and reattached to the new list
            // afterwards.
            gridParcelas.DataSource = null;

            // The current last row is dropped before the rebuild, so it is never carried into the
            // new list.
            viewModel.Parcelas.RemoveAt(viewModel.Parcelas.Count - 1);

            var novaLista = new ExtendedBindingList<ParcelaDTO>();

            for (int i = 1; i <= viewModel.NumeroDeParcelas; i++)
            {
                // Rows are matched by installment number, not position, so kept rows stay with
                // their numbers.
                var parcela = viewModel.Parcelas.Where(p => p.NumeroParcela == i).FirstOrDefault();
                
                if (parcela == null)
                {
                    parcela = new ParcelaDTO() { NumeroParcela = i, DataVencimento = DateTime.Today };
                }

                novaLista.Add(parcela);
            }

            viewModel.Parcelas = novaLista;

            gridParcelas.DataSource = viewModel.Parcelas;

            // New rows are empty and dropped rows are gone, so the bill's totals are recomputed.
            calculaTotais();
        }

        /// <summary>
        /// Validation and persistence happen in the view model.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        private void btSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaFornecedor();

            // Focus moves to the emission date after the selection dialog closes.
            tbDataEmissao.Focus();
        }

        private void btSelecionaUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // Offers only the root business units from the cache. Cancelling the dialog changes
            // nothing.
            var form = new FSelecionaUnidadeDeNegocio(Cache.UnidadeDeNegocioCache.UnidadesMaes) { Owner = this };
            if (form.ShowDialog() != DialogResult.OK)
                return;

            tbUnidadeDeNegocio.Text = form.UnidadeSelecionada.Nome;
            ContaAPagar.NomeDaUnidadeDeNegocio = form.UnidadeSelecionada.Nome;

            ContaAPagar.IdUnidadeDeNegocio = form.UnidadeSelecionada.Id;
        }

        /// <summary>
        /// Clears both the bill's business unit and the shown name, since the box is not bound.
        /// </summary>
        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            ContaAPagar.IdUnidadeDeNegocio = null;
            ContaAPagar.NomeDaUnidadeDeNegocio = string.Empty;
            tbUnidadeDeNegocio.Text = string.Empty;
        }

        /// <summary>
        /// After a cell edit, the row total is recomputed from principal plus provisioned interest,
        /// the row is repainted and the bill's totals follow.
        /// </summary>
        private void gridParcelas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var parcela = (ParcelaDTO)gridParcelas.Rows[e.RowIndex].DataBoundItem;
            parcela.Valor = parcela.ValorPrincipal + parcela.ValorDosJurosProvisionados;

            viewModel.Parcelas.ResetItem(e.RowIndex);

            calculaTotais();
            ContaAPagar.LancamentoContabil.Valor = ContaAPagar.ValorPrincipal;
        }

        /// <summary>
        /// Shows one message for any value the grid cannot parse and suppresses the exception, so
        /// the form stays open.
        /// </summary>
        private void gridParcelas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showMessage("Valor incorreto!");
            e.ThrowException = false;
        }



        private void tbNumeroDocumento_Validating(object sender, CancelEventArgs e)
        {
            // Only plain numbers of up to seven characters are regrouped. For example, "1234567"
            // is shown with the current culture's thousands separators, and longer or non-numeric
            // document numbers are left as typed.
            if (IsNumber(tbNumeroDocumento.Text) && tbNumeroDocumento.Text.Length <= 7)
            {
                tbNumeroDocumento.Text = Convert.ToDouble(tbNumeroDocumento.Text).ToString("#,##0");
            }
        }

        /// <summary>
        /// Builds the bill's accounting entry on demand for users who pass the access check with
        /// code 224. When entries already exist, it only switches the bill to "Titulo" and shows
        /// them.
        /// </summary>
        private void btContabilizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Login.PodeAcessar(224))
                    return;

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

                // A missing supplier, a missing account parameter for a supplier or employee, or
                // an unknown account each stop the process with a message through the catch below.
                if (ContaAPagar.IdFornecedor == 0)
                    throw new Exception("É necessário informar o fornecedor!");

                var fornecedor = Cache.ClienteFornecedorCache.Consulta(ContaAPagar.IdFornecedor);
                if (fornecedor == null)
                    throw new Exception("Fornecedor não cadastrado!");

                if (fornecedor.IsFornecedor)
                {
                    if (!fornecedor.IdContaFornecedor.HasValue)
                        throw new Exception("Falta o parâmetro de conta contábil do fornecedor!");
                }

                if (fornecedor.IsFuncionario)
                {
                    if (!fornecedor.IdContaFuncionario.HasValue)
                        throw new Exception("Falta o parâmetro de conta contábil do funcionário!");
                }

                // The supplier account wins when the contact is flagged as a supplier; otherwise
                // the employee account is used.
                var idConta = fornecedor.IsFornecedor ? fornecedor.IdContaFornecedor.Value : fornecedor.IdContaFuncionario.Value;
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(idConta);
                if (conta == null)
                    throw new Exception("Conta contábil parametrizada para o fornecedor não existe!");

                // The history is filled before the entries, so the shown entry already carries the
                // supplier name.
                MontaHistorico();


                #region Partidas Contábeis

                // The debit entry has no account yet and only a placeholder name for the user to
                // replace. Both entries carry the bill's principal.
                var partidaD = new LancamentoContabilDTO.Partida
                {
                    NomeDaContaContabil = "<INFORME A CONTA>",
                    ValorDebito = ContaAPagar.ValorPrincipal
                };
                

                // The credit entry goes to the supplier's account and is tagged with the supplier,
                // which AtualizaFornecedorNoLancamentoContabil later updates.
                var partidaC = new LancamentoContabilDTO.Partida
                {
                    CodigoReduzidoDaContaContabil = conta.CodigoReduzido,
                    NomeDaContaContabil = String.Format("{0} - {1}", conta.CodigoReduzido, conta.Nome),
                    IdClienteFornecedor = ContaAPagar.IdFornecedor,
                    IdContaContabil = idConta,
                    ValorCredito = ContaAPagar.ValorPrincipal
                };

                ContaAPagar.LancamentoContabil.Partidas.Add(partidaC);
                ContaAPagar.LancamentoContabil.Partidas.Add(partidaD);

                #endregion

                

                ContaAPagar.Contabilizacao = "Titulo";

                inicializaComponenteDeContabilizacao();

                btContabilizar.Visible = false;

                lbHistorico.Visible = true;
                tbHistorico.Visible = true;

                partidas.Visible = true;
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Resolves the typed debit provision code to an account. It is skipped when the code
        /// equals the one saved in Tag, and a code of 0 or an unknown code clears the id and name.
        /// </summary>
        private void tbContaDeDebitoDaProvisaoDeJuros_Validated(object sender, EventArgs e)
        {
            if (ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == (int)tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Tag)
                return;

            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros;

            if (ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros == 0)
            {
                ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = string.Empty;
                tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
                return;
            }

            var conta = Cache.ContaContabilCache.ConsultaContaPorCodigo(ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros);

            if (conta == null)
            {
                ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = string.Empty;
                tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
                return;
            }

            ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = conta.Id;
            // The code is rewritten from the account found, so the box shows the stored code form
            // after ReadValue.
            ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros = conta.CodigoReduzido;
            ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = conta.Nome;

            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Same flow as the debit handler, applied to the credit provision account.
        /// </summary>
        private void tbContaDeCreditoDaProvisaoDeJuros_Validated(object sender, EventArgs e)
        {
            if (ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == (int)tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Tag)
                return;

            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.Tag = ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros;

            if (ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros == 0)
            {
                ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = string.Empty;
                tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
                return;
            }

            var conta = Cache.ContaContabilCache.ConsultaContaPorCodigo(ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros);

            if (conta == null)
            {
                ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = 0;
                ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = string.Empty;
                tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
                return;
            }

            ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = conta.Id;
            ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros = conta.CodigoReduzido;
            ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = conta.Nome;

            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Writes the chosen account's id, code and name to the bill and refreshes both boxes. The
        /// Tag is not updated here.
        /// </summary>
        private void btSelecionarContaDeDebitoDaProvisaoDeJuros_Click(object sender, EventArgs e)
        {
            var form = new SelecaoDeContaContabilView(false);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            var conta = form.ContaSelecionada;

            ContaAPagar.IdContaDeDebitoDaProvisaoDeJuros = conta.Id;
            ContaAPagar.CodigoDaContaDeDebitoDaProvisaoDeJuros = conta.CodigoReduzido;
            ContaAPagar.NomeDaContaDeDebitoDaProvisaoDeJuros = conta.Nome;

            tbCodigoDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeDebitoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Credit counterpart of the debit selection: on OK it stores the account and refreshes the
        /// two bound boxes.
        /// </summary>
        private void btSelecionarContaDeCreditoDaProvisaoDeJuros_Click(object sender, EventArgs e)
        {
            var form = new SelecaoDeContaContabilView(false);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            var conta = form.ContaSelecionada;

            ContaAPagar.IdContaDeCreditoDaProvisaoDeJuros = conta.Id;
            ContaAPagar.CodigoDaContaDeCreditoDaProvisaoDeJuros = conta.CodigoReduzido;
            ContaAPagar.NomeDaContaDeCreditoDaProvisaoDeJuros = conta.Nome;

            tbCodigoDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
            tbNomeDaContaDeCreditoDaProvisaoDeJuros.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// An empty numeric box becomes "0", so the bound integer code and the Tag comparison never
        /// see blank text.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            var textBox = sender as GRBase.components.NumericTextBox;

            if (textBox.Text == null || textBox.Text.Trim().Length == 0)
                textBox.Text = "0";
        }

        /// <summary>
        /// F5 with no modifier opens the account search, matching the button's tooltip.
        /// </summary>
        private void tbCodigoDaContaDeDebitoDaProvisaoDeJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
                btSelecionarContaDeDebitoDaProvisaoDeJuros_Click(btSelecionarContaDeDebitoDaProvisaoDeJuros, null);
        }

        private void tbCodigoDaContaDeCreditoDaProvisaoDeJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
                btSelecionarContaDeCreditoDaProvisaoDeJuros_Click(btSelecionarContaDeCreditoDaProvisaoDeJuros, null);
        }

        /// <summary>
        /// A changed document number is reflected in the history right away.
        /// </summary>
        private void tbNumeroDocumento_Validated(object sender, EventArgs e)
        {
            MontaHistorico();
        }

        /// <summary>
        /// Lists the debit notes of the bill's company that are waiting to be invoiced. On OK it
        /// stores the note id and an "id - client name" description.
        /// </summary>
        private void btSelecionarNotaDeDebito_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                var form = new GRBase.selecao.FSelecionaNotaDeDebito(WebserviceClients.Services.Servicos2.ListaNotasDeDebitoAFaturar(Login.SessionId, ContaAPagar.IdEmpresa), ContaAPagar.IdEmpresa);
                form.ShowDialog();
                if (form.DialogResult != DialogResult.OK)
                    return;

                var nota = form.NotaSelecionada;

                ContaAPagar.IdNotaDeDebito = nota.Id;
                ContaAPagar.DescricaoDaNotaDeDebito = string.Format("{0} - {1}", nota.Id, nota.NomeDoCliente);
                tbDescricaoDaNotaDeDebito.DataBindings[0].ReadValue();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// The conversion is edited on a clone, so cancelling leaves the bill's document untouched.
        /// On OK the clone is copied back and totals are recomputed.
        /// </summary>
        private void btRevisarConversao_Click(object sender, EventArgs e)
        {
            if (ContaAPagar.DocumentoEmMoedaEstrangeira == null)
                return;

            var copia = ContaAPagar.DocumentoEmMoedaEstrangeira.Clona();
            
            var form = new DocumentoEmMoedaEstrangeiraView(copia, ContaAPagar.SimboloDaMoeda, false);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;

            DocumentoEmMoedaEstrangeiraDTO.Copia(copia, ContaAPagar.DocumentoEmMoedaEstrangeira);

            calculaTotais();
        }

        /// <summary>
        /// Maps each date-generation item to the frequency name DateTimeService expects. Copy and
        /// paste items fall through here because their own Click handlers do the work.
        /// </summary>
        private void contextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == miGerarVencimentosSemanais)
            {
                geraVencimentos("Semanal");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosQuinzenais)
            {
                geraVencimentos("Quinzenal");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosMensais)
            {
                geraVencimentos("Mensal");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosMensaisTrintaDias)
            {
                geraVencimentos("MensalTrintaDias");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosBimestrais)
            {
                geraVencimentos("Bimestral");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosTrimestrais)
            {
                geraVencimentos("Trimestral");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosSemestrais)
            {
                geraVencimentos("Semestral");
                return;
            }

            if (e.ClickedItem == miGerarVencimentosAnuais)
            {
                geraVencimentos("Anual");
                return;
            }

            if (e.ClickedItem == miRepetirValorPrincipal)
            {
                repeteValorPrincipal();
                return;
            }
        }

        /// <summary>
        /// The radio buttons push the bill type to the view model; their Enabled state comes from
        /// IsTipoHabilitado.
        /// </summary>
        private void rbPrevisao_CheckedChanged(object sender, EventArgs e)
        {
            viewModel.IsPrevisao = rbPrevisao.Checked;
        }

        private void rbTitulo_CheckedChanged(object sender, EventArgs e)
        {
            viewModel.IsTitulo = rbTitulo.Checked;
        }

        private void miCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Copy(gridParcelas);
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        /// <summary>
        /// Pasted cells can change many rows at once, so each row's total is recomputed in the view
        /// model before the bill's totals.
        /// </summary>
        private void miColar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Paste(gridParcelas);
                viewModel.RecalculaTotalPorParcela();
                calculaTotais();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }
    }
}
