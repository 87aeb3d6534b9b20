/*
 * Lists receivables in a grid and acts as the WinForms side of a view-model pair: the view model
 * is built with this form, holds the rows, the filter state and the permission flags, and calls
 * back through the view interface to open modal editors and read their results. On Load the form
 * removes optional columns, binds the grid to the view model's Detalhes, binds each filter
 * button's text and visibility, applies permissions, and then applies saved column preferences to
 * whatever columns remain. Keyboard shortcuts call the same handlers as the toolbar. Two grid
 * events style rows: cells of rows whose bound Detalhe has Id 0 are drawn bold, and three date and
 * balance cells of the last grid row are shown blank.
 */
using ParametroDeSistemaCache = Facilities.Caches.Cache.ParametroDeSistemaCache;

namespace PelvoVo.Views {

    using GRBase.generico;
    using Domain.entity;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using Facilities.classes;
    using Constants;
    using GRAnotacoes.Views;
    using DataTransfer.DTO;

    public partial class ContasAReceberView : GenericFormChild, Interfaces.IContasAReceberView {

        #region Atributos

        /// <summary>
        /// Created in the constructor and never replaced. Its Detalhes list is the grid's data
        /// source, and its properties feed the filter bindings and permission flags.
        /// </summary>
        private readonly ViewModels.ContasAReceberViewModel viewModel;
        private System.ComponentModel.IContainer components;
        private DataGridView grid;
        private ToolStrip toolBar;
        private ToolStripDropDownButton btIncluir;
        private ToolStripMenuItem mnIncluirContaAPagar;
        private ToolStripMenuItem mnIncluirContaAPagarParcelada;
        private ToolStripMenuItem mnIncluirContaAPagarRecorrente;
        private ToolStripSeparator toolStripSeparator1;
        private BindingSource contaBindingSource;
        private ToolStripButton btAlterar;
        private ToolStripButton btLancarRecebimento;
        private ToolStripButton btAtualizaListagem;
        private Label label2;
        private TextBox tbLocalizar;
        private ToolTip tooltip;
        private ToolStripButton btConsultarRecebimentos;
        private ToolStripButton btCompensar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private Timer timer;
        private FlowLayoutPanel panelFiltros;
        private GRBase.components.FilterButton filtroDeEmpresas;
        private GRBase.components.FilterButton filtroDePeriodoDeEmissao;
        private GRBase.components.FilterButton filtroDePeriodoDeVencimento;
        private Button btAdicionarFiltro;
        private FlowLayoutPanel panelBotoesDoFiltro;
        private Button btAplicarFiltro;
        private Button btCancelarFiltro;
        private ContextMenuStrip mnFiltros;
        private ToolStripMenuItem miEmpresas;
        private ToolStripMenuItem miPeriodoDeEmissao;
        private ToolStripMenuItem miPeriodoDeVencimento;
        private GRBase.components.FilterButton filtroDePeriodoDeRecebimento;
        private ToolStripMenuItem miPeriodoDeRecebimento;
        private GRBase.components.FilterButton filtroDeClientes;
        private ToolStripMenuItem miClientes;
        private GRBase.components.FilterButton filtroDeUnidadesDeNegocio;
        private ToolStripMenuItem miUnidadesDeNegocio;
        private GRBase.components.FilterButton filtroDeTipos;
        private ToolStripMenuItem miTipos;
        private GRBase.components.FilterButton filtroDeSituacoes;
        private ToolStripMenuItem miSituacoes;
        private GRBase.components.FilterButton filtroDeClientesDORNEVO;
        private ToolStripMenuItem miClientesDORNEVO;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lbInfoRodape;
        private Panel panelPrincipal;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private ToolStripDropDownButton btMaisAcoes;
        private ToolStripMenuItem mnAlterarVencimento;
        private ToolStripMenuItem mnConsultar;
        private ToolStripMenuItem mnExcluir;
        private ToolStripMenuItem mnConsultarResumo;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem mnParcelar;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnSalvarComoContaAReceber;
        private ToolStripMenuItem mnSalvarComoContaAReceberParcelada;
        private ToolStripMenuItem mnSalvarComoContaAReceberRecorrente;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem mnFixarCambio;
        private ToolStripMenuItem mnCancelarFixacao;
        private ToolStripSeparator divisorCodigoDeBarras;
        private ToolStripMenuItem mnSelecionarColunas;
        private ToolStripMenuItem mnConsultarLog;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem mnEmitirRecibo;
        private ToolStripMenuItem mnGerenciarModelosDeRecibos;
        private ToolStripSeparator divisorContratos;
        private ToolStripMenuItem mnGerarArquivoDeRemessa;
        private ToolStripMenuItem mnEmitirBoletos;
        private ToolStripMenuItem mnListarBoletos;
        private ContextMenuStrip mnSituacoes;
        private ToolStripMenuItem mnQuitados;
        private ToolStripMenuItem mnComSaldoAReceber;
        private ContextMenuStrip mnTipos;
        private ToolStripMenuItem mnPrevisoes;
        private ToolStripMenuItem mnTitulos;
        private ToolStripMenuItem mnAnexarArquivos;
        private ToolStripMenuItem mnConsultarAnexos;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnAlterarDataDoFluxoDeCaixa;
        private ToolStripMenuItem mnIncluirAnotacao;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnAlterarModeloDeEmailDeEnvioDeBoletos;
        private GRBase.components.FilterButton filtroDePeriodoDeFluxo;
        private ToolStripMenuItem miPeriodoDeFluxo;
        /// <summary>
        /// These column names are looked up as strings in AtribuiPermissoes, view_Load and
        /// grid_CellFormatting, so renaming a column here means changing those strings too, or the
        /// lookups miss.
        /// </summary>
        private DataGridViewImageColumn ImagemAlerta;
        private DataGridViewImageColumn ImagemAnotacoes;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn IdOrigem;
        private DataGridViewTextBoxColumn DataVencimento;
        private DataGridViewTextBoxColumn DataFluxoDeCaixa;
        private DataGridViewTextBoxColumn DataEmissao;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn IdFatura;
        private DataGridViewTextBoxColumn NumeroDoContratoDeVenda;
        private DataGridViewTextBoxColumn NumeroDoPedido;
        private DataGridViewTextBoxColumn NumerosDosContratos;
        private DataGridViewTextBoxColumn NomeDoClienteFrotas;
        private DataGridViewTextBoxColumn NomeECodigoDoCliente;
        private DataGridViewTextBoxColumn NomeFantasiaDoCliente;
        private DataGridViewTextBoxColumn CnpjCpfDoCliente;
        private DataGridViewTextBoxColumn InscricaoEstadual;
        private DataGridViewTextBoxColumn CategoriasDoCliente;
        private DataGridViewTextBoxColumn Observacoes;
        private DataGridViewTextBoxColumn NomeDaEmpresa;
        private DataGridViewTextBoxColumn NomeDaUnidadeDeNegocio;
        private DataGridViewTextBoxColumn NumeroDocumento;
        private DataGridViewTextBoxColumn NumeroParcela;
        private DataGridViewTextBoxColumn NossoNumero;
        private DataGridViewTextBoxColumn NumeroDaLiquidacao;
        private DataGridViewTextBoxColumn NumeroDaDotacao;
        private DataGridViewTextBoxColumn NomeDaMoeda;
        private DataGridViewTextBoxColumn ValorTotalEmMoedaEstrangeira;
        private DataGridViewTextBoxColumn NomeDaSituacaoDoCambio;
        private DataGridViewTextBoxColumn NomesDosDepartamentos;
        private DataGridViewTextBoxColumn NomesDasUnidades;
        private DataGridViewTextBoxColumn NomesDosCentrosDeCustos;
        private DataGridViewTextBoxColumn ValorPrincipal;
        private DataGridViewTextBoxColumn ValorAcrescimosEDescontos;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn ValorRecebido;
        private DataGridViewTextBoxColumn SaldoAReceber;
        private DataGridViewTextBoxColumn ValorPrincipalRecebido;
        private DataGridViewTextBoxColumn SaldoPrincipalAReceber;
        private DataGridViewTextBoxColumn DataRecebimento;
        private DataGridViewTextBoxColumn DiasDeAtraso;
        private DataGridViewTextBoxColumn NomeDaContaCorrente;
        private DataGridViewTextBoxColumn FormaDeCobranca;
        private DataGridViewTextBoxColumn NomeDoBanco;
        private DataGridViewTextBoxColumn SaldoDeAdiantamentos;
        private DataGridViewTextBoxColumn Protestar;
        private DataGridViewTextBoxColumn DiasProtesto;
        private DataGridViewTextBoxColumn DescricaoDaContaCredito;

