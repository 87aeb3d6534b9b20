/*
 * Edits a recurring accounts-payable entry in a modal dialog, splitting the work between a view
 * model built in the constructor and code here that handles currency, accounting postings and the
 * business unit. On Load, inicializa fills the data sources, binds controls to the view model, to
 * the entry DTO and to this form's own notifying properties, and then sets visibility and enabled
 * state from the entry's Origem, Contabilizacao and permission 224. Changing the bound currency id
 * runs alteraMoeda, which rebuilds the foreign-currency document and rebinds its value box. That
 * document's PropertyChanged handler then recomputes the entry's amounts. Saving and supplier
 * selection go to the view model, while Contabilizar builds the credit and debit posting lines
 * here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.generico;
using GRBase.components;
using GRBase.selecao;
using PelvoVo.Factories;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using WebserviceClients.Services;

namespace PelvoVo
{
    public partial class FEditaContaAPagarRecorrente : GenericFormModal, IContaAPagarRecorrenteView
    {
        /// <summary>
        /// Built in the constructor with this form passed as its view; every use of Lancamento
        /// below reads through it.
        /// </summary>
        private readonly ContaAPagarRecorrenteViewModel viewModel;

        #region *** Propriedades ***
        /// <summary>
        /// Each access goes through the view model, so the bindings and handlers in this form all
        /// work on whatever entry the view model exposes at that moment.
        /// </summary>
        public LancamentoDeContasAPagarRecorrentesDTO Lancamento
        { get { return viewModel.Lancamento; } }

        public ContasAPagarDTO ContasInseridas
        { get { return viewModel.ContasInseridas; } }
        #endregion

        #region Campos para binding das propriedades da moeda
        /// <summary>
        /// Backing fields for the three bindable properties below. Their setters raise
        /// NotifyPropertyChanged only when the value really changes, so a binding writing back the
        /// same value does not start another round of updates.
        /// </summary>
        private bool valorSegundaMoedaVisivel;
        private bool valorHabilitado;
        private string rotuloMoeda;
               
        /// <summary>
        /// cbMoeda's SelectedValue is bound here instead of to the DTO, so a change of currency
        /// passes through alteraMoeda before anything is notified.
        /// </summary>
        public int IdMoeda
        {
            get { return Lancamento.IdMoeda; }
            set
            {
                // Reselecting the current currency stops here, so the existing foreign-currency
                // document and its exchange rate are kept.
                if (IdMoeda == value) return;
                Lancamento.IdMoeda = value;
                // alteraMoeda runs before the notification, so the label, the visibility flags and
                // the new document are already in place when bound controls react.
                alteraMoeda();
                NotifyPropertyChanged("IdMoeda");
            }
        }

        public bool ValorSegundaMoedaVisivel
        {
            get { return valorSegundaMoedaVisivel; }
            set
            {
                if (valorSegundaMoedaVisivel == value) return;
                valorSegundaMoedaVisivel = value;
                NotifyPropertyChanged("ValorSegundaMoedaVisivel");
            }
        }

        public bool ValorHabilitado
        {
            get { return valorHabilitado; }
            set
            {
                if (valorHabilitado == value) return;
                valorHabilitado = value;
                NotifyPropertyChanged("ValorHabilitado");
            }
        }

        public string RotuloMoeda
        {
            get { return rotuloMoeda; }
            set
            {
                // Ordinal comparison, where two nulls count as equal and raise no notification.
                if (string.Equals(rotuloMoeda, value, StringComparison.Ordinal)) return;
                rotuloMoeda = value;
                NotifyPropertyChanged("RotuloMoeda");
            }
        }
        #endregion
        #region *** Construtor ***
        /// <summary>
        /// Construtor da view de edição de recorrentes a pagar
        /// </summary>
        /// <param name="lancamento">Dados do novo lançamento de recorrente a pagar</param>
        /// <param name="frequencia">Frequencia da conta</param>
        public FEditaContaAPagarRecorrente(LancamentoDeContasAPagarRecorrentesDTO lancamento, string frequencia)
        {
            InitializeComponent();
            // InitializeComponent must come first because the view model is handed this form. Data
            // sources and bindings are deliberately left to the Load event.
            viewModel = new ContaAPagarRecorrenteViewModel(this, lancamento, frequencia);
        }
        #endregion
        #region *** Métodos básicos ***
        /// <summary>
        /// inicializa calls this before AtribuiDataBindings, so the combo boxes already hold their
        /// lists when the SelectedValue and SelectedItem bindings first read.
        /// </summary>
        public override void AtribuiDataSources()
        {
            lookupAnoAgricola.DataSource = viewModel.AnosAgricolas;
            cbSacados.DataSource = Cache.EmpresaCache.EmpresasAtivas;
            cbMoeda.DataSource = Cache.MoedaCache.MoedasAtivas;
            cbFrequencia.DataSource = viewModel.Frequencias;
            cbFormaDeCobranca.DataSource = Constants.Constants.FormasDeCobranca.Opcoes;
            cbValorTag1.DataSource = viewModel.ValoresDaTag1;
            cbValorTag2.DataSource = viewModel.ValoresDaTag2;
            cbTipoDeDocumento.DataSource = viewModel.TiposDeDocumentos;
        }

        /// <summary>
        /// Targets four sources: the view model, the entry DTO, its LancamentoContabil and this
        /// form. Each binding holds the object present at this call, so a DTO swapped in afterwards
        /// is not seen, except for the foreign-currency box, which alteraMoeda rebinds.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            #region Binding das propriedades de cabeçalho do lançamento
            cbSacados.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            // OnValidation hands the supplier id to the view model only when the box is left and
            // validates, not on every keystroke.
            tbIdFornecedor.DataBindings.Add("Text", viewModel, "IdFornecedor", true, DataSourceUpdateMode.OnValidation);
            tbFornecedor.DataBindings.Add("Text", viewModel, "NomeDoFornecedor");
            tbDataEmissao.TextBox.DataBindings.Add("Text", viewModel, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataVencimento.TextBox.DataBindings.Add("Text", viewModel, "DataVencimento", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFrequencia.DataBindings.Add("SelectedItem", viewModel, "Frequencia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRecorrencia.DataBindings.Add("Text", viewModel, "Recorrencia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbParcelaInicial.DataBindings.Add("Text", viewModel, "ParcelaInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            tbObservacoes.DataBindings.Add("Text", Lancamento, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);
            #endregion
            #region Binding das propriedades do lançamento contábil
            lookupAnoAgricola.DataBindings.Add("SelectedId", viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupAnoAgricola.TextBox.DataBindings.Add("Text", viewModel, "NomeDoAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            tbHistorico.DataBindings.Add("Text", Lancamento.LancamentoContabil, "Historico", true, DataSourceUpdateMode.OnPropertyChanged);
            #endregion
            #region Binding das propriedades dos valores do lançamento
            cbMoeda.DataBindings.Add("SelectedValue", this, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            lbValorPrincipalSegundaMoeda.DataBindings.Add("Text", this, "RotuloMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            tbValorPrincipal.DataBindings.Add("Text", Lancamento, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            // Formatting is off here, so the document number moves as raw text. The reformatting
            // in tbNumeroDocumento_Validating therefore reaches the DTO as the user sees it.
            tbNumeroDocumento.DataBindings.Add("Text", Lancamento, "NumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            lbNumeroDocumento.DataBindings.Add("Text", viewModel, "RotuloNumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            cbFormaDeCobranca.DataBindings.Add("SelectedItem", Lancamento, "FormaDeCobranca", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag1.DataBindings.Add("Text", viewModel, "RotuloDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            lbRotuloTag2.DataBindings.Add("Text", viewModel, "RotuloDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag1.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag1", true, DataSourceUpdateMode.OnPropertyChanged);
            cbValorTag2.DataBindings.Add("SelectedItem", viewModel, "ValorDaTag2", true, DataSourceUpdateMode.OnPropertyChanged);
            lbObservacoes.DataBindings.Add("Text", viewModel, "RotuloObservacoes");
            cbTipoDeDocumento.DataBindings.Add("SelectedValue", viewModel, "CodigoDoTipoDeDocumento", true, DataSourceUpdateMode.OnPropertyChanged);
            #endregion
            // Removal followed by re-adding is the same sequence alteraMoeda uses after it builds
            // a new foreign-currency document.
            removeDataBindingsMoedaEstrangeira();
            atribuiDataBindingsMoedaEstrangeira();
            #region Bindings de visibilidade
            lbAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");
            lookupAnoAgricola.DataBindings.Add("Visible", viewModel, "IsAnoAgricolaVisivel");
            lbValorPrincipalSegundaMoeda.DataBindings.Add("Visible", this, "ValorSegundaMoedaVisivel");
            panelValoresSegundaMoeda.DataBindings.Add("Visible", this, "ValorSegundaMoedaVisivel");
            lbRotuloTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            lbRotuloTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");
            cbValorTag1.DataBindings.Add("Visible", viewModel, "Tag1Visivel");
            cbValorTag2.DataBindings.Add("Visible", viewModel, "Tag2Visivel");
            lbTipoDeDocumento.DataBindings.Add("Visible", viewModel, "IsTipoDeDocumentoVisivel");
            cbTipoDeDocumento.DataBindings.Add("Visible", viewModel, "IsTipoDeDocumentoVisivel");
            #endregion
            #region Bindings de habilitação
            // tbValorPrincipal is editable only while ValorHabilitado is true. For other
            // currencies the value comes from the foreign-currency document instead.
            tbValorPrincipal.DataBindings.Add("Enabled", this, "ValorHabilitado");
            rbPrevisao.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");
            rbTitulo.DataBindings.Add("Enabled", viewModel, "IsTipoHabilitado");
            cbFormaDeCobranca.DataBindings.Add("Enabled", viewModel, "IsAlteracaoDaFormaDeCobrancaPermitida");
            #endregion
        }

        /// <summary>
        /// Builds the history as "CONTA A PAGAR A " + supplier name + " " and, when there is a
        /// document number, appends "DOC." + number + " ". For supplier X with number 1.234 this
        /// gives "CONTA A PAGAR A X DOC.1.234 ". DataBindings[0] is the only binding
        /// AtribuiDataBindings adds to tbHistorico, and ReadValue pulls the new text into the box.
        /// </summary>
        public void MontaHistorico()
        {
            if (Lancamento.LancamentoContabil == null) return;

            string basedoc = string.IsNullOrEmpty(Lancamento.NumeroDocumento) ? string.Empty : "DOC." + Lancamento.NumeroDocumento + " ";
            Lancamento.LancamentoContabil.Historico = "CONTA A PAGAR A " + Lancamento.NomeDoFornecedor + " " + basedoc;
            tbHistorico.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Acts only after posting to "Titulo". It rewrites the history with the due date formatted
        /// as dd/MM/yyyy. When the account is found, it also points every credit line at the
        /// current supplier and that account, while debit lines stay untouched.
        /// </summary>
        public void AtualizaFornecedorNoLancamentoContabil()
        {
            if (Lancamento.Contabilizacao != "Titulo") return;

            var cliente = Cache.ClienteFornecedorCache.Consulta(Lancamento.IdFornecedor);
            if (cliente == null) return;
            // Uses the supplier account, or the employee account when the client is not a supplier.
            var conta = Cache.ContaContabilCache.ConsultaContaPorId(cliente.IsFornecedor ? cliente.IdContaFornecedor : cliente.IdContaFuncionario);

            Lancamento.LancamentoContabil.Historico =
                string.Format("CONTA A PAGAR A {0} VENCIMENTO {1:dd/MM/yyyy}", Lancamento.NomeDoFornecedor,
                              Lancamento.DataVencimento);
            // The history is refreshed before the account check, so it changes even when no
            // account is found.
            tbHistorico.DataBindings[0].ReadValue();
            if (conta == null) return;

            // Only lines with a credit value are touched. The loop changes properties of each line
            // but never the collection itself, so enumerating the lazy query stays valid.
            var creditos = Lancamento.LancamentoContabil.Partidas.Where(partida => partida.ValorCredito != null);
            foreach (var partida in creditos)
            {
                partida.IdClienteFornecedor = Lancamento.IdFornecedor;
                partida.IdContaContabil = conta.Id;
                // Same "code - name" display format that btContabilizar_Click gives the credit
                // line.
                partida.NomeDaContaContabil = string.Format("{0} - {1}", conta.CodigoReduzido, conta.Nome);
            }
        }

        private void removeDataBindingsMoedaEstrangeira()
        {
            removeDataBinding(tbValorPrincipalEmMoedaEstrangeira, "Text");
        }

        /// <summary>
        /// With no foreign-currency document, the value box is left unbound.
        /// </summary>
        private void atribuiDataBindingsMoedaEstrangeira()
        {
            if (Lancamento.DocumentoEmMoedaEstrangeira == null) return;
            tbValorPrincipalEmMoedaEstrangeira.DataBindings.Add("Text", Lancamento.DocumentoEmMoedaEstrangeira, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
        }
        #endregion

        #region *** Métodos privados ***
        /// <summary>
        /// Set before the bindings are added, so the recurrence box first shows 2.
        /// </summary>
        private void inicializa()
        {
            viewModel.Recorrencia = 2;
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();

            // Unlike alteraMoeda, which looks only at the currency id, the value here is editable
            // only for currency id 1 and only when Origem is none of the five listed origins.
            ValorSegundaMoedaVisivel = (Lancamento.IdMoeda > 1);
            ValorHabilitado = Lancamento.IdMoeda == 1 && 
                Lancamento.Origem != "FreteDeCompra" && 
                Lancamento.Origem != "FreteDeVenda" &&
                Lancamento.Origem != "FreteDeGraos" && 
                Lancamento.Origem != "Servicos" &&
                Lancamento.Origem != "NotaFiscal";
            RotuloMoeda = "Valor (" + Lancamento.SimboloDaMoeda + "): *";
            // Entries that already carry a foreign-currency document get the recompute handler
            // here. Documents created later are subscribed in alteraMoeda.
            if (Lancamento.DocumentoEmMoedaEstrangeira != null) Lancamento.DocumentoEmMoedaEstrangeira.PropertyChanged += documentoEmMoedaEstrangeira_PropertyChanged;

            // Setting Checked fires the CheckedChanged handlers, which push IsPrevisao and
            // IsTitulo into the view model. A Tipo that is neither value leaves both buttons
            // unchecked.
            rbPrevisao.Checked = Lancamento.Tipo == "Previsao";
            rbTitulo.Checked = Lancamento.Tipo == "Titulo";

            var unidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(Lancamento.IdUnidadeDeNegocio);
            tbUnidadeDeNegocio.Text = unidadeDeNegocio == null ? string.Empty : unidadeDeNegocio.Nome;

            // Permission 224 controls both editing the history and showing Contabilizar. The
            // button also needs Contabilizacao to be "Nenhuma".
            tbHistorico.Enabled = Login.PodeAcessar(224);
            btContabilizar.Visible = Login.PodeAcessar(224) && Lancamento.Contabilizacao == "Nenhuma";
            if (Lancamento.Contabilizacao == "Titulo")
            {
                inicializaComponenteDeContabilizacao();
            }

            lbUnidadeDeNegocio.Visible = viewModel.IsUnidadeDeNegocioVisivel;
            panelUnidadeDeNegocio.Visible = viewModel.IsUnidadeDeNegocioVisivel;
            // The system parameter is read once for each of the two controls, and both are shown
            // only when it is true.
            lbMoeda.Visible = Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;
            panelMoeda.Visible = Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;

            // History and postings start visible only for "Titulo". btContabilizar_Click shows
            // them later when the user posts.
            lbHistorico.Visible = Lancamento.Contabilizacao == "Titulo";
            tbHistorico.Visible = Lancamento.Contabilizacao == "Titulo";
            partidas.Visible = Lancamento.Contabilizacao == "Titulo";

            cbSacados.Focus();
        }
        
        /// <summary>
        /// Shows only debit lines, binds the grid to the entry's accounting entry, enables editing
        /// under permission 224 and refreshes the grid.
        /// </summary>
        private void inicializaComponenteDeContabilizacao()
        {
            partidas.IsCreditosVisiveis = false;
            partidas.IsDebitosVisiveis = true;
            partidas.Lancamento = Lancamento.LancamentoContabil;
            partidas.Enabled = Login.PodeAcessar(224);
            partidas.Atualiza();
            showDefaultCursor();
        }

        /// <summary>
        /// An unknown id gives an empty name and symbol, so the label reads "Valor (): *". Currency
        /// id 1 drops the foreign document and sets the variation to 0. Any other id gets a new
        /// document from the factory, a rebound value box and an initial rate taken from the
        /// emission date. Exceptions are shown to the user rather than thrown.
        /// </summary>
        private void alteraMoeda()
        {
            try
            {
                MoedaDTO moeda = Cache.MoedaCache.Consulta(Lancamento.IdMoeda);
                Lancamento.NomeDaMoeda = moeda == null ? string.Empty : moeda.Nome;
                Lancamento.SimboloDaMoeda = moeda == null ? string.Empty : moeda.Simbolo;
                RotuloMoeda = "Valor (" + Lancamento.SimboloDaMoeda + "): *";
                ValorHabilitado = Lancamento.IdMoeda == 1;
                ValorSegundaMoedaVisivel = (Lancamento.IdMoeda > 1);
                removeDataBindingsMoedaEstrangeira();
                if (Lancamento.IdMoeda == 1)
                {
                    Lancamento.DocumentoEmMoedaEstrangeira = null;
                    Lancamento.ValorTotalEmMoedaEstrangeira = null;
                    Lancamento.ValorDaVariacaoCambial = 0;
                }
                else
                {
                    Lancamento.DocumentoEmMoedaEstrangeira = new DocumentoEmMoedaEstrangeiraFactory().Cria(Lancamento, moeda);
                    atribuiDataBindingsMoedaEstrangeira();
                    // Subscribing before the date and rate are assigned lets the handler recompute
                    // amounts if the document raises PropertyChanged for them.
                    Lancamento.DocumentoEmMoedaEstrangeira.PropertyChanged += documentoEmMoedaEstrangeira_PropertyChanged;
                    ValorDeMoedaDTO valor = recuperaValorDeMoeda(Lancamento.IdMoeda, Lancamento.DataEmissao);
                    Lancamento.DocumentoEmMoedaEstrangeira.DataDoCambioInicial = valor.Data;
                    Lancamento.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial = valor.ValorVenda;
                }
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        /// <summary>
        /// Accepts an optional sign, digits and at most one dot followed by at least one digit.
        /// "123", "-4.5" and ".5" match, while "12." and "1,234" do not.
        /// </summary>
        private bool isNumber(string text)
        {
            Regex regex = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");   
            return regex.IsMatch(text);
        }

        /// <summary>
        /// Asks the web service for the currency's value on the date. A null reply or any exception
        /// yields a new DTO carrying only the requested date, so its other fields keep their
        /// defaults. The cursor is restored in finally on every path.
        /// </summary>
        private ValorDeMoedaDTO recuperaValorDeMoeda(int idMoeda, DateTime? data)
        {
            try
            {
                showWaitCursor();
                ValorDeMoedaDTO valor = Financeiro3.ConsultaValorDeMoeda(Login.SessionId, idMoeda, data.Value);
                if (valor == null)
                {
                    valor = new ValorDeMoedaDTO();
                    valor.Data = data.Value;
                }
                return valor;
            }
            catch
            {
                return new ValorDeMoedaDTO { Data = data.Value };
            }
            finally
            {
                showDefaultCursor();
            }
        }
        #endregion

        #region *** Eventos da view ***
        /// <summary>
        /// All data sources, bindings and initial state are applied here, after the form is
        /// created.
        /// </summary>
        private void view_Load(Object sender, EventArgs e)
        {
            inicializa();
        }
        #endregion

        #region *** Eventos dos componentes ***
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        private void btSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaFornecedor();
            // Focus moves to the value box once a supplier has been chosen.
            tbValorPrincipal.Focus();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // The dialog lists the parent business units. Anything but OK leaves the current unit
            // unchanged.
            FSelecionaUnidadeDeNegocio form_seleciona_unidade_de_negocio = new FSelecionaUnidadeDeNegocio(Cache.UnidadeDeNegocioCache.UnidadesMaes);
            form_seleciona_unidade_de_negocio.Owner = this;
            if (form_seleciona_unidade_de_negocio.ShowDialog() != DialogResult.OK) return;

            tbUnidadeDeNegocio.Text = form_seleciona_unidade_de_negocio.UnidadeSelecionada.Nome;
            Lancamento.NomeDaUnidadeDeNegocio = form_seleciona_unidade_de_negocio.UnidadeSelecionada.Nome;
            Lancamento.IdUnidadeDeNegocio = form_seleciona_unidade_de_negocio.UnidadeSelecionada.Id;
        }

        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // The id becomes null and the name empty, and the text box is cleared to match.
            Lancamento.IdUnidadeDeNegocio = null;
            Lancamento.NomeDaUnidadeDeNegocio = string.Empty;
            tbUnidadeDeNegocio.Text = string.Empty;
        }

        /// <summary>
        /// Requires permission 224. If posting lines already exist, it only switches the entry to
        /// "Titulo" and shows the controls. Otherwise it checks that the supplier id is nonzero,
        /// cached, configured with an account for its supplier or employee role, and that the
        /// account exists. Each failure becomes an Exception shown by showMessage, and the wait
        /// cursor is reset in finally.
        /// </summary>
        private void btContabilizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Login.PodeAcessar(224)) return;

                if (Lancamento.LancamentoContabil.Partidas.Any())
                {
                    btContabilizar.Visible = false;
                    Lancamento.Contabilizacao = "Titulo";
                    lbHistorico.Visible = true;
                    tbHistorico.Visible = true;
                    partidas.Visible = true;
                    return;
                }

                showWaitCursor();

                if (Lancamento.IdFornecedor == 0)
                {
                    throw new Exception("É necessário informar o fornecedor!");
                }

                var cliente = Cache.ClienteFornecedorCache.Consulta(Lancamento.IdFornecedor);

                if (cliente == null) throw new Exception("Fornecedor não cadastrado!");

                if (cliente.IsFornecedor)
                {
                    if (!cliente.IdContaFornecedor.HasValue) throw new Exception("Falta o parâmetro de conta contábil do fornecedor!");
                }

                if (cliente.IsFuncionario)
                {
                    if (!cliente.IdContaFuncionario.HasValue) throw new Exception("Falta o parâmetro de conta contábil do funcionário!");
                }

                // A client flagged as both supplier and employee is credited to the supplier
                // account.
                int idContaDoFornecedor = cliente.IsFornecedor ? cliente.IdContaFornecedor.Value : cliente.IdContaFuncionario.Value;
                var contaFornecedor = Cache.ContaContabilCache.ConsultaContaPorId(idContaDoFornecedor);
                if (contaFornecedor == null) throw new Exception("Conta contábil parametrizada para o fornecedor não existe!");

                // A blank or whitespace-only history is filled with "CONTA A PAGAR A " + supplier
                // name. Text the user typed is kept.
                if (Lancamento.LancamentoContabil.Historico == null || Lancamento.LancamentoContabil.Historico.Trim().Length == 0)
                {
                    Lancamento.LancamentoContabil.Historico = "CONTA A PAGAR A " + Lancamento.NomeDoFornecedor;
                    tbHistorico.DataBindings[0].ReadValue();
                }

                // The debit side has no account yet. Its placeholder name asks the user to choose
                // one in the grid, and both sides carry ValorPrincipal.
                var debito = new LancamentoContabilDTO.Partida
                {
                    NomeDaContaContabil = "<INFORME A CONTA>",
                    ValorDebito = Lancamento.ValorPrincipal
                };

                var credito = new LancamentoContabilDTO.Partida
                {
                    CodigoReduzidoDaContaContabil = contaFornecedor.CodigoReduzido,
                    NomeDaContaContabil = string.Format("{0} - {1}", contaFornecedor.CodigoReduzido, contaFornecedor.Nome),
                    IdClienteFornecedor = Lancamento.IdFornecedor,
                    IdContaContabil = idContaDoFornecedor,
                    ValorCredito = Lancamento.ValorPrincipal
                };

                // The credit is added before the debit, so it comes first in the grid.
                Lancamento.LancamentoContabil.Partidas.Add(credito);
                Lancamento.LancamentoContabil.Partidas.Add(debito);
                Lancamento.Contabilizacao = "Titulo";

                inicializaComponenteDeContabilizacao();
                btContabilizar.Visible = false;
                lbHistorico.Visible = true;
                tbHistorico.Visible = true;
                partidas.Visible = true;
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
        /// Shared by three numeric boxes. Empty or whitespace text becomes "0", so none of them
        /// stays blank after the user leaves it.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            NumericTextBox textBox = sender as NumericTextBox;
            if (textBox.Text == null || textBox.Text.Trim().Length == 0) textBox.Text = "0";
        }

        private void tbValorPrincipal_Validated(object sender, EventArgs e)
        {
            // Keeps the accounting entry's value equal to the principal after each manual edit.
            Lancamento.LancamentoContabil.Valor = Lancamento.ValorPrincipal;
        }

        private void btRevisarConversao_Click(Object sender, EventArgs e)
        {
            if (Lancamento.DocumentoEmMoedaEstrangeira == null) return;
            // The dialog edits a clone. Only OK copies the clone back into the live document, so
            // cancelling discards the changes.
            DocumentoEmMoedaEstrangeiraDTO backup = Lancamento.DocumentoEmMoedaEstrangeira.Clona();
            Form revisao = new DocumentoEmMoedaEstrangeiraView(backup, Lancamento.SimboloDaMoeda, false);
            revisao.ShowDialog();
            if (revisao.DialogResult != DialogResult.OK) return;
            DocumentoEmMoedaEstrangeiraDTO.Copia(backup, Lancamento.DocumentoEmMoedaEstrangeira);
        }

        private void tbNumeroDocumento_Validating(Object sender, CancelEventArgs e)
        {
            // Purely numeric text of up to 7 characters is reformatted with grouping and no
            // decimals, using the current culture's separator. For example, 1234567 becomes
            // 1,234,567 under comma grouping. Longer or non-numeric text is left as typed.
            if (isNumber(tbNumeroDocumento.Text) && tbNumeroDocumento.Text.Length <= 7)
            {
                tbNumeroDocumento.Text = Convert.ToDouble(tbNumeroDocumento.Text).ToString("#,##0");
            }
        }

        /// <summary>
        /// Recomputes the document and copies its results into the entry. The total is principal
        /// plus exchange variation, so a principal of 1000 with a variation of 50 gives a Valor of
        /// 1050. The accounting entry follows the principal.
        /// </summary>
        private void documentoEmMoedaEstrangeira_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Lancamento.DocumentoEmMoedaEstrangeira.Calcula();
            Lancamento.ValorPrincipal = Lancamento.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
            Lancamento.ValorDaVariacaoCambial = Lancamento.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
            Lancamento.Valor = Lancamento.ValorPrincipal + Lancamento.ValorDaVariacaoCambial;
            Lancamento.ValorTotalEmMoedaEstrangeira = Lancamento.DocumentoEmMoedaEstrangeira.ValorTotal;
            Lancamento.LancamentoContabil.Valor = Lancamento.ValorPrincipal;    
        }

        private void rbPrevisao_CheckedChanged(object sender, EventArgs e)
        {
           // Checking one radio button unchecks the other, so both handlers fire and the view
           // model receives both flags.
           viewModel.IsPrevisao = rbPrevisao.Checked;
        }

        private void rbTitulo_CheckedChanged(object sender, EventArgs e)
        {
            viewModel.IsTitulo = rbTitulo.Checked;
        }
        #endregion        
    }
}
