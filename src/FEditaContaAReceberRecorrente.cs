/*
 * Edits one receivable (ContaAReceber) and saves it as a recurring series through
 * Financeiro2.SalvaContaAReceberRecorrente, storing the accounts the service returns in
 * ContasInseridas. The form wraps the account in properties that raise NotifyPropertyChanged so
 * the WinForms bindings refresh, and several setters also update dependent fields: the emission
 * date sets the agricultural year, and the currency sets the label, the visibility flags and the
 * foreign-currency document. On Load, inicializa sets defaults, calls AtribuiDataSources before
 * AtribuiDataBindings, derives visibility from system parameters and Login.PodeAcessar, and builds
 * a default two-line accounting entry when none exists. Saving runs valida, which gathers every
 * message into one exception, then fills the accounting entry from the account before the service
 * call.
 */
using Cache = Facilities.Caches.Cache;
using Domain.entity;
using GRBase;
using GRBase.components;
using GRBase.generico;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PelvoVo
{
    public partial class FEditaContaAReceberRecorrente : GenericFormModal
    {
        #region Properties da View
        /// <summary>
        /// Read from the parameter cache on every access, never stored. It shows or hides the
        /// business-unit row in inicializa, and valida demands a unit only while it is true.
        /// </summary>
        public bool IsUnidadeDeNegocioVisivel
        {
            get { return Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO"); }
        }
        /// <summary>
        /// Bound once to lookupAnoAgricola.Visible. No PropertyChanged is ever raised for it, so a
        /// later change in the cache is not reflected while the form is open.
        /// </summary>
        public bool IsAnoAgricolaVisivel
        {
            get { return Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola; }
        }
        /// <summary>
        /// Drives both the asterisk in RotuloObservacoes and the empty-observations check in
        /// valida.
        /// </summary>
        public bool IsPreenchimentoObrigatorioDasObservacoes
        {
            get { return Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("OBSERVACOES_OBRIGATORIAS_EM_CONTAS_A_RECEBER"); }
        }
        /// <summary>
        /// Shared prerequisite: with it false, the document type is hidden and the document number
        /// is never required.
        /// </summary>
        public bool IsIRPFAtivado
        {
            get { return Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO"); }
        }
        /// <summary>
        /// The type combo and its label are shown only with IRPF on and an account whose Origem is
        /// null or empty. While this is true, valida requires a CodigoDoTipoDeDocumento.
        /// </summary>
        public bool IsTipoDeDocumentoVisivel
        {
            get { return IsIRPFAtivado && String.IsNullOrEmpty(ContaAReceber.Origem); }
        }
        /// <summary>
        /// All three conditions must hold, and the last one depends on Tipo, which is why the
        /// IsPrevisao and IsTitulo setters re-announce this property and RotuloNumeroDocumento.
        /// </summary>
        public bool IsNumeroDocumentoObrigatorio
        {
            get { return IsIRPFAtivado && Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO") && ContaAReceber.Tipo == "Titulo"; }
        }
        /// <summary>
        /// Decides whether the Previsão/Título radio buttons can be switched. Origin locks are
        /// checked before any permission, and the first matching rule returns false.
        /// </summary>
        public bool IsTipoHabilitado
        {
            get
            {
                // IdFatura is nullable elsewhere in this class; a null compares false with > 0, so
                // only a linked invoice id locks the type.
                if (ContaAReceber.IdFatura > 0) { return false; }
                if (ContaAReceber.Origem == "CTe") { return false; }
                if (ContaAReceber.Origem == "Contrato Grãos") { return false; }
                if (ContaAReceber.Origem == "NF Saída") { return false; }
                if (ContaAReceber.Origem == "NF Serviços") { return false; }
                if (ContaAReceber.Origem == "Opção de Venda") { return false; }
                if (ContaAReceber.Origem == "Pedido de Venda") { return false; }
                // For a new account (Id 0) the permission checked depends on its current type;
                // once it has an Id a single permission governs both types. Example: new account,
                // Tipo "Previsao", PodeAcessar(170) false gives false.
                if (ContaAReceber.Id == 0 && ContaAReceber.IsPrevisao && !Facilities.classes.Login.PodeAcessar(170)) { return false; }
                if (ContaAReceber.Id == 0 && ContaAReceber.IsTitulo && !Facilities.classes.Login.PodeAcessar(1215)) { return false; }
                if (ContaAReceber.Id > 0 && !Facilities.classes.Login.PodeAcessar(1198)) { return false; }

                // No lock or missing permission matched.
                return true;
            }
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Every wrapper property dereferences this field, so it must be set before any of them is
        /// read; the constructor assigns it before Load runs.
        /// </summary>
        private ContaAReceber contaAReceber;
        public ContaAReceber ContaAReceber
        {
            get { return contaAReceber; }
            set
            {
                // Assigning an equal object does nothing; otherwise every derived property is
                // re-announced so bound controls reread their values from the new account.
                if (Equals(contaAReceber, value)) return;
                contaAReceber = value;
                NotifyPropertyChanged("IsTipoDeDocumentoVisivel");
                NotifyPropertyChanged("IsNumeroDocumentoObrigatorio");
                NotifyPropertyChanged("RotuloNumeroDocumento");
                NotifyPropertyChanged("IsTipoHabilitado");
                NotifyPropertyChanged("IsPrevisao");
                NotifyPropertyChanged("IsTitulo");
                NotifyPropertyChanged("IdEmpresa");
                NotifyPropertyChanged("IdMoeda");
                NotifyPropertyChanged("DataEmissao");
                NotifyPropertyChanged("DataVencimento");
                NotifyPropertyChanged("IdAnoAgricola");
                NotifyPropertyChanged("NomeDoAnoAgricola");
                NotifyPropertyChanged("CodigoDoTipoDeDocumento");
                NotifyPropertyChanged("ContaAReceber");
            }
        }
        /// <summary>
        /// Plain strings from the constants, used as cbFrequencia's items; its SelectedItem is
        /// bound to Frequencia.
        /// </summary>
        public List<string> Frequencias
        {
            get { return Constants.Constants.Frequencias.Itens; }
        }
        /// <summary>
        /// IsPrevisao and IsTitulo both read the single Tipo string, so they are complementary only
        /// while Tipo holds one of these two values.
        /// </summary>
        public bool IsPrevisao
        {
            get { return ContaAReceber.Tipo == "Previsao"; }
            set
            {
                // The radio handlers call this setter on every CheckedChanged; the guard stops
                // repeated writes and notifications when the value is unchanged.
                if (IsPrevisao == value) { return; }
                // Clearing one type selects the other: IsPrevisao = false stores "Titulo".
                ContaAReceber.Tipo = value ? "Previsao" : "Titulo";
                NotifyPropertyChanged("IsNumeroDocumentoObrigatorio");
                NotifyPropertyChanged("RotuloNumeroDocumento");
                NotifyPropertyChanged("IsPrevisao");
            }
        }
        public bool IsTitulo
        {
            get { return ContaAReceber.Tipo == "Titulo"; }
            set
            {
                if (IsTitulo == value) { return; }
                // Mirrors IsPrevisao: IsTitulo = false stores "Previsao".
                ContaAReceber.Tipo = value ? "Titulo" : "Previsao";
                NotifyPropertyChanged("IsNumeroDocumentoObrigatorio");
                NotifyPropertyChanged("RotuloNumeroDocumento");
                NotifyPropertyChanged("IsTitulo");
            }
        }
        /// <summary>
        /// Bound to cbFavorecidos.SelectedValue. The setter keeps the accounting entry's company in
        /// step when an entry exists.
        /// </summary>
        public int IdEmpresa
        {
            get { return ContaAReceber.IdEmpresa; }
            set
            {
                if (IdEmpresa == value) { return; }
                this.ContaAReceber.IdEmpresa = value;
                // LancamentoContabil may be null here, so it is updated only when present.
                if (ContaAReceber.LancamentoContabil != null) { ContaAReceber.LancamentoContabil.IdEmpresa = value; }
                this.NotifyPropertyChanged("IdEmpresa");
            }
        }
        /// <summary>
        /// Held on the form rather than on the account; its only uses are the cbFrequencia binding
        /// and the save call. The constructor supplies the starting value.
        /// </summary>
        private string frequencia;
        public string Frequencia
        {
            get { return frequencia; }
            set
            {
                if (string.Equals(frequencia, value, StringComparison.Ordinal)) { return; }
                frequencia = value;
                this.NotifyPropertyChanged("Frequencia");
            }
        }
        /// <summary>
        /// Bound to tbParcelaInicial and passed to the service on save. A blank box becomes "0" in
        /// numericTextBox_Validating, so the binding parses 0.
        /// </summary>
        private int parcelaInicial;
        public int ParcelaInicial
        {
            get { return parcelaInicial; }
            set
            {
                if (parcelaInicial == value) { return; }
                parcelaInicial = value;
                this.NotifyPropertyChanged("ParcelaInicial");
            }
        }
        /// <summary>
        /// Set to 2 in inicializa, and valida rejects anything below 2, so 2 is both the default
        /// and the minimum count.
        /// </summary>
        private int recorrencia;
        public int Recorrencia
        {
            get { return recorrencia; }
            set
            {
                if (recorrencia == value) { return; }
                recorrencia = value;
                this.NotifyPropertyChanged("Recorrencia");
            }
        }
        /// <summary>
        /// Assigned only after a successful save, from the list the service returns; it stays null
        /// if the form is cancelled or saving fails.
        /// </summary>
        List<ContaAReceber> contasInseridas;
        public List<ContaAReceber> ContasInseridas
        {
            get { return contasInseridas; }
            set
            {
                if (Equals(contasInseridas, value)) return;
                contasInseridas = value;
                NotifyPropertyChanged("ContasInseridas");
            }
        }
        /// <summary>
        /// Bound to cbMoeda.SelectedValue. The id is stored before alteraMoeda runs, because
        /// alteraMoeda reads ContaAReceber.IdMoeda rather than taking a parameter.
        /// </summary>
        public int IdMoeda
        {
            get { return ContaAReceber.IdMoeda; }
            set
            {
                if (IdMoeda == value) { return; }
                ContaAReceber.IdMoeda = value;
                alteraMoeda();
                NotifyPropertyChanged("IdMoeda");
            }
        }
        /// <summary>
        /// Bound to the Visible property of both the foreign-value label and its panel; true for
        /// any currency id above 1.
        /// </summary>
        private bool valorSegundaMoedaVisivel;
        public bool ValorSegundaMoedaVisivel
        {
            get { return valorSegundaMoedaVisivel; }
            set
            {
                if (valorSegundaMoedaVisivel == value) { return; }
                valorSegundaMoedaVisivel = value;
                NotifyPropertyChanged("ValorSegundaMoedaVisivel");
            }
        }
        /// <summary>
        /// Bound to tbValorPrincipal.Enabled. When false, the value is filled from the
        /// foreign-currency document by documentoEmMoedaEstrangeira_PropertyChanged instead of
        /// being typed.
        /// </summary>
        private bool valorHabilitado;
        public bool ValorHabilitado
        {
            get { return valorHabilitado; }
            set
            {
                if (valorHabilitado == value) { return; }
                valorHabilitado = value;
                NotifyPropertyChanged("ValorHabilitado");
            }
        }
        /// <summary>
        /// Text of lbValorPrincipalSegundaMoeda, built from the currency symbol: a symbol S gives
        /// "Valor (S): *".
        /// </summary>
        private string rotuloMoeda;
        public string RotuloMoeda
        {
            get { return rotuloMoeda; }
            set
            {
                if (string.Equals(rotuloMoeda, value, StringComparison.Ordinal)) { return; }
                rotuloMoeda = value;
                this.NotifyPropertyChanged("RotuloMoeda");
            }
        }
        /// <summary>
        /// Exposes the nullable emission date as dd/MM/yyyy text, showing DateTime.MinValue as an
        /// empty string.
        /// </summary>
        public string DataEmissao
        {
            get
            {
                return ContaAReceber.DataEmissao.Value == DateTime.MinValue ? string.Empty : ContaAReceber.DataEmissao.Value.ToString("dd/MM/yyyy");
            }
            set
            {
                // Comparing against the formatted getter skips the write when the binding pushes
                // back the same text, which avoids a redundant year lookup and notifications.
                if (string.Equals(DataEmissao, value, StringComparison.Ordinal)) { return; }
                ContaAReceber.DataEmissao = Infra.TypeExtension.MyDate.FormatAndParse(value);
                // The emission date picks the agricultural year that contains it; with no match
                // the id becomes 0 and the name empty, which valida later reports.
                var anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(ContaAReceber.DataEmissao.Value);
                ContaAReceber.IdAnoAgricola = anoAgricola == null ? 0 : anoAgricola.Id;
                ContaAReceber.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
                NotifyPropertyChanged("IdAnoAgricola");
                NotifyPropertyChanged("NomeDoAnoAgricola");
                this.NotifyPropertyChanged("DataEmissao");
            }
        }
        /// <summary>
        /// Same dd/MM/yyyy and MinValue-to-empty rules as DataEmissao, but the due date is a plain
        /// DateTime and setting it has no side effects.
        /// </summary>
        public string DataVencimento
        {
            get { return ContaAReceber.DataVencimento == DateTime.MinValue ? string.Empty : ContaAReceber.DataVencimento.ToString("dd/MM/yyyy"); }
            set
            {
                if (string.Equals(DataVencimento, value, StringComparison.Ordinal)) { return; }
                this.ContaAReceber.DataVencimento = Infra.TypeExtension.MyDate.FormatAndParse(value);
                this.NotifyPropertyChanged("DataVencimento");
            }
        }
        /// <summary>
        /// Bound to the lookup's SelectedId. The name is resolved from the cache by id and written
        /// both to the account and to its accounting entry, so both carry the same year.
        /// </summary>
        public int IdAnoAgricola
        {
            get { return ContaAReceber.IdAnoAgricola; }
            set
            {
                if (IdAnoAgricola == value) { return; }
                this.ContaAReceber.IdAnoAgricola = value;
                var anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(ContaAReceber.IdAnoAgricola);
                ContaAReceber.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
                ContaAReceber.LancamentoContabil.IdAnoAgricola = value;
                ContaAReceber.LancamentoContabil.NomeDoAnoAgricola = anoAgricola == null ? string.Empty : anoAgricola.AnoFormatado;
                NotifyPropertyChanged("NomeDoAnoAgricola");
                NotifyPropertyChanged("IdAnoAgricola");
            }
        }
        /// <summary>
        /// Read-only. The lookup's text box shows it, and the DataEmissao and IdAnoAgricola setters
        /// raise its change after updating the name.
        /// </summary>
        public string NomeDoAnoAgricola
        {
            get { return this.ContaAReceber.NomeDoAnoAgricola; }
        }
        /// <summary>
        /// Computed on each read and bound once to lbObservacoes; no change notification is raised
        /// for it.
        /// </summary>
        public string RotuloObservacoes
        {
            get { return IsPreenchimentoObrigatorioDasObservacoes ? "Observações: *" : "Observações:"; }
        }
        /// <summary>
        /// Null means no type chosen. Two nulls compare equal here, so clearing an empty selection
        /// raises nothing.
        /// </summary>
        public int? CodigoDoTipoDeDocumento
        {
            get { return ContaAReceber.CodigoDoTipoDeDocumento; }
            set
            {
                if (Nullable<int>.Equals(CodigoDoTipoDeDocumento, value)) { return; }
                ContaAReceber.CodigoDoTipoDeDocumento = value;
                NotifyPropertyChanged("CodigoDoTipoDeDocumento");
            }
        }
        /// <summary>
        /// The asterisk follows IsNumeroDocumentoObrigatorio, so switching between Título and
        /// Previsão changes the label through the type setters' notifications.
        /// </summary>
        public string RotuloNumeroDocumento
        {
            get { return IsNumeroDocumentoObrigatorio ? "Documento: *" : "Documento:"; }
        }
        /// <summary>
        /// Builds a new list from the active years on every read; it is read once, in
        /// AtribuiDataSources.
        /// </summary>
        public Infra.Type.ExtendedBindingList<LookupItem> AnosAgricolas
        {
            get
            {
                var factory = new Presentation.Infra.Lookup.LookupItemsFactory();
                var anosAgricolas = Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolasAtivos;
                return new Infra.Type.ExtendedBindingList<LookupItem>(factory.Cria(anosAgricolas));
            }
        }
        /// <summary>
        /// Items for cbTipoDeDocumento, whose SelectedValue is bound to CodigoDoTipoDeDocumento.
        /// </summary>
        public List<Constants.VO.TipoDeDocumentoLCDPRVO> TiposDeDocumentos
        {
            get { return Constants.VO.TipoDeDocumentoLCDPRVO.Tipos(); }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// InitializeComponent must run first so the controls exist. The account is assigned
        /// through the property, but bindings are only created later on Load, so its notifications
        /// reach no control yet.
        /// </summary>
        public FEditaContaAReceberRecorrente(ContaAReceber contaAReceber, string frequencia)
        {
            InitializeComponent();
            this.ContaAReceber = contaAReceber;
            this.Frequencia = frequencia;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Must run before AtribuiDataBindings so the SelectedValue bindings find their items. A
        /// new account (Id 0) lists only active companies; an existing one lists all, so a stored
        /// company that is now inactive can still be shown.
        /// </summary>
        public override void AtribuiDataSources()
        {
            this.lookupAnoAgricola.DataSource = this.AnosAgricolas;
            this.cbFavorecidos.DataSource = this.ContaAReceber.Id == 0 ? Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas : Facilities.Caches.Cache.EmpresaCache.Empresas;
            this.cbMoeda.DataSource = Facilities.Caches.Cache.MoedaCache.MoedasAtivas;
            this.cbFrequencia.DataSource = Frequencias;
            this.cbTipoDeDocumento.DataSource = this.TiposDeDocumentos;
        }
        /// <summary>
        /// Most bindings go through this form's properties so their setter side effects run.
        /// Observacoes, Historico, ValorPrincipal and NumeroDocumento bind directly to the account
        /// or entry objects held at this moment, so replacing ContaAReceber later would not rebind
        /// them.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            this.cbFavorecidos.DataBindings.Add("SelectedValue", this, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbDataVencimento.TextBox.DataBindings.Add("Text", this, "DataVencimento", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbDataEmissao.TextBox.DataBindings.Add("Text", this, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupAnoAgricola.DataBindings.Add("SelectedId", this, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupAnoAgricola.TextBox.DataBindings.Add("Text", this, "NomeDoAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbFrequencia.DataBindings.Add("SelectedItem", this, "Frequencia", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbRecorrencia.DataBindings.Add("Text", this, "Recorrencia", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbParcelaInicial.DataBindings.Add("Text", this, "ParcelaInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbObservacoes.DataBindings.Add("Text", this.ContaAReceber, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbHistorico.DataBindings.Add("Text", this.ContaAReceber.LancamentoContabil, "Historico", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbMoeda.DataBindings.Add("SelectedValue", this, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lbValorPrincipalSegundaMoeda.DataBindings.Add("Text", this, "RotuloMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            // Displays the value with two decimals and group separators, following the current
            // culture.
            this.tbValorPrincipal.DataBindings.Add("Text", this.ContaAReceber, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            // Unlike the rest, the document number reaches the account only when the box
            // validates, not on every keystroke.
            this.tbNumeroDocumento.DataBindings.Add("Text", ContaAReceber, "NumeroDocumento", true, DataSourceUpdateMode.OnValidation);
            // Formatting is off, so the label text is copied exactly as returned.
            this.lbNumeroDocumento.DataBindings.Add("Text", this, "RotuloNumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            this.lbObservacoes.DataBindings.Add("Text", this, "RotuloObservacoes");
            this.cbTipoDeDocumento.DataBindings.Add("SelectedValue", this, "CodigoDoTipoDeDocumento", true, DataSourceUpdateMode.OnPropertyChanged);
            // Removing before adding keeps the foreign-value box from receiving a second Text
            // binding, which WinForms rejects.
            this.removeDataBindingsMoedaEstrangeira();
            this.atribuiDataBindingsMoedaEstrangeira();
            this.lbValorPrincipalSegundaMoeda.DataBindings.Add("Visible", this, "ValorSegundaMoedaVisivel");
            this.panelValorEmMoedaEstrangeira.DataBindings.Add("Visible", this, "ValorSegundaMoedaVisivel");
            this.lookupAnoAgricola.DataBindings.Add("Visible", this, "IsAnoAgricolaVisivel");
            this.lbTipoDeDocumento.DataBindings.Add("Visible", this, "IsTipoDeDocumentoVisivel");
            this.cbTipoDeDocumento.DataBindings.Add("Visible", this, "IsTipoDeDocumentoVisivel");
            this.tbValorPrincipal.DataBindings.Add("Enabled", this, "ValorHabilitado");
            this.rbPrevisao.DataBindings.Add("Enabled", this, "IsTipoHabilitado");
            this.rbTitulo.DataBindings.Add("Enabled", this, "IsTipoHabilitado");
        }
        /// <summary>
        /// Drops the Text binding of the foreign-value box so it can be bound again to a newly
        /// created foreign-currency document.
        /// </summary>
        private void removeDataBindingsMoedaEstrangeira()
        {
            removeDataBinding(this.tbValorPrincipalEmMoedaEstrangeira, "Text");
        }
        private void atribuiDataBindingsMoedaEstrangeira()
        {
            // Without a foreign-currency document the box stays unbound.
            if (ContaAReceber.DocumentoEmMoedaEstrangeira == null) { return; }
            this.tbValorPrincipalEmMoedaEstrangeira.DataBindings.Add("Text", this.ContaAReceber.DocumentoEmMoedaEstrangeira, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
        }
        /// <summary>
        /// Runs once from Load. Bindings are created before the flags below are set, so each flag's
        /// change notification reaches its bound control.
        /// </summary>
        private void inicializa()
        {
            this.Recorrencia = 2;
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            // The value box can be typed in only for currency id 1 with no linked invoice and a
            // null Origem.
            this.ValorHabilitado = this.ContaAReceber.IdMoeda == 1 && this.ContaAReceber.IdFatura == null && this.ContaAReceber.Origem == null;
            this.ValorSegundaMoedaVisivel = this.ContaAReceber.IdMoeda > 1;
            this.RotuloMoeda = "Valor (" + ContaAReceber.SimboloDaMoeda + "): *";
            // The subscription lets every edit of the foreign document recompute the account's
            // value and exchange variation.
            if (this.ContaAReceber.DocumentoEmMoedaEstrangeira != null) { this.ContaAReceber.DocumentoEmMoedaEstrangeira.PropertyChanged += new PropertyChangedEventHandler(documentoEmMoedaEstrangeira_PropertyChanged); }
            // Setting Checked raises CheckedChanged, which calls the type setters with values they
            // already hold, so nothing changes.
            rbPrevisao.Checked = IsPrevisao;
            rbTitulo.Checked = IsTitulo;
            // Client id and name are filled by hand here and kept current by the selection
            // handlers; they are not bound.
            this.tbIdCliente.Text = this.ContaAReceber.IdCliente.ToString();
            var cliente = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(ContaAReceber.IdCliente);
            this.tbCliente.Text = cliente == null ? string.Empty : cliente.NomeENomeFantasia;
            var unidadeDeNegocio = Facilities.Caches.Cache.UnidadeDeNegocioCache.Consulta(ContaAReceber.IdUnidadeDeNegocio);
            this.tbUnidadeDeNegocio.Text = unidadeDeNegocio == null ? string.Empty : unidadeDeNegocio.Nome;
            // The same permission, 258, governs the year lookup, the history, the entry grid and
            // contabiliza.
            this.lookupAnoAgricola.Enabled = Facilities.classes.Login.PodeAcessar(258);
            this.tbHistorico.Enabled = Facilities.classes.Login.PodeAcessar(258);
            this.lbAno.Visible = !Facilities.classes.Login.PodeAcessar(230) && this.ContaAReceber.IdFatura == null;
            // Accounts linked to an invoice get no accounting component.
            if (this.ContaAReceber.IdFatura == null) { inicializaComponenteDeContabilizacao(); }
            this.lbUnidadeDeNegocio.Visible = this.IsUnidadeDeNegocioVisivel;
            this.panelUnidadeDeNegocio.Visible = this.IsUnidadeDeNegocioVisivel;
            // Currency controls are shown only when the system parameter allows foreign
            // currencies.
            this.lbMoeda.Visible = Facilities.Caches.Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;
            this.panelMoeda.Visible = Facilities.Caches.Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;
            this.lbHistorico.Visible = this.ContaAReceber.IdFatura == null && Facilities.classes.Login.PodeAcessar(258);
            this.tbHistorico.Visible = this.ContaAReceber.IdFatura == null && Facilities.classes.Login.PodeAcessar(258);
            this.partidas.Visible = this.ContaAReceber.IdFatura == null && Facilities.classes.Login.PodeAcessar(258);            
            // Builds the default entry only for accounts without an invoice and without existing
            // lines.
            if ((ContaAReceber.IdFatura == null) && (!ContaAReceber.LancamentoContabil.Partidas.Any())) { this.contabiliza(); }
            cbFavorecidos.Focus();
        }
        /// <summary>
        /// Only credit lines are shown; the customer's debit line is hidden. Atualiza refreshes the
        /// grid from the entry, and the cursor is restored because contabiliza sets a wait cursor
        /// before calling this.
        /// </summary>
        private void inicializaComponenteDeContabilizacao()
        {
            this.partidas.IsCreditosVisiveis = true;
            this.partidas.IsDebitosVisiveis = false;
            this.partidas.Lancamento = this.ContaAReceber.LancamentoContabil;
            this.partidas.Enabled = Facilities.classes.Login.PodeAcessar(258);
            this.partidas.Atualiza();
            this.showDefaultCursor();
        }
        /// <summary>
        /// Collects every failed rule into one newline-separated message and throws it as a single
        /// Exception, which btSalvar_Click catches and shows. Example: no company and value 0 gives
        /// two lines.
        /// </summary>
        private void valida()
        {
            var sb = new System.Text.StringBuilder();
            if (ContaAReceber.IdEmpresa == 0) { sb.AppendLine("Selecione o favorecido!"); }
            if (ContaAReceber.IdCliente == 0) { sb.AppendLine("Selecione o cliente!"); }
            if (IsUnidadeDeNegocioVisivel && ContaAReceber.IdUnidadeDeNegocio == null) { sb.AppendLine("Unidade de negócio não informada!"); }
            bool isDataEmissao = ContaAReceber.DataEmissao != null && ContaAReceber.DataEmissao != DateTime.MinValue;
            if (!isDataEmissao) { sb.AppendLine("Data de emissão não informada!"); }
            // Rejects dates on or before SqlDateTime.MinValue, 1 January 1753, the earliest value
            // a SQL Server datetime column holds.
            if (isDataEmissao && ContaAReceber.DataEmissao <= (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue) { sb.AppendLine("Data de emissão inválida!"); }
            // Checked only when an emission date exists, so a missing date yields one message, not
            // two.
            if (isDataEmissao && ContaAReceber.DataVencimento < ContaAReceber.DataEmissao) { sb.AppendLine("Data de vencimento anterior à data de emissão!"); }
            if (ContaAReceber.IdAnoAgricola == 0)
            {
                // The wording depends on whether the system runs in agricultural mode.
                sb.AppendLine(Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : "Ano de competência não cadastrado!");
            }
            if (ContaAReceber.ValorPrincipal <= 0m) { sb.AppendLine("Informe o valor!"); }
            if (IsNumeroDocumentoObrigatorio)
            {
                if (ContaAReceber.NumeroDocumento == null || ContaAReceber.NumeroDocumento.Trim().Length == 0) { sb.AppendLine("Número do documento não informado!"); }
            }
            if (IsTipoDeDocumentoVisivel && ContaAReceber.CodigoDoTipoDeDocumento == null) { sb.AppendLine("Tipo de documento não informado!"); }
            if (Recorrencia < 2) { sb.AppendLine("A recorrência mínima é 2!"); }
            if (IsPreenchimentoObrigatorioDasObservacoes && string.IsNullOrEmpty(ContaAReceber.Observacoes)) { sb.AppendLine("Observações não informadas!"); }
            // An empty builder means every rule passed, and the method returns normally.
            if (sb.Length > 0) { throw new Exception(sb.ToString()); }
        }
        /// <summary>
        /// Called after a client is chosen. It does nothing for invoice-linked accounts, rewrites
        /// the history text and moves the debit lines to the new client.
        /// </summary>
        private void atualizaClienteNoLancamentoContabil()
        {
            if (this.ContaAReceber.IdFatura != null) { return; }
            // History becomes "CONTA A RECEBER DE <client> VENCIMENTO <due date as dd/MM/yyyy>",
            // replacing any text the user typed.
            this.ContaAReceber.LancamentoContabil.Historico = string.Format("CONTA A RECEBER DE {0} VENCIMENTO {1:dd/MM/yyyy}", this.ContaAReceber.NomeDoCliente, this.ContaAReceber.DataVencimento);
            // Historico is set on the object directly, so ReadValue reloads the history box from
            // its data source.
            this.tbHistorico.DataBindings[0].ReadValue();
            // Only debit lines, those with a non-null ValorDebito, take the client and its
            // account.
            foreach (var partida in this.ContaAReceber.LancamentoContabil.Partidas.Where(partida => partida.ValorDebito != null))
            {
                partida.IdClienteFornecedor = ContaAReceber.IdCliente;
                var cliente = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(ContaAReceber.IdCliente);
                // If the client is missing from the cache the loop stops, and if it has no account
                // the method returns; either way the line keeps its previous account.
                if (cliente == null) { break; }
                if (cliente.IdContaCliente == null) { return; }
                partida.IdContaContabil = (int)cliente.IdContaCliente;
            }
        }
        /// <summary>
        /// Builds the default two-line entry for ValorPrincipal. Example: value 500 gives a credit
        /// of 500 and a debit of 500 to the client.
        /// </summary>
        private void contabiliza()
        {
            try
            {
                if (!Facilities.classes.Login.PodeAcessar(258)) { return; }
                // An existing entry is kept as is; the section is only made visible.
                if (this.ContaAReceber.LancamentoContabil.Partidas.Any()) { this.lbHistorico.Visible = true; this.tbHistorico.Visible = true; this.partidas.Visible = true; return; }

                this.showWaitCursor();
                var cliente = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(this.ContaAReceber.IdCliente);
                var conta = cliente == null || cliente.IdContaCliente == null ? null : Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId((int)cliente.IdContaCliente);
                // Fills the history only when it is blank, so text already present survives.
                if (this.ContaAReceber.LancamentoContabil.Historico == null || this.ContaAReceber.LancamentoContabil.Historico.Trim().Length == 0)
                {
                    this.ContaAReceber.LancamentoContabil.Historico = "CONTA A RECEBER DE " + this.ContaAReceber.NomeDoCliente;
                    this.tbHistorico.DataBindings[0].ReadValue();
                }
                var creditoCaixa = new DataTransfer.DTO.LancamentoContabilDTO.Partida();
                // The credit line has a placeholder name and no account, for the user to complete
                // in the grid.
                creditoCaixa.NomeDaContaContabil = "<INFORME A CONTA>";
                creditoCaixa.ValorCredito = this.ContaAReceber.ValorPrincipal;
                var debitoCliente = new DataTransfer.DTO.LancamentoContabilDTO.Partida();
                // Without a client account the code is null, the name empty and IdContaContabil 0.
                debitoCliente.CodigoReduzidoDaContaContabil = conta == null ? (int?)null : conta.CodigoReduzido;
                debitoCliente.NomeDaContaContabil = conta == null ? string.Empty : string.Format("{0} - {1}", conta.CodigoReduzido, conta.Nome);
                debitoCliente.IdClienteFornecedor = this.ContaAReceber.IdCliente;
                debitoCliente.IdContaContabil = cliente == null || cliente.IdContaCliente == null ? 0 : (int)cliente.IdContaCliente;
                debitoCliente.ValorDebito = this.ContaAReceber.ValorPrincipal;
                this.ContaAReceber.LancamentoContabil.Partidas.Add(creditoCaixa);
                this.ContaAReceber.LancamentoContabil.Partidas.Add(debitoCliente);
                this.inicializaComponenteDeContabilizacao();
                this.lbHistorico.Visible = true;
                this.tbHistorico.Visible = true;
                this.partidas.Visible = true;
            }
            catch (Exception ex) { showMessage(ex); }
            finally { this.showDefaultCursor(); }
        }
        /// <summary>
        /// Runs from the IdMoeda setter after the new id is stored. It resolves the currency name
        /// and symbol, resets the value flags and rebinds the foreign-value box, then either clears
        /// or rebuilds the foreign-currency document.
        /// </summary>
        private void alteraMoeda()
        {
            try
            {
                var moeda = Facilities.Caches.Cache.MoedaCache.Consulta(ContaAReceber.IdMoeda);
                this.ContaAReceber.NomeDaMoeda = moeda == null ? string.Empty : moeda.Nome;
                this.ContaAReceber.SimboloDaMoeda = moeda == null ? string.Empty : moeda.Simbolo;
                this.RotuloMoeda = "Valor (" + ContaAReceber.SimboloDaMoeda + "): *";
                // Only the currency id decides here; the invoice and origin checks applied in
                // inicializa are not repeated.
                this.ValorHabilitado = ContaAReceber.IdMoeda == 1;
                this.ValorSegundaMoedaVisivel = ContaAReceber.IdMoeda > 1;
                this.removeDataBindingsMoedaEstrangeira();
                // Currency id 1 drops the foreign document and its totals and resets the variation
                // to 0.
                if (ContaAReceber.IdMoeda == 1)
                {
                    ContaAReceber.DocumentoEmMoedaEstrangeira = null;
                    this.ContaAReceber.ValorTotalEmMoedaEstrangeira = null;
                    this.ContaAReceber.ValorDaVariacaoCambial = 0m;
                    return;
                }
                // Any other currency gets a new document from the factory, bound and subscribed
                // like the one set up in inicializa.
                ContaAReceber.DocumentoEmMoedaEstrangeira = new PelvoVo.Factories.DocumentoEmMoedaEstrangeiraFactory().Cria(ContaAReceber, moeda);
                this.atribuiDataBindingsMoedaEstrangeira();
                ContaAReceber.DocumentoEmMoedaEstrangeira.PropertyChanged += new PropertyChangedEventHandler(documentoEmMoedaEstrangeira_PropertyChanged);
                // The rate is looked up for the emission date, so DataEmissao must hold a value,
                // because recuperaValorDeMoeda reads data.Value.
                var valorDaMoeda = recuperaValorDeMoeda(ContaAReceber.IdMoeda, ContaAReceber.DataEmissao);
                this.ContaAReceber.DocumentoEmMoedaEstrangeira.DataDoCambioInicial = valorDaMoeda.Data;
                this.ContaAReceber.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial = valorDaMoeda.ValorCompra;
            }
            catch (Exception ex) { this.showMessage(ex); }
        }
        /// <summary>
        /// Asks Financeiro3 for the currency's value on a date. A null reply or any exception
        /// yields a new DTO carrying only the requested date, so callers always receive an object.
        /// </summary>
        private DataTransfer.DTO.ValorDeMoedaDTO recuperaValorDeMoeda(int idMoeda, DateTime? data)
        {
            try
            {
                this.showWaitCursor();
                var valorDaMoeda = WebserviceClients.Services.Financeiro3.ConsultaValorDeMoeda(Facilities.classes.Login.SessionId, idMoeda, data.Value);
                if (valorDaMoeda == null)
                {
                    valorDaMoeda = new DataTransfer.DTO.ValorDeMoedaDTO();
                    valorDaMoeda.Data = data.Value;
                }
                return valorDaMoeda;

            }
            catch
            {
                return new DataTransfer.DTO.ValorDeMoedaDTO() { Data = data.Value };
            }
            finally { this.showDefaultCursor(); }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Wired to Load in the designer; all setup and bindings are deferred to this point.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            this.inicializa();
        }
        /// <summary>
        /// Validates, fills the accounting entry when one applies, then saves. Any exception from
        /// valida, the entry's Valida or the service is shown and the form stays open; only success
        /// sets DialogResult to OK.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                this.valida();
                if (this.ContaAReceber.IdFatura == null && this.ContaAReceber.LancamentoContabil.Partidas.Any())
                {
                    // SpecifyKind marks the emission date as UTC without shifting its clock value.
                    this.ContaAReceber.LancamentoContabil.DataReferencia = DateTime.SpecifyKind(this.ContaAReceber.DataEmissao.Value, DateTimeKind.Utc);
                    this.ContaAReceber.LancamentoContabil.IdEmpresa = this.ContaAReceber.IdEmpresa;
                    this.ContaAReceber.LancamentoContabil.IdAnoAgricola = this.ContaAReceber.IdAnoAgricola;
                    // A new account has Id 0, so IdOrigem is 0 until the service assigns ids.
                    this.ContaAReceber.LancamentoContabil.IdOrigem = this.ContaAReceber.Id;
                    this.ContaAReceber.LancamentoContabil.IsPrevisao = ContaAReceber.Tipo == "Previsao";
                    this.ContaAReceber.LancamentoContabil.Origem = "ContasAReceber";
                    this.ContaAReceber.LancamentoContabil.Valor = this.ContaAReceber.ValorPrincipal;
                    // The customer's debit line is hidden from the user, so it follows the value.
                    var debitos = this.ContaAReceber.LancamentoContabil.Debitos;
                    if (debitos.Count == 1) { debitos[0].ValorDebito = this.ContaAReceber.ValorPrincipal; }
                    // The entry's own checks run only after every field above is copied from the
                    // account.
                    this.ContaAReceber.LancamentoContabil.Valida();
                }
                this.showWaitCursor();
                // The frequency, count and first installment are passed with the account, and the
                // returned accounts are copied into a new list.
                this.ContasInseridas = new List<ContaAReceber>(WebserviceClients.Services.Financeiro2.SalvaContaAReceberRecorrente(Facilities.classes.Login.SessionId, this.ContaAReceber, this.Frequencia, this.Recorrencia, this.ParcelaInicial));
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex) { this.showMessage(ex); }
            finally { this.showDefaultCursor(); }
        }
        /// <summary>
        /// Shows only active clients. On OK it stores the id and name, shows "Nome - NomeFantasia"
        /// and moves the accounting lines to the new client.
        /// </summary>
        private void btSelecionarCliente_Click(object sender, EventArgs e)
        {
            var form = new GRBase.selecao.FSelecionaClienteFornecedor(Facilities.Caches.Cache.ClienteFornecedorCache.ClientesAtivos);
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
            var clienteFornecedor = form.ClienteFornecedorSelecionado;
            this.ContaAReceber.IdCliente = clienteFornecedor.Id;
            this.tbIdCliente.Text = Convert.ToString(this.ContaAReceber.IdCliente);
            this.ContaAReceber.NomeDoCliente = clienteFornecedor.Nome;
            this.tbCliente.Text = clienteFornecedor.Nome + " - " + clienteFornecedor.NomeFantasia;
            this.atualizaClienteNoLancamentoContabil();
            this.tbValorPrincipal.Focus();
        }
        /// <summary>
        /// Only top-level units are offered, and nothing changes unless the dialog returns OK.
        /// </summary>
        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            var form = new GRBase.selecao.FSelecionaUnidadeDeNegocio(Facilities.Caches.Cache.UnidadeDeNegocioCache.UnidadesMaes);
            form.Owner = this;
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
            this.tbUnidadeDeNegocio.Text = form.UnidadeSelecionada.Nome;
            this.ContaAReceber.NomeDaUnidadeDeNegocio = form.UnidadeSelecionada.Nome;
            this.ContaAReceber.IdUnidadeDeNegocio = form.UnidadeSelecionada.Id;
        }
        /// <summary>
        /// A null id makes valida report the unit as missing while the unit row is visible.
        /// </summary>
        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            this.ContaAReceber.IdUnidadeDeNegocio = null;
            this.ContaAReceber.NomeDaUnidadeDeNegocio = string.Empty;
            this.tbUnidadeDeNegocio.Text = string.Empty;
        }
        /// <summary>
        /// Resolves a typed client id. A blank box keeps the current client, while an unparseable
        /// or unknown id clears the client and moves focus to the selection button. Example: "abc"
        /// gives IdCliente 0.
        /// </summary>
        private void tbIdCliente_Validated(object sender, EventArgs e)
        {
            if (this.tbIdCliente.Text == null || this.tbIdCliente.Text.Trim().Length <= 0) { return; }
            int idCliente;
            var cliente = int.TryParse(this.tbIdCliente.Text, out idCliente) ? Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(idCliente) : null;
            if (cliente != null)
            {
                this.ContaAReceber.IdCliente = cliente.Id;
                this.ContaAReceber.NomeDoCliente = cliente.Nome;
                this.tbCliente.Text = cliente.NomeENomeFantasia;
                this.atualizaClienteNoLancamentoContabil();
                this.tbValorPrincipal.Focus();
                return;
            }
            this.ContaAReceber.IdCliente = 0;
            this.ContaAReceber.NomeDoCliente = string.Empty;
            this.tbCliente.Text = string.Empty;
            this.tbIdCliente.Text = string.Empty;
            this.btSelecionarCliente.Focus();
        }
        /// <summary>
        /// Wired only to NumericTextBox controls in the designer. It turns a blank box into "0"
        /// before the binding parses it, so the numeric source receives 0.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            var numericTextBox = sender as NumericTextBox;
            if (numericTextBox.Text == null || numericTextBox.Text.Trim().Length == 0) { numericTextBox.Text = "0"; }
        }
        /// <summary>
        /// Keeps the entry's total equal to the value after each edit; the debit line itself is
        /// only synced at save.
        /// </summary>
        private void tbValorPrincipal_Validated(object sender, EventArgs e)
        {
            this.ContaAReceber.LancamentoContabil.Valor = this.ContaAReceber.ValorPrincipal;
        }
        /// <summary>
        /// Edits a clone, so cancelling the dialog leaves the attached document untouched. On OK,
        /// Copia receives the clone and the attached document, and the form keeps the same
        /// instance, with its bindings and subscription.
        /// </summary>
        private void btRevisarConversao_Click(object sender, EventArgs e)
        {
            if (this.ContaAReceber.DocumentoEmMoedaEstrangeira == null) { return; }
            var documentoEmMoedaEstrangeira = this.ContaAReceber.DocumentoEmMoedaEstrangeira.Clona();
            Form view = new Views.DocumentoEmMoedaEstrangeiraView(documentoEmMoedaEstrangeira, this.ContaAReceber.SimboloDaMoeda, false);
            view.ShowDialog();
            if (view.DialogResult != System.Windows.Forms.DialogResult.OK) { return; }
            DataTransfer.DTO.DocumentoEmMoedaEstrangeiraDTO.Copia(documentoEmMoedaEstrangeira, this.ContaAReceber.DocumentoEmMoedaEstrangeira);
        }
        /// <summary>
        /// Raised on any change of the foreign document. It recalculates the document and copies
        /// the results into the account and entry; the amount still to receive is the total
        /// variation minus what was already received. Example: variation 30, received 10 gives 20.
        /// </summary>
        private void documentoEmMoedaEstrangeira_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.ContaAReceber.DocumentoEmMoedaEstrangeira.Calcula();
            this.ContaAReceber.ValorPrincipal = this.ContaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
            this.ContaAReceber.ValorDaVariacaoCambial = this.ContaAReceber.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
            this.ContaAReceber.ValorDaVariacaoCambialAReceber = this.ContaAReceber.ValorDaVariacaoCambial - this.ContaAReceber.ValorDaVariacaoCambialRecebida;
            this.ContaAReceber.ValorTotalEmMoedaEstrangeira = this.ContaAReceber.DocumentoEmMoedaEstrangeira.ValorTotal;
            this.ContaAReceber.LancamentoContabil.Valor = this.ContaAReceber.ValorPrincipal;
        }
        /// <summary>
        /// Selecting Título unchecks Previsão first: this handler sets IsPrevisao to false, which
        /// stores "Titulo", and the rbTitulo handler then finds IsTitulo already true and does
        /// nothing.
        /// </summary>
        private void rbPrevisao_CheckedChanged(object sender, EventArgs e)
        {
            this.IsPrevisao = rbPrevisao.Checked;
        }
        private void rbTitulo_CheckedChanged(object sender, EventArgs e)
        {
            this.IsTitulo = rbTitulo.Checked;
        }
        #endregion
    }
}