        #endregion

        #region Métodos [Construtor]

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the view model receives this
        /// form. Data sources, bindings and permissions are applied later, in view_Load, not here.
        /// </summary>
        public ContasAReceberView(): base()
        {
            this.InitializeComponent();
            this.viewModel = new ViewModels.ContasAReceberViewModel(this);
        }

        #endregion

        #region Métodos [AtribuiDataSources]

        /// <summary>
        /// The grid's rows are Detalhe objects from the view model. grid_CellPainting depends on
        /// this when it casts each row's DataBoundItem.
        /// </summary>
        public override void AtribuiDataSources() => this.grid.DataSource = this.viewModel.Detalhes;
        
        #endregion

        #region Métodos [AtribuiDataBindings]

        /// <summary>
        /// Binds each filter button in two ways: its inner Text control shows the view model's
        /// summary string for that filter, and its Visible property follows the matching IsFiltrar
        /// flag. A filter button therefore appears only while the view model says that filter is
        /// active. Call it once: a second call would add a second binding to the same properties,
        /// and WinForms rejects that.
        /// </summary>
        public override void AtribuiDataBindings() {

            this.filtroDeTipos             .Text.DataBindings.Add("Text", this.viewModel, "Tipos"                  );
            this.filtroDeSituacoes         .Text.DataBindings.Add("Text", this.viewModel, "Situacoes"              );
            this.filtroDeEmpresas          .Text.DataBindings.Add("Text", this.viewModel, "NomesDasEmpresas"       );
            this.filtroDeClientesDORNEVO       .Text.DataBindings.Add("Text", this.viewModel, "NomesDosClientesDORNEVO"    );
            this.filtroDeClientes          .Text.DataBindings.Add("Text", this.viewModel, "NomesDosClientes"       );
            this.filtroDeUnidadesDeNegocio .Text.DataBindings.Add("Text", this.viewModel, "NomesDasUnidadesDeNegocio");
            this.filtroDePeriodoDeEmissao  .Text.DataBindings.Add("Text", this.viewModel, "PeriodoDeEmissao"        );
            this.filtroDePeriodoDeVencimento.Text.DataBindings.Add("Text", this.viewModel, "PeriodoDeVencimento"    );
            this.filtroDePeriodoDeFluxo    .Text.DataBindings.Add("Text", this.viewModel, "PeriodoDeFluxo"          );
            this.filtroDePeriodoDeRecebimento      .Text.DataBindings.Add("Text", this.viewModel, "PeriodoDeRecebimento"    );

            // The handler is attached between the two groups of bindings and before the Visible
            // bindings. It reacts to view model changes on top of what the bindings already
            // update.
            this.viewModel.PropertyChanged += viewModel_PropertyChanged;
            // The Aplicar/Cancelar button panel is shown only while the view model reports that
            // filter edits are pending.
            this.panelBotoesDoFiltro       .DataBindings.Add("Visible", this.viewModel, "IsBotoesDoFiltroVisiveis"         );
            this.filtroDeTipos             .DataBindings.Add("Visible", this.viewModel, "IsFiltrarTipos"                   );
            this.filtroDeSituacoes         .DataBindings.Add("Visible", this.viewModel, "IsFiltrarSituacoes"               );
            this.filtroDeEmpresas          .DataBindings.Add("Visible", this.viewModel, "IsFiltrarEmpresas"                );
            this.filtroDeClientesDORNEVO       .DataBindings.Add("Visible", this.viewModel, "IsFiltrarClientesDORNEVO"             );
            this.filtroDeClientes          .DataBindings.Add("Visible", this.viewModel, "IsFiltrarClientes"                );
            this.filtroDeUnidadesDeNegocio .DataBindings.Add("Visible", this.viewModel, "IsFiltrarUnidadesDeNegocio"       );
            this.filtroDePeriodoDeEmissao  .DataBindings.Add("Visible", this.viewModel, "IsFiltrarPeriodoDeEmissao"        );
            this.filtroDePeriodoDeVencimento.DataBindings.Add("Visible", this.viewModel, "IsFiltrarPeriodoDeVencimento"    );
            this.filtroDePeriodoDeFluxo     .DataBindings.Add("Visible", this.viewModel, "IsFiltrarPeriodoDeFluxo"         );
            this.filtroDePeriodoDeRecebimento.DataBindings.Add("Visible", this.viewModel, "IsFiltrarPeriodoDeRecebimento"   );
        }

