/*
 * Edits one current account given as a ContaCorrenteDTO, with every value held in a
 * ContaCorrenteViewModel built over that DTO. The constructor builds the controls and then the
 * view model. On Load, the two combo boxes get their lists first, and then each control is bound
 * to a view-model property. The Visible bindings let the view model show or hide whole groups of
 * fields, such as bank data, billing data and the payments agreement. The selection buttons open
 * picker dialogs and hand the chosen Id, name or list to the view model. The clear buttons set
 * that value to null, and saving goes to viewModel.Salva.
 */
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using GRBase.generico;
using GRBase.generico.Views;
using GRBase.selecao;
using GRBase.selecao.Views;
using PelvoVo.ViewModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public partial class ContaCorrenteView : GenericFormModal
    {
        /// <summary>
        /// Holds all state the form edits. It is created once in the constructor and is the source
        /// of every data binding added in AtribuiDataBindings.
        /// </summary>
        private readonly ContaCorrenteViewModel viewModel;

        public ContaCorrenteView(ContaCorrenteDTO contaCorrente)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent and receives the form itself. No binding is added
            // here; bindings wait for the Load event.
            viewModel = new ContaCorrenteViewModel(this, contaCorrente);
        }

        /// <summary>
        /// Fills the two combo boxes. The designer gives cbEmpresas DisplayMember "Nome" and
        /// ValueMember "Id", so its SelectedValue is a company Id, which the IdEmpresa binding
        /// relies on.
        /// </summary>
        public override void AtribuiDataSources()
        {
            cbEmpresas.DataSource = viewModel.Empresas;
            cbTipos.DataSource = viewModel.TiposDeContas;
        }

        /// <summary>
        /// Nearly all value bindings use DataSourceUpdateMode.OnPropertyChanged, so the view model
        /// is written on each keystroke or check change, not only when a control loses focus.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            ckAtiva.DataBindings.Add("Checked", viewModel, "IsAtiva", true, DataSourceUpdateMode.OnPropertyChanged);
            cbEmpresas.DataBindings.Add("SelectedValue", viewModel, "IdEmpresa", true, DataSourceUpdateMode.OnPropertyChanged);
            // cbTipos is a DropDownList bound through Text rather than SelectedValue, so the
            // account type is matched by its displayed text.
            cbTipos.DataBindings.Add("Text", viewModel, "TipoDeConta", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeDoBanco.DataBindings.Add("Text", viewModel, "NomeDoBanco", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoAgencia.DataBindings.Add("Text", viewModel, "CodigoAgencia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumero.DataBindings.Add("Text", viewModel, "Numero", true, DataSourceUpdateMode.OnPropertyChanged);
            // Formatting is turned off for this numeric box, for tbProximoNossoNumero and for
            // tbInstrucoesCaixa, unlike the other value bindings.
            tbDiaVencimento.DataBindings.Add("Text", viewModel, "DiaDeVencimento", false, DataSourceUpdateMode.OnPropertyChanged);
            tbDescricaoDaContaContabil.DataBindings.Add("Text", viewModel, "DescricaoDaContaContabil", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeDaContaCorrenteVinculada.DataBindings.Add("Text", viewModel, "NomeDaContaCorrenteVinculada", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeDaUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "NomeDaUnidadeDeNegocio", true, DataSourceUpdateMode.OnPropertyChanged);
            ckPossuiCobranca.DataBindings.Add("Checked", viewModel, "PossuiCobranca", true, DataSourceUpdateMode.OnPropertyChanged);

            // Contrato de cobrança
            tbCodigoDoCedente.DataBindings.Add("Text", viewModel, "CodigoDoCedente", true, DataSourceUpdateMode.OnPropertyChanged);
            tbCodigoTransmissaoCobranca.DataBindings.Add("Text", viewModel, "CodigoTransmissaoCobranca", true, DataSourceUpdateMode.OnPropertyChanged);
            // This box also has a Validating handler, numericTextBox_Validating, that turns blank
            // input into "0" before the value reaches ProximoNossoNumero.
            tbProximoNossoNumero.DataBindings.Add("Text", viewModel, "ProximoNossoNumero", false, DataSourceUpdateMode.OnPropertyChanged);            
            ckCobrancaRegistrada.DataBindings.Add("Checked", viewModel, "CobrancaRegistrada", true, DataSourceUpdateMode.OnPropertyChanged);
            ckAceite.DataBindings.Add("Checked", viewModel, "Aceite", true, DataSourceUpdateMode.OnPropertyChanged);            
            tbInstrucoesCaixa.DataBindings.Add("Text", viewModel, "InstrucoesCaixa", false, DataSourceUpdateMode.OnPropertyChanged);
            tbNomeLogotipoBoleto.DataBindings.Add("Text", viewModel, "NomeLogotipoBoleto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNomesDosUsuariosAutorizados.DataBindings.Add("Text", viewModel, "NomesDosUsuariosAutorizados", true, DataSourceUpdateMode.OnPropertyChanged);
            lbCaminhoLogotipo.DataBindings.Add("Text", viewModel, "CaminhoLogotipo", true, DataSourceUpdateMode.OnPropertyChanged);

            ckAceitarRepeticaoDeSequenciaDeRetorno.DataBindings.Add("Checked", viewModel, "AceitarRepeticaoDeSequenciaDeRetorno", true, DataSourceUpdateMode.OnPropertyChanged);
            ckAceitarRepeticaoDeNomeDeRetorno.DataBindings.Add("Checked", viewModel, "AceitarRepeticaoDeNomeDeRetorno", true, DataSourceUpdateMode.OnPropertyChanged);

            tbCodigoDoConvenioDePagamentos.DataBindings.Add("Text", viewModel, "CodigoDoConvenioDePagamentos", true, DataSourceUpdateMode.OnPropertyChanged);

            tbCodigoDaCarteiraDeCobranca.DataBindings.Add("Text", viewModel, "CodigoDaCarteiraDeCobranca", true, DataSourceUpdateMode.OnPropertyChanged);
            
            // Uses DataSourceUpdateMode.Never, so text only flows from the view model to this
            // disabled box. The beneficiary changes only through IdBeneficiarioFinal, set by the
            // select and clear buttons.
            tbNomeDoBeneficiarioFinal.DataBindings.Add("Text", viewModel, "NomeDoBeneficiarioFinal", true, DataSourceUpdateMode.Never);
            tbCodigoAgenciaBeneficiarioFinal.DataBindings.Add("Text", viewModel, "CodigoAgenciaBeneficiarioFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNumeroContaBeneficiarioFinal.DataBindings.Add("Text", viewModel, "NumeroContaBeneficiarioFinal", true, DataSourceUpdateMode.OnPropertyChanged);

            // Each label and its field are bound to the same visibility flag, so they appear and
            // disappear together. These bindings use the overload without an explicit update mode.
            lbDiaVencimento.DataBindings.Add("Visible", viewModel, "IsDadosDePassivoVisiveis");
            tbDiaVencimento.DataBindings.Add("Visible", viewModel, "IsDadosDePassivoVisiveis");
            lbContaCorrenteVinculada.DataBindings.Add("Visible", viewModel, "IsContaCorrenteVinculadaVisivel");
            panelContaCorrenteVinculada.DataBindings.Add("Visible", viewModel, "IsContaCorrenteVinculadaVisivel");
            lbNomeDaUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocioVisivel");
            panelUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsUnidadeDeNegocioVisivel");
            lbBeneficiarioFinal.DataBindings.Add("Visible", viewModel, "IsBeneficiarioFinalVisivel");
            panelBeneficiarioFinal.DataBindings.Add("Visible", viewModel, "IsBeneficiarioFinalVisivel");
            lbCodigoAgenciaBeneficiarioFinal.DataBindings.Add("Visible", viewModel, "IsDadosBancariosBeneficiarioFinalVisivel");
            tbCodigoAgenciaBeneficiarioFinal.DataBindings.Add("Visible", viewModel, "IsDadosBancariosBeneficiarioFinalVisivel");
            lbNumeroContaBeneficiarioFinal.DataBindings.Add("Visible", viewModel, "IsDadosBancariosBeneficiarioFinalVisivel");
            tbNumeroContaBeneficiarioFinal.DataBindings.Add("Visible", viewModel, "IsDadosBancariosBeneficiarioFinalVisivel");
            lbTituloDadosBancarios.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            lbNomeDoBanco.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            panelBanco.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            lbCodigoAgencia.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            tbCodigoAgencia.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            lbNumero.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            tbNumero.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            lbPossuiCobranca.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            ckPossuiCobranca.DataBindings.Add("Visible", viewModel, "IsDadosBancariosVisiveis");
            lbTituloCobranca.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbCodigoDoCedente.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            tbCodigoDoCedente.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbCodigoDaCarteiraDeCobranca.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            tbCodigoDaCarteiraDeCobranca.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            // The transmission code has its own flag, separate from IsDadosDeCobrancaVisiveis. It
            // can therefore be hidden while the carteira field, in the same flow panel, stays
            // visible.
            lbCodigoTransmissaoCobranca.DataBindings.Add("Visible", viewModel, "IsCodigoTransmissaoCobrancaVisivel");
            tbCodigoTransmissaoCobranca.DataBindings.Add("Visible", viewModel, "IsCodigoTransmissaoCobrancaVisivel");
            lbProximoNossoNumero.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            tbProximoNossoNumero.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbOpcoesCobranca.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            panelOpcoesCobranca.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbInstrucoesCaixa.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            tbInstrucoesCaixa.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbNomeLogotipoBoleto.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            panelLogotipoBoleto.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbArquivosDeRetorno.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            panelArquivosDeRetorno.DataBindings.Add("Visible", viewModel, "IsDadosDeCobrancaVisiveis");
            lbTituloConvenioPagamentos.DataBindings.Add("Visible", viewModel, "IsConvenioDePagamentosVisivel");
            lbCodigoDoConvenioDePagamentos.DataBindings.Add("Visible", viewModel, "IsConvenioDePagamentosVisivel");
            tbCodigoDoConvenioDePagamentos.DataBindings.Add("Visible", viewModel, "IsConvenioDePagamentosVisivel");
        }

        #region Events

        /// <summary>
        /// Data sources are assigned before bindings, so the SelectedValue binding on cbEmpresas
        /// finds its items already loaded.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // btSalvar has no DialogResult in the designer, so neither clicking it nor pressing
            // Enter (it is the AcceptButton) closes the form by itself. What happens next is up to
            // Salva.
            viewModel.Salva();
        }

        private void btSelecionarBanco_Click(object sender, EventArgs e)
        {
            try
            {
                // The bank picker gets a BindingList built over viewModel.Bancos.
                var view = new FSelecionaBanco(new BindingList<Banco>(viewModel.Bancos));
                view.ShowDialog();

                // Cancelling or closing the picker returns here, leaving the current bank
                // untouched.
                if (view.DialogResult != DialogResult.OK) { return; }

                // Only the bank Id is written to the view model. tbNomeDoBanco shows the name
                // through its NomeDoBanco binding, and focus moves on to the agency code.
                viewModel.IdBanco = view.BancoSelecionado.Id;
                tbCodigoAgencia.Focus();
            }
            catch (Exception ex)
            {
                // Any exception from the picker or the assignment is shown to the user through
                // showMessage instead of leaving the click handler.
                this.showMessage(ex);
            }            
        }

        private void btSelecionarContaContabil_Click(object sender, EventArgs e)
        {
            try
            {
                var view = new SelecaoDeContaContabilView(false);

                // ShowDialog's result is checked directly. Any result other than OK leaves
                // IdContaContabil unchanged.
                if (view.ShowDialog() != DialogResult.OK) { return; }

                viewModel.IdContaContabil = view.ContaSelecionada.Id;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }            
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            try
            {
                var view = new FSelecionaUnidadeDeNegocio(viewModel.UnidadesDeNegocio);
                // This is the only picker in the form that is given an explicit Owner before it
                // opens.
                view.Owner = this;

                if (view.ShowDialog() != DialogResult.OK) { return; }

                viewModel.IdUnidadeDeNegocio = view.UnidadeSelecionada.Id;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }            
        }

        private void btRemoverUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            // Setting null clears the business unit. The name box follows through its
            // NomeDaUnidadeDeNegocio binding.
            viewModel.IdUnidadeDeNegocio = null;
        }

        private void numericTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The designer attaches this handler only to tbProximoNossoNumero, so the sender is
            // that NumericTextBox.
            var tb = sender as GRBase.components.NumericTextBox;

            // Blank or whitespace-only text becomes "0". For example, "   " trims to length 0, so
            // the box is set to "0" when focus leaves it.
            if (tb.Text == null || tb.Text.Trim().Length == 0) { tb.Text = "0"; }
        }

        private void btSelecionarLogotipo_Click(object sender, EventArgs e)
        {
            try
            {
                // Offers viewModel.NomesDeArquivosDeImagem as a single-choice list. The Caption of
                // the chosen item, the file name, becomes the logo name.
                var view = new SelecionaItemView("Seleção de arquivo de logotipo", viewModel.NomesDeArquivosDeImagem, false, false);
                view.ShowDialog();
                if (view.DialogResult != DialogResult.OK) { return; }

                viewModel.NomeLogotipoBoleto = view.ItemSelecionado.Caption;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                // Restores the default cursor whether the selection succeeds, is cancelled or
                // throws.
                this.showDefaultCursor();
            }            
        }

        private void btRemoverLogotipo_Click(object sender, EventArgs e)
        {
            // Null clears the logo name. tbNomeLogotipoBoleto follows through its binding.
            viewModel.NomeLogotipoBoleto = null;
        }

        private void btSelecionarUsuarios_Click(object sender, EventArgs e)
        {
            // The list is kept in a local because the multi-select dialog marks the selection on
            // this same list object. After OK, the selected ids are read back from it.
            var lista = viewModel.Usuarios;
            Form view = new SelecionaMultiplosItensView("Usuários autorizados", lista, false);
            view.ShowDialog();
            if (view.DialogResult != DialogResult.OK) { return; }

            viewModel.IdsUsuariosAutorizados = lista.SelectedIds();
        }

        private void btSelecionarContaCorrenteVinculada_Click(object sender, EventArgs e)
        {
            try
            {
                // Wraps viewModel.ContasCorrentes into a selectable list. SelecionaItem returns
                // null when nothing is chosen, which leaves the linked account unchanged.
                var factory = new ExtendedSelectableListFactory();
                var lista = factory.Create(viewModel.ContasCorrentes, null);

                var item = this.SelecionaItem("Selecione a conta corrente", lista);
                if (item == null) { return; }

                // Only the Id is stored. tbNomeDaContaCorrenteVinculada shows the name through its
                // binding.
                viewModel.IdContaCorrenteVinculada = item.Id;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }            
        }

        private void btRemoverContaCorrenteVinculada_Click(object sender, EventArgs e)
        {
            // Null unlinks the account.
            viewModel.IdContaCorrenteVinculada = null;
        }

        private void btSelecionarBeneficiarioFinal_Click(object sender, EventArgs e)
        {
            // The beneficiary picker lists viewModel.OpcoesBeneficiarios. Only the chosen Id is
            // passed back; the disabled name box displays it through its one-way binding.
            var view = new FSelecionaClienteFornecedor(viewModel.OpcoesBeneficiarios);
            view.ShowDialog();

            if (view.DialogResult != DialogResult.OK) { return; }

            viewModel.IdBeneficiarioFinal = view.ClienteFornecedorSelecionado.Id;
        }

        private void btRemoverBeneficiarioFinal_Click(object sender, EventArgs e)
        {
            // Null clears the final beneficiary. IsBeneficiarioFinalVisivel and
            // IsDadosBancariosBeneficiarioFinalVisivel decide which beneficiary fields stay
            // visible.
            viewModel.IdBeneficiarioFinal = null;
        }

        #endregion Events
    }
}
