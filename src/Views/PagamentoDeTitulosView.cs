/*
 * A modal WinForms dialog for entering the payment of a batch of titles, built from a
 * PagamentoDeTitulosDTO. The constructor creates the controls and then a
 * PagamentoDeTitulosViewModel, passing the form itself as its view. All screen state lives in that
 * view model. On Load, list sources are assigned first, then property bindings, then column
 * visibility and headers, so every control reads from and writes straight into the view model.
 * Button clicks, F5/F6 keys and grid events forward to view model methods or fill view model
 * properties. Beyond the view model, the only state the form keeps is rowIndex, the last grid row
 * the user entered, which the delete link uses.
 */
using System;
using IxsaVan.generico;
using PelvoVo.ViewModels;
using DataTransfer.DTO;
using System.Windows.Forms;
using PelvoVo.Interfaces;
using System.Collections.Generic;
using Constants;
using IxsaVan.selecao;
using IxsaVan.selecao.Views;
using Facilities.classes;
using IxsaVan.components;

namespace PelvoVo.Views
{
    /// <summary>
    /// Implements IPagamentosDeTitulosView with the public Atribui* and Edita* methods.
    /// AtribuiDataSources and AtribuiDataBindings override members of GenericFormModal, and this
    /// class calls them itself from the Load handler.
    /// </summary>
    public class PagamentoDeTitulosView : GenericFormModal, IPagamentosDeTitulosView
    {
        /// <summary>
        /// Created once in the constructor and never replaced. Every binding, data source and
        /// handler below reads or writes through this instance.
        /// </summary>
        PagamentoDeTitulosViewModel viewModel;
        /// <summary>
        /// Row index of the cell last entered in gridPagamentos, set by CellEnter. It stays 0 until
        /// a cell is entered, and btExcluirPagamento_LinkClicked passes it to ExcluiPagamento.
        /// </summary>
        private int rowIndex;

        public PagamentoDeTitulosView(PagamentoDeTitulosDTO lote)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist, but no binding is attached
            // until the Load event runs.
            this.viewModel = new PagamentoDeTitulosViewModel(this, lote);
        }

        public override void AtribuiDataSources()
        {
            // cbContaSacada has DisplayMember "Descricao" and ValueMember "Id" set in the
            // designer. That is what lets the SelectedValue binding to IdContaSacada exchange ids
            // instead of objects.
            cbContaSacada.DataSource = viewModel.ContasCorrentes;                      
            // These are added as raw items, not as a DataSource, so the SelectedItem binding to
            // FormaDePagamento exchanges the item objects themselves. Calling this method a second
            // time would add every item again.
            cbFormaDePagamento.Items.AddRange(viewModel.FormasDePagamento.ToArray());
            // Shows each model's "Nome" and exchanges its "Id" through the SelectedValue binding
            // on IdModeloDoRecibo.
            cbModeloDoRecibo.DataSource = viewModel.ModelosDeRecibos;
            
            // Replaces the designer's pagamentosBindingSource as the grid's source.
            // AutoGenerateColumns is false, so only the designer columns appear, each filled by
            // its DataPropertyName.
            gridPagamentos.DataSource = viewModel.Pagamentos;
            gridFavorecidos.DataSource = viewModel.Favorecidos;
        }