        #endregion

        #region Métodos [AtribuiPermissoes]

        /// <summary>
        /// Enables menu items from view model flags and from Login.PodeAcessar codes, then removes
        /// grid columns that the current system parameters or view model flags mark as not
        /// applicable. Columns are removed, not hidden, so they cannot be brought back without
        /// rebuilding the form. The method expects to run once, after InitializeComponent, because
        /// a second run would look up columns that are already gone.
        /// </summary>
        public override void AtribuiPermissoes() {
            
            // The plain inclusion flag governs both the Incluir drop-down and the three Salvar
            // como menu items, so enabling inclusion enables all four together.
            this.btIncluir                             .Enabled = this.viewModel.IsInclusaoHabilitada;
            this.mnSalvarComoContaAReceber             .Enabled = this.viewModel.IsInclusaoHabilitada;
            this.mnSalvarComoContaAReceberParcelada    .Enabled = this.viewModel.IsInclusaoHabilitada;
            this.mnSalvarComoContaAReceberRecorrente   .Enabled = this.viewModel.IsInclusaoHabilitada;
            this.btAlterar                             .Enabled = this.viewModel.IsAlteracaoHabilitada;
            this.mnExcluir                             .Enabled = this.viewModel.IsExclusaoHabilitada;
            // These items are gated directly by numeric access codes passed to Login.PodeAcessar
            // rather than by a view model flag.
            this.btLancarRecebimento                   .Enabled = Login.PodeAcessar(173);
            this.mnParcelar                            .Enabled = Login.PodeAcessar(175);
            this.btCompensar                           .Enabled = Login.PodeAcessar(259);
            this.mnEmitirBoletos                       .Enabled = Login.PodeAcessar(482);
            // This parameter controls visibility, not enabled state. Users in companies that do
            // not operate in foreign currencies never see the exchange-rate fixing item.
            this.mnFixarCambio                         .Visible = ParametroDeSistemaCache.ValorDeParametroAsBool("OPERA_EM_MOEDAS_ESTRANGEIRAS");
            this.mnCancelarFixacao                     .Enabled = Login.PodeAcessar(577);
            this.mnGerarArquivoDeRemessa               .Enabled = this.viewModel.IsGeracaoDeArquivoDeRemessaHabilitada;
            this.mnEmitirRecibo                        .Enabled = this.viewModel.IsEmissaoDeRecibosHabilitada;
            this.mnGerenciarModelosDeRecibos           .Enabled = this.viewModel.IsManutencaoDeModelosDeRecibosHabilitada;
            this.mnAlterarModeloDeEmailDeEnvioDeBoletos.Enabled = this.viewModel.IsAlteracaoDeModeloDeEmailDeEnvioBoletosHabilitada;
            this.miUnidadesDeNegocio                   .Visible = this.viewModel.IsUnidadeDeNegocioVisivel;
            this.miClientesDORNEVO                        .Visible = this.viewModel.IsCustomizacaoDORNEVO;
            // The Frotas client name column stays only under the DORNEVO customization, the same
            // flag that shows its filter menu item.
            if (!this.viewModel.IsCustomizacaoDORNEVO) this.grid.Columns.Remove(this.grid.Columns["NomeDoClienteFrotas"]);
            if (!this.viewModel.IsUnidadeDeNegocioVisivel) this.grid.Columns.Remove(this.grid.Columns["NomeDaUnidadeDeNegocio"]);                                                   
            // The contract-numbers column is kept only when the VERTICAL parameter's value is
            // exactly "Serviços". Any other value, including a different spelling or accent,
            // removes it.
            if (ParametroDeSistemaCache.Consulta("VERTICAL").Valor != "Serviços") this.grid.Columns.Remove(this.grid.Columns["NumerosDosContratos"]);
            // The same foreign-currency parameter that shows mnFixarCambio also decides the three
            // currency columns. They are removed together, so a grid without currency support has
            // none of them.
            if (!ParametroDeSistemaCache.Consulta("OPERA_EM_MOEDAS_ESTRANGEIRAS").ValorAsBool) {
                this.grid.Columns.Remove(this.grid.Columns["NomeDaMoeda"]);
                this.grid.Columns.Remove(this.grid.Columns["ValorTotalEmMoedaEstrangeira"]);
                this.grid.Columns.Remove(this.grid.Columns["NomeDaSituacaoDoCambio"]);
            }
            if (!this.viewModel.IsNumeroDaLiquidacaoVisivel) this.grid.Columns.Remove(this.grid.Columns["NumeroDaLiquidacao"]);
            if (!this.viewModel.IsNumeroDaDotacaoVisivel) this.grid.Columns.Remove(this.grid.Columns["NumeroDaDotacao"]);
            if (!this.viewModel.IsUnidadesVisiveis) this.grid.Columns.Remove(this.grid.Columns["NomesDasUnidades"]);
            if (!this.viewModel.IsDepartamentosVisiveis) this.grid.Columns.Remove(this.grid.Columns["NomesDosDepartamentos"]);
            if (!this.viewModel.IsCentrosDeCustosVisiveis) this.grid.Columns.Remove(this.grid.Columns["NomesDosCentrosDeCustos"]);
            if (!this.viewModel.IsContaCorrenteVisivel) this.grid.Columns.Remove(this.grid.Columns["NomeDaContaCorrente"]);
            if (!this.viewModel.IsIdOrigemVisivel) this.grid.Columns.Remove(this.grid.Columns["IdOrigem"]);            
            // The sales-contract number column survives only for the agricultural vertical, as
            // reported by the view model.
            if (!this.viewModel.IsVerticalAgricola) this.grid.Columns.Remove(this.grid.Columns["NumeroDoContratoDeVenda"]);
        }

