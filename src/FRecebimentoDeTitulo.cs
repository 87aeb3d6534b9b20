/*
 * A modal Windows Forms dialog for receiving titles. It shows a grid of receivables with their
 * principal, discount, fine, interest, other additions, exchange variation and total, plus summed
 * labels, the receipt date, the credited current account and a receipt number. Each adjustment
 * type has its own panel with a ledger account code and a business unit or cost center. The view
 * model is built right after the controls, and on Load the form wires data sources first and then
 * bindings, so values, names and panel visibility all come from view model properties. Lookup
 * buttons and the F5/F6 keys open selection dialogs and write the chosen code or id back into the
 * view model. Saving is handed to the view model.
 */
using Cache = Facilities.Caches.Cache;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.dto;
using IxsaVan.components;
using IxsaVan.generico;
using IxsaVan.selecao;
using IxsaVan.selecao.Views;
using PelvoVo.ViewModels;
using Facilities.Caches;

namespace PelvoVo
{
    /// <summary>
    /// Overrides the base form's AtribuiDataSources and AtribuiDataBindings hooks; view_Load calls
    /// both, in that order.
    /// </summary>
    public class FRecebimentoDeTitulo : GenericFormModal
    {
        /// <summary>
        /// Holds all state the dialog shows and edits; it is created once in the constructor and
        /// every binding and lookup handler goes through it.
        /// </summary>
        private readonly RecebimentoDeTituloViewModel viewModel;

        /// <summary>
        /// Owns recebimentoBindingSource and ToolTip, which InitializeComponent creates with this
        /// container, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbContaFavorecida;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkConsolidado;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        /// <summary>
        /// Typed to RecebimentoVM so the grid columns have a schema in the designer; at load the
        /// grid's DataSource is replaced by the view model's list.
        /// </summary>
        private System.Windows.Forms.BindingSource recebimentoBindingSource;
        /// <summary>
        /// AutoGenerateColumns is off, so only the eleven declared columns appear, matched to row
        /// properties by DataPropertyName.
        /// </summary>
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Panel panelDesconto;
        private Panel panelContasAPagar;
        private Label label7;
        private Button btSelecionarUnidadeDesconto;
        private TextBox tbNomeUnidadeDesconto;
        private NumericTextBox tbIdUnidadeDesconto;
        private Button btSelecionarContaDesconto;
        private TextBox tbNomeContaDesconto;
        private NumericTextBox tbCodigoContaDesconto;
        private Panel panelOutrosAcrescimos;
        private Label label10;
        private Button btSelecionarUnidadeOutrosAcrescimos;
        private TextBox tbNomeUnidadeOutrosAcrescimos;
        private NumericTextBox tbIdUnidadeOutrosAcrescimos;
        private Button btSelecionarContaOutrosAcrescimos;
        private TextBox tbNomeContaOutrosAcrescimos;
        private NumericTextBox tbCodigoContaOutrosAcrescimos;
        private Panel panelJuros;
        private Label label9;
        private Button btSelecionarUnidadeJuros;
        private TextBox tbNomeUnidadeJuros;
        private NumericTextBox tbIdUnidadeJuros;
        private Button btSelecionarContaJuros;
        private TextBox tbNomeContaJuros;
        private NumericTextBox tbCodigoContaJuros;
        private Panel panelMulta;
        private Label label8;
        private Button btSelecionarUnidadeMulta;
        private TextBox tbNomeUnidadeMulta;
        private NumericTextBox tbIdUnidadeMulta;
        private Button btSelecionarContaMulta;
        private TextBox tbNomeContaMulta;
        private NumericTextBox tbCodigoContaMulta;
        private Panel panelDadosDoPagamento;
        private Panel panelBotoes;
        private ToolTip ToolTip;
        private TableLayoutPanel layoutExterno;
        private Panel panelDados;
        private TableLayoutPanel layoutInterno;
        private Panel panelVariacaoCambial;
        private Label lbVariacaoCambial;
        private Button btSelecionarUnidadeVariacaoCambial;
        private TextBox tbNomeUnidadeVariacaoCambial;
        private NumericTextBox tbIdUnidadeVariacaoCambial;
        private Button btSelecionarContaVariacaoCambial;
        private TextBox tbNomeContaVariacaoCambial;
        private NumericTextBox tbCodigoContaVariacaoCambial;
        private DataGridViewTextBoxColumn IdContaAReceber;
        private DataGridViewTextBoxColumn dataVencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn NumeroDocumento;
        private DataGridViewTextBoxColumn NumeroDoCheque;
        private DataGridViewTextBoxColumn ValorPrincipal;
        private DataGridViewTextBoxColumn ValorDosDescontos;
        private DataGridViewTextBoxColumn ValorDaMulta;
        private DataGridViewTextBoxColumn ValorDosJuros;
        private DataGridViewTextBoxColumn valorDeOutrosAcrescimosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ValorDaVariacaoCambial;
        private DataGridViewTextBoxColumn ValorParaRecebimento;
        /// <summary>
        /// Summary labels sit under the grid columns at matching x positions and show view model
        /// totals, not values computed in this form.
        /// </summary>
        private Label lbValorPrincipal;
        private Label lbValorDosDescontos;
        private Label lbValorDaMulta;
        private Label lbValorDosJuros;
        private Label lbValorDeOutrosAcrescimos;
        private Label lbValorDaVariacaoCambial;
        private Label lbValorParaRecebimento;
        private Panel panelNumerosDaLiquidacaoEDotacao;
        private Label lbNumeroDoComprovante;
        /// <summary>
        /// A composite control; its inner TextBox is what gets bound to the receipt date.
        /// </summary>
        private DateTextBox tbDataDeRecebimento;
        private TextBox tbNumeroDoComprovante;

        /// <summary>
        /// The form needs both the title data and the list of current accounts, which are passed
        /// straight to the view model.
        /// </summary>
        public FRecebimentoDeTitulo(RecebimentoDeTitulosDTO formulario, List<ContaCorrenteDTO> contasCorrentes)
        {
            // Controls must exist before the view model is built with a reference to this form;
            // bindings are attached later, in Load.
            this.InitializeComponent();
            this.viewModel = new RecebimentoDeTituloViewModel(this, formulario, contasCorrentes);
        }

        /// <summary>
        /// Must run before AtribuiDataBindings: the combo's SelectedValue binding resolves against
        /// these items through ValueMember "Id", so the list has to be in place first.
        /// </summary>
        public override void AtribuiDataSources()
        {
            // Replaces the designer-time binding source with the view model's row collection.
            this.grid.DataSource = this.viewModel.Recebimentos;
            // The designer sets DisplayMember "Descricao" and ValueMember "Id", so each item shows
            // its description and the selected Id is what gets bound.
            this.cbContaFavorecida.DataSource = this.viewModel.ContasCorrentes;
        }

