/*
 * Edits a receivable that is split into installments. Control bindings read and write the wrapped
 * ContaAReceber entity through the form's properties, and a BindingList of ParcelaDTO feeds the
 * grid. Whenever installments, currency or conversion change, totals are recomputed into the
 * entity and its accounting entry. view_Load seeds one installment, assigns data sources before
 * bindings, sets visibility from system parameters and permissions, and may build default
 * accounting lines. btSalvar_Click validates, may move weekend due dates, completes the accounting
 * entry, sends the entity and its installments to the Financeiro2 service and closes the dialog
 * with OK.
 */
using Cache = Facilities.Caches.Cache;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using IxsaVan.generico;
using Infra.Service;
using WebserviceClients;
using Services = WebserviceClients.Services;
using Infra;
using Infra.TypeExtension;
using Facilities.Caches;
using Presentation.Infra.Lookup;
using Constants.VO;
using Infra.Type;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using PelvoVo.Factories;
using PelvoVo.Views;
using IxsaVan.components;
using IxsaVan.selecao;

namespace PelvoVo
{
	public partial class FEditaContaAReceberParcelada : GenericFormModal
	{
        /// <summary>
        /// Set once by the constructor. When true, view_Load locks the identity fields and valida
        /// requires the installment total to match ValorPrincipalOriginal.
        /// </summary>
        private readonly bool isReparcelamento;
        /// <summary>
        /// Most properties below read and write through this entity without a null check, so the
        /// constructor must receive a non-null account.
        /// </summary>
        private Domain.entity.ContaAReceber contaAReceber;
	    /// <summary>
	    /// Holds the amount of the account being re-split. It is captured in the constructor and
	    /// compared against the new total in valida.
	    /// </summary>
	    private decimal valorPrincipalOriginal;
		/// <summary>
		/// Filled only by a successful save, with whatever the service returns as the inserted
		/// accounts.
		/// </summary>
		private List<Domain.entity.ContaAReceber> contasInseridas;
        /// <summary>
        /// Starts at 1 to match the single installment that view_Load adds. This lets
        /// recalculaParcelas return early until the user enters a different count.
        /// </summary>
        private int numeroDeParcelas = 1;
        private string rotuloValorOriginal;
        private string rotuloTotal;
        /// <summary>
        /// Bound to the Visible property of the second-currency total row; alteraMoeda and
        /// view_Load set it to IdMoeda &gt; 1.
        /// </summary>
        private bool valoresSegundaMoedaVisiveis;

        /// <summary>
        /// Swapping the entity raises a change notification for every property that reads from it,
        /// so bound controls re-read their values.
        /// </summary>
        public Domain.entity.ContaAReceber ContaAReceber
        {
            get { return contaAReceber; }
            set
            {
                // Assigning the same entity again raises no notifications.
                if (Equals(contaAReceber, value)) return;
                contaAReceber = value;
                // The list of names must be kept in step with the properties that read
                // ContaAReceber, or their bound controls will show stale values.
                NotifyPropertyChanged("IsPrevisao");
                NotifyPropertyChanged("IsTitulo");
                NotifyPropertyChanged("NumeroDocumento");
                NotifyPropertyChanged("IdEmpresa");
                NotifyPropertyChanged("IdMoeda");
                NotifyPropertyChanged("DataEmissao");
                NotifyPropertyChanged("IdAnoAgricola");
                NotifyPropertyChanged("NomeDoAnoAgricola");
                NotifyPropertyChanged("CodigoDoTipoDeDocumento");
                NotifyPropertyChanged("IsTipoDeDocumentoVisivel");
                NotifyPropertyChanged("IsNumeroDocumentoObrigatorio");
                NotifyPropertyChanged("RotuloNumeroDocumento");
                NotifyPropertyChanged("IsTipoHabilitado");
				NotifyPropertyChanged("ContaAReceber");
			}
        }

        /// <summary>
        /// The grid's data source. The reference never changes, so the binding stays attached while
        /// recalculaParcelas clears and refills the contents.
        /// </summary>
        public BindingList<ParcelaDTO> Parcelas { get; } = new BindingList<ParcelaDTO>();

        public ExtendedBindingList<LookupItem> AnosAgricolas
        {
            get
            {
                // A new list is built from the cache on every read, which is why
                // AtribuiDataSources reads it only once.
                var anosAgricolasDTO = Cache.AnoAgricolaCache.AnosAgricolasAtivos;
                return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(anosAgricolasDTO));
            }
        }

        /// <summary>
        /// Text for the "Valor original" label. It includes the currency symbol, for example "Valor
        /// original (US$):", and is set by alteraMoeda and view_Load.
        /// </summary>
        public string RotuloValorOriginal
        {
            get => rotuloValorOriginal;
            set
            {
                if (Equals(rotuloValorOriginal, value)) return;
                rotuloValorOriginal = value;
                NotifyPropertyChanged("RotuloValorOriginal");
            }
        }

        /// <summary>
        /// Text for the second-currency total label, built the same way as RotuloValorOriginal.
        /// </summary>
        public string RotuloTotal
        {
            get => rotuloTotal;
            set
            {
                if (Equals(rotuloTotal, value)) return;
                rotuloTotal = value;
                NotifyPropertyChanged("RotuloTotal");
            }
        }

        public bool ValoresSegundaMoedaVisiveis
        {
            get => valoresSegundaMoedaVisiveis;
            set
            {
                if (valoresSegundaMoedaVisiveis == value)
                    return;
                valoresSegundaMoedaVisiveis = value;
                NotifyPropertyChanged("ValoresSegundaMoedaVisiveis");
            }
        }

        /// <summary>
        /// Read at save time. When true, an emission date later than today asks the user to
        /// confirm.
        /// </summary>
        public bool VerificarEntradaDeContasNoFuturo => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("VERIFICA_ENTRADA_DE_CONTAS_NO_FUTURO");
        /// <summary>
        /// Tipo is a string flag with the values "Previsao" and "Titulo". The setter also notifies
        /// the document-number rule and label, because both depend on Tipo.
        /// </summary>
        public bool IsPrevisao
        {
            get => ContaAReceber.Tipo == "Previsao";
            set
            {
                // Stops a loop with rbPrevisao_CheckedChanged: once the value already matches, the
                // setter does nothing.
                if (IsPrevisao == value)
                    return;
                // Setting false switches the type to "Titulo", so the two radio-button setters
                // mirror each other.
                ContaAReceber.Tipo = value ? "Previsao" : "Titulo";
                NotifyPropertyChanged("IsNumeroDocumentoObrigatorio");
                NotifyPropertyChanged("RotuloNumeroDocumento");
                NotifyPropertyChanged("IsPrevisao");
            }
        }

        /// <summary>
        /// Mirror of IsPrevisao for the "Titulo" radio button.
        /// </summary>
        public bool IsTitulo
        {
            get => ContaAReceber.Tipo == "Titulo";
            set
            {
                if (IsTitulo == value)
                    return;
                ContaAReceber.Tipo = value ? "Titulo" : "Previsao";
                NotifyPropertyChanged("IsNumeroDocumentoObrigatorio");
                NotifyPropertyChanged("RotuloNumeroDocumento");
                NotifyPropertyChanged("IsTitulo");
            }
        }