        #endregion

        #region Métodos [EditaContaAReceber]
       
        /// <summary>
        /// Opens the single-account editor modally. It returns true only when the dialog closed
        /// with OK, and it disposes the dialog before returning, so a cancelled edit returns false.
        /// </summary>
        public bool EditaContaAReceber(ContaAReceber contaAReceber, bool isModoConsulta) {
            ContaAReceberView view = new ContaAReceberView(contaAReceber, isModoConsulta);
            view.ShowDialog();
            bool resultado = view.DialogResult == DialogResult.OK;
            view.Dispose();
            return resultado;
        }

        #endregion

        #region Métodos [EditaContaAReceberParcelada]
      
        /// <summary>
        /// Opens the installment editor modally and passes isDesdobramento through unchanged. It
        /// returns null when the dialog did not close with OK; otherwise it returns the dialog's
        /// ContasInseridas list.
        /// </summary>
        public List<ContaAReceber> EditaContaAReceberParcelada(ContaAReceber contaAReceber, bool isDesdobramento) {
            FEditaContaAReceberParcelada view = new FEditaContaAReceberParcelada(contaAReceber, isDesdobramento);
            view.ShowDialog();
            bool resultado = view.DialogResult == DialogResult.OK;
            view.Dispose();
            // Null means cancel, so callers have to tell it apart from an empty list of inserted
            // accounts.
            if (!resultado) return null;
            return view.ContasInseridas;
        }