        public override void AtribuiDataBindings()
        {
            // Formatting is on with the "dd/MM/yyyy" pattern, and with OnPropertyChanged the view
            // model is updated as the text changes rather than only on leaving the box.
            this.tbDataDeRecebimento.TextBox.DataBindings.Add("Text", this.viewModel, "DataDeRecebimento", true, DataSourceUpdateMode.OnPropertyChanged, null, "dd/MM/yyyy");
            this.cbContaFavorecida.DataBindings.Add("SelectedValue", this.viewModel, "IdContaFavorecida", true, DataSourceUpdateMode.OnPropertyChanged);
            this.checkConsolidado.DataBindings.Add("Checked", this.viewModel, "IsConsolidado", true, DataSourceUpdateMode.OnPropertyChanged);

            // Totals use "#,##0.00", and "0,00" is shown when the source value is null. For
            // example, 1234.5 renders as "1.234,50" under a pt-BR culture; the separators follow
            // the current culture.
            this.lbValorPrincipal.DataBindings.Add("Text", this.viewModel, "ValorPrincipal", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            this.lbValorDosDescontos.DataBindings.Add("Text", this.viewModel, "ValorDosDescontos", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            this.lbValorDaMulta.DataBindings.Add("Text", this.viewModel, "ValorDaMulta", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            this.lbValorDosJuros.DataBindings.Add("Text", this.viewModel, "ValorDosJuros", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            this.lbValorDeOutrosAcrescimos.DataBindings.Add("Text", this.viewModel, "ValorDeOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            this.lbValorDaVariacaoCambial.DataBindings.Add("Text", this.viewModel, "ValorDaVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            this.lbValorParaRecebimento.DataBindings.Add("Text", this.viewModel, "ValorParaRecebimento", true, DataSourceUpdateMode.OnPropertyChanged, "0,00", "#,##0.00");
            // The label text comes from the view model, replacing the designer default "Variação
            // cambial: *". With no update mode given, the default OnValidation applies.
            this.lbVariacaoCambial.DataBindings.Add("Text", this.viewModel, "RotuloVariacaoCambial");

            // Account codes typed by the user, or set by the lookup handlers, flow to the view
            // model on each change.
            this.tbCodigoContaDesconto.DataBindings.Add("Text", this.viewModel, "CodigoDaContaDeDesconto", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbCodigoContaMulta.DataBindings.Add("Text", this.viewModel, "CodigoDaContaDeMulta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbCodigoContaJuros.DataBindings.Add("Text", this.viewModel, "CodigoDaContaDeJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbCodigoContaOutrosAcrescimos.DataBindings.Add("Text", this.viewModel, "CodigoDaContaDeOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbCodigoContaVariacaoCambial.DataBindings.Add("Text", this.viewModel, "CodigoDaContaDeVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged);
            // The name boxes are disabled in the designer, so the user cannot edit them; these
            // bindings only display the names the view model exposes for the codes.
            this.tbNomeContaDesconto.DataBindings.Add("Text", this.viewModel, "NomeDaContaDeDesconto");
            this.tbNomeContaMulta.DataBindings.Add("Text", this.viewModel, "NomeDaContaDeMulta");
            this.tbNomeContaJuros.DataBindings.Add("Text", this.viewModel, "NomeDaContaDeJuros");
            this.tbNomeContaOutrosAcrescimos.DataBindings.Add("Text", this.viewModel, "NomeDaContaDeOutrosAcrescimos");
            this.tbNomeContaVariacaoCambial.DataBindings.Add("Text", this.viewModel, "NomeDaContaDeVariacaoCambial");

            // Unit or cost center ids share one property per adjustment type; which kind of id it
            // holds depends on that type's classification.
            this.tbIdUnidadeDesconto.DataBindings.Add("Text", this.viewModel, "IdUnidadeDesconto", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIdUnidadeMulta.DataBindings.Add("Text", this.viewModel, "IdUnidadeMulta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIdUnidadeJuros.DataBindings.Add("Text", this.viewModel, "IdUnidadeJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIdUnidadeOutrosAcrescimos.DataBindings.Add("Text", this.viewModel, "IdUnidadeOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbIdUnidadeVariacaoCambial.DataBindings.Add("Text", this.viewModel, "IdUnidadeVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged);

            this.tbNomeUnidadeDesconto.DataBindings.Add("Text", this.viewModel, "NomeUnidadeDesconto");
            this.tbNomeUnidadeMulta.DataBindings.Add("Text", this.viewModel, "NomeUnidadeMulta");
            this.tbNomeUnidadeJuros.DataBindings.Add("Text", this.viewModel, "NomeUnidadeJuros");
            this.tbNomeUnidadeOutrosAcrescimos.DataBindings.Add("Text", this.viewModel, "NomeUnidadeOutrosAcrescimos");
            this.tbNomeUnidadeVariacaoCambial.DataBindings.Add("Text", this.viewModel, "NomeUnidadeVariacaoCambial");

            // Unlike the other inputs, this one reaches the view model only when the box
            // validates, typically on leaving it. MaxLength is 50.
            this.tbNumeroDoComprovante.DataBindings.Add("Text", this.viewModel, "NumeroDoComprovante", true, DataSourceUpdateMode.OnValidation);

            // Each panel is a row of layoutInterno; the view model decides per adjustment type
            // whether its account and unit inputs are shown.
            this.panelDesconto.DataBindings.Add("Visible", this.viewModel, "IsClassificacaoDescontoVisivel");
            this.panelMulta.DataBindings.Add("Visible", this.viewModel, "IsClassificacaoMultaVisivel");
            this.panelJuros.DataBindings.Add("Visible", this.viewModel, "IsClassificacaoJurosVisivel");
            this.panelOutrosAcrescimos.DataBindings.Add("Visible", this.viewModel, "IsClassificacaoOutrosAcrescimosVisivel");
            this.panelVariacaoCambial.DataBindings.Add("Visible", this.viewModel, "IsClassificacaoVariacaoCambialVisivel");
        }

        /// <summary>
        /// Only disables the control; the Checked binding stays in place, so the view model value
        /// is still displayed.
        /// </summary>
        public void DesabilitaCheckConsolidado()
        {
            this.checkConsolidado.Enabled = false;
        }

        /// <summary>
        /// On any result other than OK it returns a new ContaContabilDTO instead of null, so
        /// callers can read CodigoReduzido without a null check and write whatever default it
        /// holds.
        /// </summary>
        private ContaContabilDTO selecionaContaContabil()
        {
            SelecaoDeContaContabilView selecao = new SelecaoDeContaContabilView(false);
            if (selecao.ShowDialog() == DialogResult.OK)
            {
                return selecao.ContaSelecionada;
            }
            else
            {
                return new ContaContabilDTO();
            }
        }

        private UnidadeDeNegocioDTO selecionaUnidadeDeNegocio()
        {
            // The dialog is filled from the cache's active child business units, not from a fresh
            // query.
            FSelecionaUnidadeDeNegocio selecao = new FSelecionaUnidadeDeNegocio(Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas);
            if (selecao.ShowDialog() == DialogResult.OK)
            {
                return selecao.UnidadeSelecionada;
            }
            else
            {
                // A cancelled choice yields a new DTO, so the caller assigns its default Id.
                return new UnidadeDeNegocioDTO();
            }
        }

        /// <summary>
        /// Same pattern as the other selectors: the DTO from the dialog on OK, a new empty DTO
        /// otherwise.
        /// </summary>
        private CentroDeCustoDTO selecionaCentroDeCusto()
        {
            SelecaoDeCentroDeCustoView selecao = new SelecaoDeCentroDeCustoView();
            if (selecao.ShowDialog() == DialogResult.OK)
            {
                return selecao.CentroDeCustoSelecionado;
            }
            else
            {
                return new CentroDeCustoDTO();
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. The sources must be set before the bindings, as
        /// noted in AtribuiDataSources.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        /// <summary>
        /// Raised when a grid cell value cannot be converted, for example letters typed into an
        /// "N2" amount column.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.showMessage("Valor incorreto!");

            // Keeps the grid from rethrowing the conversion exception once the message has been
            // shown.
            e.ThrowException = false;
        }

        /// <summary>
        /// btSalvar is also the AcceptButton, so Enter triggers this too. The button has no
        /// DialogResult, so it does not close the dialog by itself.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            this.viewModel.Salva();
        }

        /// <summary>
        /// Shared Validating handler for the ten numeric code and id boxes. A blank or whitespace
        /// entry such as "  " becomes "0", so the numeric binding gets a parseable value instead of
        /// an empty string.
        /// </summary>
        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            NumericTextBox textBox = sender as NumericTextBox;
            if (textBox.Text == null || textBox.Text.Trim().Length == 0)
            {
                textBox.Text = "0";
            }
        }

        /// <summary>
        /// Wired to the numeric boxes' Enter event. Selecting everything lets typing replace the
        /// default "0" instead of appending to it.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            textBox.SelectAll();
        }

        /// <summary>
        /// The five account buttons follow one pattern: open the ledger account dialog, then assign
        /// CodigoReduzido to the matching view model code, whose binding updates the code box.
        /// </summary>
        private void btSelecionarContaDesconto_Click(object sender, EventArgs e)
        {
            ContaContabilDTO conta = this.selecionaContaContabil();
            this.viewModel.CodigoDaContaDeDesconto = conta.CodigoReduzido;
        }

        private void btSelecionarContaMulta_Click(object sender, EventArgs e)
        {
            ContaContabilDTO conta = this.selecionaContaContabil();
            this.viewModel.CodigoDaContaDeMulta = conta.CodigoReduzido;
        }

        private void btSelecionarContaJuros_Click(object sender, EventArgs e)
        {
            ContaContabilDTO conta = this.selecionaContaContabil();
            this.viewModel.CodigoDaContaDeJuros = conta.CodigoReduzido;
        }

        private void btSelecionarContaOutrosAcrescimos_Click(object sender, EventArgs e)
        {
            ContaContabilDTO conta = this.selecionaContaContabil();
            this.viewModel.CodigoDaContaDeOutrosAcrescimos = conta.CodigoReduzido;
        }

        private void btSelecionarContaVariacaoCambial_Click(object sender, EventArgs e)
        {
            ContaContabilDTO conta = this.selecionaContaContabil();
            this.viewModel.CodigoDaContaDeVariacaoCambial = conta.CodigoReduzido;
        }

        /// <summary>
        /// The five unit buttons share this logic. Cost centers take priority when the
        /// classification requires both. If it requires neither, nothing opens and the id is left
        /// as it is. Either result goes into the same IdUnidade property.
        /// </summary>
        private void btSelecionarUnidadeDesconto_Click(object sender, EventArgs e)
        {
            if (this.viewModel.ClassificacaoDesconto.ExigeCentroDeCustos)
            {
                CentroDeCustoDTO centroDeCusto = this.selecionaCentroDeCusto();
                this.viewModel.IdUnidadeDesconto = centroDeCusto.Id;
            }
            else
            {
                if (this.viewModel.ClassificacaoDesconto.ExigeUnidadeDeNegocio)
                {
                    UnidadeDeNegocioDTO unidadeDeNegocio = this.selecionaUnidadeDeNegocio();
                    this.viewModel.IdUnidadeDesconto = unidadeDeNegocio.Id;
                }
            }
        }

        private void btSelecionarUnidadeMulta_Click(object sender, EventArgs e)
        {
            if (this.viewModel.ClassificacaoMulta.ExigeCentroDeCustos)
            {
                CentroDeCustoDTO centroDeCusto = this.selecionaCentroDeCusto();
                this.viewModel.IdUnidadeMulta = centroDeCusto.Id;
            }
            else
            {
                if (this.viewModel.ClassificacaoMulta.ExigeUnidadeDeNegocio)
                {
                    UnidadeDeNegocioDTO unidadeDeNegocio = this.selecionaUnidadeDeNegocio();
                    this.viewModel.IdUnidadeMulta = unidadeDeNegocio.Id;
                }
            }
        }

        private void btSelecionarUnidadeJuros_Click(object sender, EventArgs e)
        {
            if (this.viewModel.ClassificacaoJuros.ExigeCentroDeCustos)
            {
                CentroDeCustoDTO centroDeCusto = this.selecionaCentroDeCusto();
                this.viewModel.IdUnidadeJuros = centroDeCusto.Id;
            }
            else
            {
                if (this.viewModel.ClassificacaoJuros.ExigeUnidadeDeNegocio)
                {
                    UnidadeDeNegocioDTO unidadeDeNegocio = this.selecionaUnidadeDeNegocio();
                    this.viewModel.IdUnidadeJuros = unidadeDeNegocio.Id;
                }
            }
        }

        private void btSelecionarUnidadeOutrosAcrescimos_Click(object sender, EventArgs e)
        {
            if (this.viewModel.ClassificacaoOutrosAcrescimos.ExigeCentroDeCustos)
            {
                CentroDeCustoDTO centroDeCusto = this.selecionaCentroDeCusto();
                this.viewModel.IdUnidadeOutrosAcrescimos = centroDeCusto.Id;
            }
            else
            {
                if (this.viewModel.ClassificacaoOutrosAcrescimos.ExigeUnidadeDeNegocio)
                {
                    UnidadeDeNegocioDTO unidadeDeNegocio = this.selecionaUnidadeDeNegocio();
                    this.viewModel.IdUnidadeOutrosAcrescimos = unidadeDeNegocio.Id;
                }
            }
        }

        private void btSelecionarUnidadeVariacaoCambial_Click(object sender, EventArgs e)
        {
            if (this.viewModel.ClassificacaoVariacaoCambial.ExigeCentroDeCustos)
            {
                CentroDeCustoDTO centroDeCusto = this.selecionaCentroDeCusto();
                this.viewModel.IdUnidadeVariacaoCambial = centroDeCusto.Id;
            }
            else
            {
                if (this.viewModel.ClassificacaoVariacaoCambial.ExigeUnidadeDeNegocio)
                {
                    UnidadeDeNegocioDTO unidadeDeNegocio = this.selecionaUnidadeDeNegocio();
                    this.viewModel.IdUnidadeVariacaoCambial = unidadeDeNegocio.Id;
                }
            }
        }

        /// <summary>
        /// F5 with no modifier key runs the same handler as the lookup button. The null EventArgs
        /// is fine because the click handler does not read it.
        /// </summary>
        private void tbCodigoContaDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                this.btSelecionarContaDesconto_Click(this.btSelecionarContaDesconto, null);
            }
        }

        private void tbCodigoContaMulta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                this.btSelecionarContaMulta_Click(this.btSelecionarContaMulta, null);
            }
        }

        private void tbCodigoContaJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                this.btSelecionarContaJuros_Click(this.btSelecionarContaJuros, null);
            }
        }

        private void tbCodigoContaOutrosAcrescimos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                this.btSelecionarContaOutrosAcrescimos_Click(this.btSelecionarContaOutrosAcrescimos, null);
            }
        }