        public string NumeroDocumento
        {
            get => ContaAReceber.NumeroDocumento;
            set
            {
                if (string.Equals(NumeroDocumento, value, StringComparison.Ordinal))
                    return;
                // Blank or whitespace-only input is stored as null. For example, "   " becomes
                // null, so valida and montaHistorico treat it as not entered.
                ContaAReceber.NumeroDocumento = string.IsNullOrWhiteSpace(value) ? null : value;
                NotifyPropertyChanged("NumeroDocumento");
            }
        }

        /// <summary>
        /// tbParcelas binds here with OnValidation, so the installment list is rebuilt only when
        /// the text box validates, not on each keystroke.
        /// </summary>
        public int NumeroDeParcelas
        {
            get => numeroDeParcelas;
            set
            {
                if (numeroDeParcelas == value)
                    return;
                numeroDeParcelas = value;
                NotifyPropertyChanged("NumeroDeParcelas");
                // Runs after the notification, so the grid is rebuilt with the new count already
                // stored.
                recalculaParcelas();
            }
        }

        /// <summary>
        /// Display-only in this form. It is bound with "#,##0.00" formatting to the hidden
        /// tbValorPrincipalOriginal, which view_Load shows when the account is being re-split.
        /// </summary>
        public decimal ValorPrincipalOriginal
        {
            get => valorPrincipalOriginal;
            set
            {
                if (decimal.Equals(valorPrincipalOriginal, value))
                    return;
                valorPrincipalOriginal = value;
                NotifyPropertyChanged("ValorPrincipalOriginal");
            }
        }

        public List<Domain.entity.ContaAReceber> ContasInseridas
        {
            get => contasInseridas;
            set
            {
                if (Equals(contasInseridas, value))
                    return;
                contasInseridas = value;
                NotifyPropertyChanged("ContasInseridas");
            }
        }

        /// <summary>
        /// Bound to the Favorecido combo. A company change is copied into the accounting entry when
        /// one exists.
        /// </summary>
        public int IdEmpresa
        {
            get =>  ContaAReceber.IdEmpresa;
            set
            {
                if (IdEmpresa == value)
                    return;
                ContaAReceber.IdEmpresa = value;
                if (ContaAReceber.LancamentoContabil != null)
                    ContaAReceber.LancamentoContabil.IdEmpresa = value;
                NotifyPropertyChanged("IdEmpresa");
            }
        }

        /// <summary>
        /// Bound to the currency combo. alteraMoeda runs before the notification, so labels, the
        /// foreign document and totals are rebuilt before the UI refreshes.
        /// </summary>
        public int IdMoeda
        {
            get => ContaAReceber.IdMoeda; set
            {
                if (IdMoeda == value)
                    return;
                ContaAReceber.IdMoeda = value;
                alteraMoeda();
                NotifyPropertyChanged("IdMoeda");
            }
        }

        /// <summary>
        /// Shown as dd/MM/yyyy text; DateTime.MinValue is shown as an empty string.
        /// </summary>
        public string DataEmissao
        {
            get
            {
                return ContaAReceber.DataEmissao == DateTime.MinValue
                    ? string.Empty
                    : ContaAReceber.DataEmissao.Value.ToString("dd/MM/yyyy");
            }
            set
            {
                if (string.Equals(DataEmissao, value, StringComparison.Ordinal))
                    return;
                // After the text is parsed, the agricultural year is derived from the date. A date
                // with no matching year in the cache gives Id 0 and an empty name, which valida
                // later reports.
                ContaAReceber.DataEmissao = value.FormatAndParse();
                AnoAgricolaDTO ano = Cache.AnoAgricolaCache.Consulta(ContaAReceber.DataEmissao.Value);
                ContaAReceber.IdAnoAgricola = ano?.Id ?? 0;
                ContaAReceber.NomeDoAnoAgricola = ano == null ? string.Empty : ano.AnoFormatado;
                NotifyPropertyChanged("IdAnoAgricola");
                NotifyPropertyChanged("NomeDoAnoAgricola");
                NotifyPropertyChanged("DataEmissao");
            }
        }