        #endregion

        #region Métodos [EditaContaAReceberRecorrente]
        /// <summary>
        /// Same pattern as the installment editor: frequencia is handed to the recurring-account
        /// dialog, null comes back on cancel, and ContasInseridas comes back on OK.
        /// </summary>
        public List<ContaAReceber> EditaContaAReceberRecorrente(ContaAReceber contaAReceber, string frequencia) {
            FEditaContaAReceberRecorrente view = new FEditaContaAReceberRecorrente(contaAReceber, frequencia);
            view.ShowDialog();
            bool resultado = view.DialogResult == DialogResult.OK;
            view.Dispose();
            if (!resultado) return null;
            return view.ContasInseridas;
        }

        #endregion

        #region Métodos [EditaRecibo]

        /// <summary>
        /// Shows the receipt dialog with the company logo bytes and waits for it to close. The
        /// dialog's result is not read, so callers cannot tell confirm from cancel.
        /// </summary>
        public void EditaRecibo(ReciboDTO recibo, byte[] logotipoDaEmpresa) {

            ReciboView view = new ReciboView(recibo, logotipoDaEmpresa); 
            view.ShowDialog();

        }

        #endregion

        #region Métodos [EditaVencimento]       

        /// <summary>
        /// Passes the change DTO to the due-date dialog and reports only whether it closed with OK.
        /// Whatever the dialog records goes into the DTO the caller already holds.
        /// </summary>
        public bool EditaVencimento(AlteracaoDeVencimentoDeContasAReceberDTO alteracao) {            
            Form view = new AlteracaoDeVencimentoDeContasAReceberView(alteracao);
            view.ShowDialog();
            return view.DialogResult == DialogResult.OK;
        }

        #endregion

        #region Métodos [EditaDataDoFluxoDeCaixa]       
       