        private void tbCodigoContaVariacaoCambial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                this.btSelecionarContaVariacaoCambial_Click(this.btSelecionarContaVariacaoCambial, null);
            }
        }

        /// <summary>
        /// F6 with no modifier runs the unit lookup, which picks a cost center or a business unit
        /// dialog according to the classification.
        /// </summary>
        private void tbIdUnidadeDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == Keys.None)
            {
                this.btSelecionarUnidadeDesconto_Click(this.btSelecionarUnidadeDesconto, null);
            }
        }

        private void tbIdUnidadeMulta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == Keys.None)
            {
                this.btSelecionarUnidadeMulta_Click(this.btSelecionarUnidadeMulta, null);
            }
        }

        private void tbIdUnidadeJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == Keys.None)
            {
                this.btSelecionarUnidadeJuros_Click(this.btSelecionarUnidadeJuros, null);
            }
        }

        private void tbIdUnidadeOutrosAcrescimos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == Keys.None)
            {
                this.btSelecionarUnidadeOutrosAcrescimos_Click(this.btSelecionarUnidadeOutrosAcrescimos, null);
            }
        }

        private void tbIdUnidadeVariacaoCambial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == Keys.None)
            {
                this.btSelecionarUnidadeVariacaoCambial_Click(this.btSelecionarUnidadeVariacaoCambial, null);
            }
        }

        /// <summary>
        /// Disposes the container holding the binding source and tooltip. The base call handles the
        /// form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btCancelar carries DialogResult.Cancel and is the CancelButton, so
        /// Esc or that button closes the modal. The grid makes Número, Vencimento, Documento and
        /// the total column read-only and leaves the cheque number and the adjustment amounts
        /// editable. The "####" format on Número shows 42 as "42" and 0 as an empty cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRecebimentoDeTitulo));
            this.grid = new System.Windows.Forms.DataGridView();
            this.IdContaAReceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataVencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDosDescontos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDosJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaVariacaoCambial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorParaRecebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recebimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.checkConsolidado = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbContaFavorecida = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelOutrosAcrescimos = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.btSelecionarUnidadeOutrosAcrescimos = new System.Windows.Forms.Button();
            this.tbNomeUnidadeOutrosAcrescimos = new System.Windows.Forms.TextBox();
            this.tbIdUnidadeOutrosAcrescimos = new IxsaVan.components.NumericTextBox();
            this.btSelecionarContaOutrosAcrescimos = new System.Windows.Forms.Button();
            this.tbNomeContaOutrosAcrescimos = new System.Windows.Forms.TextBox();
            this.tbCodigoContaOutrosAcrescimos = new IxsaVan.components.NumericTextBox();
            this.panelJuros = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.btSelecionarUnidadeJuros = new System.Windows.Forms.Button();
            this.tbNomeUnidadeJuros = new System.Windows.Forms.TextBox();
            this.tbIdUnidadeJuros = new IxsaVan.components.NumericTextBox();
            this.btSelecionarContaJuros = new System.Windows.Forms.Button();
            this.tbNomeContaJuros = new System.Windows.Forms.TextBox();
            this.tbCodigoContaJuros = new IxsaVan.components.NumericTextBox();
            this.panelMulta = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btSelecionarUnidadeMulta = new System.Windows.Forms.Button();
            this.tbNomeUnidadeMulta = new System.Windows.Forms.TextBox();
            this.tbIdUnidadeMulta = new IxsaVan.components.NumericTextBox();
            this.btSelecionarContaMulta = new System.Windows.Forms.Button();
            this.tbNomeContaMulta = new System.Windows.Forms.TextBox();
            this.tbCodigoContaMulta = new IxsaVan.components.NumericTextBox();
            this.panelDesconto = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btSelecionarUnidadeDesconto = new System.Windows.Forms.Button();
            this.tbNomeUnidadeDesconto = new System.Windows.Forms.TextBox();
            this.tbIdUnidadeDesconto = new IxsaVan.components.NumericTextBox();
            this.btSelecionarContaDesconto = new System.Windows.Forms.Button();
            this.tbNomeContaDesconto = new System.Windows.Forms.TextBox();
            this.tbCodigoContaDesconto = new IxsaVan.components.NumericTextBox();
            this.panelDadosDoPagamento = new System.Windows.Forms.Panel();
            this.tbDataDeRecebimento = new IxsaVan.components.DateTextBox();
            this.panelContasAPagar = new System.Windows.Forms.Panel();
            this.lbValorPrincipal = new System.Windows.Forms.Label();
            this.lbValorDosDescontos = new System.Windows.Forms.Label();
            this.lbValorDaMulta = new System.Windows.Forms.Label();
            this.lbValorDosJuros = new System.Windows.Forms.Label();
            this.lbValorDeOutrosAcrescimos = new System.Windows.Forms.Label();
            this.lbValorDaVariacaoCambial = new System.Windows.Forms.Label();
            this.lbValorParaRecebimento = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarUnidadeVariacaoCambial = new System.Windows.Forms.Button();
            this.btSelecionarContaVariacaoCambial = new System.Windows.Forms.Button();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelVariacaoCambial = new System.Windows.Forms.Panel();
            this.lbVariacaoCambial = new System.Windows.Forms.Label();
            this.tbNomeUnidadeVariacaoCambial = new System.Windows.Forms.TextBox();
            this.tbIdUnidadeVariacaoCambial = new IxsaVan.components.NumericTextBox();
            this.tbNomeContaVariacaoCambial = new System.Windows.Forms.TextBox();
            this.tbCodigoContaVariacaoCambial = new IxsaVan.components.NumericTextBox();
            this.panelNumerosDaLiquidacaoEDotacao = new System.Windows.Forms.Panel();
            this.tbNumeroDoComprovante = new System.Windows.Forms.TextBox();
            this.lbNumeroDoComprovante = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recebimentoBindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelOutrosAcrescimos.SuspendLayout();
            this.panelJuros.SuspendLayout();
            this.panelMulta.SuspendLayout();
            this.panelDesconto.SuspendLayout();
            this.panelDadosDoPagamento.SuspendLayout();
            this.panelContasAPagar.SuspendLayout();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelVariacaoCambial.SuspendLayout();
            this.panelNumerosDaLiquidacaoEDotacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid.ColumnHeadersHeight = 38;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdContaAReceber,
            this.dataVencimentoDataGridViewTextBoxColumn,
            this.NumeroDocumento,
            this.NumeroDoCheque,
            this.ValorPrincipal,
            this.ValorDosDescontos,
            this.ValorDaMulta,
            this.ValorDosJuros,
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn,
            this.ValorDaVariacaoCambial,
            this.ValorParaRecebimento});
            this.grid.DataSource = this.recebimentoBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(13, 26);
            this.grid.Name = "grid";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 18;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid.Size = new System.Drawing.Size(940, 185);
            this.grid.TabIndex = 1;
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // IdContaAReceber
            // 
            this.IdContaAReceber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdContaAReceber.DataPropertyName = "IdContaAReceber";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "####";
            dataGridViewCellStyle9.NullValue = null;
            this.IdContaAReceber.DefaultCellStyle = dataGridViewCellStyle9;
            this.IdContaAReceber.HeaderText = "Número";
            this.IdContaAReceber.Name = "IdContaAReceber";
            this.IdContaAReceber.ReadOnly = true;
            this.IdContaAReceber.Width = 50;
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dataVencimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 70;
            // 
            // NumeroDocumento
            // 
            this.NumeroDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle11;
            this.NumeroDocumento.FillWeight = 70F;
            this.NumeroDocumento.HeaderText = "Documento";
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            // 
            // NumeroDoCheque
            // 
            this.NumeroDoCheque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDoCheque.DataPropertyName = "NumeroDoCheque";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoCheque.DefaultCellStyle = dataGridViewCellStyle12;
            this.NumeroDoCheque.HeaderText = "Nr. Cheque";
            this.NumeroDoCheque.MaxInputLength = 30;
            this.NumeroDoCheque.Name = "NumeroDoCheque";
            this.NumeroDoCheque.Width = 70;
            // 
            // ValorPrincipal
            // 
            this.ValorPrincipal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipal.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.ValorPrincipal.DefaultCellStyle = dataGridViewCellStyle13;
            this.ValorPrincipal.HeaderText = "Valor Principal";
            this.ValorPrincipal.Name = "ValorPrincipal";
            this.ValorPrincipal.Width = 80;
            // 
            // ValorDosDescontos
            // 
            this.ValorDosDescontos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDosDescontos.DataPropertyName = "ValorDosDescontos";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ValorDosDescontos.DefaultCellStyle = dataGridViewCellStyle15;
            this.ValorDosDescontos.HeaderText = "Desconto";
            this.ValorDosDescontos.Name = "ValorDosDescontos";
            this.ValorDosDescontos.Width = 80;
            // 
            // ValorDaMulta
            // 
            this.ValorDaMulta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaMulta.DataPropertyName = "ValorDaMulta";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.ValorDaMulta.DefaultCellStyle = dataGridViewCellStyle2;
            this.ValorDaMulta.HeaderText = "Multa";
            this.ValorDaMulta.Name = "ValorDaMulta";
            this.ValorDaMulta.Width = 80;
            // 
            // ValorDosJuros
            // 
            this.ValorDosJuros.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDosJuros.DataPropertyName = "ValorDosJuros";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.ValorDosJuros.DefaultCellStyle = dataGridViewCellStyle3;
            this.ValorDosJuros.HeaderText = "Juros";
            this.ValorDosJuros.Name = "ValorDosJuros";
            this.ValorDosJuros.Width = 80;
            // 
            // valorDeOutrosAcrescimosDataGridViewTextBoxColumn
            // 
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn.DataPropertyName = "ValorDeOutrosAcrescimos";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn.HeaderText = "Outros Acréscimos";
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn.Name = "valorDeOutrosAcrescimosDataGridViewTextBoxColumn";
            this.valorDeOutrosAcrescimosDataGridViewTextBoxColumn.Width = 80;
            // 
            // ValorDaVariacaoCambial
            // 
            this.ValorDaVariacaoCambial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaVariacaoCambial.DataPropertyName = "ValorDaVariacaoCambial";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ValorDaVariacaoCambial.DefaultCellStyle = dataGridViewCellStyle5;
            this.ValorDaVariacaoCambial.HeaderText = "Variação Cambial";
            this.ValorDaVariacaoCambial.Name = "ValorDaVariacaoCambial";
            this.ValorDaVariacaoCambial.Width = 80;
            // 
            // ValorParaRecebimento
            // 
            this.ValorParaRecebimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorParaRecebimento.DataPropertyName = "ValorParaRecebimento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.ValorParaRecebimento.DefaultCellStyle = dataGridViewCellStyle8;
            this.ValorParaRecebimento.HeaderText = "Valor Total a Receber";
            this.ValorParaRecebimento.Name = "ValorParaRecebimento";
            this.ValorParaRecebimento.ReadOnly = true;
            this.ValorParaRecebimento.Width = 80;
            // 
            // recebimentoBindingSource
            // 
            this.recebimentoBindingSource.DataSource = typeof(PelvoVo.ViewModels.RecebimentoDeTituloViewModel.RecebimentoVM);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(833, 7);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(914, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // checkConsolidado
            // 
            this.checkConsolidado.AutoSize = true;
            this.checkConsolidado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkConsolidado.ForeColor = System.Drawing.Color.Black;
            this.checkConsolidado.Location = new System.Drawing.Point(806, 3);
            this.checkConsolidado.Name = "checkConsolidado";
            this.checkConsolidado.Size = new System.Drawing.Size(147, 17);
            this.checkConsolidado.TabIndex = 0;
            this.checkConsolidado.Text = "Recebimento consolidado";
            this.checkConsolidado.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(47, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Conta favorecida: *";
            // 
            // cbContaFavorecida
            // 
            this.cbContaFavorecida.DisplayMember = "Descricao";
            this.cbContaFavorecida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaFavorecida.Location = new System.Drawing.Point(156, 33);
            this.cbContaFavorecida.Name = "cbContaFavorecida";
            this.cbContaFavorecida.Size = new System.Drawing.Size(691, 21);
            this.cbContaFavorecida.TabIndex = 3;
            this.cbContaFavorecida.ValueMember = "Id";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(30, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Data do recebimento: *";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 502);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(988, 30);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelOutrosAcrescimos
            // 
            this.panelOutrosAcrescimos.Controls.Add(this.label10);
            this.panelOutrosAcrescimos.Controls.Add(this.btSelecionarUnidadeOutrosAcrescimos);
            this.panelOutrosAcrescimos.Controls.Add(this.tbNomeUnidadeOutrosAcrescimos);
            this.panelOutrosAcrescimos.Controls.Add(this.tbIdUnidadeOutrosAcrescimos);
            this.panelOutrosAcrescimos.Controls.Add(this.btSelecionarContaOutrosAcrescimos);
            this.panelOutrosAcrescimos.Controls.Add(this.tbNomeContaOutrosAcrescimos);
            this.panelOutrosAcrescimos.Controls.Add(this.tbCodigoContaOutrosAcrescimos);
            this.panelOutrosAcrescimos.Location = new System.Drawing.Point(0, 416);
            this.panelOutrosAcrescimos.Margin = new System.Windows.Forms.Padding(0);
            this.panelOutrosAcrescimos.Name = "panelOutrosAcrescimos";
            this.panelOutrosAcrescimos.Size = new System.Drawing.Size(965, 27);
            this.panelOutrosAcrescimos.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Crédito outros acréscimos: *";
            // 
            // btSelecionarUnidadeOutrosAcrescimos
            // 
            this.btSelecionarUnidadeOutrosAcrescimos.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeOutrosAcrescimos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeOutrosAcrescimos.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeOutrosAcrescimos.Image")));
            this.btSelecionarUnidadeOutrosAcrescimos.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeOutrosAcrescimos.Name = "btSelecionarUnidadeOutrosAcrescimos";
            this.btSelecionarUnidadeOutrosAcrescimos.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeOutrosAcrescimos.TabIndex = 5;
            this.btSelecionarUnidadeOutrosAcrescimos.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarUnidadeOutrosAcrescimos, "Procurar centro de custos (F6)");
            this.btSelecionarUnidadeOutrosAcrescimos.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeOutrosAcrescimos.Click += new System.EventHandler(this.btSelecionarUnidadeOutrosAcrescimos_Click);
            // 
            // tbNomeUnidadeOutrosAcrescimos
            // 
            this.tbNomeUnidadeOutrosAcrescimos.Enabled = false;
            this.tbNomeUnidadeOutrosAcrescimos.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeOutrosAcrescimos.Name = "tbNomeUnidadeOutrosAcrescimos";
            this.tbNomeUnidadeOutrosAcrescimos.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeOutrosAcrescimos.TabIndex = 6;
            this.tbNomeUnidadeOutrosAcrescimos.TabStop = false;
            this.tbNomeUnidadeOutrosAcrescimos.Text = "<Unidade de negócio / centro de custos>";
            // 
            // tbIdUnidadeOutrosAcrescimos
            // 
            this.tbIdUnidadeOutrosAcrescimos.AllowedDecimalPlaces = 4;
            this.tbIdUnidadeOutrosAcrescimos.AllowGroupSeparator = true;
            this.tbIdUnidadeOutrosAcrescimos.AllowNegative = false;
            this.tbIdUnidadeOutrosAcrescimos.AllowSpace = false;
            this.tbIdUnidadeOutrosAcrescimos.CustomFormat = null;
            this.tbIdUnidadeOutrosAcrescimos.Location = new System.Drawing.Point(563, 3);
            this.tbIdUnidadeOutrosAcrescimos.Name = "tbIdUnidadeOutrosAcrescimos";
            this.tbIdUnidadeOutrosAcrescimos.Size = new System.Drawing.Size(43, 21);
            this.tbIdUnidadeOutrosAcrescimos.TabIndex = 4;
            this.tbIdUnidadeOutrosAcrescimos.Text = "0";
            this.tbIdUnidadeOutrosAcrescimos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIdUnidadeOutrosAcrescimos.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbIdUnidadeOutrosAcrescimos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbIdUnidadeOutrosAcrescimos_KeyUp);
            this.tbIdUnidadeOutrosAcrescimos.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // btSelecionarContaOutrosAcrescimos
            // 
            this.btSelecionarContaOutrosAcrescimos.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaOutrosAcrescimos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaOutrosAcrescimos.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaOutrosAcrescimos.Image")));
            this.btSelecionarContaOutrosAcrescimos.Location = new System.Drawing.Point(204, 3);
            this.btSelecionarContaOutrosAcrescimos.Name = "btSelecionarContaOutrosAcrescimos";
            this.btSelecionarContaOutrosAcrescimos.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaOutrosAcrescimos.TabIndex = 2;
            this.btSelecionarContaOutrosAcrescimos.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaOutrosAcrescimos, "Procurar conta (F5)");
            this.btSelecionarContaOutrosAcrescimos.UseVisualStyleBackColor = true;
            this.btSelecionarContaOutrosAcrescimos.Click += new System.EventHandler(this.btSelecionarContaOutrosAcrescimos_Click);
            // 
            // tbNomeContaOutrosAcrescimos
            // 
            this.tbNomeContaOutrosAcrescimos.Enabled = false;
            this.tbNomeContaOutrosAcrescimos.Location = new System.Drawing.Point(233, 3);
            this.tbNomeContaOutrosAcrescimos.Name = "tbNomeContaOutrosAcrescimos";
            this.tbNomeContaOutrosAcrescimos.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaOutrosAcrescimos.TabIndex = 3;
            this.tbNomeContaOutrosAcrescimos.TabStop = false;
            this.tbNomeContaOutrosAcrescimos.Text = "<Conta contábil>";
            // 
            // tbCodigoContaOutrosAcrescimos
            // 
            this.tbCodigoContaOutrosAcrescimos.AllowedDecimalPlaces = 4;
            this.tbCodigoContaOutrosAcrescimos.AllowGroupSeparator = true;
            this.tbCodigoContaOutrosAcrescimos.AllowNegative = false;
            this.tbCodigoContaOutrosAcrescimos.AllowSpace = false;
            this.tbCodigoContaOutrosAcrescimos.CustomFormat = null;
            this.tbCodigoContaOutrosAcrescimos.Location = new System.Drawing.Point(156, 3);
            this.tbCodigoContaOutrosAcrescimos.Name = "tbCodigoContaOutrosAcrescimos";
            this.tbCodigoContaOutrosAcrescimos.Size = new System.Drawing.Size(43, 21);
            this.tbCodigoContaOutrosAcrescimos.TabIndex = 1;
            this.tbCodigoContaOutrosAcrescimos.Text = "0";
            this.tbCodigoContaOutrosAcrescimos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaOutrosAcrescimos.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaOutrosAcrescimos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaOutrosAcrescimos_KeyUp);
            this.tbCodigoContaOutrosAcrescimos.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelJuros
            // 
            this.panelJuros.Controls.Add(this.label9);
            this.panelJuros.Controls.Add(this.btSelecionarUnidadeJuros);
            this.panelJuros.Controls.Add(this.tbNomeUnidadeJuros);
            this.panelJuros.Controls.Add(this.tbIdUnidadeJuros);
            this.panelJuros.Controls.Add(this.btSelecionarContaJuros);
            this.panelJuros.Controls.Add(this.tbNomeContaJuros);
            this.panelJuros.Controls.Add(this.tbCodigoContaJuros);
            this.panelJuros.Location = new System.Drawing.Point(0, 389);
            this.panelJuros.Margin = new System.Windows.Forms.Padding(0);
            this.panelJuros.Name = "panelJuros";
            this.panelJuros.Size = new System.Drawing.Size(965, 27);
            this.panelJuros.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Crédito dos juros: *";
            // 
            // btSelecionarUnidadeJuros
            // 
            this.btSelecionarUnidadeJuros.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeJuros.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeJuros.Image")));
            this.btSelecionarUnidadeJuros.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeJuros.Name = "btSelecionarUnidadeJuros";
            this.btSelecionarUnidadeJuros.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeJuros.TabIndex = 5;
            this.btSelecionarUnidadeJuros.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarUnidadeJuros, "Procurar centro de custos (F6)");
            this.btSelecionarUnidadeJuros.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeJuros.Click += new System.EventHandler(this.btSelecionarUnidadeJuros_Click);
            // 
            // tbNomeUnidadeJuros
            // 
            this.tbNomeUnidadeJuros.Enabled = false;
            this.tbNomeUnidadeJuros.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeJuros.Name = "tbNomeUnidadeJuros";
            this.tbNomeUnidadeJuros.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeJuros.TabIndex = 6;
            this.tbNomeUnidadeJuros.TabStop = false;
            this.tbNomeUnidadeJuros.Text = "<Unidade de negócio / centro de custos>";
            // 
            // tbIdUnidadeJuros
            // 
            this.tbIdUnidadeJuros.AllowedDecimalPlaces = 4;
            this.tbIdUnidadeJuros.AllowGroupSeparator = true;
            this.tbIdUnidadeJuros.AllowNegative = false;
            this.tbIdUnidadeJuros.AllowSpace = false;
            this.tbIdUnidadeJuros.CustomFormat = null;
            this.tbIdUnidadeJuros.Location = new System.Drawing.Point(563, 3);
            this.tbIdUnidadeJuros.Name = "tbIdUnidadeJuros";
            this.tbIdUnidadeJuros.Size = new System.Drawing.Size(43, 21);
            this.tbIdUnidadeJuros.TabIndex = 4;
            this.tbIdUnidadeJuros.Text = "0";
            this.tbIdUnidadeJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIdUnidadeJuros.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbIdUnidadeJuros.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbIdUnidadeJuros_KeyUp);
            this.tbIdUnidadeJuros.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // btSelecionarContaJuros
            // 
            this.btSelecionarContaJuros.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaJuros.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaJuros.Image")));
            this.btSelecionarContaJuros.Location = new System.Drawing.Point(204, 3);
            this.btSelecionarContaJuros.Name = "btSelecionarContaJuros";
            this.btSelecionarContaJuros.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaJuros.TabIndex = 2;
            this.btSelecionarContaJuros.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaJuros, "Procurar conta (F5)");
            this.btSelecionarContaJuros.UseVisualStyleBackColor = true;
            this.btSelecionarContaJuros.Click += new System.EventHandler(this.btSelecionarContaJuros_Click);
            // 
            // tbNomeContaJuros
            // 
            this.tbNomeContaJuros.Enabled = false;
            this.tbNomeContaJuros.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaJuros.Name = "tbNomeContaJuros";
            this.tbNomeContaJuros.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaJuros.TabIndex = 3;
            this.tbNomeContaJuros.TabStop = false;
            this.tbNomeContaJuros.Text = "<Conta contábil>";
            // 
            // tbCodigoContaJuros
            // 
            this.tbCodigoContaJuros.AllowedDecimalPlaces = 4;
            this.tbCodigoContaJuros.AllowGroupSeparator = true;
            this.tbCodigoContaJuros.AllowNegative = false;
            this.tbCodigoContaJuros.AllowSpace = false;
            this.tbCodigoContaJuros.CustomFormat = null;
            this.tbCodigoContaJuros.Location = new System.Drawing.Point(156, 3);
            this.tbCodigoContaJuros.Name = "tbCodigoContaJuros";
            this.tbCodigoContaJuros.Size = new System.Drawing.Size(43, 21);
            this.tbCodigoContaJuros.TabIndex = 1;
            this.tbCodigoContaJuros.Text = "0";
            this.tbCodigoContaJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaJuros.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaJuros.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaJuros_KeyUp);
            this.tbCodigoContaJuros.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelMulta
            // 
            this.panelMulta.Controls.Add(this.label8);
            this.panelMulta.Controls.Add(this.btSelecionarUnidadeMulta);
            this.panelMulta.Controls.Add(this.tbNomeUnidadeMulta);
            this.panelMulta.Controls.Add(this.tbIdUnidadeMulta);
            this.panelMulta.Controls.Add(this.btSelecionarContaMulta);
            this.panelMulta.Controls.Add(this.tbNomeContaMulta);
            this.panelMulta.Controls.Add(this.tbCodigoContaMulta);
            this.panelMulta.Location = new System.Drawing.Point(0, 362);
            this.panelMulta.Margin = new System.Windows.Forms.Padding(0);
            this.panelMulta.Name = "panelMulta";
            this.panelMulta.Size = new System.Drawing.Size(965, 27);
            this.panelMulta.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(51, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Crédito da multa: *";
            // 
            // btSelecionarUnidadeMulta
            // 
            this.btSelecionarUnidadeMulta.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeMulta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeMulta.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeMulta.Image")));
            this.btSelecionarUnidadeMulta.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeMulta.Name = "btSelecionarUnidadeMulta";
            this.btSelecionarUnidadeMulta.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeMulta.TabIndex = 5;
            this.btSelecionarUnidadeMulta.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarUnidadeMulta, "Procurar centro de custos (F6)");
            this.btSelecionarUnidadeMulta.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeMulta.Click += new System.EventHandler(this.btSelecionarUnidadeMulta_Click);
            // 
            // tbNomeUnidadeMulta
            // 
            this.tbNomeUnidadeMulta.Enabled = false;
            this.tbNomeUnidadeMulta.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeMulta.Name = "tbNomeUnidadeMulta";
            this.tbNomeUnidadeMulta.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeMulta.TabIndex = 6;
            this.tbNomeUnidadeMulta.TabStop = false;
            this.tbNomeUnidadeMulta.Text = "<Unidade de negócio / centro de custos>";
            // 
            // tbIdUnidadeMulta
            // 
            this.tbIdUnidadeMulta.AllowedDecimalPlaces = 4;
            this.tbIdUnidadeMulta.AllowGroupSeparator = true;
            this.tbIdUnidadeMulta.AllowNegative = false;
            this.tbIdUnidadeMulta.AllowSpace = false;
            this.tbIdUnidadeMulta.CustomFormat = null;
            this.tbIdUnidadeMulta.Location = new System.Drawing.Point(563, 3);
            this.tbIdUnidadeMulta.Name = "tbIdUnidadeMulta";
            this.tbIdUnidadeMulta.Size = new System.Drawing.Size(43, 21);
            this.tbIdUnidadeMulta.TabIndex = 4;
            this.tbIdUnidadeMulta.Text = "0";
            this.tbIdUnidadeMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIdUnidadeMulta.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbIdUnidadeMulta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbIdUnidadeMulta_KeyUp);
            this.tbIdUnidadeMulta.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // btSelecionarContaMulta
            // 
            this.btSelecionarContaMulta.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaMulta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaMulta.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaMulta.Image")));
            this.btSelecionarContaMulta.Location = new System.Drawing.Point(204, 3);
            this.btSelecionarContaMulta.Name = "btSelecionarContaMulta";
            this.btSelecionarContaMulta.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaMulta.TabIndex = 2;
            this.btSelecionarContaMulta.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaMulta, "Procurar conta (F5)");
            this.btSelecionarContaMulta.UseVisualStyleBackColor = true;
            this.btSelecionarContaMulta.Click += new System.EventHandler(this.btSelecionarContaMulta_Click);
            // 
            // tbNomeContaMulta
            // 
            this.tbNomeContaMulta.Enabled = false;
            this.tbNomeContaMulta.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaMulta.Name = "tbNomeContaMulta";
            this.tbNomeContaMulta.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaMulta.TabIndex = 3;
            this.tbNomeContaMulta.TabStop = false;
            this.tbNomeContaMulta.Text = "<Conta contábil>";
            // 
            // tbCodigoContaMulta
            // 
            this.tbCodigoContaMulta.AllowedDecimalPlaces = 4;
            this.tbCodigoContaMulta.AllowGroupSeparator = true;
            this.tbCodigoContaMulta.AllowNegative = false;
            this.tbCodigoContaMulta.AllowSpace = false;
            this.tbCodigoContaMulta.CustomFormat = null;
            this.tbCodigoContaMulta.Location = new System.Drawing.Point(156, 3);
            this.tbCodigoContaMulta.Name = "tbCodigoContaMulta";
            this.tbCodigoContaMulta.Size = new System.Drawing.Size(43, 21);
            this.tbCodigoContaMulta.TabIndex = 1;
            this.tbCodigoContaMulta.Text = "0";
            this.tbCodigoContaMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaMulta.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaMulta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaMulta_KeyUp);
            this.tbCodigoContaMulta.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelDesconto
            // 
            this.panelDesconto.Controls.Add(this.label7);
            this.panelDesconto.Controls.Add(this.btSelecionarUnidadeDesconto);
            this.panelDesconto.Controls.Add(this.tbNomeUnidadeDesconto);
            this.panelDesconto.Controls.Add(this.tbIdUnidadeDesconto);
            this.panelDesconto.Controls.Add(this.btSelecionarContaDesconto);
            this.panelDesconto.Controls.Add(this.tbNomeContaDesconto);
            this.panelDesconto.Controls.Add(this.tbCodigoContaDesconto);
            this.panelDesconto.Location = new System.Drawing.Point(0, 335);
            this.panelDesconto.Margin = new System.Windows.Forms.Padding(0);
            this.panelDesconto.Name = "panelDesconto";
            this.panelDesconto.Size = new System.Drawing.Size(965, 27);
            this.panelDesconto.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Débito do desconto: *";
            // 
            // btSelecionarUnidadeDesconto
            // 
            this.btSelecionarUnidadeDesconto.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeDesconto.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeDesconto.Image")));
            this.btSelecionarUnidadeDesconto.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeDesconto.Name = "btSelecionarUnidadeDesconto";
            this.btSelecionarUnidadeDesconto.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeDesconto.TabIndex = 5;
            this.btSelecionarUnidadeDesconto.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarUnidadeDesconto, "Procurar unidade de negócio (F6)");
            this.btSelecionarUnidadeDesconto.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeDesconto.Click += new System.EventHandler(this.btSelecionarUnidadeDesconto_Click);
            // 
            // tbNomeUnidadeDesconto
            // 
            this.tbNomeUnidadeDesconto.Enabled = false;
            this.tbNomeUnidadeDesconto.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeDesconto.Name = "tbNomeUnidadeDesconto";
            this.tbNomeUnidadeDesconto.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeDesconto.TabIndex = 6;
            this.tbNomeUnidadeDesconto.TabStop = false;
            this.tbNomeUnidadeDesconto.Text = "<Unidade de negócio / centro de custos>";
            // 
            // tbIdUnidadeDesconto
            // 
            this.tbIdUnidadeDesconto.AllowedDecimalPlaces = 4;
            this.tbIdUnidadeDesconto.AllowGroupSeparator = true;
            this.tbIdUnidadeDesconto.AllowNegative = false;
            this.tbIdUnidadeDesconto.AllowSpace = false;
            this.tbIdUnidadeDesconto.CustomFormat = null;
            this.tbIdUnidadeDesconto.Location = new System.Drawing.Point(563, 3);
            this.tbIdUnidadeDesconto.Name = "tbIdUnidadeDesconto";
            this.tbIdUnidadeDesconto.Size = new System.Drawing.Size(43, 21);
            this.tbIdUnidadeDesconto.TabIndex = 4;
            this.tbIdUnidadeDesconto.Text = "0";
            this.tbIdUnidadeDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIdUnidadeDesconto.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbIdUnidadeDesconto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbIdUnidadeDesconto_KeyUp);
            this.tbIdUnidadeDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // btSelecionarContaDesconto
            // 
            this.btSelecionarContaDesconto.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaDesconto.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaDesconto.Image")));
            this.btSelecionarContaDesconto.Location = new System.Drawing.Point(204, 3);
            this.btSelecionarContaDesconto.Name = "btSelecionarContaDesconto";
            this.btSelecionarContaDesconto.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaDesconto.TabIndex = 2;
            this.btSelecionarContaDesconto.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaDesconto, "Procurar conta (F5)");
            this.btSelecionarContaDesconto.UseVisualStyleBackColor = true;
            this.btSelecionarContaDesconto.Click += new System.EventHandler(this.btSelecionarContaDesconto_Click);
            // 
            // tbNomeContaDesconto
            // 
            this.tbNomeContaDesconto.Enabled = false;
            this.tbNomeContaDesconto.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaDesconto.Name = "tbNomeContaDesconto";
            this.tbNomeContaDesconto.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaDesconto.TabIndex = 3;
            this.tbNomeContaDesconto.TabStop = false;
            this.tbNomeContaDesconto.Text = "<Conta contábil>";
            // 
            // tbCodigoContaDesconto
            // 
            this.tbCodigoContaDesconto.AllowedDecimalPlaces = 4;
            this.tbCodigoContaDesconto.AllowGroupSeparator = true;
            this.tbCodigoContaDesconto.AllowNegative = false;
            this.tbCodigoContaDesconto.AllowSpace = false;
            this.tbCodigoContaDesconto.CustomFormat = null;
            this.tbCodigoContaDesconto.Location = new System.Drawing.Point(156, 3);
            this.tbCodigoContaDesconto.Name = "tbCodigoContaDesconto";
            this.tbCodigoContaDesconto.Size = new System.Drawing.Size(43, 21);
            this.tbCodigoContaDesconto.TabIndex = 1;
            this.tbCodigoContaDesconto.Text = "0";
            this.tbCodigoContaDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaDesconto.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaDesconto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaDesconto_KeyUp);
            this.tbCodigoContaDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelDadosDoPagamento
            // 
            this.panelDadosDoPagamento.Controls.Add(this.tbDataDeRecebimento);
            this.panelDadosDoPagamento.Controls.Add(this.label2);
            this.panelDadosDoPagamento.Controls.Add(this.cbContaFavorecida);
            this.panelDadosDoPagamento.Controls.Add(this.label1);
            this.panelDadosDoPagamento.Location = new System.Drawing.Point(0, 249);
            this.panelDadosDoPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.panelDadosDoPagamento.Name = "panelDadosDoPagamento";
            this.panelDadosDoPagamento.Size = new System.Drawing.Size(965, 59);
            this.panelDadosDoPagamento.TabIndex = 1;
            // 
            // tbDataDeRecebimento
            // 
            this.tbDataDeRecebimento.Location = new System.Drawing.Point(156, 6);
            this.tbDataDeRecebimento.Name = "tbDataDeRecebimento";
            this.tbDataDeRecebimento.Size = new System.Drawing.Size(104, 21);
            this.tbDataDeRecebimento.TabIndex = 1;
            // 
            // panelContasAPagar
            // 
            this.panelContasAPagar.Controls.Add(this.lbValorPrincipal);
            this.panelContasAPagar.Controls.Add(this.lbValorDosDescontos);
            this.panelContasAPagar.Controls.Add(this.lbValorDaMulta);
            this.panelContasAPagar.Controls.Add(this.lbValorDosJuros);
            this.panelContasAPagar.Controls.Add(this.lbValorDeOutrosAcrescimos);
            this.panelContasAPagar.Controls.Add(this.lbValorDaVariacaoCambial);
            this.panelContasAPagar.Controls.Add(this.lbValorParaRecebimento);
            this.panelContasAPagar.Controls.Add(this.grid);
            this.panelContasAPagar.Controls.Add(this.checkConsolidado);
            this.panelContasAPagar.Location = new System.Drawing.Point(0, 0);
            this.panelContasAPagar.Margin = new System.Windows.Forms.Padding(0);
            this.panelContasAPagar.Name = "panelContasAPagar";
            this.panelContasAPagar.Size = new System.Drawing.Size(966, 249);
            this.panelContasAPagar.TabIndex = 0;
            // 
            // lbValorPrincipal
            // 
            this.lbValorPrincipal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorPrincipal.Location = new System.Drawing.Point(394, 214);
            this.lbValorPrincipal.Name = "lbValorPrincipal";
            this.lbValorPrincipal.Size = new System.Drawing.Size(79, 18);
            this.lbValorPrincipal.TabIndex = 2;
            this.lbValorPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValorDosDescontos
            // 
            this.lbValorDosDescontos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorDosDescontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorDosDescontos.Location = new System.Drawing.Point(474, 214);
            this.lbValorDosDescontos.Name = "lbValorDosDescontos";
            this.lbValorDosDescontos.Size = new System.Drawing.Size(79, 18);
            this.lbValorDosDescontos.TabIndex = 3;
            this.lbValorDosDescontos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValorDaMulta
            // 
            this.lbValorDaMulta.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorDaMulta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorDaMulta.Location = new System.Drawing.Point(554, 214);
            this.lbValorDaMulta.Name = "lbValorDaMulta";
            this.lbValorDaMulta.Size = new System.Drawing.Size(79, 18);
            this.lbValorDaMulta.TabIndex = 4;
            this.lbValorDaMulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValorDosJuros
            // 
            this.lbValorDosJuros.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorDosJuros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorDosJuros.Location = new System.Drawing.Point(634, 214);
            this.lbValorDosJuros.Name = "lbValorDosJuros";
            this.lbValorDosJuros.Size = new System.Drawing.Size(79, 18);
            this.lbValorDosJuros.TabIndex = 5;
            this.lbValorDosJuros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValorDeOutrosAcrescimos
            // 
            this.lbValorDeOutrosAcrescimos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorDeOutrosAcrescimos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorDeOutrosAcrescimos.Location = new System.Drawing.Point(714, 214);
            this.lbValorDeOutrosAcrescimos.Name = "lbValorDeOutrosAcrescimos";
            this.lbValorDeOutrosAcrescimos.Size = new System.Drawing.Size(79, 18);
            this.lbValorDeOutrosAcrescimos.TabIndex = 6;
            this.lbValorDeOutrosAcrescimos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValorDaVariacaoCambial
            // 
            this.lbValorDaVariacaoCambial.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorDaVariacaoCambial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorDaVariacaoCambial.Location = new System.Drawing.Point(794, 214);
            this.lbValorDaVariacaoCambial.Name = "lbValorDaVariacaoCambial";
            this.lbValorDaVariacaoCambial.Size = new System.Drawing.Size(79, 18);
            this.lbValorDaVariacaoCambial.TabIndex = 7;
            this.lbValorDaVariacaoCambial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValorParaRecebimento
            // 
            this.lbValorParaRecebimento.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbValorParaRecebimento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbValorParaRecebimento.Location = new System.Drawing.Point(874, 214);
            this.lbValorParaRecebimento.Name = "lbValorParaRecebimento";
            this.lbValorParaRecebimento.Size = new System.Drawing.Size(79, 18);
            this.lbValorParaRecebimento.TabIndex = 8;
            this.lbValorParaRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btSelecionarUnidadeVariacaoCambial
            // 
            this.btSelecionarUnidadeVariacaoCambial.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeVariacaoCambial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeVariacaoCambial.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeVariacaoCambial.Image")));
            this.btSelecionarUnidadeVariacaoCambial.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeVariacaoCambial.Name = "btSelecionarUnidadeVariacaoCambial";
            this.btSelecionarUnidadeVariacaoCambial.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeVariacaoCambial.TabIndex = 5;
            this.btSelecionarUnidadeVariacaoCambial.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarUnidadeVariacaoCambial, "Procurar unidade de negócio (F6)");
            this.btSelecionarUnidadeVariacaoCambial.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeVariacaoCambial.Click += new System.EventHandler(this.btSelecionarUnidadeVariacaoCambial_Click);
            // 
            // btSelecionarContaVariacaoCambial
            // 
            this.btSelecionarContaVariacaoCambial.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaVariacaoCambial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaVariacaoCambial.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaVariacaoCambial.Image")));
            this.btSelecionarContaVariacaoCambial.Location = new System.Drawing.Point(204, 3);
            this.btSelecionarContaVariacaoCambial.Name = "btSelecionarContaVariacaoCambial";
            this.btSelecionarContaVariacaoCambial.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaVariacaoCambial.TabIndex = 2;
            this.btSelecionarContaVariacaoCambial.TabStop = false;
            this.ToolTip.SetToolTip(this.btSelecionarContaVariacaoCambial, "Procurar conta (F5)");
            this.btSelecionarContaVariacaoCambial.UseVisualStyleBackColor = true;
            this.btSelecionarContaVariacaoCambial.Click += new System.EventHandler(this.btSelecionarContaVariacaoCambial_Click);
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(1008, 542);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(988, 492);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 1;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.panelOutrosAcrescimos, 0, 6);
            this.layoutInterno.Controls.Add(this.panelVariacaoCambial, 0, 7);
            this.layoutInterno.Controls.Add(this.panelContasAPagar, 0, 0);
            this.layoutInterno.Controls.Add(this.panelJuros, 0, 4);
            this.layoutInterno.Controls.Add(this.panelDadosDoPagamento, 0, 1);
            this.layoutInterno.Controls.Add(this.panelMulta, 0, 4);
            this.layoutInterno.Controls.Add(this.panelDesconto, 0, 3);
            this.layoutInterno.Controls.Add(this.panelNumerosDaLiquidacaoEDotacao, 0, 2);
            this.layoutInterno.Location = new System.Drawing.Point(10, 10);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 8;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(966, 470);
            this.layoutInterno.TabIndex = 0;
            // 
            // panelVariacaoCambial
            // 
            this.panelVariacaoCambial.Controls.Add(this.lbVariacaoCambial);
            this.panelVariacaoCambial.Controls.Add(this.btSelecionarUnidadeVariacaoCambial);
            this.panelVariacaoCambial.Controls.Add(this.tbNomeUnidadeVariacaoCambial);
            this.panelVariacaoCambial.Controls.Add(this.tbIdUnidadeVariacaoCambial);
            this.panelVariacaoCambial.Controls.Add(this.btSelecionarContaVariacaoCambial);
            this.panelVariacaoCambial.Controls.Add(this.tbNomeContaVariacaoCambial);
            this.panelVariacaoCambial.Controls.Add(this.tbCodigoContaVariacaoCambial);
            this.panelVariacaoCambial.Location = new System.Drawing.Point(0, 443);
            this.panelVariacaoCambial.Margin = new System.Windows.Forms.Padding(0);
            this.panelVariacaoCambial.Name = "panelVariacaoCambial";
            this.panelVariacaoCambial.Size = new System.Drawing.Size(965, 27);
            this.panelVariacaoCambial.TabIndex = 7;
            // 
            // lbVariacaoCambial
            // 
            this.lbVariacaoCambial.Location = new System.Drawing.Point(9, 7);
            this.lbVariacaoCambial.Name = "lbVariacaoCambial";
            this.lbVariacaoCambial.Size = new System.Drawing.Size(141, 13);
            this.lbVariacaoCambial.TabIndex = 0;
            this.lbVariacaoCambial.Text = "Variação cambial: *";
            this.lbVariacaoCambial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbNomeUnidadeVariacaoCambial
            // 
            this.tbNomeUnidadeVariacaoCambial.Enabled = false;
            this.tbNomeUnidadeVariacaoCambial.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeVariacaoCambial.Name = "tbNomeUnidadeVariacaoCambial";
            this.tbNomeUnidadeVariacaoCambial.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeVariacaoCambial.TabIndex = 6;
            this.tbNomeUnidadeVariacaoCambial.TabStop = false;
            this.tbNomeUnidadeVariacaoCambial.Text = "<Unidade de negócio / centro de custos>";
            // 
            // tbIdUnidadeVariacaoCambial
            // 
            this.tbIdUnidadeVariacaoCambial.AllowedDecimalPlaces = 4;
            this.tbIdUnidadeVariacaoCambial.AllowGroupSeparator = true;
            this.tbIdUnidadeVariacaoCambial.AllowNegative = false;
            this.tbIdUnidadeVariacaoCambial.AllowSpace = false;
            this.tbIdUnidadeVariacaoCambial.CustomFormat = null;
            this.tbIdUnidadeVariacaoCambial.Location = new System.Drawing.Point(563, 3);
            this.tbIdUnidadeVariacaoCambial.Name = "tbIdUnidadeVariacaoCambial";
            this.tbIdUnidadeVariacaoCambial.Size = new System.Drawing.Size(43, 21);
            this.tbIdUnidadeVariacaoCambial.TabIndex = 4;
            this.tbIdUnidadeVariacaoCambial.Text = "0";
            this.tbIdUnidadeVariacaoCambial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIdUnidadeVariacaoCambial.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbIdUnidadeVariacaoCambial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbIdUnidadeVariacaoCambial_KeyUp);
            this.tbIdUnidadeVariacaoCambial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbNomeContaVariacaoCambial
            // 
            this.tbNomeContaVariacaoCambial.Enabled = false;
            this.tbNomeContaVariacaoCambial.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaVariacaoCambial.Name = "tbNomeContaVariacaoCambial";
            this.tbNomeContaVariacaoCambial.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaVariacaoCambial.TabIndex = 3;
            this.tbNomeContaVariacaoCambial.TabStop = false;
            this.tbNomeContaVariacaoCambial.Text = "<Conta contábil>";
            // 
            // tbCodigoContaVariacaoCambial
            // 
            this.tbCodigoContaVariacaoCambial.AllowedDecimalPlaces = 4;
            this.tbCodigoContaVariacaoCambial.AllowGroupSeparator = true;
            this.tbCodigoContaVariacaoCambial.AllowNegative = false;
            this.tbCodigoContaVariacaoCambial.AllowSpace = false;
            this.tbCodigoContaVariacaoCambial.CustomFormat = null;
            this.tbCodigoContaVariacaoCambial.Location = new System.Drawing.Point(156, 3);
            this.tbCodigoContaVariacaoCambial.Name = "tbCodigoContaVariacaoCambial";
            this.tbCodigoContaVariacaoCambial.Size = new System.Drawing.Size(43, 21);
            this.tbCodigoContaVariacaoCambial.TabIndex = 1;
            this.tbCodigoContaVariacaoCambial.Text = "0";
            this.tbCodigoContaVariacaoCambial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaVariacaoCambial.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaVariacaoCambial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaVariacaoCambial_KeyUp);
            this.tbCodigoContaVariacaoCambial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelNumerosDaLiquidacaoEDotacao
            // 
            this.panelNumerosDaLiquidacaoEDotacao.Controls.Add(this.tbNumeroDoComprovante);
            this.panelNumerosDaLiquidacaoEDotacao.Controls.Add(this.lbNumeroDoComprovante);
            this.panelNumerosDaLiquidacaoEDotacao.Location = new System.Drawing.Point(0, 308);
            this.panelNumerosDaLiquidacaoEDotacao.Margin = new System.Windows.Forms.Padding(0);
            this.panelNumerosDaLiquidacaoEDotacao.Name = "panelNumerosDaLiquidacaoEDotacao";
            this.panelNumerosDaLiquidacaoEDotacao.Size = new System.Drawing.Size(965, 27);
            this.panelNumerosDaLiquidacaoEDotacao.TabIndex = 2;
            // 
            // tbNumeroDoComprovante
            // 
            this.tbNumeroDoComprovante.Location = new System.Drawing.Point(157, 3);
            this.tbNumeroDoComprovante.MaxLength = 50;
            this.tbNumeroDoComprovante.Name = "tbNumeroDoComprovante";
            this.tbNumeroDoComprovante.Size = new System.Drawing.Size(192, 21);
            this.tbNumeroDoComprovante.TabIndex = 4;
            // 
            // lbNumeroDoComprovante
            // 
            this.lbNumeroDoComprovante.AutoSize = true;
            this.lbNumeroDoComprovante.Location = new System.Drawing.Point(21, 7);
            this.lbNumeroDoComprovante.Name = "lbNumeroDoComprovante";
            this.lbNumeroDoComprovante.Size = new System.Drawing.Size(129, 13);
            this.lbNumeroDoComprovante.TabIndex = 0;
            this.lbNumeroDoComprovante.Text = "Número do comprovante:";
            // 
            // FRecebimentoDeTitulo
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1008, 543);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(993, 39);
            this.Name = "FRecebimentoDeTitulo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "020 - Recebimento de títulos";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recebimentoBindingSource)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelOutrosAcrescimos.ResumeLayout(false);
            this.panelOutrosAcrescimos.PerformLayout();
            this.panelJuros.ResumeLayout(false);
            this.panelJuros.PerformLayout();
            this.panelMulta.ResumeLayout(false);
            this.panelMulta.PerformLayout();
            this.panelDesconto.ResumeLayout(false);
            this.panelDesconto.PerformLayout();
            this.panelDadosDoPagamento.ResumeLayout(false);
            this.panelDadosDoPagamento.PerformLayout();
            this.panelContasAPagar.ResumeLayout(false);
            this.panelContasAPagar.PerformLayout();
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.panelVariacaoCambial.ResumeLayout(false);
            this.panelVariacaoCambial.PerformLayout();
            this.panelNumerosDaLiquidacaoEDotacao.ResumeLayout(false);
            this.panelNumerosDaLiquidacaoEDotacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