		/// <summary>
		/// Bound to the lookup's SelectedId. The id and the formatted name are written both to the
		/// account and to its accounting entry, so LancamentoContabil must not be null here.
		/// </summary>
		public int IdAnoAgricola
        {
            get => ContaAReceber.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                    return;
                ContaAReceber.IdAnoAgricola = value;
                AnoAgricolaDTO ano = Cache.AnoAgricolaCache.Consulta(ContaAReceber.IdAnoAgricola);
                ContaAReceber.NomeDoAnoAgricola = ano == null ? string.Empty : ano.AnoFormatado;
                ContaAReceber.LancamentoContabil.IdAnoAgricola = value;
                ContaAReceber.LancamentoContabil.NomeDoAnoAgricola = ano == null ? string.Empty : ano.AnoFormatado;
                NotifyPropertyChanged("NomeDoAnoAgricola");
                NotifyPropertyChanged("IdAnoAgricola");
            }
        }

	    /// <summary>
	    /// Read-only. Both the DataEmissao and IdAnoAgricola setters raise its notification after
	    /// changing the name.
	    /// </summary>
	    public string NomeDoAnoAgricola => ContaAReceber.NomeDoAnoAgricola;

        /// <summary>
        /// Adds the asterisk only when the system parameter makes observations mandatory; valida
        /// enforces the same rule.
        /// </summary>
        public string RotuloObservacoes => IsPreenchimentoObrigatorioDasObservacoes ? "Observações: *" : "Observações:";

        /// <summary>
        /// Nullable code bound to the document-type combo. valida requires it only while
        /// IsTipoDeDocumentoVisivel is true.
        /// </summary>
        public int? CodigoDoTipoDeDocumento
        {
            get => ContaAReceber.CodigoDoTipoDeDocumento;
            set
            {
                if (ContaAReceber.CodigoDoTipoDeDocumento == value)
                    return;
                ContaAReceber.CodigoDoTipoDeDocumento = value;
                NotifyPropertyChanged("CodigoDoTipoDeDocumento");
            }
        }

        /// <summary>
        /// Label text for the document field, with an asterisk when the number is required.
        /// </summary>
        public string RotuloNumeroDocumento => IsNumeroDocumentoObrigatorio ? "Documento: *" : "Documento:";

        /// <summary>
        /// These flags read system parameters from the cache on every access, so a parameter change
        /// is seen the next time a binding or check reads them.
        /// </summary>
        public bool IsUnidadeDeNegocioVisivel => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
        public bool IsAnoAgricolaVisivel => Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsPreenchimentoObrigatorioDasObservacoes => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("OBSERVACOES_OBRIGATORIAS_EM_CONTAS_A_RECEBER");
        public bool IsIRPFAtivado => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        /// <summary>
        /// The document type applies only to accounts typed in by hand (empty Origem) and only when
        /// the IRPF parameter is on.
        /// </summary>
        public bool IsTipoDeDocumentoVisivel => IsIRPFAtivado && string.IsNullOrEmpty(ContaAReceber.Origem);
        /// <summary>
        /// All three conditions must hold. For example, IRPF on and the parameter on with Tipo
        /// "Previsao" gives false, so a forecast never requires a document number.
        /// </summary>
        public bool IsNumeroDocumentoObrigatorio => IsIRPFAtivado && Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("NUMERO_DOCUMENTO_OBRIGATORIO") && ContaAReceber.Tipo == "Titulo";

        /// <summary>
        /// Controls whether the Previsão/Título radio buttons are enabled. An account tied to an
        /// invoice or to any listed origin is locked. Otherwise the outcome depends on permission
        /// checks.
        /// </summary>
        public bool IsTipoHabilitado
	    {
	        get
	        {
	            if (ContaAReceber.IdFatura > 0)
	                return false;

	            if (ContaAReceber.Origem == "CTe")
	                return false;

	            if (ContaAReceber.Origem == "Contrato Grãos")
	                return false;

	            if (ContaAReceber.Origem == "NF Saída")
	                return false;

	            if (ContaAReceber.Origem == "NF Serviços")
	                return false;

	            if (ContaAReceber.Origem == "Opção de Venda")
	                return false;

	            if (ContaAReceber.Origem == "Pedido de Venda")
	                return false;

                // For a new account (Id 0), the permission checked depends on whether it is
                // currently a forecast or a title; an existing account checks a single separate
                // permission.
                if (ContaAReceber.Id == 0 && ContaAReceber.IsPrevisao && !Login.PodeAcessar(170))
	                return false;

                if (ContaAReceber.Id == 0 && ContaAReceber.IsTitulo && !Login.PodeAcessar(1215))
	                return false;

                if (ContaAReceber.Id > 0 && !Login.PodeAcessar(1198))
	                return false;

	            return true;
	        }
	    }

	    /// <summary>
	    /// Source list for cbTipoDeDocumento, whose ValueMember is "Codigo".
	    /// </summary>
	    public List<TipoDeDocumentoLCDPRVO> TiposDeDocumentos => TipoDeDocumentoLCDPRVO.Tipos();

        /// <summary>
        /// InitializeComponent must run first so the controls exist. The entity is assigned before
        /// the re-split flag, and the original amount is captured only when re-splitting.
        /// </summary>
        public FEditaContaAReceberParcelada(Domain.entity.ContaAReceber contaAReceber, bool isReparcelamento)
        {
            InitializeComponent();

            ContaAReceber = contaAReceber;
            this.isReparcelamento = isReparcelamento;

            if (!isReparcelamento)
                return;

            // Prefers the foreign-currency principal when the account has a foreign document;
            // otherwise it uses the local principal.
            ValorPrincipalOriginal = contaAReceber.DocumentoEmMoedaEstrangeira?.ValorPrincipal ?? contaAReceber.ValorPrincipal;
        }

        /// <summary>
        /// Called from view_Load before AtribuiDataBindings, so the SelectedValue bindings find
        /// matching items in the combos.
        /// </summary>
        public override void AtribuiDataSources()
        {
			lookupAnoAgricola.DataSource = AnosAgricolas; 
            // A new account lists only active companies. An existing account lists all companies,
            // so a company that has since been deactivated still shows as selected.
            cbFavorecidos.DataSource = ContaAReceber.Id == 0 ? Cache.EmpresaCache.EmpresasAtivas : Cache.EmpresaCache.Empresas;
            cbMoeda.DataSource = Cache.MoedaCache.MoedasAtivas;
            // Replaces the designer's ParcelasBindingSource with the form's own list.
            gridParcelas.DataSource = Parcelas;
            cbTipoDeDocumento.DataSource = TiposDeDocumentos;
        }

        /// <summary>
        /// Most bindings target this form's properties and so follow ContaAReceber through the
        /// notifications. The observations, history and principal bindings hold the entity and
        /// accounting-entry objects that exist at this call.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            cbFavorecidos.DataBindings.Add("SelectedValue", this, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDataEmissao.TextBox.DataBindings.Add("Text", this, "DataEmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupAnoAgricola.DataBindings.Add("SelectedId", this, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupAnoAgricola.TextBox.DataBindings.Add("Text", this, "NomeDoAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroDocumento.DataBindings.Add("Text", this, "NumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            lbNumeroDocumento.DataBindings.Add("Text", this, "RotuloNumeroDocumento", false, DataSourceUpdateMode.OnPropertyChanged);
            // OnValidation means NumeroDeParcelas (and the installment rebuild it triggers)
            // changes only when tbParcelas validates.
            tbParcelas.DataBindings.Add("Text", this, "NumeroDeParcelas", true, DataSourceUpdateMode.OnValidation);
            tbObservacoes.DataBindings.Add("Text", ContaAReceber, "Observacoes", true, DataSourceUpdateMode.OnPropertyChanged);
            tbHistorico.DataBindings.Add("Text", ContaAReceber.LancamentoContabil, "Historico", true, DataSourceUpdateMode.OnPropertyChanged);
            cbMoeda.DataBindings.Add("SelectedValue", this, "IdMoeda", true, DataSourceUpdateMode.OnPropertyChanged);
            lbValorOriginal.DataBindings.Add("Text", this, "RotuloValorOriginal", true, DataSourceUpdateMode.OnPropertyChanged);
            tbValorPrincipalOriginal.DataBindings.Add("Text", this, "ValorPrincipalOriginal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            lbTotalSegundaMoeda.DataBindings.Add("Text", this, "RotuloTotal", true, DataSourceUpdateMode.OnPropertyChanged);
            tbValorPrincipalMoedaCorrente.DataBindings.Add("Text", ContaAReceber, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
            lbObservacoes.DataBindings.Add("Text", this, "RotuloObservacoes");
            cbTipoDeDocumento.DataBindings.Add("SelectedValue", this, "CodigoDoTipoDeDocumento", true, DataSourceUpdateMode.OnPropertyChanged);
            // The foreign-currency binding is removed before it is re-added, because WinForms
            // rejects a second binding to the same property of one control.
            removeDataBindingsMoedaEstrangeira();
            atribuiDataBindingsMoedaEstrangeira();
            lbTotalSegundaMoeda.DataBindings.Add("Visible", this, "ValoresSegundaMoedaVisiveis");
            panelTotalSegundaMoeda.DataBindings.Add("Visible", this, "ValoresSegundaMoedaVisiveis");
            lookupAnoAgricola.DataBindings.Add("Visible", this, "IsAnoAgricolaVisivel");
            lbTipoDeDocumento.DataBindings.Add("Visible", this, "IsTipoDeDocumentoVisivel");
            cbTipoDeDocumento.DataBindings.Add("Visible", this, "IsTipoDeDocumentoVisivel");

            rbPrevisao.DataBindings.Add("Enabled", this, "IsTipoHabilitado");
            rbTitulo.DataBindings.Add("Enabled", this, "IsTipoHabilitado");
        }

        /// <summary>
        /// Spreads the principal evenly over NumeroDeParcelas installments and gives the rounding
        /// remainder to the last one. For example, 100.00 over 3 gives 33.33, 33.33 and 33.34.
        /// Installments whose number still exists keep their object and due date, new ones are due
        /// today, and extra ones are dropped.
        /// </summary>
        private void recalculaParcelas()
        {
            if (NumeroDeParcelas == Parcelas.Count)
                return;

            // Keyed by installment number, so the existing numbers must be unique.
            var parcelas = Parcelas.ToDictionary(p => p.NumeroParcela);
            // The base is the local principal when IdMoeda is 1, and the foreign document's
            // principal otherwise, so that document must exist for any other currency.
            decimal valorPrincipal = ContaAReceber.IdMoeda == 1
                ? ContaAReceber.ValorPrincipal
                : ContaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipal;
            // A count of zero yields no installments and avoids dividing by zero.
            decimal valorDaParcela = NumeroDeParcelas == 0
                ? 0
                : decimal.Round(valorPrincipal / NumeroDeParcelas, 2);

            Parcelas.Clear();

            for (int atualIndex = 1; atualIndex <= NumeroDeParcelas; atualIndex++)
            {
                ParcelaDTO parcela = !parcelas.ContainsKey(atualIndex)
                    ? new ParcelaDTO { NumeroParcela = atualIndex, DataVencimento = DateTime.Today }
                    : parcelas[atualIndex];

                parcela.ValorPrincipal = valorDaParcela;
                Parcelas.Add(parcela);
            }

            // The remainder can be positive or negative. For example, 100.00 / 6 rounds to 16.67,
            // the six add up to 100.02, and the last becomes 16.65.
            decimal diferenca = valorPrincipal - Parcelas.Sum(p => p.ValorPrincipal);
            if (Parcelas.Count > 0)
                Parcelas[Parcelas.Count - 1].ValorPrincipal += diferenca;

            // Writes the redistributed sum back into the entity and the accounting entry.
            calculaTotais();
        }

        private void removeDataBindingsMoedaEstrangeira()
        {
            removeDataBinding(tbValorPrincipalEmMoedaEstrangeira, "Text");
        }

        /// <summary>
        /// With no foreign document the total label keeps no binding; alteraMoeda calls this again
        /// once a document is created.
        /// </summary>
        private void atribuiDataBindingsMoedaEstrangeira()
        {
            if (ContaAReceber.DocumentoEmMoedaEstrangeira == null)
                return;

            tbValorPrincipalEmMoedaEstrangeira.DataBindings.Add("Text", ContaAReceber.DocumentoEmMoedaEstrangeira, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0.00");
        }

        /// <summary>
        /// Shows only the credit side and points the control at the account's accounting entry.
        /// Editing depends on a permission check.
        /// </summary>
        private void inicializaComponenteDeContabilizacao()
        {
            partidas.IsCreditosVisiveis = true;
            partidas.IsDebitosVisiveis = false;
            partidas.Lancamento = ContaAReceber.LancamentoContabil;
            partidas.Enabled = Login.PodeAcessar(258);
            partidas.Atualiza();
            showDefaultCursor();
        }

        /// <summary>
        /// Collects every failure into one message and throws it as a single Exception, which
        /// btSalvar_Click catches and shows; nothing is saved while any rule fails.
        /// </summary>
        private void valida()
        {
            StringBuilder mensagemDeValidacao = new StringBuilder();

            if (ContaAReceber.IdEmpresa == 0)
                mensagemDeValidacao.AppendLine("Selecione o favorecido!");

            if (ContaAReceber.IdCliente == 0)
                mensagemDeValidacao.AppendLine("Selecione o cliente!");

            if (IsUnidadeDeNegocioVisivel && !ContaAReceber.IdUnidadeDeNegocio.HasValue)
                mensagemDeValidacao.AppendLine("Unidade de negócio não informada!");

            // The date counts as entered only when it has a value and is later than
            // DateTime.MinValue.
            bool dataEmissao = ContaAReceber.DataEmissao.HasValue && ContaAReceber.DataEmissao > DateTime.MinValue;

            if (!dataEmissao)
                mensagemDeValidacao.AppendLine("Data de emissão não informada!");

            // Rejects dates at or before SQL Server's earliest datetime (1753-01-01). For example,
            // 01/01/1700 passes the previous check but fails this one.
            if (dataEmissao && (ContaAReceber.DataEmissao.HasValue && ContaAReceber.DataEmissao.Value <= SqlDateTime.MinValue.Value))
                mensagemDeValidacao.AppendLine("Data de emissão inválida!");

            if (dataEmissao)
            {
                // Checked only when an emission date exists, because the comparison needs it.
                bool anyVencimentoMenorQueDataEmissao = Parcelas.Any(p => p.DataVencimento < ContaAReceber.DataEmissao);
                if (anyVencimentoMenorQueDataEmissao)
                    mensagemDeValidacao.AppendLine("Data(s) de vencimento anterior(es) à data de emissão!");
            }

            if (ContaAReceber.IdAnoAgricola == 0)
                mensagemDeValidacao.AppendLine(Cache.ParametroDeSistemaCache.IsVerticalAgricola ? "Ano agrícola não informado!" : "Ano de competência não cadastrado!");

            if (NumeroDeParcelas == 0)
                mensagemDeValidacao.AppendLine("Informe o número de parcelas!");

            if (IsNumeroDocumentoObrigatorio)
            {
                if (ContaAReceber.NumeroDocumento == null || ContaAReceber.NumeroDocumento.Trim().Length == 0)
                    mensagemDeValidacao.AppendLine("Número do documento não informado!");
            }

            if (IsTipoDeDocumentoVisivel && !ContaAReceber.CodigoDoTipoDeDocumento.HasValue)
            {
                mensagemDeValidacao.AppendLine("Tipo de documento não informado!");
            }
            
            bool anyParcelaSemValor = Parcelas.Any(c => c.ValorPrincipal <= 0);
            if (anyParcelaSemValor)
                mensagemDeValidacao.AppendLine("Existem uma ou mais parcelas sem o valor!");

            // Stops at the first installment that is due earlier than the one before it. The
            // message uses the 1-based number, so index 1 is reported as installment 2.
            for (int index = 1; index < Parcelas.Count; index++)
            {
                if (Parcelas[index].DataVencimento < Parcelas[index - 1].DataVencimento)
                {
                    mensagemDeValidacao.AppendLine("A parcela " + (index + 1) + " possui vencimento inferior a parcela anterior!");
                    break;
                }
            }

            if (isReparcelamento)
            {
                // The && operators bind tighter than ||. In the local currency the principal is
                // compared; in any other currency the total in foreign currency is compared.
                // Either mismatch with the original amount fails.
                if (ContaAReceber.IdMoeda == 1
                    && ContaAReceber.ValorPrincipal != ValorPrincipalOriginal
                    || ContaAReceber.IdMoeda != 1
                    && ContaAReceber.ValorTotalEmMoedaEstrangeira != ValorPrincipalOriginal)
                {
                    mensagemDeValidacao.AppendLine("O valor principal das parcelas não corresponde ao valor principal da conta original.");
                }
            }

            if (IsPreenchimentoObrigatorioDasObservacoes && string.IsNullOrEmpty(ContaAReceber.Observacoes))
            {
                mensagemDeValidacao.AppendLine("Observações não informadas!");
            }

            if (mensagemDeValidacao.Length > 0)
                throw new Exception(mensagemDeValidacao.ToString());
		}

        /// <summary>
        /// Accepts an optional sign, digits and at most one dot followed by at least one digit. For
        /// example, "12.5" and "-3" match, while "1,000", "12." and "" do not.
        /// </summary>
        private bool isNumber(string text)
        {
            Regex regex = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
            return regex.IsMatch(text);
        }

        /// <summary>
        /// Sums the installments into the account. In the local currency this is the principal, and
        /// the exchange variation is zeroed. In any other currency the foreign document's principal
        /// is set and recalculated first, and the local principal and variation are taken from it.
        /// In both cases the accounting entry value is then updated.
        /// </summary>
        private void calculaTotais()
        {
            if (ContaAReceber.IdMoeda == 1)
            {
                ContaAReceber.ValorPrincipal = Parcelas.Select(p => p.ValorPrincipal).Sum();
                ContaAReceber.ValorDaVariacaoCambial = 0;
            }
            else
            {
                ContaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipal = Parcelas.Select(p => p.ValorPrincipal).Sum();
                // Must run before the next two lines, which read values it derives.
                ContaAReceber.DocumentoEmMoedaEstrangeira.Calcula();
                ContaAReceber.ValorPrincipal = ContaAReceber.DocumentoEmMoedaEstrangeira.ValorPrincipalAoCambioInicial;
                ContaAReceber.ValorDaVariacaoCambial = ContaAReceber.DocumentoEmMoedaEstrangeira.ValorDaVariacaoCambialTotal;
            }

            ContaAReceber.LancamentoContabil.Valor = ContaAReceber.ValorPrincipal;
            // The customer's debit line is hidden from the user, so it follows the principal.
            var debitos = ContaAReceber.LancamentoContabil.Debitos;
            // With zero or several debit lines, the debit values are left as the user set them.
            if (debitos.Count == 1)
                debitos[0].ValorDebito = ContaAReceber.ValorPrincipal;
        }

        /// <summary>
        /// Rebuilds the accounting history only for accounts typed in by hand (no invoice, no
        /// origin). For example, client "ABC" and document "123" give "CONTA A RECEBER DE ABC
        /// DOC.123 ". A missing number drops the DOC part.
        /// </summary>
        private void montaHistorico()
        {
            if (ContaAReceber.LancamentoContabil == null)
                return;

            if (ContaAReceber.IdFatura.HasValue
                || ContaAReceber.Origem != null)
              return;

            string numeroDoDocumento = string.IsNullOrEmpty(ContaAReceber.NumeroDocumento) ? string.Empty : "DOC." + ContaAReceber.NumeroDocumento + " ";

            ContaAReceber.LancamentoContabil.Historico = "CONTA A RECEBER DE " + ContaAReceber.NomeDoCliente + " " + numeroDoDocumento;

            // Refreshes the history text box from the entry, because the history was written
            // directly to the entry and not through the control.
            tbHistorico.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Points every accounting line that has a debit value at the selected client and at that
        /// client's receivable account. Accounts tied to an invoice are left alone.
        /// </summary>
        private void atualizaClienteNoLancamentoContabil()
        {
            if (ContaAReceber.IdFatura != null)
                return;

            foreach (LancamentoContabilDTO.Partida partida in ContaAReceber.LancamentoContabil.Partidas.Where(partida => partida.ValorDebito.HasValue))
            {
                partida.IdClienteFornecedor = ContaAReceber.IdCliente;

                ClienteFornecedorDTO clienteFornecedor = Cache.ClienteFornecedorCache.Consulta(ContaAReceber.IdCliente);
                // A client not found in the cache stops the loop, and so does a client with no
                // receivable account. Lines already visited keep the id set in this pass.
                if (clienteFornecedor == null)
                    break;

                if (!clienteFornecedor.IdContaCliente.HasValue)
                    return;

                partida.IdContaContabil = clienteFornecedor.IdContaCliente.Value;
            }
        }

        /// <summary>
        /// Builds the default pair of accounting lines the first time. When lines already exist, it
        /// only shows the history and accounting controls. Without the accounting permission,
        /// nothing is done.
        /// </summary>
        private void contabiliza()
        {
            try
            {
                if (!Login.PodeAcessar(258))
                    return;

                if (ContaAReceber.LancamentoContabil.Partidas.Any())
                {
                    lbHistorico.Visible = true;
                    tbHistorico.Visible = true;
                    partidas.Visible = true;
                    return;
                }

                showWaitCursor();

                ClienteFornecedorDTO cliente = Cache.ClienteFornecedorCache.Consulta(ContaAReceber.IdCliente);
                // Falls back to null when the client or its receivable account is missing, so the
                // second line gets an empty name and account id 0.
                ContaContabilDTO contaCliente = cliente?.IdContaCliente != null
                    ? Cache.ContaContabilCache.ConsultaContaPorId((int)cliente.IdContaCliente)
                    : null;

                // Runs before the lines are built, so the history reflects the current client and
                // document number.
                montaHistorico();

                // The placeholder name asks the user to pick the account. The amount is the
                // principal at the moment the line is built, and calculaTotais keeps the entry
                // value in step afterwards.
                var debitoDoCliente = new LancamentoContabilDTO.Partida
                {
                    NomeDaContaContabil = "<INFORME A CONTA>",
                    ValorCredito = ContaAReceber.ValorPrincipal,
                };

                var creditoDaContaDoCliente = new LancamentoContabilDTO.Partida
                {
                    CodigoReduzidoDaContaContabil = contaCliente?.CodigoReduzido,
                    NomeDaContaContabil = contaCliente == null ? string.Empty : $"{contaCliente.CodigoReduzido} - {contaCliente.Nome}",
                    IdClienteFornecedor = ContaAReceber.IdCliente,
                    IdContaContabil = (cliente?.IdContaCliente != null) ? (int)cliente.IdContaCliente : 0,
                    ValorDebito = ContaAReceber.ValorPrincipal
                };

                // The order of these two adds is the order in which the lines appear in the
                // accounting control.
                ContaAReceber.LancamentoContabil.Partidas.Add(debitoDoCliente);
                ContaAReceber.LancamentoContabil.Partidas.Add(creditoDaContaDoCliente);

                inicializaComponenteDeContabilizacao();

                lbHistorico.Visible = true;
                tbHistorico.Visible = true;
                partidas.Visible = true;
            }
            catch (Exception e)
            {
                showMessage(e);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Called from the IdMoeda setter. It refreshes the currency name, symbol, labels and
        /// second-total visibility. IdMoeda 1 drops any foreign document. Any other currency gets a
        /// new foreign document, priced at the rate for the emission date.
        /// </summary>
        private void alteraMoeda()
        {
            try
            {
                MoedaDTO moeda = Cache.MoedaCache.Consulta(ContaAReceber.IdMoeda);
                ContaAReceber.NomeDaMoeda = moeda == null ? string.Empty : moeda.Nome;
                ContaAReceber.SimboloDaMoeda = moeda == null ? string.Empty : moeda.Simbolo;
                RotuloValorOriginal = moeda == null ? "Valor original" : $"Valor original ({moeda.Simbolo}):";
                RotuloTotal = moeda == null ? "Total" : $"Total ({moeda.Simbolo}):";
                ValoresSegundaMoedaVisiveis = ContaAReceber.IdMoeda > 1;
                // Runs before the document is replaced, so the old binding never keeps pointing at
                // a discarded object.
                removeDataBindingsMoedaEstrangeira();

                if (ContaAReceber.IdMoeda == 1)
                {
                    ContaAReceber.DocumentoEmMoedaEstrangeira = null;
                    ContaAReceber.ValorTotalEmMoedaEstrangeira = null;
                    calculaTotais();
                    return;
                }

                // Created before atribuiDataBindingsMoedaEstrangeira, because the binding holds
                // this exact instance.
                ContaAReceber.DocumentoEmMoedaEstrangeira = new DocumentoEmMoedaEstrangeiraFactory().Cria(ContaAReceber, moeda);

                atribuiDataBindingsMoedaEstrangeira();

                // When no rate is found, this returns a DTO carrying only the date, so the initial
                // rate takes that DTO's default value.
                ValorDeMoedaDTO valorDeMoeda = recuperaValorDeMoeda(ContaAReceber.IdMoeda, ContaAReceber.DataEmissao);
                ContaAReceber.DocumentoEmMoedaEstrangeira.DataDoCambioInicial = valorDeMoeda.Data;
                ContaAReceber.DocumentoEmMoedaEstrangeira.TaxaDeCambioInicial = valorDeMoeda.ValorCompra;

                calculaTotais();
            }
            catch (Exception e)
            {
                showMessage(e);
            }
        }

        /// <summary>
        /// Keeps the first installment's due date and sets each later one to the previous date plus
        /// one step of the given frequency, through DateTimeService.Incrementa. For example, with a
        /// monthly step a first date of 10/01 gives 10/02, then 10/03. First() needs at least one
        /// installment.
        /// </summary>
        private void geraVencimentos(string frequencia)
        {
            var dateTimeService = new DateTimeService();

            var primeiroVencimento = Parcelas.First().DataVencimento;
            for (int atualIndex = 1; atualIndex < Parcelas.Count; atualIndex++)
            {
                var parcela = Parcelas[atualIndex];
                primeiroVencimento = dateTimeService.Incrementa(primeiroVencimento, frequencia);
                // Written as text via ToShortDateString, so the format follows the current
                // culture.
                parcela.Vencimento = primeiroVencimento.ToShortDateString();
            }
        }

        /// <summary>
        /// Copies the first installment's value to all the others, so the total becomes count ×
        /// first value. For example, three installments with a first value of 50.00 give a
        /// principal of 150.00. ResetBindings redraws the grid after the in-place edits.
        /// </summary>
        private void repeteValor()
        {
            var valorDaPrimeiraParcela = Parcelas.First().ValorPrincipal;
            for (int atualIndex = 1; atualIndex < Parcelas.Count; atualIndex++)
            {
                Parcelas[atualIndex].ValorPrincipal = valorDaPrimeiraParcela;
            }
            Parcelas.ResetBindings();
            calculaTotais();
        }

        /// <summary>
        /// Asks the Financeiro3 service for the currency rate on a date. A null result or any
        /// exception yields a DTO with only the date set, so callers always get an object back. The
        /// date must have a value.
        /// </summary>
        private ValorDeMoedaDTO recuperaValorDeMoeda(int idMoeda, DateTime? data)
        {
            try
            {
                showWaitCursor();
                ValorDeMoedaDTO valorDeMoeda = Services.Financeiro3.ConsultaValorDeMoeda(Login.SessionId, idMoeda, data.Value);
                if (valorDeMoeda == null)
                {
                    valorDeMoeda = new ValorDeMoedaDTO();
                    valorDeMoeda.Data = data.Value;
                }

                return valorDeMoeda;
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

        #region Eventos

        /// <summary>
        /// The order matters. A single installment holding the whole principal is seeded, data
        /// sources are assigned before bindings, totals are recomputed from that installment, and
        /// then visibility and the accounting lines are set up.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            // A re-split keeps the company, client, business unit, document number and emission
            // date fixed, and shows the original amount for comparison.
            if (isReparcelamento)
            {
                cbFavorecidos.Enabled = false;
                tbIdCliente.Enabled = false;
                btSelecionarCliente.Enabled = false;
                btSelecionarUnidadeDeNegocio.Enabled = false;
                btLimparUnidadeDeNegocio.Enabled = false;
                tbNumeroDocumento.Enabled = false;
                tbDataEmissao.Enabled = false;
                lbValorOriginal.Visible = true;
                tbValorPrincipalOriginal.Visible = true;
            }

            ParcelaDTO parcela = new ParcelaDTO();
            parcela.Valor = ContaAReceber.ValorPrincipal;
            parcela.DataVencimento = DateTime.Today;
            parcela.NumeroParcela = 1;
            parcela.ValorPrincipal = ContaAReceber.ValorPrincipal;
            Parcelas.Add(parcela);

            // Data sources must be in place before AtribuiDataBindings, so the SelectedValue
            // bindings resolve.
            AtribuiDataSources();
            AtribuiDataBindings();

            if (isReparcelamento)
            {
                // Quando existir a primeira parcela criada no carga
                //  a ser corrigida o valor principal e valor total
                //  na moeda corrente, apenas na moeda estrangeira
                //  que esteja correto
                ParcelaDTO primeiraParcela = Parcelas.First();
                primeiraParcela.ValorPrincipal = ContaAReceber.DocumentoEmMoedaEstrangeira?.ValorPrincipal ?? ContaAReceber.ValorPrincipal;
                primeiraParcela.Valor = ContaAReceber.DocumentoEmMoedaEstrangeira?.ValorTotal ?? ContaAReceber.Valor;
            }

            // Repeats alteraMoeda's label and visibility setup without rebuilding the account's
            // foreign document.
            MoedaDTO moeda = Cache.MoedaCache.Consulta(ContaAReceber.IdMoeda);
            ContaAReceber.NomeDaMoeda = moeda == null ? string.Empty : moeda.Nome;
            ContaAReceber.SimboloDaMoeda = moeda == null ? string.Empty : moeda.Simbolo;
            RotuloValorOriginal = moeda == null ? "Valor original" : $"Valor original ({moeda.Simbolo}):";
            RotuloTotal = moeda == null ? "Total" : $"Total ({moeda.Simbolo}):";
            ValoresSegundaMoedaVisiveis = ContaAReceber.IdMoeda > 1;

            // Rewrites the principal from the seeded installment, so the account and the
            // accounting entry start in step with the grid.
            calculaTotais();

            // Setting Checked fires the CheckedChanged handlers, which write the same value back;
            // the setters' equality guards stop it there.
            rbPrevisao.Checked = IsPrevisao;
            rbTitulo.Checked = IsTitulo;
            tbIdCliente.Text = ContaAReceber.IdCliente.ToString();
            ClienteFornecedorDTO cliente = Cache.ClienteFornecedorCache.Consulta(ContaAReceber.IdCliente);
            tbCliente.Text = cliente == null ? string.Empty : cliente.NomeENomeFantasia;
            UnidadeDeNegocioDTO unidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(ContaAReceber.IdUnidadeDeNegocio);
            tbUnidadeDeNegocio.Text = unidadeDeNegocio == null ? string.Empty : unidadeDeNegocio.Nome;

            lookupAnoAgricola.Enabled = Login.PodeAcessar(258);
            tbHistorico.Enabled = Login.PodeAcessar(258);
            // Visibility depends on a separate permission check and on the account not being tied
            // to an invoice.
            lbAno.Visible = !Login.PodeAcessar(230) && !ContaAReceber.IdFatura.HasValue;
            // Accounting is prepared only for accounts without an invoice whose origin is empty,
            // "Contrato Grãos" or "Pedido de Venda". The same test recurs below and in
            // btSalvar_Click.
            if (!ContaAReceber.IdFatura.HasValue
                    && (ContaAReceber.Origem == null || ContaAReceber.Origem == "Contrato Grãos" || ContaAReceber.Origem == "Pedido de Venda"))
            {
                inicializaComponenteDeContabilizacao();
            }

            lbUnidadeDeNegocio.Visible = IsUnidadeDeNegocioVisivel;
            panelUnidadeDeNegocio.Visible = IsUnidadeDeNegocioVisivel;

            lbMoeda.Visible = Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;
            panelMoeda.Visible = Cache.ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool;

            lbHistorico.Visible = !ContaAReceber.IdFatura.HasValue
                                  && (ContaAReceber.Origem == null || ContaAReceber.Origem == "Contrato Grãos" || ContaAReceber.Origem == "Pedido de Venda")
                                  && Login.PodeAcessar(258);
            tbHistorico.Visible = !ContaAReceber.IdFatura.HasValue
                                  && (ContaAReceber.Origem == null || ContaAReceber.Origem == "Contrato Grãos" || ContaAReceber.Origem == "Pedido de Venda")
                                  && Login.PodeAcessar(258);
            partidas.Visible = !ContaAReceber.IdFatura.HasValue
                               && (ContaAReceber.Origem == null || ContaAReceber.Origem == "Contrato Grãos" || ContaAReceber.Origem == "Pedido de Venda")
                               && Login.PodeAcessar(258);

            // Default lines are created only when the entry has none yet; contabiliza itself also
            // checks the accounting permission.
            if (!ContaAReceber.IdFatura.HasValue
                 && (ContaAReceber.Origem == null || ContaAReceber.Origem == "Contrato Grãos" || ContaAReceber.Origem == "Pedido de Venda")
                 && !ContaAReceber.LancamentoContabil.Partidas.Any())
            {
                contabiliza();
            }

            cbFavorecidos.Focus();
        }

        /// <summary>
        /// Any thrown exception, including valida's combined message, is shown and the dialog stays
        /// open. Only a completed service call sets DialogResult to OK, which closes the modal
        /// form.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                valida();

                if (Cache.ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAReceberEmFinalDeSemana)
                {
                    foreach (ParcelaDTO parcela in Parcelas)
                    {
                        if (parcela.DataVencimento.IsSabadoOuDomingo())
                        {
                            // When the user declines the adjustment (null), the save is abandoned
                            // without a message.
                            DateTime? novaData = AjustaDataDeVencimento(parcela.DataVencimento);
                            if (novaData == null)
                                return;
                            parcela.DataVencimento = novaData.Value;

                            // A date that still falls on a weekend after adjustment is refused
                            // unless the system parameter accepts weekend due dates.
                            if (parcela.DataVencimento.IsSabadoOuDomingo()
                                && !Cache.ParametroDeSistemaCache.IsAceitarVencimentosDeContasAReceberEmFinalDeSemana)
                                throw new Exception("Vencimento em final de semana não permitido!");
                        }
                    }
                }

                if (!ContaAReceber.IdFatura.HasValue
                    && (ContaAReceber.Origem == null || ContaAReceber.Origem == "Contrato Grãos" || ContaAReceber.Origem == "Pedido de Venda")
                    && ContaAReceber.LancamentoContabil.Partidas.Any())
                {
                    // valida has already rejected a missing date, so the cast has a value.
                    // SpecifyKind only tags the date as UTC and does not shift it.
                    ContaAReceber.LancamentoContabil.DataReferencia = DateTime.SpecifyKind((DateTime)ContaAReceber.DataEmissao, DateTimeKind.Utc);
                    ContaAReceber.LancamentoContabil.IdEmpresa = ContaAReceber.IdEmpresa;
                    ContaAReceber.LancamentoContabil.IdAnoAgricola = ContaAReceber.IdAnoAgricola;
                    ContaAReceber.LancamentoContabil.IdOrigem = ContaAReceber.Id;
                    ContaAReceber.LancamentoContabil.IsPrevisao = ContaAReceber.Tipo == "Previsao";
                    ContaAReceber.LancamentoContabil.NumeroDocumento = ContaAReceber.NumeroDocumento;
                    ContaAReceber.LancamentoContabil.Origem = "ContasAReceber";
                    ContaAReceber.LancamentoContabil.Valor = ContaAReceber.ValorPrincipal;
                    // Runs after every header field is copied, so the entry's own checks see the
                    // final company, year, origin and value.
                    ContaAReceber.LancamentoContabil.Valida();
                }

                if (ContaAReceber.DataEmissao.Value > DateTime.Today && VerificarEntradaDeContasNoFuturo)
                {
                    if (!Confirma("Data de emissão está no futuro. Continuar?"))
                        return;
                }

                showWaitCursor();

                // Installments are sent as an array snapshot together with the re-split flag. The
                // returned accounts are kept in ContasInseridas for the caller.
                ContasInseridas = Services.Financeiro2.SalvaContaAReceberParcelada(Login.SessionId, ContaAReceber, Parcelas.ToArray(), isReparcelamento).ToList();

                // Remembers the year as a user preference.
                Login.SetPreferencia("ID_ANO_AGRICOLA", ContaAReceber.IdAnoAgricola);

                RecentData.ContaAReceber = ContaAReceber;

                DialogResult = DialogResult.OK;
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
        /// Cancelling the dialog changes nothing. Selecting a client updates the account, the id
        /// and name boxes, the history and the client's accounting lines, in that order.
        /// </summary>
        private void btSelecionarCliente_Click(object sender, EventArgs e)
        {
            FSelecionaClienteFornecedor form = new FSelecionaClienteFornecedor(Cache.ClienteFornecedorCache.ClientesAtivos);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            ClienteFornecedorDTO dto = form.ClienteFornecedorSelecionado;

            ContaAReceber.IdCliente = dto.Id;
            ContaAReceber.NomeDoCliente = dto.Nome;
            tbIdCliente.Text = Convert.ToString(ContaAReceber.IdCliente);
            // Shows the name as "Nome - NomeFantasia", while view_Load uses the DTO's
            // NomeENomeFantasia.
            tbCliente.Text = dto.Nome + " - " + dto.NomeFantasia;
            ContaAReceber.NomeDoCliente = dto.Nome;
            montaHistorico();
            atualizaClienteNoLancamentoContabil();

            tbDataEmissao.Focus();
        }

        /// <summary>
        /// The selection dialog is given the mother business units from the cache. Only an OK
        /// result copies the chosen unit's name and id into the account.
        /// </summary>
        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            var formUnidadeDeNegocio = new FSelecionaUnidadeDeNegocio(Cache.UnidadeDeNegocioCache.UnidadesMaes);
            formUnidadeDeNegocio.Owner = this;
            if (formUnidadeDeNegocio.ShowDialog() != DialogResult.OK)
                return;

            tbUnidadeDeNegocio.Text = formUnidadeDeNegocio.UnidadeSelecionada.Nome;
            ContaAReceber.NomeDaUnidadeDeNegocio = formUnidadeDeNegocio.UnidadeSelecionada.Nome;
            ContaAReceber.IdUnidadeDeNegocio = formUnidadeDeNegocio.UnidadeSelecionada.Id;
        }

        /// <summary>
        /// Clears the unit; valida reports it when the unit is required by the system parameter.
        /// </summary>
        private void btLimparUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            ContaAReceber.IdUnidadeDeNegocio = null;
            ContaAReceber.NomeDaUnidadeDeNegocio = string.Empty;
            tbUnidadeDeNegocio.Text = string.Empty;
        }

        /// <summary>
        /// After a cell edit, the installment's Valor is made equal to its principal and all totals
        /// are recomputed.
        /// </summary>
        private void gridParcelas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ParcelaDTO parcela = (ParcelaDTO)gridParcelas.Rows[e.RowIndex].DataBoundItem;
            parcela.Valor = parcela.ValorPrincipal;
            calculaTotais();
            ContaAReceber.LancamentoContabil.Valor = ContaAReceber.ValorPrincipal;
        }

        /// <summary>
        /// Suppresses the grid's exception for unparseable input and shows a message instead.
        /// </summary>
        private void gridParcelas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showMessage("Valor incorreto!");
            e.ThrowException = false;
        }

        /// <summary>
        /// Reformats purely numeric document numbers with group separators. For example, "1234567"
        /// becomes "1,234,567", or "1.234.567" under a culture that groups with dots. Any other
        /// text is left as typed.
        /// </summary>
        private void tbNumeroDocumento_Validating(object sender, CancelEventArgs e)
        {
            if (isNumber(tbNumeroDocumento.Text))
                tbNumeroDocumento.Text = Convert.ToDouble(tbNumeroDocumento.Text).ToString("#,##0");
        }

        /// <summary>
        /// Empty input leaves the account unchanged. A known id fills in the client, history and
        /// accounting lines. Any other text clears the client and moves focus to the selection
        /// button.
        /// </summary>
        private void tbIdCliente_Validated(object sender, EventArgs e)
        {
            if (tbIdCliente.Text == null || tbIdCliente.Text.Trim().Length <= 0)
                return;
            int idCliente;
            ClienteFornecedorDTO c = int.TryParse(tbIdCliente.Text, out idCliente)
                ? Cache.ClienteFornecedorCache.Consulta(idCliente)
                : null;
            if (c != null)
            {
                ContaAReceber.IdCliente = c.Id;
                ContaAReceber.NomeDoCliente = c.Nome;
                tbCliente.Text = c.NomeENomeFantasia;
                montaHistorico();
                atualizaClienteNoLancamentoContabil();
                tbNumeroDocumento.Focus();
            }
            else
            {
                ContaAReceber.IdCliente = 0;
                ContaAReceber.NomeDoCliente = string.Empty;
                tbCliente.Text = string.Empty;
                tbIdCliente.Text = string.Empty;
                btSelecionarCliente.Focus();
            }
        }

        /// <summary>
        /// Refreshes the history so it carries the (possibly reformatted) document number.
        /// </summary>
        private void tbNumeroDocumento_Validated(object sender, EventArgs e)
        {
            montaHistorico();
        }

        /// <summary>
        /// Edits a clone, so cancelling the conversion dialog leaves the account's foreign document
        /// untouched. Only on OK are the values copied back and the totals recomputed.
        /// </summary>
        private void btRevisarConversao_Click(object sender, EventArgs e)
        {
            if (ContaAReceber.DocumentoEmMoedaEstrangeira == null)
                return;

            DocumentoEmMoedaEstrangeiraDTO clone = ContaAReceber.DocumentoEmMoedaEstrangeira.Clona();
            var view = new DocumentoEmMoedaEstrangeiraView(clone, ContaAReceber.SimboloDaMoeda, false);

            view.ShowDialog();

            if (view.DialogResult != DialogResult.OK)
                return;

            DocumentoEmMoedaEstrangeiraDTO.Copia(clone, ContaAReceber.DocumentoEmMoedaEstrangeira);
            calculaTotais();
        }

        /// <summary>
        /// Maps each generation item to the frequency text passed to geraVencimentos. Copiar and
        /// Colar have their own Click handlers and match none of these branches.
        /// </summary>
        private void contextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == miGerarVencimentosSemanais)
                geraVencimentos("Semanal");
            else if (e.ClickedItem == miGerarVencimentosQuinzenais)
                geraVencimentos("Quinzenal");
            else if (e.ClickedItem == miGerarVencimentosMensais)
                geraVencimentos("Mensal");
            else if (e.ClickedItem == miGerarVencimentosMensaisTrintaDias)
                geraVencimentos("MensalTrintaDias");
            else if (e.ClickedItem == miGerarVencimentosBimestrais)
                geraVencimentos("Bimestral");
            else if (e.ClickedItem == miGerarVencimentosTrimestrais)
                geraVencimentos("Trimestral");
            else if (e.ClickedItem == miGerarVencimentosSemestrais)
                geraVencimentos("Semestral");
            else if (e.ClickedItem == miGerarVencimentosAnuais)
                geraVencimentos("Anual");
            else if (e.ClickedItem == miRepetirValor)
                repeteValor();
        }

		/// <summary>
		/// Each radio button writes only its own property. When the other button unchecks, its
		/// handler sets the complementary value, which the setters' guards then ignore.
		/// </summary>
		private void rbPrevisao_CheckedChanged(object sender, EventArgs e)
		{
            IsPrevisao = rbPrevisao.Checked;
		}

		private void rbTitulo_CheckedChanged(object sender, EventArgs e)
		{
            IsTitulo = rbTitulo.Checked;
		}

        private void miCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Copy(this.gridParcelas);
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }

        /// <summary>
        /// Totals are recomputed right after the paste, so the account and entry reflect the pasted
        /// values. Any error is shown as a message.
        /// </summary>
        private void miColar_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridFacilities.Paste(this.gridParcelas);
                calculaTotais();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
        }
        #endregion
    }
}