        /// <summary>
        /// Returns the chosen cash-flow date, or null when the dialog was not confirmed. Null here
        /// means the user cancelled, not that a date was cleared.
        /// </summary>
        public DateTime? EditaDataDoFluxoDeCaixa(List<ContaAReceber> contasAReceber) {
            AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView view = new AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView(contasAReceber);
            view.ShowDialog();
            if (view.DialogResult != DialogResult.OK) return null;
            return view.DataSelecionada;
        }

        #endregion

        #region Métodos [IncluiAnotacao]    
      
        /// <summary>
        /// Opens the note editor modally for the given DTO and returns true only on an OK close.
        /// </summary>
        public bool IncluiAnotacao(AnotacaoDTO anotacao) {
            Form view = new AnotacaoView(anotacao);
            view.ShowDialog();
            return view.DialogResult == DialogResult.OK;
        }

        #endregion

        #region Métodos [ConsultaAnotacoes]

        /// <summary>
        /// AnotacoesView is a WPF Window, so its owner is set to this form's native handle through
        /// WindowInteropHelper. This keeps it modal over this WinForms form. Its DialogResult is a
        /// nullable bool, and comparing it with true turns both false and null into false.
        /// </summary>
        public bool ConsultaAnotacoes(List<AnotacaoDTO> anotacoes) {
            System.Windows.Window view = new AnotacoesView(anotacoes);
            new System.Windows.Interop.WindowInteropHelper(view).Owner = this.Handle;
            view.ShowDialog();
            return view.DialogResult == true;
        }

        #endregion

        #region Métodos [EditaModeloDeEmailDeEnvioDeBoletos]

       /// <summary>
       /// Opens the e-mail template editor with the available accounts, the template and its
       /// variables. It returns true only when the editor closes with OK.
       /// </summary>
       public bool EditaModeloDeEmailDeEnvioDeBoletos(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<global::Constants.Constants.Variavel> variaveis) {
            Form view = new GRBase.cadastro.Views.ModeloDeEmailView(contas, modelo, variaveis);
            view.ShowDialog();
            return view.DialogResult == DialogResult.OK;
       }

        #endregion

        #region Métodos [GeraArquivoDeRemessa]

       /// <summary>
       /// Opens the remittance-file generator for one company and the given accounts. It returns
       /// the dialog's Boletos list on OK and null otherwise, after disposing the dialog.
       /// </summary>
       public List<BoletoBancarioDTO> GeraArquivoDeRemessa(int idEmpresa, List<ContaAReceber> contasAReceber) {
            GRBase.financeiro.Views.GeracaoDeArquivoDeRemessaView view = new GRBase.financeiro.Views.GeracaoDeArquivoDeRemessaView(idEmpresa, contasAReceber);
            view.ShowDialog();
            bool sucesso = view.DialogResult == DialogResult.OK;
            view.Dispose();
            if (!sucesso) return null;
            return view.Boletos;
       }

        #endregion

        #region Métodos [EmiteBoletos]

       /// <summary>
       /// Shows the boleto issuing dialog for the chosen bank account, boletos and accounts. No
       /// result is returned.
       /// </summary>
       public void EmiteBoletos(ContaCorrenteDTO contaCorrente, List<BoletoBancarioDTO> boletos, List<ContaAReceber> contasAReceber) {
            EmissaoDeBoletosView view = new EmissaoDeBoletosView(contaCorrente, boletos, contasAReceber);
            view.ShowDialog();
       }

        #endregion

        #region Métodos [EditaJustificativa]
      
        /// <summary>
        /// Same WPF-in-WinForms arrangement as ConsultaAnotacoes: the owner handle is set before
        /// ShowDialog, and only an explicit true result counts as confirmation.
        /// </summary>
        public bool EditaJustificativa(JustificativaDTO justificativa) {
            System.Windows.Window view = new GRBase.Views.JustificativaView(justificativa);
            new System.Windows.Interop.WindowInteropHelper(view).Owner = this.Handle;
            view.ShowDialog();
            return view.DialogResult == true;
        }

        #endregion

        #region Métodos [adapta]