        public override void AtribuiDataBindings()
        {

            // Visibility bindings that take no formatting argument use the default update mode.
            // They only move data from the view model to the control, because the user cannot
            // change Visible.
            ckIsConsolidado.DataBindings.Add("Visible", viewModel, "IsPagamentoConsolidadoVisivel");
            btAjudaPagamentoConsolidado.DataBindings.Add("Visible", viewModel, "IsPagamentoConsolidadoVisivel");
            // With formatting enabled and OnPropertyChanged, each click on the checkbox is written
            // to IsConsolidado at once, not only when focus leaves.
            ckIsConsolidado.DataBindings.Add("Checked", viewModel, "IsConsolidado", true, DataSourceUpdateMode.OnPropertyChanged);

            // The binding is on the TextBox inside the DateTextBox, so the date text is converted
            // by the binding's formatting and not by the wrapper control.
            tbDataDePagamento.TextBox.DataBindings.Add("Text", viewModel, "DataDePagamento", true, DataSourceUpdateMode.OnPropertyChanged);                        
            cbContaSacada.DataBindings.Add("SelectedValue", viewModel, "IdContaSacada", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFormaDePagamento.DataBindings.Add("SelectedItem", viewModel, "FormaDePagamento", true, DataSourceUpdateMode.OnPropertyChanged);
            // The final "" is the null value for the binding: when NumeroDoCheque is null the box
            // shows empty text. Going back, empty text is parsed as null.
            tbNumeroDoCheque.DataBindings.Add("Text", viewModel, "NumeroDoCheque", true, DataSourceUpdateMode.OnPropertyChanged, "");
            tbNumeroDoComprovante.DataBindings.Add("Text", viewModel, "NumeroDoComprovante", true, DataSourceUpdateMode.OnPropertyChanged, "");
            tbNomeDoImovelRural.DataBindings.Add("Text", viewModel, "NomeDoImovelRural", true, DataSourceUpdateMode.OnPropertyChanged, "");

            // The Parcelar button, and the cheque label and box, appear only when the view model
            // flags them as visible.
            btParcelar.DataBindings.Add("Visible", viewModel, "IsParcelamentoVisivel");
            lbNumeroDoCheque.DataBindings.Add("Visible", viewModel, "IsNumeroDoChequeVisivel");
            tbNumeroDoCheque.DataBindings.Add("Visible", viewModel, "IsNumeroDoChequeVisivel");
                        
            // These five code boxes are NumericTextBoxes. If one is left blank,
            // numericTextBox_Validating puts "0" in it before the value is pushed to the view
            // model.
            tbCodigoContaDesconto.DataBindings.Add("Text", viewModel, "CodigoContaDesconto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoContaMulta.DataBindings.Add("Text", viewModel, "CodigoContaMulta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoContaJuros.DataBindings.Add("Text", viewModel, "CodigoContaJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoContaOutrosAcrescimos.DataBindings.Add("Text", viewModel, "CodigoContaOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoContaVariacaoCambial.DataBindings.Add("Text", viewModel, "CodigoContaVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged);

            // Replaces the designer's fixed caption on the variação cambial label with text
            // supplied by the view model.
            lbVariacaoCambial.DataBindings.Add("Text", viewModel, "RotuloVariacaoCambial");

            // The name boxes are disabled in the designer, so in practice they only display names
            // the view model provides for the chosen code or unit.
            tbNomeContaDesconto.DataBindings.Add("Text", viewModel, "NomeContaDesconto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeContaMulta.DataBindings.Add("Text", viewModel, "NomeContaMulta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeContaJuros.DataBindings.Add("Text", viewModel, "NomeContaJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeContaOutrosAcrescimos.DataBindings.Add("Text", viewModel, "NomeContaOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeContaVariacaoCambial.DataBindings.Add("Text", viewModel, "NomeContaVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged);

            // The unit id boxes receive either a cost-centre id or a business-unit id, depending
            // on which kind the matching account requires; see the btSelecionarUnidade* handlers.
            tbIdUnidadeDesconto.DataBindings.Add("Text", viewModel, "IdUnidadeDesconto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIdUnidadeMulta.DataBindings.Add("Text", viewModel, "IdUnidadeMulta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIdUnidadeJuros.DataBindings.Add("Text", viewModel, "IdUnidadeJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIdUnidadeOutrosAcrescimos.DataBindings.Add("Text", viewModel, "IdUnidadeOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged);
            tbIdUnidadeVariacaoCambial.DataBindings.Add("Text", viewModel, "IdUnidadeVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged);

            tbNomeUnidadeDesconto.DataBindings.Add("Text", viewModel, "NomeUnidadeDesconto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeUnidadeMulta.DataBindings.Add("Text", viewModel, "NomeUnidadeMulta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeUnidadeJuros.DataBindings.Add("Text", viewModel, "NomeUnidadeJuros", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeUnidadeOutrosAcrescimos.DataBindings.Add("Text", viewModel, "NomeUnidadeOutrosAcrescimos", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeUnidadeVariacaoCambial.DataBindings.Add("Text", viewModel, "NomeUnidadeVariacaoCambial", true, DataSourceUpdateMode.OnPropertyChanged);

            lbImovelRural.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");
            panelImovelRural.DataBindings.Add("Visible", viewModel, "IsImovelRuralVisivel");

            // Each classification panel sits in its own auto-sized row of layoutInterno, so a
            // hidden panel takes no space.
            panelDesconto.DataBindings.Add("Visible", viewModel, "IsClassificacaoDescontoVisivel");
            panelMulta.DataBindings.Add("Visible", viewModel, "IsClassificacaoMultaVisivel");
            panelJuros.DataBindings.Add("Visible", viewModel, "IsClassificacaoJurosVisivel");
            panelOutrosAcrescimos.DataBindings.Add("Visible", viewModel, "IsClassificacaoOutrosAcrescimosVisivel");
            panelVariacaoCambial.DataBindings.Add("Visible", viewModel, "IsClassificacaoVariacaoCambialVisivel");
                                    
            ckNotificarFavorecidos.DataBindings.Add("Checked", viewModel, "NotificarFavorecidos", true, DataSourceUpdateMode.OnPropertyChanged);
            ckAnexarRecibo.DataBindings.Add("Checked", viewModel, "AnexarRecibo", true, DataSourceUpdateMode.OnPropertyChanged);
            cbModeloDoRecibo.DataBindings.Add("SelectedValue", viewModel, "IdModeloDoRecibo", true, DataSourceUpdateMode.OnPropertyChanged);

            // The checkbox and the model combo are shown or hidden as two separate groups, each
            // driven by its own view model flag.
            ckAnexarRecibo.DataBindings.Add("Visible", viewModel, "IsAnexarReciboVisivel");
            lbModeloDoRecibo.DataBindings.Add("Visible", viewModel, "IsModeloDoReciboVisivel");
            cbModeloDoRecibo.DataBindings.Add("Visible", viewModel, "IsModeloDoReciboVisivel");

            // The panel follows the same NotificarFavorecidos property as the checkbox, so ticking
            // the box shows the recipients grid. Showing it raises gridFavorecidos_VisibleChanged,
            // which then resizes the grid.
            panelFavorecidos.DataBindings.Add("Visible", viewModel, "NotificarFavorecidos");

        }

        /// <summary>
        /// Looks up columns by their designer Name, and the name indexer returns null for an
        /// unknown name. Renaming a column in the designer therefore makes these lines throw.
        /// </summary>
        public void AtribuiVisibilidadeDeColunas()
        {
            gridPagamentos.Columns["Indicador"].Visible = viewModel.IsIndicadorVisivel;
            gridPagamentos.Columns["ValorPrincipalEmMoedaEstrangeira"].Visible = viewModel.IsValoresEmMoedaEstrangeiraVisiveis;
            gridPagamentos.Columns["ValorDosJurosEmMoedaEstrangeira"].Visible = viewModel.IsValoresEmMoedaEstrangeiraVisiveis;
            gridPagamentos.Columns["TaxaDeCambio"].Visible = viewModel.IsValoresEmMoedaEstrangeiraVisiveis;
            gridPagamentos.Columns["ValorBaixaProvisaoJuros"].Visible = viewModel.IsValorBaixaProvisaoJurosVisivel;
        }

        public void AtribuiCabecalhosDeColunas()
        {
            // The headers change only in the foreign-currency case. Otherwise the designer's
            // "(Moeda)" captions stay, on columns that AtribuiVisibilidadeDeColunas hides anyway.
            if (viewModel.IsValoresEmMoedaEstrangeiraVisiveis)
            {
                // For example, with the symbol "US$" the header becomes "Valor_Principal_(US$)".
                // This runs before WrapColumnHeaders in the Load handler.
                gridPagamentos.Columns["ValorPrincipalEmMoedaEstrangeira"].HeaderText = "Valor_Principal_(" + viewModel.SimboloDaMoedaEstrangeira + ")";
                gridPagamentos.Columns["ValorDosJurosEmMoedaEstrangeira"].HeaderText = "Juros_(" + viewModel.SimboloDaMoedaEstrangeira + ")";
            }
        }

        /// <summary>
        /// Opens ParcelamentoView modally with the given object. It returns true only when that
        /// dialog closes with OK; closing or cancelling it gives false.
        /// </summary>
        public bool EditaParcelamento(ParcelamentoDTO parcelamento)
        {
            Form formParcela = new ParcelamentoView(parcelamento);
            formParcela.ShowDialog();
            return formParcela.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// This is a WPF Window, so DialogResult is a bool?. A window closed without setting it
        /// leaves null, which GetValueOrDefault turns into false.
        /// </summary>
        public bool EditaJustificativa(DataTransfer.DTO.JustificativaDTO justificativa)
        {
            System.Windows.Window formTela = new IxsaVan.Views.JustificativaView(justificativa);
            formTela.ShowDialog();

            return formTela.DialogResult.GetValueOrDefault();
        }

        #region Seleciona Classificacoes

        /// <summary>
        /// Returns null when the user leaves the dialog any way other than OK. Every caller checks
        /// for null and then leaves the view model unchanged.
        /// </summary>
        private ContaContabilDTO selecionaContaContabil()
        {
            SelecaoDeContaContabilView telaSelecao = new SelecaoDeContaContabilView(false);
            if (telaSelecao.ShowDialog() != DialogResult.OK)
            {
                return null;
            }                

            return telaSelecao.ContaSelecionada;
        }

        private UnidadeDeNegocioDTO selecionaUnidadeDeNegocio()
        {
            // The dialog lists only the units in UnidadesFilhasAtivas from the shared cache.
            var telaSelecao = new FSelecionaUnidadeDeNegocio(Facilities.Caches.Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas);
            if (telaSelecao.ShowDialog() != DialogResult.OK) return null;

            return telaSelecao.UnidadeSelecionada;
        }
        
        /// <summary>
        /// Same contract as the other two helpers: the selected cost centre on OK, null otherwise.
        /// </summary>
        private CentroDeCustoDTO selecionaCentroDeCusto()
        {            
            SelecaoDeCentroDeCustoView telaSelecao = new SelecaoDeCentroDeCustoView();
            if (telaSelecao.ShowDialog() != DialogResult.OK) {
                return null;
            }

            return telaSelecao.CentroDeCustoSelecionado;                
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Lists are filled before bindings are added, so combo SelectedValue/SelectedItem bindings
        /// can match an existing item when they first read the view model. Column visibility and
        /// headers run after the data source has been set.
        /// </summary>
        private void PagamentoDeTitulosView_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiVisibilidadeDeColunas();
            AtribuiCabecalhosDeColunas();
            DataGridFacilities.WrapColumnHeaders(gridPagamentos);
        }

        /// <summary>
        /// Runs after the form is first displayed. Clearing the selection removes the highlight the
        /// grids take when data is bound, so no row looks chosen, and focus starts on the payment
        /// date.
        /// </summary>
        private void PagamentoDeTitulosView_Shown(object sender, EventArgs e)
        {
            tbDataDePagamento.TextBox.Focus();
            gridPagamentos.ClearSelection();
            gridFavorecidos.ClearSelection();
        }

        /// <summary>
        /// Also triggered by Enter, because btSalvar is the form's AcceptButton. The only effect
        /// here is to call Salva. Cancelar closes the form through its DialogResult of Cancel.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            viewModel.Salva();
        }

        /// <summary>
        /// Shared Validating handler for all ten classification NumericTextBoxes. It turns blank or
        /// whitespace-only text into "0" and never cancels validation, so focus can always leave.
        /// </summary>
        private void numericTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var textBox = (sender as NumericTextBox);
            if (textBox.Text == null || textBox.Text.Trim().Length == 0)
            {
                textBox.Text = "0";
            }
        }

        /// <summary>
        /// Selects the whole content on focus, so typing replaces the old code or id instead of
        /// adding to it.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        #region Botões de seleção de classificação

        /// <summary>
        /// Only the reduced code is stored. The bound code box then shows it through its binding; a
        /// cancelled dialog changes nothing.
        /// </summary>
        private void btSelecionarContaDesconto_Click(object sender, EventArgs e)
        {
            var conta = this.selecionaContaContabil();
            if (conta == null) { return; }

            viewModel.CodigoContaDesconto = conta.CodigoReduzido;
        }

        private void btSelecionarContaMulta_Click(object sender, EventArgs e)
        {
            var conta = this.selecionaContaContabil();
            if (conta == null) { return; }

            viewModel.CodigoContaMulta = conta.CodigoReduzido;
        }

        private void btSelecionarContaJuros_Click(object sender, EventArgs e)
        {
            var conta = this.selecionaContaContabil();
            if (conta == null) { return; }

            viewModel.CodigoContaJuros = conta.CodigoReduzido;
        }

        private void btSelecionarContaOutrosAcrescimos_Click(object sender, EventArgs e)
        {
            var conta = this.selecionaContaContabil();
            if (conta == null) { return; }

            viewModel.CodigoContaOutrosAcrescimos = conta.CodigoReduzido;
        }

        private void btSelecionarContaVariacaoCambial_Click(object sender, EventArgs e)
        {
            var conta = this.selecionaContaContabil();
            if (conta == null) { return; }

            viewModel.CodigoContaVariacaoCambial = conta.CodigoReduzido;
        }

        /// <summary>
        /// The cost-centre check comes first. If an account needs both kinds, only the cost-centre
        /// dialog opens, and the early return keeps the unit dialog from opening as well. If it
        /// needs neither, the click does nothing. Both paths write to the same IdUnidadeDesconto.
        /// </summary>
        private void btSelecionarUnidadeDesconto_Click(object sender, EventArgs e)
        {
            if (viewModel.ContaDescontoExigeCentroDeCustos)
            {
                var centro = this.selecionaCentroDeCusto();
                if (centro == null) { return; }
                viewModel.IdUnidadeDesconto = centro.Id;
                return;
            }

            if (viewModel.ContaDescontoExigeUnidadeDeNegocio)
            {
                var unidade = this.selecionaUnidadeDeNegocio();
                if (unidade == null) { return; }
                viewModel.IdUnidadeDesconto = unidade.Id;
            }
        }

        /// <summary>
        /// Same rule as for desconto, applied to the multa account and IdUnidadeMulta.
        /// </summary>
        private void btSelecionarUnidadeMulta_Click(object sender, EventArgs e)
        {
            if (viewModel.ContaMultaExigeCentroDeCustos)
            {
                var centro = this.selecionaCentroDeCusto();
                if (centro == null) { return; }
                viewModel.IdUnidadeMulta = centro.Id;
                return;
            }

            if (viewModel.ContaMultaExigeUnidadeDeNegocio)
            {
                var unidade = this.selecionaUnidadeDeNegocio();
                if (unidade == null) { return; }
                viewModel.IdUnidadeMulta = unidade.Id;
            }

        }

        /// <summary>
        /// Same rule, for the juros account and IdUnidadeJuros.
        /// </summary>
        private void btSelecionarUnidadeJuros_Click(object sender, EventArgs e)
        {
            if (viewModel.ContaJurosExigeCentroDeCustos)
            {
                var centro = this.selecionaCentroDeCusto();
                if (centro == null) { return; }
                viewModel.IdUnidadeJuros = centro.Id;
                return;
            }

            if (viewModel.ContaJurosExigeUnidadeDeNegocio)
            {
                var unidade = this.selecionaUnidadeDeNegocio();
                if (unidade == null) { return; }
                viewModel.IdUnidadeJuros = unidade.Id;
            }
        }

        /// <summary>
        /// Same rule, for outros acréscimos and IdUnidadeOutrosAcrescimos.
        /// </summary>
        private void btSelecionarUnidadeOutrosAcrescimos_Click(object sender, EventArgs e)
        {
            if (viewModel.ContaOutrosAcrescimosExigeCentroDeCustos)
            {
                var centro = this.selecionaCentroDeCusto();
                if (centro == null) { return; }
                viewModel.IdUnidadeOutrosAcrescimos = centro.Id;
                return;
            }

            if (viewModel.ContaOutrosAcrescimosExigeUnidadeDeNegocio)
            {
                var unidade = this.selecionaUnidadeDeNegocio();
                if (unidade == null) { return; }
                viewModel.IdUnidadeOutrosAcrescimos = unidade.Id;
            }
        }

        /// <summary>
        /// Same rule, for variação cambial and IdUnidadeVariacaoCambial.
        /// </summary>
        private void btSelecionarUnidadeVariacaoCambial_Click(object sender, EventArgs e)
        {
            if (viewModel.ContaVariacaoCambialExigeCentroDeCustos)
            {
                var centro = this.selecionaCentroDeCusto();
                if (centro == null) { return; }
                viewModel.IdUnidadeVariacaoCambial = centro.Id;
                return;
            }

            if (viewModel.ContaVariacaoCambialExigeUnidadeDeNegocio)
            {
                var unidade = this.selecionaUnidadeDeNegocio();
                if (unidade == null) { return; }
                viewModel.IdUnidadeVariacaoCambial = unidade.Id;
            }
        }

        #endregion

        #region Códigos de conta e unidades de negócio

        /// <summary>
        /// F5 with no modifier opens the account picker, matching the "Procurar conta (F5)"
        /// tooltip; Shift+F5 and similar are ignored. The click handler is called directly with the
        /// button and null args, which it does not read.
        /// </summary>
        private void tbCodigoContaDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
            {
                this.btSelecionarContaDesconto_Click(this.btSelecionarContaDesconto, null);
            }
        }

        /// <summary>
        /// F5 shortcut for the multa account.
        /// </summary>
        private void tbCodigoContaMulta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
            {
                this.btSelecionarContaMulta_Click(this.btSelecionarContaMulta, null);
            }
        }

        /// <summary>
        /// F5 shortcut for the juros account.
        /// </summary>
        private void tbCodigoContaJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
            {
                this.btSelecionarContaJuros_Click(this.btSelecionarContaJuros, null);
            }
        }

        /// <summary>
        /// F5 shortcut for the outros acréscimos account.
        /// </summary>
        private void tbCodigoContaOutrosAcrescimos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
            {
                this.btSelecionarContaOutrosAcrescimos_Click(this.btSelecionarContaOutrosAcrescimos, null);
            }
        }

        /// <summary>
        /// F5 shortcut for the variação cambial account.
        /// </summary>
        private void tbCodigoContaVariacaoCambial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Modifiers == 0)
            {
                this.btSelecionarContaVariacaoCambial_Click(this.btSelecionarContaVariacaoCambial, null);
            }
        }

        /// <summary>
        /// F6 with no modifier opens the unit or cost-centre picker, with the same branching as the
        /// button, matching the "(F6)" tooltip.
        /// </summary>
        private void tbIdUnidadeDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == 0)
            {
                this.btSelecionarUnidadeDesconto_Click(this.btSelecionarUnidadeDesconto, null);
            }
        }

        /// <summary>
        /// F6 shortcut for the multa unit.
        /// </summary>
        private void tbIdUnidadeMulta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == 0)
            {
                this.btSelecionarUnidadeMulta_Click(this.btSelecionarUnidadeMulta, null);
            }
        }

        /// <summary>
        /// F6 shortcut for the juros unit.
        /// </summary>
        private void tbIdUnidadeJuros_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == 0)
            {
                this.btSelecionarUnidadeJuros_Click(this.btSelecionarUnidadeJuros, null);
            }
        }

        /// <summary>
        /// F6 shortcut for the outros acréscimos unit.
        /// </summary>
        private void tbIdUnidadeOutrosAcrescimos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == 0)
            {
                this.btSelecionarUnidadeOutrosAcrescimos_Click(this.btSelecionarUnidadeOutrosAcrescimos, null);
            }
        }

        /// <summary>
        /// F6 shortcut for the variação cambial unit.
        /// </summary>
        private void tbIdUnidadeVariacaoCambial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && e.Modifiers == 0) {
                this.btSelecionarUnidadeVariacaoCambial_Click(this.btSelecionarUnidadeVariacaoCambial, null);
            }
        }

        #endregion

        /// <summary>
        /// The button is visible only while IsParcelamentoVisivel is true; the installment work
        /// itself is left to the view model.
        /// </summary>
        private void btParcelar_Click(object sender, EventArgs e)
        {
            viewModel.ExecutaParcelamento();
        }

        private void cbFormaDePagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Quando eu seleciono um item de forma propositalmente, este evento é lançado mesmo o item já estando selecionado.
            //Como ele fica em binding conflitante depois da AtribuiDataBindings, eu preciso forçá-lo a resolver o binding
            if (this.cbFormaDePagamento.DataBindings.Count > 0)
            {
                this.cbFormaDePagamento.DataBindings[0].WriteValue();
            }
        }

        /// <summary>
        /// Entering the grid selects its first row so keyboard users see where they are. Leave
        /// clears the selection again.
        /// </summary>
        private void gridPagamentos_Enter(object sender, EventArgs e)
        {
            DataGridFacilities.SelectRow(gridPagamentos, 0);
        }

        private void gridPagamentos_Leave(object sender, EventArgs e)
        {
            this.gridPagamentos.ClearSelection();            
        }

        /// <summary>
        /// Shared by gridPagamentos. Setting ThrowException to false stops the grid from raising
        /// the conversion error after the message is shown.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showMessage("Valor incorreto!");
            e.ThrowException = false;
        }

        private void gridFavorecidos_Enter(object sender, EventArgs e)
        {
            DataGridFacilities.SelectRow(gridFavorecidos, 0);
        }

        private void gridFavorecidos_Leave(object sender, EventArgs e)
        {
            this.gridFavorecidos.ClearSelection();
        }

        private void gridFavorecidos_VisibleChanged(object sender, EventArgs e)
        {
            //é preciso redimensionar o grid para que ele seja mostrado todo
            //porque estamos usando AutoSize no painel que o contém e não há como fazer
            //com que o AutoSize funcione neste caso
            if (!viewModel.NotificarFavorecidos) return;
            // 18 matches RowTemplate.Height and 20 allows for the 18-pixel header plus border. For
            // 3 recipients: 3*18+20 = 74. For 5: 110, capped at MaximumSize 92. With 0 or 1
            // recipient, MinimumSize keeps the height at 38.
            gridFavorecidos.Height = Math.Min(viewModel.Favorecidos.Count * 18 + 20, gridFavorecidos.MaximumSize.Height);
        }

        private void btSelecionarImovelRural_Click(object sender, EventArgs e)
        {
            viewModel.SelecionaImovelRural();
        }

        private void btDesvincularImovelRural_Click(object sender, EventArgs e)
        {
            viewModel.DesvinculaImovelRural();
        }

        private void gridPagamentos_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            //Ignora linha do cabeçalho
            if (e.RowIndex < 0) return;

            //Mostra a msg de erro na célula do ícone
            if (gridPagamentos.Columns[e.ColumnIndex].Name != "Indicador") return;
            // Indexes the view model list with the grid row index. This relies on both keeping the
            // same order; every column is NotSortable.
            var mensagemDeErro = this.viewModel.Pagamentos[e.RowIndex].MensagemDeErro;
            if (mensagemDeErro == null) return;

            //Coordenadas da célula
            var rect = gridPagamentos.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // Shows the balloon 20 pixels right of and below the cell's top-left corner, so the
            // pointer does not cover it.
            toolTipGridPagamentos.Show(mensagemDeErro, this.gridPagamentos, rect.X + 20, rect.Y + 20);
        }

        private void gridPagamentos_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTipGridPagamentos.Hide(this);
        }

        private void gridPagamentos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Also fires when the selection moves from code or on Enter, so rowIndex tracks any
            // entered cell, not only clicked ones.
            rowIndex = e.RowIndex;
        }

        private void gridPagamentos_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Nao possibilita edicao na ultima linha
            if (e.RowIndex == gridPagamentos.RowCount - 1)
            {
                e.Cancel = true;
                return;
            }

            // Checked by DataPropertyName and not by column Name, so these rules follow the bound
            // property even if a column is renamed.
            var pagamento = viewModel.Pagamentos[e.RowIndex];
            var coluna = gridPagamentos.Columns[e.ColumnIndex];

            //Impede que se altere o valor principal
            if (coluna.DataPropertyName == "ValorPrincipal" && !pagamento.IsValorPrincipalEditavel)
            {
                e.Cancel = true;
                return;
            }

            //Impede que se altere o valor dos juros
            if (coluna.DataPropertyName == "ValorDosJuros" && !pagamento.IsValorJurosEditavel)
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Deletes by the row last entered. If no cell was ever entered this is row 0.
        /// </summary>
        private void btExcluirPagamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewModel.ExcluiPagamento(rowIndex);
        }

        /// <summary>
        /// Also fires for the header (RowIndex -1). With an empty grid RowCount-1 is -1, so the
        /// header is drawn bold too; with rows present only the last row is.
        /// </summary>
        private void gridPagamentos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Destaca a ultima linha em negrito
            if (e.RowIndex >= gridPagamentos.RowCount - 1)
                e.CellStyle.Font = Fontes.Bold;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the binding sources and the three ToolTips,
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds two grids with fixed columns, five classification panels
        /// stacked in layoutInterno, and attaches every event handler used above, so renaming a
        /// handler must be done here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagamentoDeTitulosView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridPagamentos = new System.Windows.Forms.DataGridView();
            this.pagamentosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btSalvar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.ckIsConsolidado = new System.Windows.Forms.CheckBox();
            this.lbNumeroDoComprovante = new System.Windows.Forms.Label();
            this.tbNumeroDoComprovante = new System.Windows.Forms.TextBox();
            this.lbNumeroDoCheque = new System.Windows.Forms.Label();
            this.tbNumeroDoCheque = new System.Windows.Forms.TextBox();
            this.lbFormaDePagamento = new System.Windows.Forms.Label();
            this.cbFormaDePagamento = new System.Windows.Forms.ComboBox();
            this.lbContaSacada = new System.Windows.Forms.Label();
            this.cbContaSacada = new System.Windows.Forms.ComboBox();
            this.lbDataDePagamento = new System.Windows.Forms.Label();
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
            this.layoutDadosDoPagamento = new System.Windows.Forms.TableLayoutPanel();
            this.panelDataDePagamento = new System.Windows.Forms.FlowLayoutPanel();
            this.tbDataDePagamento = new IxsaVan.components.DateTextBox();
            this.btAjudaPagamentoConsolidado = new System.Windows.Forms.PictureBox();
            this.panelImovelRural = new System.Windows.Forms.Panel();
            this.btDesvincularImovelRural = new System.Windows.Forms.PictureBox();
            this.btSelecionarImovelRural = new System.Windows.Forms.Button();
            this.tbNomeDoImovelRural = new System.Windows.Forms.TextBox();
            this.lbImovelRural = new System.Windows.Forms.Label();
            this.panelFormaDePagamento = new System.Windows.Forms.FlowLayoutPanel();
            this.btParcelar = new System.Windows.Forms.Button();
            this.panelContasAPagar = new System.Windows.Forms.Panel();
            this.btExcluirPagamento = new System.Windows.Forms.LinkLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btSelecionarUnidadeVariacaoCambial = new System.Windows.Forms.Button();
            this.btSelecionarContaVariacaoCambial = new System.Windows.Forms.Button();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelFavorecidos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridFavorecidos = new System.Windows.Forms.DataGridView();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favorecidosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ckNotificarFavorecidos = new System.Windows.Forms.CheckBox();
            this.ckAnexarRecibo = new System.Windows.Forms.CheckBox();
            this.lbModeloDoRecibo = new System.Windows.Forms.Label();
            this.cbModeloDoRecibo = new System.Windows.Forms.ComboBox();
            this.panelVariacaoCambial = new System.Windows.Forms.Panel();
            this.lbVariacaoCambial = new System.Windows.Forms.Label();
            this.tbNomeUnidadeVariacaoCambial = new System.Windows.Forms.TextBox();
            this.tbIdUnidadeVariacaoCambial = new IxsaVan.components.NumericTextBox();
            this.tbNomeContaVariacaoCambial = new System.Windows.Forms.TextBox();
            this.tbCodigoContaVariacaoCambial = new IxsaVan.components.NumericTextBox();
            this.toolTipGridPagamentos = new System.Windows.Forms.ToolTip(this.components);
            this.baloon = new System.Windows.Forms.ToolTip(this.components);
            this.Indicador = new System.Windows.Forms.DataGridViewImageColumn();
            this.IdContaAPagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipalEmMoedaEstrangeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDosJurosEmMoedaEstrangeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxaDeCambio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDosDescontos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDosJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDeOutrosAcrescimos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDaVariacaoCambial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorParaPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorBaixaProvisaoJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamentosBindingSource)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelOutrosAcrescimos.SuspendLayout();
            this.panelJuros.SuspendLayout();
            this.panelMulta.SuspendLayout();
            this.panelDesconto.SuspendLayout();
            this.panelDadosDoPagamento.SuspendLayout();
            this.layoutDadosDoPagamento.SuspendLayout();
            this.panelDataDePagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btAjudaPagamentoConsolidado)).BeginInit();
            this.panelImovelRural.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btDesvincularImovelRural)).BeginInit();
            this.panelFormaDePagamento.SuspendLayout();
            this.panelContasAPagar.SuspendLayout();
            this.layoutExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.panelFavorecidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFavorecidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.favorecidosBindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelVariacaoCambial.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.AllowUserToAddRows = false;
            this.gridPagamentos.AllowUserToDeleteRows = false;
            this.gridPagamentos.AllowUserToResizeRows = false;
            this.gridPagamentos.AutoGenerateColumns = false;
            this.gridPagamentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPagamentos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPagamentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridPagamentos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPagamentos.ColumnHeadersHeight = 50;
            this.gridPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Indicador,
            this.IdContaAPagar,
            this.DataVencimento,
            this.NumeroDocumento,
            this.ValorPrincipalEmMoedaEstrangeira,
            this.ValorDosJurosEmMoedaEstrangeira,
            this.TaxaDeCambio,
            this.ValorPrincipal,
            this.ValorDosDescontos,
            this.ValorDaMulta,
            this.ValorDosJuros,
            this.ValorDeOutrosAcrescimos,
            this.ValorDaVariacaoCambial,
            this.ValorParaPagamento,
            this.ValorBaixaProvisaoJuros});
            this.gridPagamentos.DataSource = this.pagamentosBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPagamentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPagamentos.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridPagamentos.Location = new System.Drawing.Point(0, 29);
            this.gridPagamentos.Name = "gridPagamentos";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPagamentos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridPagamentos.RowHeadersVisible = false;
            this.gridPagamentos.RowHeadersWidth = 51;
            this.gridPagamentos.RowTemplate.Height = 18;
            this.gridPagamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridPagamentos.Size = new System.Drawing.Size(953, 295);
            this.gridPagamentos.TabIndex = 1;
            this.gridPagamentos.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridPagamentos_CellBeginEdit);
            this.gridPagamentos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPagamentos_CellEnter);
            this.gridPagamentos.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPagamentos_CellMouseEnter);
            this.gridPagamentos.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPagamentos_CellMouseLeave);
            this.gridPagamentos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridPagamentos_CellPainting);
            this.gridPagamentos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.gridPagamentos.Enter += new System.EventHandler(this.gridPagamentos_Enter);
            this.gridPagamentos.Leave += new System.EventHandler(this.gridPagamentos_Leave);
            // 
            // pagamentosBindingSource
            // 
            this.pagamentosBindingSource.DataSource = typeof(PelvoVo.ViewModels.PagamentoDeTitulosViewModel.PagamentoVM);
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSalvar.Location = new System.Drawing.Point(819, 7);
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
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(898, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // ckIsConsolidado
            // 
            this.ckIsConsolidado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckIsConsolidado.AutoSize = true;
            this.ckIsConsolidado.ForeColor = System.Drawing.Color.Black;
            this.ckIsConsolidado.Location = new System.Drawing.Point(132, 6);
            this.ckIsConsolidado.Margin = new System.Windows.Forms.Padding(20, 3, 0, 3);
            this.ckIsConsolidado.Name = "ckIsConsolidado";
            this.ckIsConsolidado.Size = new System.Drawing.Size(139, 17);
            this.ckIsConsolidado.TabIndex = 0;
            this.ckIsConsolidado.Text = "Pagamento consolidado";
            this.ckIsConsolidado.UseVisualStyleBackColor = true;
            // 
            // lbNumeroDoComprovante
            // 
            this.lbNumeroDoComprovante.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDoComprovante.AutoSize = true;
            this.lbNumeroDoComprovante.Location = new System.Drawing.Point(0, 117);
            this.lbNumeroDoComprovante.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbNumeroDoComprovante.Name = "lbNumeroDoComprovante";
            this.lbNumeroDoComprovante.Size = new System.Drawing.Size(129, 13);
            this.lbNumeroDoComprovante.TabIndex = 8;
            this.lbNumeroDoComprovante.Text = "Número do comprovante:";
            // 
            // tbNumeroDoComprovante
            // 
            this.tbNumeroDoComprovante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNumeroDoComprovante.Location = new System.Drawing.Point(156, 113);
            this.tbNumeroDoComprovante.MaxLength = 30;
            this.tbNumeroDoComprovante.Name = "tbNumeroDoComprovante";
            this.tbNumeroDoComprovante.Size = new System.Drawing.Size(216, 21);
            this.tbNumeroDoComprovante.TabIndex = 9;
            // 
            // lbNumeroDoCheque
            // 
            this.lbNumeroDoCheque.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDoCheque.AutoSize = true;
            this.lbNumeroDoCheque.Location = new System.Drawing.Point(0, 90);
            this.lbNumeroDoCheque.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbNumeroDoCheque.Name = "lbNumeroDoCheque";
            this.lbNumeroDoCheque.Size = new System.Drawing.Size(101, 13);
            this.lbNumeroDoCheque.TabIndex = 6;
            this.lbNumeroDoCheque.Text = "Número do cheque:";
            // 
            // tbNumeroDoCheque
            // 
            this.tbNumeroDoCheque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNumeroDoCheque.Location = new System.Drawing.Point(156, 86);
            this.tbNumeroDoCheque.MaxLength = 7;
            this.tbNumeroDoCheque.Name = "tbNumeroDoCheque";
            this.tbNumeroDoCheque.Size = new System.Drawing.Size(96, 21);
            this.tbNumeroDoCheque.TabIndex = 7;
            // 
            // lbFormaDePagamento
            // 
            this.lbFormaDePagamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFormaDePagamento.AutoSize = true;
            this.lbFormaDePagamento.ForeColor = System.Drawing.Color.Black;
            this.lbFormaDePagamento.Location = new System.Drawing.Point(0, 63);
            this.lbFormaDePagamento.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbFormaDePagamento.Name = "lbFormaDePagamento";
            this.lbFormaDePagamento.Size = new System.Drawing.Size(122, 13);
            this.lbFormaDePagamento.TabIndex = 4;
            this.lbFormaDePagamento.Text = "Forma de pagamento: *";
            // 
            // cbFormaDePagamento
            // 
            this.cbFormaDePagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaDePagamento.Location = new System.Drawing.Point(3, 3);
            this.cbFormaDePagamento.Name = "cbFormaDePagamento";
            this.cbFormaDePagamento.Size = new System.Drawing.Size(146, 21);
            this.cbFormaDePagamento.TabIndex = 0;
            this.cbFormaDePagamento.SelectedIndexChanged += new System.EventHandler(this.cbFormaDePagamento_SelectedIndexChanged);
            // 
            // lbContaSacada
            // 
            this.lbContaSacada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbContaSacada.AutoSize = true;
            this.lbContaSacada.ForeColor = System.Drawing.Color.Black;
            this.lbContaSacada.Location = new System.Drawing.Point(0, 36);
            this.lbContaSacada.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbContaSacada.Name = "lbContaSacada";
            this.lbContaSacada.Size = new System.Drawing.Size(86, 13);
            this.lbContaSacada.TabIndex = 2;
            this.lbContaSacada.Text = "Conta sacada: *";
            // 
            // cbContaSacada
            // 
            this.cbContaSacada.DisplayMember = "Descricao";
            this.cbContaSacada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContaSacada.Location = new System.Drawing.Point(156, 32);
            this.cbContaSacada.Name = "cbContaSacada";
            this.cbContaSacada.Size = new System.Drawing.Size(797, 21);
            this.cbContaSacada.TabIndex = 3;
            this.cbContaSacada.ValueMember = "Id";
            // 
            // lbDataDePagamento
            // 
            this.lbDataDePagamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDePagamento.AutoSize = true;
            this.lbDataDePagamento.ForeColor = System.Drawing.Color.Black;
            this.lbDataDePagamento.Location = new System.Drawing.Point(0, 8);
            this.lbDataDePagamento.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbDataDePagamento.Name = "lbDataDePagamento";
            this.lbDataDePagamento.Size = new System.Drawing.Size(115, 13);
            this.lbDataDePagamento.TabIndex = 0;
            this.lbDataDePagamento.Text = "Data de pagamento: *";
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(4, 738);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(976, 30);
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
            this.panelOutrosAcrescimos.Location = new System.Drawing.Point(0, 575);
            this.panelOutrosAcrescimos.Margin = new System.Windows.Forms.Padding(0);
            this.panelOutrosAcrescimos.Name = "panelOutrosAcrescimos";
            this.panelOutrosAcrescimos.Size = new System.Drawing.Size(956, 27);
            this.panelOutrosAcrescimos.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Débito outros acréscimos: *";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btSelecionarUnidadeOutrosAcrescimos
            // 
            this.btSelecionarUnidadeOutrosAcrescimos.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeOutrosAcrescimos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeOutrosAcrescimos.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeOutrosAcrescimos.Image")));
            this.btSelecionarUnidadeOutrosAcrescimos.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeOutrosAcrescimos.Name = "btSelecionarUnidadeOutrosAcrescimos";
            this.btSelecionarUnidadeOutrosAcrescimos.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeOutrosAcrescimos.TabIndex = 4;
            this.btSelecionarUnidadeOutrosAcrescimos.TabStop = false;
            this.btSelecionarUnidadeOutrosAcrescimos.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeOutrosAcrescimos.Click += new System.EventHandler(this.btSelecionarUnidadeOutrosAcrescimos_Click);
            // 
            // tbNomeUnidadeOutrosAcrescimos
            // 
            this.tbNomeUnidadeOutrosAcrescimos.Enabled = false;
            this.tbNomeUnidadeOutrosAcrescimos.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeOutrosAcrescimos.Name = "tbNomeUnidadeOutrosAcrescimos";
            this.tbNomeUnidadeOutrosAcrescimos.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeOutrosAcrescimos.TabIndex = 5;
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
            this.tbIdUnidadeOutrosAcrescimos.TabIndex = 3;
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
            this.btSelecionarContaOutrosAcrescimos.TabIndex = 1;
            this.btSelecionarContaOutrosAcrescimos.TabStop = false;
            this.btSelecionarContaOutrosAcrescimos.UseVisualStyleBackColor = true;
            this.btSelecionarContaOutrosAcrescimos.Click += new System.EventHandler(this.btSelecionarContaOutrosAcrescimos_Click);
            // 
            // tbNomeContaOutrosAcrescimos
            // 
            this.tbNomeContaOutrosAcrescimos.Enabled = false;
            this.tbNomeContaOutrosAcrescimos.Location = new System.Drawing.Point(233, 3);
            this.tbNomeContaOutrosAcrescimos.Name = "tbNomeContaOutrosAcrescimos";
            this.tbNomeContaOutrosAcrescimos.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaOutrosAcrescimos.TabIndex = 2;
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
            this.tbCodigoContaOutrosAcrescimos.TabIndex = 0;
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
            this.panelJuros.Location = new System.Drawing.Point(0, 548);
            this.panelJuros.Margin = new System.Windows.Forms.Padding(0);
            this.panelJuros.Name = "panelJuros";
            this.panelJuros.Size = new System.Drawing.Size(956, 27);
            this.panelJuros.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Débito dos juros: *";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btSelecionarUnidadeJuros
            // 
            this.btSelecionarUnidadeJuros.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeJuros.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeJuros.Image")));
            this.btSelecionarUnidadeJuros.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeJuros.Name = "btSelecionarUnidadeJuros";
            this.btSelecionarUnidadeJuros.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeJuros.TabIndex = 4;
            this.btSelecionarUnidadeJuros.TabStop = false;
            this.btSelecionarUnidadeJuros.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeJuros.Click += new System.EventHandler(this.btSelecionarUnidadeJuros_Click);
            // 
            // tbNomeUnidadeJuros
            // 
            this.tbNomeUnidadeJuros.Enabled = false;
            this.tbNomeUnidadeJuros.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeJuros.Name = "tbNomeUnidadeJuros";
            this.tbNomeUnidadeJuros.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeJuros.TabIndex = 5;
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
            this.tbIdUnidadeJuros.TabIndex = 3;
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
            this.btSelecionarContaJuros.TabIndex = 1;
            this.btSelecionarContaJuros.TabStop = false;
            this.btSelecionarContaJuros.UseVisualStyleBackColor = true;
            this.btSelecionarContaJuros.Click += new System.EventHandler(this.btSelecionarContaJuros_Click);
            // 
            // tbNomeContaJuros
            // 
            this.tbNomeContaJuros.Enabled = false;
            this.tbNomeContaJuros.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaJuros.Name = "tbNomeContaJuros";
            this.tbNomeContaJuros.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaJuros.TabIndex = 2;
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
            this.tbCodigoContaJuros.TabIndex = 0;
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
            this.panelMulta.Location = new System.Drawing.Point(0, 521);
            this.panelMulta.Margin = new System.Windows.Forms.Padding(0);
            this.panelMulta.Name = "panelMulta";
            this.panelMulta.Size = new System.Drawing.Size(956, 27);
            this.panelMulta.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Débito da multa: *";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btSelecionarUnidadeMulta
            // 
            this.btSelecionarUnidadeMulta.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeMulta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeMulta.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeMulta.Image")));
            this.btSelecionarUnidadeMulta.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeMulta.Name = "btSelecionarUnidadeMulta";
            this.btSelecionarUnidadeMulta.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeMulta.TabIndex = 4;
            this.btSelecionarUnidadeMulta.TabStop = false;
            this.btSelecionarUnidadeMulta.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeMulta.Click += new System.EventHandler(this.btSelecionarUnidadeMulta_Click);
            // 
            // tbNomeUnidadeMulta
            // 
            this.tbNomeUnidadeMulta.Enabled = false;
            this.tbNomeUnidadeMulta.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeMulta.Name = "tbNomeUnidadeMulta";
            this.tbNomeUnidadeMulta.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeMulta.TabIndex = 5;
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
            this.tbIdUnidadeMulta.TabIndex = 3;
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
            this.btSelecionarContaMulta.TabIndex = 1;
            this.btSelecionarContaMulta.TabStop = false;
            this.btSelecionarContaMulta.UseVisualStyleBackColor = true;
            this.btSelecionarContaMulta.Click += new System.EventHandler(this.btSelecionarContaMulta_Click);
            // 
            // tbNomeContaMulta
            // 
            this.tbNomeContaMulta.Enabled = false;
            this.tbNomeContaMulta.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaMulta.Name = "tbNomeContaMulta";
            this.tbNomeContaMulta.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaMulta.TabIndex = 2;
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
            this.tbCodigoContaMulta.TabIndex = 0;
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
            this.panelDesconto.Location = new System.Drawing.Point(0, 494);
            this.panelDesconto.Margin = new System.Windows.Forms.Padding(0);
            this.panelDesconto.Name = "panelDesconto";
            this.panelDesconto.Size = new System.Drawing.Size(956, 27);
            this.panelDesconto.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Crédito do desconto: *";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btSelecionarUnidadeDesconto
            // 
            this.btSelecionarUnidadeDesconto.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeDesconto.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeDesconto.Image")));
            this.btSelecionarUnidadeDesconto.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeDesconto.Name = "btSelecionarUnidadeDesconto";
            this.btSelecionarUnidadeDesconto.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeDesconto.TabIndex = 4;
            this.btSelecionarUnidadeDesconto.TabStop = false;
            this.btSelecionarUnidadeDesconto.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeDesconto.Click += new System.EventHandler(this.btSelecionarUnidadeDesconto_Click);
            // 
            // tbNomeUnidadeDesconto
            // 
            this.tbNomeUnidadeDesconto.Enabled = false;
            this.tbNomeUnidadeDesconto.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeDesconto.Name = "tbNomeUnidadeDesconto";
            this.tbNomeUnidadeDesconto.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeDesconto.TabIndex = 5;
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
            this.tbIdUnidadeDesconto.TabIndex = 3;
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
            this.btSelecionarContaDesconto.Image = global::PelvoVo.Properties.Resources.page_white_find;
            this.btSelecionarContaDesconto.Location = new System.Drawing.Point(204, 3);
            this.btSelecionarContaDesconto.Name = "btSelecionarContaDesconto";
            this.btSelecionarContaDesconto.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContaDesconto.TabIndex = 1;
            this.btSelecionarContaDesconto.TabStop = false;
            this.btSelecionarContaDesconto.UseVisualStyleBackColor = true;
            this.btSelecionarContaDesconto.Click += new System.EventHandler(this.btSelecionarContaDesconto_Click);
            // 
            // tbNomeContaDesconto
            // 
            this.tbNomeContaDesconto.Enabled = false;
            this.tbNomeContaDesconto.Location = new System.Drawing.Point(234, 3);
            this.tbNomeContaDesconto.Name = "tbNomeContaDesconto";
            this.tbNomeContaDesconto.Size = new System.Drawing.Size(303, 21);
            this.tbNomeContaDesconto.TabIndex = 2;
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
            this.tbCodigoContaDesconto.TabIndex = 0;
            this.tbCodigoContaDesconto.Text = "0";
            this.tbCodigoContaDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaDesconto.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaDesconto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaDesconto_KeyUp);
            this.tbCodigoContaDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panelDadosDoPagamento
            // 
            this.panelDadosDoPagamento.AutoSize = true;
            this.panelDadosDoPagamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDadosDoPagamento.Controls.Add(this.layoutDadosDoPagamento);
            this.panelDadosDoPagamento.Location = new System.Drawing.Point(0, 327);
            this.panelDadosDoPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.panelDadosDoPagamento.Name = "panelDadosDoPagamento";
            this.panelDadosDoPagamento.Size = new System.Drawing.Size(956, 167);
            this.panelDadosDoPagamento.TabIndex = 1;
            // 
            // layoutDadosDoPagamento
            // 
            this.layoutDadosDoPagamento.AutoSize = true;
            this.layoutDadosDoPagamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutDadosDoPagamento.ColumnCount = 2;
            this.layoutDadosDoPagamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.layoutDadosDoPagamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutDadosDoPagamento.Controls.Add(this.panelDataDePagamento, 1, 0);
            this.layoutDadosDoPagamento.Controls.Add(this.panelImovelRural, 1, 6);
            this.layoutDadosDoPagamento.Controls.Add(this.lbImovelRural, 0, 6);
            this.layoutDadosDoPagamento.Controls.Add(this.panelFormaDePagamento, 1, 3);
            this.layoutDadosDoPagamento.Controls.Add(this.tbNumeroDoComprovante, 1, 5);
            this.layoutDadosDoPagamento.Controls.Add(this.lbDataDePagamento, 0, 0);
            this.layoutDadosDoPagamento.Controls.Add(this.tbNumeroDoCheque, 1, 4);
            this.layoutDadosDoPagamento.Controls.Add(this.cbContaSacada, 1, 2);
            this.layoutDadosDoPagamento.Controls.Add(this.lbContaSacada, 0, 2);
            this.layoutDadosDoPagamento.Controls.Add(this.lbFormaDePagamento, 0, 3);
            this.layoutDadosDoPagamento.Controls.Add(this.lbNumeroDoCheque, 0, 4);
            this.layoutDadosDoPagamento.Controls.Add(this.lbNumeroDoComprovante, 0, 5);
            this.layoutDadosDoPagamento.Location = new System.Drawing.Point(0, 3);
            this.layoutDadosDoPagamento.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.layoutDadosDoPagamento.Name = "layoutDadosDoPagamento";
            this.layoutDadosDoPagamento.RowCount = 7;
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutDadosDoPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutDadosDoPagamento.Size = new System.Drawing.Size(956, 164);
            this.layoutDadosDoPagamento.TabIndex = 0;
            // 
            // panelDataDePagamento
            // 
            this.panelDataDePagamento.AutoSize = true;
            this.panelDataDePagamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDataDePagamento.Controls.Add(this.tbDataDePagamento);
            this.panelDataDePagamento.Controls.Add(this.ckIsConsolidado);
            this.panelDataDePagamento.Controls.Add(this.btAjudaPagamentoConsolidado);
            this.panelDataDePagamento.Location = new System.Drawing.Point(153, 0);
            this.panelDataDePagamento.Margin = new System.Windows.Forms.Padding(0);
            this.panelDataDePagamento.Name = "panelDataDePagamento";
            this.panelDataDePagamento.Size = new System.Drawing.Size(290, 29);
            this.panelDataDePagamento.TabIndex = 18;
            // 
            // tbDataDePagamento
            // 
            this.tbDataDePagamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbDataDePagamento.Location = new System.Drawing.Point(4, 4);
            this.tbDataDePagamento.Margin = new System.Windows.Forms.Padding(4);
            this.tbDataDePagamento.Name = "tbDataDePagamento";
            this.tbDataDePagamento.Size = new System.Drawing.Size(104, 21);
            this.tbDataDePagamento.TabIndex = 1;
            // 
            // btAjudaPagamentoConsolidado
            // 
            this.btAjudaPagamentoConsolidado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btAjudaPagamentoConsolidado.Image = global::PelvoVo.Properties.Resources.help;
            this.btAjudaPagamentoConsolidado.Location = new System.Drawing.Point(271, 6);
            this.btAjudaPagamentoConsolidado.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAjudaPagamentoConsolidado.Name = "btAjudaPagamentoConsolidado";
            this.btAjudaPagamentoConsolidado.Size = new System.Drawing.Size(16, 16);
            this.btAjudaPagamentoConsolidado.TabIndex = 121;
            this.btAjudaPagamentoConsolidado.TabStop = false;
            this.baloon.SetToolTip(this.btAjudaPagamentoConsolidado, "Marque a opção \"Pagamento consolidado\" para gerar apenas uma saída na movimentação financeira pelo valor total dos pagamentos.\r\nDeixe desmarcado para gerar uma saída para cada pagamento.");
            // 
            // panelImovelRural
            // 
            this.panelImovelRural.Controls.Add(this.btDesvincularImovelRural);
            this.panelImovelRural.Controls.Add(this.btSelecionarImovelRural);
            this.panelImovelRural.Controls.Add(this.tbNomeDoImovelRural);
            this.panelImovelRural.Location = new System.Drawing.Point(153, 137);
            this.panelImovelRural.Margin = new System.Windows.Forms.Padding(0);
            this.panelImovelRural.MinimumSize = new System.Drawing.Size(200, 20);
            this.panelImovelRural.Name = "panelImovelRural";
            this.panelImovelRural.Size = new System.Drawing.Size(800, 27);
            this.panelImovelRural.TabIndex = 11;
            // 
            // btDesvincularImovelRural
            // 
            this.btDesvincularImovelRural.BackColor = System.Drawing.Color.White;
            this.btDesvincularImovelRural.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDesvincularImovelRural.Image = global::PelvoVo.Properties.Resources.ic_clear_black_18dp_1x;
            this.btDesvincularImovelRural.Location = new System.Drawing.Point(749, 5);
            this.btDesvincularImovelRural.Margin = new System.Windows.Forms.Padding(0);
            this.btDesvincularImovelRural.Name = "btDesvincularImovelRural";
            this.btDesvincularImovelRural.Padding = new System.Windows.Forms.Padding(1);
            this.btDesvincularImovelRural.Size = new System.Drawing.Size(16, 16);
            this.btDesvincularImovelRural.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btDesvincularImovelRural.TabIndex = 3;
            this.btDesvincularImovelRural.TabStop = false;
            this.btDesvincularImovelRural.Click += new System.EventHandler(this.btDesvincularImovelRural_Click);
            // 
            // btSelecionarImovelRural
            // 
            this.btSelecionarImovelRural.AutoSize = true;
            this.btSelecionarImovelRural.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarImovelRural.FlatAppearance.BorderSize = 0;
            this.btSelecionarImovelRural.Location = new System.Drawing.Point(772, 2);
            this.btSelecionarImovelRural.Margin = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.btSelecionarImovelRural.Name = "btSelecionarImovelRural";
            this.btSelecionarImovelRural.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarImovelRural.TabIndex = 1;
            this.btSelecionarImovelRural.Text = "...";
            this.btSelecionarImovelRural.UseVisualStyleBackColor = true;
            this.btSelecionarImovelRural.Click += new System.EventHandler(this.btSelecionarImovelRural_Click);
            // 
            // tbNomeDoImovelRural
            // 
            this.tbNomeDoImovelRural.Enabled = false;
            this.tbNomeDoImovelRural.Location = new System.Drawing.Point(2, 3);
            this.tbNomeDoImovelRural.Name = "tbNomeDoImovelRural";
            this.tbNomeDoImovelRural.Size = new System.Drawing.Size(766, 21);
            this.tbNomeDoImovelRural.TabIndex = 0;
            this.tbNomeDoImovelRural.TabStop = false;
            // 
            // lbImovelRural
            // 
            this.lbImovelRural.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbImovelRural.AutoSize = true;
            this.lbImovelRural.Location = new System.Drawing.Point(0, 144);
            this.lbImovelRural.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbImovelRural.Name = "lbImovelRural";
            this.lbImovelRural.Size = new System.Drawing.Size(52, 13);
            this.lbImovelRural.TabIndex = 10;
            this.lbImovelRural.Text = "Imóvel: *";
            // 
            // panelFormaDePagamento
            // 
            this.panelFormaDePagamento.AutoSize = true;
            this.panelFormaDePagamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFormaDePagamento.Controls.Add(this.cbFormaDePagamento);
            this.panelFormaDePagamento.Controls.Add(this.btParcelar);
            this.panelFormaDePagamento.Location = new System.Drawing.Point(153, 56);
            this.panelFormaDePagamento.Margin = new System.Windows.Forms.Padding(0);
            this.panelFormaDePagamento.Name = "panelFormaDePagamento";
            this.panelFormaDePagamento.Size = new System.Drawing.Size(222, 27);
            this.panelFormaDePagamento.TabIndex = 5;
            // 
            // btParcelar
            // 
            this.btParcelar.Location = new System.Drawing.Point(152, 3);
            this.btParcelar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btParcelar.Name = "btParcelar";
            this.btParcelar.Size = new System.Drawing.Size(67, 21);
            this.btParcelar.TabIndex = 1;
            this.btParcelar.Text = "Parcelar...";
            this.btParcelar.UseVisualStyleBackColor = true;
            this.btParcelar.Click += new System.EventHandler(this.btParcelar_Click);
            // 
            // panelContasAPagar
            // 
            this.panelContasAPagar.Controls.Add(this.btExcluirPagamento);
            this.panelContasAPagar.Controls.Add(this.gridPagamentos);
            this.panelContasAPagar.Location = new System.Drawing.Point(0, 0);
            this.panelContasAPagar.Margin = new System.Windows.Forms.Padding(0);
            this.panelContasAPagar.Name = "panelContasAPagar";
            this.panelContasAPagar.Size = new System.Drawing.Size(956, 327);
            this.panelContasAPagar.TabIndex = 0;
            // 
            // btExcluirPagamento
            // 
            this.btExcluirPagamento.AutoSize = true;
            this.btExcluirPagamento.BackColor = System.Drawing.Color.White;
            this.btExcluirPagamento.Location = new System.Drawing.Point(3, 13);
            this.btExcluirPagamento.Name = "btExcluirPagamento";
            this.btExcluirPagamento.Size = new System.Drawing.Size(38, 13);
            this.btExcluirPagamento.TabIndex = 17;
            this.btExcluirPagamento.TabStop = true;
            this.btExcluirPagamento.Text = "Excluir";
            this.btExcluirPagamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btExcluirPagamento_LinkClicked);
            // 
            // btSelecionarUnidadeVariacaoCambial
            // 
            this.btSelecionarUnidadeVariacaoCambial.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeVariacaoCambial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarUnidadeVariacaoCambial.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarUnidadeVariacaoCambial.Image")));
            this.btSelecionarUnidadeVariacaoCambial.Location = new System.Drawing.Point(612, 3);
            this.btSelecionarUnidadeVariacaoCambial.Name = "btSelecionarUnidadeVariacaoCambial";
            this.btSelecionarUnidadeVariacaoCambial.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarUnidadeVariacaoCambial.TabIndex = 4;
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
            this.btSelecionarContaVariacaoCambial.TabIndex = 1;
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
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(4);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.Size = new System.Drawing.Size(984, 772);
            this.layoutExterno.TabIndex = 20;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(6);
            this.panelDados.Size = new System.Drawing.Size(976, 734);
            this.panelDados.TabIndex = 2;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 1;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.panelFavorecidos, 0, 8);
            this.layoutInterno.Controls.Add(this.flowLayoutPanel1, 0, 7);
            this.layoutInterno.Controls.Add(this.panelVariacaoCambial, 0, 6);
            this.layoutInterno.Controls.Add(this.panelOutrosAcrescimos, 0, 5);
            this.layoutInterno.Controls.Add(this.panelContasAPagar, 0, 0);
            this.layoutInterno.Controls.Add(this.panelJuros, 0, 4);
            this.layoutInterno.Controls.Add(this.panelDadosDoPagamento, 0, 1);
            this.layoutInterno.Controls.Add(this.panelMulta, 0, 3);
            this.layoutInterno.Controls.Add(this.panelDesconto, 0, 2);
            this.layoutInterno.Location = new System.Drawing.Point(6, 6);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 9;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(959, 717);
            this.layoutInterno.TabIndex = 0;
            // 
            // panelFavorecidos
            // 
            this.panelFavorecidos.AutoSize = true;
            this.panelFavorecidos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFavorecidos.Controls.Add(this.label1);
            this.panelFavorecidos.Controls.Add(this.gridFavorecidos);
            this.panelFavorecidos.Location = new System.Drawing.Point(3, 659);
            this.panelFavorecidos.Name = "panelFavorecidos";
            this.panelFavorecidos.Size = new System.Drawing.Size(953, 55);
            this.panelFavorecidos.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(683, 41);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(267, 11);
            this.label1.TabIndex = 2;
            this.label1.Text = "Múltiplos destinatários devem ser separados por ponto-e-vírgula";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridFavorecidos
            // 
            this.gridFavorecidos.AllowUserToAddRows = false;
            this.gridFavorecidos.AllowUserToDeleteRows = false;
            this.gridFavorecidos.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.gridFavorecidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFavorecidos.AutoGenerateColumns = false;
            this.gridFavorecidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFavorecidos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridFavorecidos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridFavorecidos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFavorecidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridFavorecidos.ColumnHeadersHeight = 18;
            this.gridFavorecidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome,
            this.Email});
            this.gridFavorecidos.DataSource = this.favorecidosBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFavorecidos.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridFavorecidos.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridFavorecidos.Location = new System.Drawing.Point(0, 0);
            this.gridFavorecidos.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gridFavorecidos.MaximumSize = new System.Drawing.Size(950, 92);
            this.gridFavorecidos.MinimumSize = new System.Drawing.Size(950, 38);
            this.gridFavorecidos.Name = "gridFavorecidos";
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFavorecidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridFavorecidos.RowHeadersVisible = false;
            this.gridFavorecidos.RowHeadersWidth = 51;
            this.gridFavorecidos.RowTemplate.Height = 18;
            this.gridFavorecidos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridFavorecidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridFavorecidos.Size = new System.Drawing.Size(950, 38);
            this.gridFavorecidos.TabIndex = 2;
            this.gridFavorecidos.VisibleChanged += new System.EventHandler(this.gridFavorecidos_VisibleChanged);
            this.gridFavorecidos.Enter += new System.EventHandler(this.gridFavorecidos_Enter);
            this.gridFavorecidos.Leave += new System.EventHandler(this.gridFavorecidos_Leave);
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Nome.DataPropertyName = "Nome";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Nome.DefaultCellStyle = dataGridViewCellStyle8;
            this.Nome.HeaderText = "Nome";
            this.Nome.MinimumWidth = 6;
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            this.Nome.Width = 59;
            // 
            // Email
            // 
            this.Email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Email.DataPropertyName = "Email";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Email.DefaultCellStyle = dataGridViewCellStyle9;
            this.Email.HeaderText = "Email";
            this.Email.MinimumWidth = 6;
            this.Email.Name = "Email";
            // 
            // favorecidosBindingSource
            // 
            this.favorecidosBindingSource.DataSource = typeof(PelvoVo.ViewModels.PagamentoDeTitulosViewModel.VMFavorecido);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.ckNotificarFavorecidos);
            this.flowLayoutPanel1.Controls.Add(this.ckAnexarRecibo);
            this.flowLayoutPanel1.Controls.Add(this.lbModeloDoRecibo);
            this.flowLayoutPanel1.Controls.Add(this.cbModeloDoRecibo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 629);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(842, 27);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ckNotificarFavorecidos
            // 
            this.ckNotificarFavorecidos.AutoSize = true;
            this.ckNotificarFavorecidos.Location = new System.Drawing.Point(3, 9);
            this.ckNotificarFavorecidos.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.ckNotificarFavorecidos.Name = "ckNotificarFavorecidos";
            this.ckNotificarFavorecidos.Size = new System.Drawing.Size(133, 17);
            this.ckNotificarFavorecidos.TabIndex = 22;
            this.ckNotificarFavorecidos.Text = "Notificar favorecido(s)";
            this.ckNotificarFavorecidos.UseVisualStyleBackColor = true;
            // 
            // ckAnexarRecibo
            // 
            this.ckAnexarRecibo.AutoSize = true;
            this.ckAnexarRecibo.Location = new System.Drawing.Point(169, 9);
            this.ckAnexarRecibo.Margin = new System.Windows.Forms.Padding(30, 9, 3, 1);
            this.ckAnexarRecibo.Name = "ckAnexarRecibo";
            this.ckAnexarRecibo.Size = new System.Drawing.Size(93, 17);
            this.ckAnexarRecibo.TabIndex = 23;
            this.ckAnexarRecibo.Text = "Anexar recibo";
            this.ckAnexarRecibo.UseVisualStyleBackColor = true;
            // 
            // lbModeloDoRecibo
            // 
            this.lbModeloDoRecibo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbModeloDoRecibo.AutoSize = true;
            this.lbModeloDoRecibo.ForeColor = System.Drawing.Color.Black;
            this.lbModeloDoRecibo.Location = new System.Drawing.Point(280, 11);
            this.lbModeloDoRecibo.Margin = new System.Windows.Forms.Padding(15, 9, 1, 1);
            this.lbModeloDoRecibo.Name = "lbModeloDoRecibo";
            this.lbModeloDoRecibo.Size = new System.Drawing.Size(101, 13);
            this.lbModeloDoRecibo.TabIndex = 5;
            this.lbModeloDoRecibo.Text = "Modelo do recibo: *";
            // 
            // cbModeloDoRecibo
            // 
            this.cbModeloDoRecibo.DisplayMember = "Nome";
            this.cbModeloDoRecibo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModeloDoRecibo.Location = new System.Drawing.Point(383, 5);
            this.cbModeloDoRecibo.Margin = new System.Windows.Forms.Padding(1, 5, 3, 1);
            this.cbModeloDoRecibo.Name = "cbModeloDoRecibo";
            this.cbModeloDoRecibo.Size = new System.Drawing.Size(456, 21);
            this.cbModeloDoRecibo.TabIndex = 4;
            this.cbModeloDoRecibo.ValueMember = "Id";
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
            this.panelVariacaoCambial.Location = new System.Drawing.Point(0, 602);
            this.panelVariacaoCambial.Margin = new System.Windows.Forms.Padding(0);
            this.panelVariacaoCambial.Name = "panelVariacaoCambial";
            this.panelVariacaoCambial.Size = new System.Drawing.Size(956, 27);
            this.panelVariacaoCambial.TabIndex = 21;
            // 
            // lbVariacaoCambial
            // 
            this.lbVariacaoCambial.Location = new System.Drawing.Point(1, 7);
            this.lbVariacaoCambial.Name = "lbVariacaoCambial";
            this.lbVariacaoCambial.Size = new System.Drawing.Size(152, 13);
            this.lbVariacaoCambial.TabIndex = 22;
            this.lbVariacaoCambial.Text = "Crédito da variação cambial: *";
            this.lbVariacaoCambial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNomeUnidadeVariacaoCambial
            // 
            this.tbNomeUnidadeVariacaoCambial.Enabled = false;
            this.tbNomeUnidadeVariacaoCambial.Location = new System.Drawing.Point(639, 3);
            this.tbNomeUnidadeVariacaoCambial.Name = "tbNomeUnidadeVariacaoCambial";
            this.tbNomeUnidadeVariacaoCambial.Size = new System.Drawing.Size(314, 21);
            this.tbNomeUnidadeVariacaoCambial.TabIndex = 5;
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
            this.tbIdUnidadeVariacaoCambial.TabIndex = 3;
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
            this.tbNomeContaVariacaoCambial.TabIndex = 2;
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
            this.tbCodigoContaVariacaoCambial.TabIndex = 0;
            this.tbCodigoContaVariacaoCambial.Text = "0";
            this.tbCodigoContaVariacaoCambial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCodigoContaVariacaoCambial.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCodigoContaVariacaoCambial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCodigoContaVariacaoCambial_KeyUp);
            this.tbCodigoContaVariacaoCambial.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // toolTipGridPagamentos
            // 
            this.toolTipGridPagamentos.IsBalloon = true;
            // 
            // baloon
            // 
            this.baloon.AutoPopDelay = 5000;
            this.baloon.InitialDelay = 500;
            this.baloon.IsBalloon = true;
            this.baloon.ReshowDelay = 500;
            // 
            // Indicador
            // 
            this.Indicador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Indicador.DataPropertyName = "Imagem";
            this.Indicador.HeaderText = "";
            this.Indicador.MinimumWidth = 6;
            this.Indicador.Name = "Indicador";
            this.Indicador.ReadOnly = true;
            this.Indicador.Width = 20;
            // 
            // IdContaAPagar
            // 
            this.IdContaAPagar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IdContaAPagar.DataPropertyName = "IdContaAPagar";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "####";
            dataGridViewCellStyle10.NullValue = null;
            this.IdContaAPagar.DefaultCellStyle = dataGridViewCellStyle10;
            this.IdContaAPagar.HeaderText = "Nr";
            this.IdContaAPagar.MinimumWidth = 6;
            this.IdContaAPagar.Name = "IdContaAPagar";
            this.IdContaAPagar.ReadOnly = true;
            this.IdContaAPagar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdContaAPagar.Width = 24;
            // 
            // DataVencimento
            // 
            this.DataVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataVencimento.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "dd/MM/yy";
            dataGridViewCellStyle11.NullValue = null;
            this.DataVencimento.DefaultCellStyle = dataGridViewCellStyle11;
            this.DataVencimento.HeaderText = "Venc.";
            this.DataVencimento.MinimumWidth = 6;
            this.DataVencimento.Name = "DataVencimento";
            this.DataVencimento.ReadOnly = true;
            this.DataVencimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataVencimento.Width = 40;
            // 
            // NumeroDocumento
            // 
            this.NumeroDocumento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDocumento.DataPropertyName = "NumeroDocumento";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroDocumento.DefaultCellStyle = dataGridViewCellStyle12;
            this.NumeroDocumento.HeaderText = "Doc.";
            this.NumeroDocumento.MinimumWidth = 6;
            this.NumeroDocumento.Name = "NumeroDocumento";
            this.NumeroDocumento.ReadOnly = true;
            this.NumeroDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDocumento.Width = 35;
            // 
            // ValorPrincipalEmMoedaEstrangeira
            // 
            this.ValorPrincipalEmMoedaEstrangeira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipalEmMoedaEstrangeira.DataPropertyName = "ValorPrincipalEmMoedaEstrangeira";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "#,##0.00";
            this.ValorPrincipalEmMoedaEstrangeira.DefaultCellStyle = dataGridViewCellStyle13;
            this.ValorPrincipalEmMoedaEstrangeira.HeaderText = "Valor_Principal_(Moeda)";
            this.ValorPrincipalEmMoedaEstrangeira.Name = "ValorPrincipalEmMoedaEstrangeira";
            this.ValorPrincipalEmMoedaEstrangeira.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorPrincipalEmMoedaEstrangeira.Width = 80;
            // 
            // ValorDosJurosEmMoedaEstrangeira
            // 
            this.ValorDosJurosEmMoedaEstrangeira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDosJurosEmMoedaEstrangeira.DataPropertyName = "ValorDosJurosEmMoedaEstrangeira";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "#,##0.00";
            this.ValorDosJurosEmMoedaEstrangeira.DefaultCellStyle = dataGridViewCellStyle14;
            this.ValorDosJurosEmMoedaEstrangeira.HeaderText = "Juros_(Moeda)";
            this.ValorDosJurosEmMoedaEstrangeira.Name = "ValorDosJurosEmMoedaEstrangeira";
            this.ValorDosJurosEmMoedaEstrangeira.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDosJurosEmMoedaEstrangeira.Width = 80;
            // 
            // TaxaDeCambio
            // 
            this.TaxaDeCambio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TaxaDeCambio.DataPropertyName = "TaxaDeCambio";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "#,##0.00######";
            this.TaxaDeCambio.DefaultCellStyle = dataGridViewCellStyle15;
            this.TaxaDeCambio.HeaderText = "Taxa de_Câmbio";
            this.TaxaDeCambio.Name = "TaxaDeCambio";
            this.TaxaDeCambio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TaxaDeCambio.Width = 70;
            // 
            // ValorPrincipal
            // 
            this.ValorPrincipal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorPrincipal.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.ValorPrincipal.DefaultCellStyle = dataGridViewCellStyle16;
            this.ValorPrincipal.HeaderText = "Valor_Principal_(R$)";
            this.ValorPrincipal.MinimumWidth = 6;
            this.ValorPrincipal.Name = "ValorPrincipal";
            this.ValorPrincipal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorPrincipal.Width = 90;
            // 
            // ValorDosDescontos
            // 
            this.ValorDosDescontos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDosDescontos.DataPropertyName = "ValorDosDescontos";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ValorDosDescontos.DefaultCellStyle = dataGridViewCellStyle17;
            this.ValorDosDescontos.HeaderText = "Desconto_(R$)";
            this.ValorDosDescontos.MinimumWidth = 6;
            this.ValorDosDescontos.Name = "ValorDosDescontos";
            this.ValorDosDescontos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDosDescontos.Width = 80;
            // 
            // ValorDaMulta
            // 
            this.ValorDaMulta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaMulta.DataPropertyName = "ValorDaMulta";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ValorDaMulta.DefaultCellStyle = dataGridViewCellStyle18;
            this.ValorDaMulta.HeaderText = "Multa_(R$)";
            this.ValorDaMulta.MinimumWidth = 6;
            this.ValorDaMulta.Name = "ValorDaMulta";
            this.ValorDaMulta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDaMulta.Width = 80;
            // 
            // ValorDosJuros
            // 
            this.ValorDosJuros.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDosJuros.DataPropertyName = "ValorDosJuros";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.ValorDosJuros.DefaultCellStyle = dataGridViewCellStyle19;
            this.ValorDosJuros.HeaderText = "Juros_(R$)";
            this.ValorDosJuros.MinimumWidth = 6;
            this.ValorDosJuros.Name = "ValorDosJuros";
            this.ValorDosJuros.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDosJuros.Width = 80;
            // 
            // ValorDeOutrosAcrescimos
            // 
            this.ValorDeOutrosAcrescimos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDeOutrosAcrescimos.DataPropertyName = "ValorDeOutrosAcrescimos";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ValorDeOutrosAcrescimos.DefaultCellStyle = dataGridViewCellStyle20;
            this.ValorDeOutrosAcrescimos.HeaderText = "Outros_Acréscimos_(R$)";
            this.ValorDeOutrosAcrescimos.MinimumWidth = 6;
            this.ValorDeOutrosAcrescimos.Name = "ValorDeOutrosAcrescimos";
            this.ValorDeOutrosAcrescimos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDeOutrosAcrescimos.Width = 80;
            // 
            // ValorDaVariacaoCambial
            // 
            this.ValorDaVariacaoCambial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorDaVariacaoCambial.DataPropertyName = "ValorDaVariacaoCambial";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.ValorDaVariacaoCambial.DefaultCellStyle = dataGridViewCellStyle21;
            this.ValorDaVariacaoCambial.HeaderText = "Variação_Cambial_(R$)";
            this.ValorDaVariacaoCambial.MinimumWidth = 6;
            this.ValorDaVariacaoCambial.Name = "ValorDaVariacaoCambial";
            this.ValorDaVariacaoCambial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorDaVariacaoCambial.Width = 80;
            // 
            // ValorParaPagamento
            // 
            this.ValorParaPagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorParaPagamento.DataPropertyName = "ValorParaPagamento";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ValorParaPagamento.DefaultCellStyle = dataGridViewCellStyle22;
            this.ValorParaPagamento.HeaderText = "Total a_Pagar_(R$)";
            this.ValorParaPagamento.MinimumWidth = 6;
            this.ValorParaPagamento.Name = "ValorParaPagamento";
            this.ValorParaPagamento.ReadOnly = true;
            this.ValorParaPagamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorParaPagamento.Width = 90;
            // 
            // ValorBaixaProvisaoJuros
            // 
            this.ValorBaixaProvisaoJuros.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ValorBaixaProvisaoJuros.DataPropertyName = "ValorBaixaProvisaoJuros";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            this.ValorBaixaProvisaoJuros.DefaultCellStyle = dataGridViewCellStyle23;
            this.ValorBaixaProvisaoJuros.HeaderText = "Baixa Prov._Juros_(R$)";
            this.ValorBaixaProvisaoJuros.Name = "ValorBaixaProvisaoJuros";
            this.ValorBaixaProvisaoJuros.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValorBaixaProvisaoJuros.Width = 90;
            // 
            // PagamentoDeTitulosView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1004, 661);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1020, 47);
            this.Name = "PagamentoDeTitulosView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "019 - Pagamento de títulos";
            this.Load += new System.EventHandler(this.PagamentoDeTitulosView_Load);
            this.Shown += new System.EventHandler(this.PagamentoDeTitulosView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagamentosBindingSource)).EndInit();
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
            this.layoutDadosDoPagamento.ResumeLayout(false);
            this.layoutDadosDoPagamento.PerformLayout();
            this.panelDataDePagamento.ResumeLayout(false);
            this.panelDataDePagamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btAjudaPagamentoConsolidado)).EndInit();
            this.panelImovelRural.ResumeLayout(false);
            this.panelImovelRural.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btDesvincularImovelRural)).EndInit();
            this.panelFormaDePagamento.ResumeLayout(false);
            this.panelContasAPagar.ResumeLayout(false);
            this.panelContasAPagar.PerformLayout();
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.panelFavorecidos.ResumeLayout(false);
            this.panelFavorecidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFavorecidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.favorecidosBindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelVariacaoCambial.ResumeLayout(false);
            this.panelVariacaoCambial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbDataDePagamento;
        private System.Windows.Forms.ComboBox cbContaSacada;
        private System.Windows.Forms.Label lbContaSacada;
        private System.Windows.Forms.Label lbFormaDePagamento;
        private System.Windows.Forms.ComboBox cbFormaDePagamento;
        private System.Windows.Forms.Label lbNumeroDoCheque;
        private System.Windows.Forms.TextBox tbNumeroDoCheque;
        private System.Windows.Forms.Label lbNumeroDoComprovante;
        private System.Windows.Forms.TextBox tbNumeroDoComprovante;
        private System.Windows.Forms.CheckBox ckIsConsolidado;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btCancelar;
        /// <summary>
        /// Typed to PagamentoVM only for design time. AtribuiDataSources replaces it as the grid
        /// source with viewModel.Pagamentos.
        /// </summary>
        private System.Windows.Forms.BindingSource pagamentosBindingSource;
        private System.Windows.Forms.DataGridView gridPagamentos;
        private System.Windows.Forms.Panel panelDesconto;
        private System.Windows.Forms.Panel panelContasAPagar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btSelecionarUnidadeDesconto;
        private System.Windows.Forms.TextBox tbNomeUnidadeDesconto;
        private IxsaVan.components.NumericTextBox tbIdUnidadeDesconto;
        private System.Windows.Forms.Button btSelecionarContaDesconto;
        private System.Windows.Forms.TextBox tbNomeContaDesconto;
        private IxsaVan.components.NumericTextBox tbCodigoContaDesconto;
        private System.Windows.Forms.Panel panelOutrosAcrescimos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btSelecionarUnidadeOutrosAcrescimos;
        private System.Windows.Forms.TextBox tbNomeUnidadeOutrosAcrescimos;
        private IxsaVan.components.NumericTextBox tbIdUnidadeOutrosAcrescimos;
        private System.Windows.Forms.Button btSelecionarContaOutrosAcrescimos;
        private System.Windows.Forms.TextBox tbNomeContaOutrosAcrescimos;
        private IxsaVan.components.NumericTextBox tbCodigoContaOutrosAcrescimos;
        private System.Windows.Forms.Panel panelJuros;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btSelecionarUnidadeJuros;
        private System.Windows.Forms.TextBox tbNomeUnidadeJuros;
        private IxsaVan.components.NumericTextBox tbIdUnidadeJuros;
        private System.Windows.Forms.Button btSelecionarContaJuros;
        private System.Windows.Forms.TextBox tbNomeContaJuros;
        private IxsaVan.components.NumericTextBox tbCodigoContaJuros;
        private System.Windows.Forms.Panel panelMulta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btSelecionarUnidadeMulta;
        private System.Windows.Forms.TextBox tbNomeUnidadeMulta;
        private IxsaVan.components.NumericTextBox tbIdUnidadeMulta;
        private System.Windows.Forms.Button btSelecionarContaMulta;
        private System.Windows.Forms.TextBox tbNomeContaMulta;
        private IxsaVan.components.NumericTextBox tbCodigoContaMulta;
        private System.Windows.Forms.Panel panelDadosDoPagamento;
        private System.Windows.Forms.Panel panelBotoes;
        /// <summary>
        /// Holds only the F5/F6 hints on the two variação cambial picker buttons.
        /// </summary>
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Panel panelVariacaoCambial;
        private System.Windows.Forms.Label lbVariacaoCambial;
        private System.Windows.Forms.Button btSelecionarUnidadeVariacaoCambial;
        private System.Windows.Forms.TextBox tbNomeUnidadeVariacaoCambial;
        private IxsaVan.components.NumericTextBox tbIdUnidadeVariacaoCambial;
        private System.Windows.Forms.Button btSelecionarContaVariacaoCambial;
        private System.Windows.Forms.TextBox tbNomeContaVariacaoCambial;
        private IxsaVan.components.NumericTextBox tbCodigoContaVariacaoCambial;
        private IxsaVan.components.DateTextBox tbDataDePagamento;
        private System.Windows.Forms.FlowLayoutPanel panelFormaDePagamento;
        private System.Windows.Forms.TableLayoutPanel layoutDadosDoPagamento;
        private System.Windows.Forms.Button btParcelar;
        private System.Windows.Forms.CheckBox ckNotificarFavorecidos;
        private System.Windows.Forms.DataGridView gridFavorecidos;
        /// <summary>
        /// Design-time source typed to VMFavorecido. At runtime viewModel.Favorecidos takes its
        /// place.
        /// </summary>
        private System.Windows.Forms.BindingSource favorecidosBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox ckAnexarRecibo;
        private System.Windows.Forms.Label lbModeloDoRecibo;
        private System.Windows.Forms.ComboBox cbModeloDoRecibo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelFavorecidos;
        private System.Windows.Forms.Label lbImovelRural;
        private System.Windows.Forms.Panel panelImovelRural;
        private System.Windows.Forms.PictureBox btDesvincularImovelRural;
        private System.Windows.Forms.Button btSelecionarImovelRural;
        private System.Windows.Forms.TextBox tbNomeDoImovelRural;
        /// <summary>
        /// Balloon tooltip that CellMouseEnter shows with a payment's MensagemDeErro, next to its
        /// Indicador cell.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipGridPagamentos;
        private System.Windows.Forms.LinkLabel btExcluirPagamento;
        private System.Windows.Forms.FlowLayoutPanel panelDataDePagamento;
        /// <summary>
        /// Balloon tooltip holding the help text of the consolidated-payment icon, with 500 ms
        /// delays and a 5 s display.
        /// </summary>
        private System.Windows.Forms.ToolTip baloon;
        private System.Windows.Forms.PictureBox btAjudaPagamentoConsolidado;
        /// <summary>
        /// The image column bound to "Imagem". Its Name "Indicador" is what
        /// AtribuiVisibilidadeDeColunas and gridPagamentos_CellMouseEnter look up.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Indicador;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdContaAPagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorPrincipalEmMoedaEstrangeira;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDosJurosEmMoedaEstrangeira;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxaDeCambio;
        /// <summary>
        /// ValorPrincipal and ValorDosJuros are the columns gridPagamentos_CellBeginEdit may lock
        /// per row, through IsValorPrincipalEditavel and IsValorJurosEditavel.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorPrincipal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDosDescontos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDaMulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDosJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDeOutrosAcrescimos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDaVariacaoCambial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorParaPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorBaixaProvisaoJuros;

        #endregion
    }
}