        /// <summary>
        /// Copies fields from a ContaAReceber entity into an existing DTO item, overwriting the
        /// item's values. Empresa, cliente and moeda are read with null-conditional access, so a
        /// missing lookup leaves the matching name null instead of throwing.
        /// </summary>
        private void adapta(ContaAReceber contaAReceber, EmpresaDTO empresa, ClienteFornecedorDTO cliente, MoedaDTO moeda, ContasAReceberDTO.Item item) {
            item.DataDoUltimoRecebimento        = contaAReceber.DataDoUltimoRecebimento;
            item.DataEmissao                    = contaAReceber.DataEmissao;
            item.DataVencimento                 = contaAReceber.DataVencimento;
            item.DataFluxoDeCaixa               = contaAReceber.DataFluxoDeCaixa;
            item.Id                             = contaAReceber.Id;
            item.IdCliente                      = contaAReceber.IdCliente;
            item.IdEmpresa                      = contaAReceber.IdEmpresa;
            item.IdFatura                       = contaAReceber.IdFatura;
            item.IdMoeda                        = contaAReceber.IdMoeda;
            // The exchange situation is looked up by name. When no situation matches, the id falls
            // back to 0. Otherwise it is the found situation's Id, so a name with no match yields
            // IdSituacaoDoCambio 0 and a null SituacaoDoCambio.
            item.IdSituacaoDoCambio             = global::Constants.VO.SituacaoDeCambioVO.Situacao(contaAReceber.NomeDaSituacaoDoCambio) == null ? 0 : global::Constants.VO.SituacaoDeCambioVO.Situacao(contaAReceber.NomeDaSituacaoDoCambio).Id;
            item.IdUnidadeDeNegocio             = contaAReceber.IdUnidadeDeNegocio;
            item.SituacaoDoCambio               = global::Constants.VO.SituacaoDeCambioVO.Situacao(contaAReceber.NomeDaSituacaoDoCambio);
            item.NomeDaEmpresa                  = empresa?.Nome;
            item.NomeDaMoeda                    = moeda?.Nome;
            item.NomeDaUnidadeDeNegocio         = contaAReceber.NomeDaUnidadeDeNegocio;
            item.NomeDoCliente                  = cliente?.Nome;
            item.NomeFantasiaDoCliente          = cliente?.NomeFantasia;
            item.NossoNumero                    = contaAReceber.NossoNumero;
            item.NumeroDocumento                = contaAReceber.NumeroDocumento;
            item.NumeroParcela                  = contaAReceber.NumeroParcela;
            item.NumerosDosContratos            = contaAReceber.NumerosDosContratos;
            item.SaldoAReceber                  = contaAReceber.SaldoAReceber;
            item.SaldoDeAdiantamentos           = contaAReceber.SaldoDeAdiantamentos;
            item.Tipo                           = contaAReceber.Tipo;
            item.ValorPrincipal                 = contaAReceber.ValorPrincipal;
            item.Valor                          = contaAReceber.Valor;
            item.ValorRecebido                  = contaAReceber.ValorRecebido;
            item.ValorPrincipalRecebido         = contaAReceber.ValorPrincipalRecebido;
            item.ValorTotalEmMoedaEstrangeira   = contaAReceber.ValorTotalEmMoedaEstrangeira;
            item.NumeroDaLiquidacao             = contaAReceber.NumeroDaLiquidacao;
            item.NumeroDaDotacao                = contaAReceber.NumeroDaDotacao;
            item.IsProtestar                    = contaAReceber.IsProtestar;
            item.DiasProtesto                   = contaAReceber.DiasProtesto;
        }

        #endregion

        #region Métodos [view]
       
        /// <summary>
        /// Runs the whole setup in order. Optional columns go first, then the data source, the
        /// bindings, the permissions (which remove more columns), header wrapping, and finally the
        /// saved column preferences, so preferences apply only to columns that are still present.
        /// Any exception stops the remaining steps and is shown to the user instead of closing the
        /// form.
        /// </summary>
        private void view_Load(object sender, EventArgs e) {
            try {
                // Columns.Remove by name throws if the column is missing, so these two names must
                // match columns defined on the grid.
                if (!this.viewModel.IsProtestarVisivel) {
                    this.grid.Columns.Remove("Protestar");
                    this.grid.Columns.Remove("DiasProtesto");
                }

                this.AtribuiDataSources();
                this.AtribuiDataBindings();
                this.AtribuiPermissoes();
                DataGridFacilities.WrapColumnHeaders(this.grid);
                // Preferences are stored under the form's type name, so every instance of this
                // form shares one saved column layout.
                PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);
            } catch (Exception exception) { 
                this.showMessage(exception);
            }
        }

        /// <summary>
        /// Puts the cursor in the search box once the form is visible, so typing goes straight into
        /// the search.
        /// </summary>
        private void view_Shown(object sender, EventArgs e) {
            this.tbLocalizar.Focus();
        }

        /// <summary>
        /// Maps shortcuts to the same handlers the toolbar uses and passes null as the EventArgs,
        /// so those handlers must not read their event argument.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Insert:     if (this.btIncluir.Visible) this.btIncluir.ShowDropDown(); break; // <<== Insert ==>>
                case Keys.F2:         this.btAlterar_Click(this.btAlterar, null); break; // <<== F2 ==>>
                // Delete acts only when the grid has focus, so pressing Delete inside the search
                // box still edits text instead of deleting an account.
                case Keys.Delete:     if (this.grid.Focused) this.mnExcluir_Click(this.mnExcluir, null); break; // <<== Del ==>>
                // Enter opens the receipt entry only from the grid with at least one row selected.
                // With nothing selected the key does nothing.
                case Keys.Return:     if (this.grid.Focused && this.grid.SelectedRows.Count > 0) this.btLancarRecebimento_Click(this.btLancarRecebimento, null); break; // <<== Enter ==>>
                case Keys.F6:         this.mnExportarParaExcel_Click(this.mnExportarParaExcel, null); break; // <<== F6 ==>>
                case Keys.F7:         this.mnExportarParaPdf_Click(this.mnExportarParaPdf, null); break; // <<== F7 ==>>
                case Keys.Escape:     this.Close(); break; // <<== ESC ==>>
            }
        }

        #endregion

        #region Métodos [mnIncluirContaAReceber]

        /// <summary>
        /// After the view model adds the account, the row at RowCount - 2 is selected, the row just
        /// above the last one. With 10 rows, index 8 is selected and index 9 is the last row that
        /// grid_CellFormatting treats specially.
        /// </summary>
        private void mnIncluirContaAReceber_Click(object sender, EventArgs e) {
            this.viewModel.IncluiContaAReceber();
            DataGridFacilities.SelectRow(this.grid, this.grid.RowCount -2);
        }

        #endregion

        #region Métodos [mnIncluirContaAReceberParcelada]

        private void mnIncluirContaAReceberParcelada_Click(object sender, EventArgs e) {
            // The current selection goes to the view model as row indexes. The second-to-last row
            // is then selected, as in the single-account inclusion.
            this.viewModel.IncluiContaAReceberParcelada(DataGridFacilities.SelectedIndexes(this.grid));
            DataGridFacilities.SelectRow(this.grid, this.grid.Rows.Count - 2);
        }

        #endregion

        #region Métodos [mnIncluirContaAReceberRecorrente]

        private void mnIncluirContaAReceberRecorrente_Click(object sender, EventArgs e) {
            this.viewModel.IncluiContaAReceberRecorrente(DataGridFacilities.SelectedIndexes(this.grid));
            DataGridFacilities.SelectRow(this.grid, this.grid.Rows.Count - 2);
        }

        #endregion

        #region Métodos [btAlterar]

        /// <summary>
        /// Editing works from the selected row indexes. Which accounts those indexes map to is
        /// resolved in the view model.
        /// </summary>
        private void btAlterar_Click(object sender, EventArgs e) => this.viewModel.AlteraContaAReceber(DataGridFacilities.SelectedIndexes(this.grid));

        #endregion

        #region Métodos [grid]
       
        /// <summary>
        /// Rows whose bound Detalhe has Id 0 are drawn in bold. Header cells (row index -1) are
        /// skipped because they have no bound item. The font is replaced only when it is not
        /// already bold.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
         
            if (e.RowIndex < 0) return;
          
            if ((this.grid.Rows[e.RowIndex].DataBoundItem as ViewModels.ContasAReceberViewModel.Detalhe).Id == 0 && !e.CellStyle.Font.Bold)
                e.CellStyle.Font = Fontes.Bold;
        }

        /// <summary>
        /// Only the last grid row is touched: with RowCount 10, rows 0 to 8 return at once and row
        /// 9 goes on. In that row the due date, receipt date and advance balance cells are shown
        /// blank. The due date is matched by DataPropertyName, the other two by column Name.
        /// </summary>
        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex < this.grid.RowCount - 1) return;
            DataGridViewColumn column = this.grid.Columns[e.ColumnIndex];
            if (column.DataPropertyName == "DataVencimento" || column.Name == "DataRecebimento" || column.Name == "SaldoDeAdiantamentos")
                e.Value = string.Empty;           
        }

        #endregion
    }
}
