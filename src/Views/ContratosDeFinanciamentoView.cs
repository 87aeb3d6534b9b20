/*
 * Shows financing contracts in a tree grouped by company and supplier, next to a card with the
 * selected contract's amounts, parties, attachments, releases and instalments. The constructor
 * builds the view model and passes it this form. On Load, the form gives the view model's lists to
 * the three grids, binds labels, visibility, colours, grid heights and the two filter check boxes
 * to view-model properties, and enables toolbar items from the view model's permission flags. Only
 * then does it fill the tree. Picking a contract node sets the view model's IdContrato; buttons,
 * shortcut keys and grid clicks call view-model operations, while the public interface methods
 * open the dialogs and rebuild the tree on request.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using IxsaVan.contabil.Views;
using IxsaVan.generico;
using IxsaVan.selecao.Views;
using PelvoVo.Interfaces;
using PelvoVo.Properties;
using PelvoVo.ViewModels;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Color = System.Drawing.Color;
using MaterialSkin;
using MaterialSkin.Controls;
using PdfUtility;
using Presentation.Infra.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    public class ContratosDeFinanciamentoView : GenericFormChild, IContratosDeFinanciamentoView
    {
        /// <summary>
        /// The one view model for the form's lifetime; every data source, binding and handler below
        /// reads from or calls this instance.
        /// </summary>
        private readonly ContratosDeFinanciamentoViewModel viewModel;

        #region Construtores
        # pragma warning disable 1591
        public ContratosDeFinanciamentoView()
        {
            // Only builds the controls; data sources and bindings are attached later in view_Load,
            // not here.
            InitializeComponent();

            // The view model is given this form, which lets it reach the public interface members
            // that open dialogs and rebuild the tree.
            viewModel = new ContratosDeFinanciamentoViewModel(this);

            // MaterialSkinManager.Instance is a shared instance, so the light theme and blue
            // scheme set here are not limited to this form's controls.
            MaterialSkinManager skinManager = MaterialSkinManager.Instance;

            skinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            skinManager.ColorScheme = new ColorScheme(Primary.Blue600, Primary.Blue700,
                  Primary.Blue700, Accent.LightBlue200, TextShade.WHITE);
        }

        # pragma warning restore 1591
        #endregion

        #region Infraestrutura do view
        /// <summary>
        /// Atribui data sources aos controles visuais
        /// </summary>
        public override void AtribuiDataSources()
        {
            // Each grid's designer BindingSource is replaced by the view model's list; columns
            // still map by DataPropertyName because AutoGenerateColumns is false.
            gridAnexos.DataSource = viewModel.Anexos;
            gridLiberacoes.DataSource = viewModel.Liberacoes;
            gridParcelas.DataSource = viewModel.ContaAPagar;
        }

        /// <summary>
        /// Cria databinding entre os controles visuais e as propriedades do objeto que encapsula dados
        /// </summary>
        public override void AtribuiDataBindings()
        {
            // Plain Text bindings with formatting off show the property value as its own string
            // form.
            lbIdContrato.DataBindings.Add("Text", viewModel, "IdContrato");
            lbNomeDoFornecedor.DataBindings.Add("Text", viewModel, "NomeDoFornecedor");
            lbNumeroDoContrato.DataBindings.Add("Text", viewModel, "NumeroDoContrato");
            // Formatting is on and DataSourceUpdateMode.Never makes the label read-only toward the
            // view model; dates appear as two-digit day, two-digit month and four-digit year
            // separated by slashes.
            lbDataDaContratacao.DataBindings.Add("Text", viewModel, "DataDaContratacao", true, DataSourceUpdateMode.Never, null, "dd/MM/yyyy");
            // The #,##0.00 format groups thousands and keeps two decimals in the current culture:
            // 1234567.8 shows as 1,234,567.80 under en-US and as 1.234.567,80 under pt-BR.
            lbValorTomado.DataBindings.Add("Text", viewModel, "ValorTomado", true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lbValorLiberado.DataBindings.Add("Text", viewModel, "ValorLiberado", true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lbValorAmortizado.DataBindings.Add("Text", viewModel, "ValorAmortizado", true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lbValorSaldoDevedorCapital.DataBindings.Add("Text", viewModel, "ValorSaldoDevedorCapital", true, DataSourceUpdateMode.Never, null, "#,##0.00");
            lbCnpjCpfDoFornecedor.DataBindings.Add("Text", viewModel, "CnpjCpfDoFornecedor");
            // NomeDoFornecedor is bound twice, to the blue header label and to the supplier table
            // row.
            lbNomeDoFornecedor1.DataBindings.Add("Text", viewModel, "NomeDoFornecedor");
            lbNomeFantasiaDoFornecedor.DataBindings.Add("Text", viewModel, "NomeFantasiaDoFornecedor");
            lbNomeDaEmpresa.DataBindings.Add("Text", viewModel, "NomeDaEmpresa");
            lbNomeDaUnidadeDeNegocio.DataBindings.Add("Text", viewModel, "NomeDaUnidadeDeNegocio");

            lbUltimaAtualizacao.DataBindings.Add("Text", viewModel, "UltimaAtualizacao");

            // One currency-symbol property feeds these three labels.
            lbMoedaValorTomado.DataBindings.Add("Text", viewModel, "SimboloDaMoeda");
            lbMoedaValorAmortizado.DataBindings.Add("Text", viewModel, "SimboloDaMoeda");
            lbMoedaSaldoDevedorCapital.DataBindings.Add("Text", viewModel, "SimboloDaMoeda");

            // Visible bindings let the view model hide the whole card, the business-unit row and
            // each grid section together with its title label.
            cardContrato.DataBindings.Add("Visible", viewModel, "IsContratoVisivel");

            lbRotuloUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsContemUnidadeDeNegocio");
            lbNomeDaUnidadeDeNegocio.DataBindings.Add("Visible", viewModel, "IsContemUnidadeDeNegocio");

            lbAnexos.DataBindings.Add("Visible", viewModel, "IsPossuiAnexos");
            gridAnexos.DataBindings.Add("Visible", viewModel, "IsPossuiAnexos");

            lbLiberacoes.DataBindings.Add("Visible", viewModel, "IsPossuiLiberacoes");
            gridLiberacoes.DataBindings.Add("Visible", viewModel, "IsPossuiLiberacoes");

            lbParcelas.DataBindings.Add("Visible", viewModel, "IsPossuiParcelas");
            gridParcelas.DataBindings.Add("Visible", viewModel, "IsPossuiParcelas");

            // ForeColor is bound on the inner panels; the labels inside set no ForeColor of their
            // own, so they inherit the panel's colour and the view model can recolour these two
            // amounts.
            panelValorLiberadoInterno.DataBindings.Add("ForeColor", viewModel, "CorDoValorLiberado");
            panelValorAmortizadoInterno.DataBindings.Add("ForeColor", viewModel, "CorDoValorAmortizado");

            // Heights come from the view model because each grid has ScrollBars.None; a height
            // smaller than the rows need leaves the lower rows out of sight.
            gridAnexos.DataBindings.Add("Height", viewModel, "AlturaDaGradeDeAnexos");
            gridLiberacoes.DataBindings.Add("Height", viewModel, "AlturaDaGradeDeLiberacoes");
            gridParcelas.DataBindings.Add("Height", viewModel, "AlturaDaGradeDeParcelas");

            // OnPropertyChanged sends each click on the box to the view model at once instead of
            // waiting for the control to lose focus.
            ckListarQuitados.DataBindings.Add("Checked", viewModel, "IsListarQuitados", true, DataSourceUpdateMode.OnPropertyChanged);
            ckListarComSaldoAPagar.DataBindings.Add("Checked", viewModel, "IsListarComSaldoAPagar", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Atribui permissões de acesso para os controles visuais
        /// </summary>
        public override void AtribuiPermissoes()
        {
            // Permissions are read only when this runs; later changes to the flags do not change
            // Enabled unless it is called again.
            btIncluir.Enabled = viewModel.IsInclusaoDeContratoHabilitada;
            btAlterar.Enabled = viewModel.IsAlteracaoDeContratoHabilitada;
            btExcluir.Enabled = viewModel.IsExclusaoDeContratoHabilitada;
            btRecalcular.Enabled = viewModel.IsRecalculoDeContratosHabilitado;
            btAnexarArquivos.Enabled = viewModel.IsAnexacaoDeDocumentosHabilitada;

            // The three situation menu items all follow the contract-change permission.
            miAguardando.Enabled = viewModel.IsAlteracaoDeContratoHabilitada;
            miEntregando.Enabled = viewModel.IsAlteracaoDeContratoHabilitada;
            miEncerrado.Enabled = viewModel.IsAlteracaoDeContratoHabilitada;
        }
        #endregion

        #region interface IContratosDeFinanciamentoView
        /// <summary>
        /// Preenche arvore com os contratos
        /// </summary>
        public void CarregaArvore()
        {
            // Adds a child with the id in Tag and uses the same image for the normal and the
            // selected state.
            TreeNode criaNode(TreeNode parentNode, string texto, object tag, int imageIndex)
            {
                var node = parentNode.Nodes.Add(texto);

                node.Tag = tag;
                node.ImageIndex = imageIndex;
                node.SelectedImageIndex = imageIndex;

                return node;
            }

            // Clearing first lets the view model call this again to rebuild the tree from scratch.
            treeView.Nodes.Clear();

            // The tree has four levels: 0 root, 1 company, 2 supplier, 3 contract;
            // treeView_AfterSelect and selecionaContrato depend on this depth.
            var rootNode = treeView.Nodes.Add("Contratos");

            rootNode.ImageIndex = 1;
            rootNode.SelectedImageIndex = 1;

            foreach (var empresa in viewModel.ArvoreDeContratos.Empresas)
            {
                // Company and supplier nodes hold their ids in Tag and use image 0; contract nodes
                // use image 2.
                var empresaNode = criaNode(rootNode, empresa.Nome, empresa.Id, 0);

                foreach (var fornecedor in empresa.Fornecedores)
                {
                    var fornecedorNode = criaNode(empresaNode, fornecedor.Nome, fornecedor.Id, 0);

                    foreach (var contrato in fornecedor.Contratos)
                    {
                        // Contract text is year then number, so year 2021 and number 15 give "2021
                        // - 15".
                        criaNode(fornecedorNode, $"{contrato.AnoDeContratacao} - {contrato.Numero}", contrato.Id, 2);
                    }
                }
            }

            // Sorted orders the siblings at every level by their text, so contracts of one
            // supplier sort by their year prefix first.
            treeView.Sorted = true;

            // Only the root is expanded, which leaves the companies visible and their suppliers
            // collapsed.
            rootNode.Expand();
        }

        /// <summary>
        /// Abre janela para edição de um contrato de financiamento
        /// </summary>
        /// <param name="contrato">objeto contrato de financiamento</param>
        /// <returns>true se a edição foi confirmada</returns>
        public bool EditaContrato(ContratoDeFinanciamentoDTO contrato)
        {
            var editaContrato = new ContratoDeFinanciamentoView(contrato);

            // WindowInteropHelper takes a WPF Window; setting its Owner to this form's handle
            // makes the WinForms form own the WPF dialog, so the dialog stays above it.
            var helper = new System.Windows.Interop.WindowInteropHelper(editaContrato);

            helper.Owner = Handle;

            editaContrato.ShowDialog();

            // WPF DialogResult is a nullable bool; null, as when the window is closed without a
            // result, counts as false.
            return editaContrato.DialogResult.GetValueOrDefault();
        }

        /// <summary>
        /// Abre janela para edição de uma movimentação financeira
        /// </summary>
        /// <param name="movimentacao">objeto movimentação financeira</param>
        /// <param name="isNaturezaEditavel">true se o campo natureza da movimentação for editável</param>
        /// <param name="isValorEditavel">true se o campo valor da movimentação for editável</param>
        /// <param name="isModoConsulta">true se estiver no modo consulta</param>
        /// <returns>true se a movimentação foi editada</returns>
        public bool EditaMovimentacaoFinanceira(MovimentacaoFinanceiraDTO movimentacao, bool isNaturezaEditavel,
            bool isValorEditavel, bool isModoConsulta)
        {
            var edita = new MovimentacaoFinanceiraView(movimentacao, isNaturezaEditavel, isValorEditavel, isModoConsulta);

            edita.ShowDialog();

            var editouMovimentacao = edita.DialogResult == DialogResult.OK;

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its DialogResult has been read.
            edita.Dispose();

            return editouMovimentacao;
        }

        /// <summary>
        /// Abre janela de edição de uma conta a pagar
        /// </summary>
        /// <param name="contaAPagar">objeto Domain.entity.ContaAPagar</param>
        /// <param name="isModoConsulta">true se estiver no modo consulta</param>
        public bool EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta)
        {
            var edita = new FEditaContaAPagar(contaAPagar, isModoConsulta);

            edita.ShowDialog();

            var editouContaAPagar = edita.DialogResult == DialogResult.OK;

            edita.Dispose();

            return editouContaAPagar;
        }

        /// <summary>
        /// Abre janela de consulta do razão contábil
        /// </summary>
        /// <param name="filtro">filtro da consulta</param>
        public void ConsultaRazao(FiltroDoRazaoContabilDTO filtro)
        {
            // The ledger query opens as a 1000x700 modal form centred on the screen, without an
            // icon.
            Form consulta = new RazaoContabilView(filtro)
            {
                ShowIcon = false,
                Size = new Size(1000, 700),
                StartPosition = FormStartPosition.CenterScreen
            };

            consulta.ShowDialog();

            consulta.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Exibe dialog de seleção de pastas
        /// </summary>
        /// <returns>o caminho da pasta</returns>
        public string SelecionaPasta()
        {
            // A cancelled dialog returns null, so callers must treat null as no folder chosen.
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            return folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Abre janela de seleção de lançamentos contábeis
        /// </summary>
        /// <param name="lancamentos">coleção de lançamentos</param>
        /// <returns>um objeto LancamentoContabilDTO</returns>
        public LancamentoContabilDTO SelecionaLancamentoContabil(IEnumerable<LancamentoContabilDTO> lancamentos)
        {
            var selecao = new SelecaoDeLancamentoContabilView(lancamentos);

            selecao.ShowDialog();

            LancamentoContabilDTO lancamentoSelecionado = null;

            // The chosen entry is taken only on OK; any other way of closing returns null.
            if (selecao.DialogResult == DialogResult.OK)
            {
                lancamentoSelecionado = selecao.LancamentoSelecionado;
            }

            selecao.Dispose();

            return lancamentoSelecionado;
        }

        /// <summary>
        /// Abre janela para atualização de taxas referenciais
        /// </summary>
        /// <returns>true se alterou as taxas referenciais</returns>
        public bool EditaTaxasReferenciais()
        {
            var view = new TaxasReferenciaisView();

            // Same ownership setup as EditaContrato: the WPF window gets this form's handle as its
            // owner.
            var helper = new System.Windows.Interop.WindowInteropHelper(view);

            helper.Owner = Handle;

            view.ShowDialog();

            return view.DialogResult.GetValueOrDefault();
        }
        #endregion

        /// <summary>
        /// Walks root, company, supplier and contract nodes and selects the contract whose Tag
        /// equals the id. With no match, nothing changes; the loop does not stop at a match, so
        /// with duplicate ids the last one is selected.
        /// </summary>
        private void selecionaContrato(int idContrato)
        {
            foreach (TreeNode empresas in treeView.Nodes[0].Nodes)
            {
                foreach (TreeNode fornecedor in empresas.Nodes)
                {
                    foreach (TreeNode contrato in fornecedor.Nodes)
                    {
                        if ((int)contrato.Tag == idContrato)
                        {
                            // EnsureVisible expands the parents and scrolls to the node. Setting
                            // SelectedNode raises AfterSelect, which loads the contract into the
                            // card.
                            contrato.EnsureVisible();
                            treeView.SelectedNode = contrato;
                        }
                    }
                }
            }
        }

        #region Eventos
        /// <summary>
        /// Configura a view e carrega a árvore de contratos
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        private void view_Load(object sender, EventArgs e)
        {
            // The grids get their data sources before the bindings and permissions are set, and
            // the tree is filled last.
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();

            // Header wrapping is applied only to the instalments grid, whose header row is fixed
            // at 36 pixels.
            Facilities.classes.DataGridFacilities.WrapColumnHeaders(gridParcelas);

            CarregaArvore();
        }

        /// <summary>
        /// Trata as teclas de atalho (Insert, Delete, F2, F5) e fecha o form quando pressionar a tecla Escape
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void view_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form receives these keys before the focused control; each
            // shortcut calls the matching toolbar handler directly with null arguments.
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    btIncluir_Click(btIncluir, null);
                    break;
                case Keys.Delete:
                    btExcluir_Click(btExcluir, null);
                    break;
                case Keys.F2:
                    btAlterar_Click(btAlterar, null);
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                var node = treeView.SelectedNode;

                // Only level 3 is a contract; picking the root, a company or a supplier clears
                // IdContrato.
                switch (node.Level)
                {
                    case 0:
                        viewModel.IdContrato = null;
                        break;
                    case 1:
                        viewModel.IdContrato = null;
                        break;
                    case 2:
                        viewModel.IdContrato = null;
                        break;
                    case 3:
                        // The contract id stored in Tag by CarregaArvore is unboxed here.
                        viewModel.IdContrato = (int)node.Tag;
                        // Repaints the contract panel at once so the newly bound values and
                        // resized grids show.
                        panelContrato.Refresh();
                        break;
                }
            }
            catch (Exception erro)
            {
                // Errors are reported by showMessage instead of escaping the event handler.
                showMessage(erro);
            }
        }

        private void treeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Image 1 marks an expanded node and image 0 a collapsed one, matching the images
            // CarregaArvore gives the root and the inner nodes.
            e.Node.ImageIndex = 1;
            e.Node.StateImageIndex = 1;
        }

        private void treeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 0;
            e.Node.StateImageIndex = 0;
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            // IncluiContrato gives the new contract's id, or null when nothing was added.
            // selecionaContrato can select it only if the tree already holds that node.
            int? idContrato = viewModel.IncluiContrato();

            if (idContrato.HasValue)
            {
                selecionaContrato(idContrato.Value);
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            viewModel.AlteraContrato();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The node is removed only after the view model reports the deletion, which
                // updates the tree without rebuilding it.
                if (!viewModel.ExcluiContrato())
                {
                    return;
                }

                treeView.SelectedNode.Remove();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            viewModel.AtualizaView();
        }

        /// <summary>
        /// Consulta cadastro do fornecedor
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void btConsultarCliente_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaCadastroDoFornecedor();
        }

        /// <summary>
        /// Consulta log do contrato
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void btConsultarLog_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaLogDoContrato();
        }

        /// <summary>
        /// Individualiza o tooltip dos botões da grade de anexos
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void gridAnexos_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no attachment behind it.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Hovering over a row turns tooltips on and shows the download and remove icons on
            // that row only, or transparent bitmaps when contract changes are not allowed.
            gridAnexos.ShowCellToolTips = true;

            (gridAnexos.Rows[e.RowIndex].Cells[1] as DataGridViewImageCell).Value = viewModel.IsAlteracaoDeContratoHabilitada ? Resources.baseline_get_app_black_18dp : TransparentBitmap.Bitmap;
            (gridAnexos.Rows[e.RowIndex].Cells[2] as DataGridViewImageCell).Value = viewModel.IsAlteracaoDeContratoHabilitada ? Resources.outline_remove_circle_outline_black_18dp : TransparentBitmap.Bitmap;
        }

        /// <summary>
        /// Limpa o tooltip dos botões da grade de anexos
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void gridAnexos_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Leaving the row turns tooltips off and blanks both icons again, so at most one row
            // shows them.
            gridAnexos.ShowCellToolTips = false;

            (gridAnexos.Rows[e.RowIndex].Cells[1] as DataGridViewImageCell).Value = TransparentBitmap.Bitmap;
            (gridAnexos.Rows[e.RowIndex].Cells[2] as DataGridViewImageCell).Value = TransparentBitmap.Bitmap;
        }

        /// <summary>
        /// Seta tooltips para a descrição e os botões de download e exclusão dos anexos
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void gridAnexos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Cells are reached by position: 0 is the description link, 1 download and 2 remove.
            var cell = gridAnexos.Rows[e.RowIndex].Cells[e.ColumnIndex];

            switch (e.ColumnIndex)
            {
                case 0:
                    // Row index maps straight to viewModel.Anexos, so grid rows must stay in the
                    // list's order.
                    cell.ToolTipText = viewModel.Anexos[e.RowIndex].Info;
                    break;
                case 1:
                    cell.ToolTipText = "Download";

                    var observacaoAdiciona = (DataGridViewImageCell)cell;

                    // A null image value is replaced by a transparent bitmap so the cell draws
                    // nothing instead of the image column's placeholder for missing images.
                    if (observacaoAdiciona.Value == null)
                    {
                        observacaoAdiciona.Value = TransparentBitmap.Bitmap;
                    }

                    break;
                case 2:
                    cell.ToolTipText = "Excluir";

                    var observacaoRemova = (DataGridViewImageCell)cell;

                    if (observacaoRemova.Value == null)
                    {
                        observacaoRemova.Value = TransparentBitmap.Bitmap;
                    }

                    break;
            }
        }

        /// <summary>
        /// Dispara ação para visualizar, fazer download ou remover um anexo
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        void gridAnexos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // The column picks the action: 0 opens the attachment, 1 downloads it, 2 removes it;
            // the panel is refreshed in every case.
            switch (e.ColumnIndex)
            {
                case 0:
                    viewModel.VisualizaAnexo(e.RowIndex);
                    break;

                case 1:
                    viewModel.DownloadAnexo(e.RowIndex);
                    break;

                case 2:
                    viewModel.ExcluiAnexo(e.RowIndex);
                    break;
            }

            panelContrato.Refresh();
        }

        void gridAnexos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancel and ThrowException set to false make the grid drop data errors without
            // raising them or showing a dialog.
            e.Cancel = false;
            e.ThrowException = false;
        }

        private void gridLiberacoes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header or on the grid's last row are ignored; any other row index is
            // passed to the view model.
            if (e.RowIndex < 0 || e.RowIndex == gridLiberacoes.RowCount - 1)
            {
                return;
            }

            viewModel.ConsultaLiberacao(e.RowIndex);
        }

        private void gridParcelas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same row rule as the releases grid: header and last row are ignored.
            if (e.RowIndex < 0 || e.RowIndex == gridParcelas.RowCount - 1)
            {
                return;
            }

            viewModel.ConsultaContaAPagar(e.RowIndex);
        }
        #endregion

        private void btAtualizarContrato_Click(object sender, EventArgs e)
        {
            // Two view-model calls in fixed order: RecuperaContrato first, then CarregaContrato.
            viewModel.RecuperaContrato();
            viewModel.CarregaContrato();
        }

        /// <summary>
        /// Exporta contrato selecionado para arquivo *.Pdf
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        private void btExportarContratoParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                // The card is captured at its current size, which the designer sets to autosize to
                // its content.
                int width = cardContrato.Width;
                int height = cardContrato.Height;

                using (var bitmap = new Bitmap(width, height))
                {
                    System.Drawing.Rectangle size = new System.Drawing.Rectangle(0, 0, width, height);

                    cardContrato.DrawToBitmap(bitmap, size);

                    // The bitmap is encoded as PNG in memory and the bytes are passed to
                    // iTextSharp; the inline delegate only keeps the MemoryStream disposed once
                    // the array is made.
                    var image = iTextSharp.text.Image.GetInstance(new Func<byte[]>(() => { using (var png = new MemoryStream()) { bitmap.Save(png, ImageFormat.Png); return png.ToArray(); } })());

                    image.Alignment = Element.ALIGN_CENTER;

                    // Fits the image to A4 with its aspect ratio kept by taking the smaller ratio.
                    // A4 is 595x842 points, so an 854x860 card gives 0.697 and 0.979 and is scaled
                    // by 0.697 to about 595x599.
                    float ratioX = PageSize.A4.Width / image.Width;
                    float ratioY = PageSize.A4.Height / image.Height;
                    float ratio = Math.Min(ratioX, ratioY);

                    image.ScaleAbsoluteWidth(image.Width * ratio);
                    image.ScaleAbsoluteHeight(image.Height * ratio);

                    var document = new Document(PageSize.A4);

                    // The file goes to the temp folder under a name built from the current date
                    // and time, so exports made at different times get separate files.
                    string filePath = Path.GetTempPath() + "\\" + FileNameFacilities.FileNameFromCurrentDateTime() + ".pdf";

                    PdfWriter.GetInstance(document, new FileStream(filePath, FileMode.Create));
                    document.Open();
                    document.Add(image);
                    // Closing the document finishes the PDF before the viewer opens the path.
                    document.Close();

                    PdfViewer.View(filePath);
                }
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                // The cursor is reset whether the export succeeds or fails.
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Consulta razão do contrato
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        private void btConsultarRazao_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaRazao();
        }

        /// <summary>
        /// Abre folder browser para selecionar anexos
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        private void btAnexarArquivos_Click(object sender, EventArgs e)
        {
            viewModel.AnexaArquivos();

            // Refresh shows the new attachment rows and the grid height after the view model adds
            // the files.
            panelContrato.Refresh();
        }

        /// <summary>
        /// Recalcula juros dos contratos selecionados
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        private void btRecalcular_Click(object sender, EventArgs e)
        {
            viewModel.RecalculaContratos();
        }

        /// <summary>
        /// Abre janela para atualizar taxas referenciais
        /// </summary>
        /// <param name="sender">objeto que disparou evento</param>
        /// <param name="e">argumentos do evento</param>
        private void btTaxasReferenciais_Click(object sender, EventArgs e)
        {
            viewModel.AlteraTaxasReferenciais();
        }

        #region Código gerado pelo designer
        /// <summary>
        /// When disposing is true, releases the components container (binding sources, image list,
        /// tooltip and menu), then lets the base form dispose its controls.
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
        /// Builds the layout: toolbar and filter check boxes at the top, and a split container with
        /// the tree on the left and the contract card on the right. The card stacks the blue
        /// header, the four amount boxes, the party tables and the three grids from top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContratosDeFinanciamentoView));
            this.pnFiltro = new Panel();
            this.splitContainer = new SplitContainer();
            this.treeView = new TreeView();
            this.panelContrato = new Panel();
            this.cardContrato = new MaterialCard();
            this.panelTopContrato = new Panel();
            this.btExportarContratoParaPdf = new MaterialButton();
            this.panelIdContrato = new FlowLayoutPanel();
            this.lbIdContrato = new Label();
            this.label6 = new Label();
            this.btAtualizarContrato = new MaterialButton();
            this.panelIdentificacao = new FlowLayoutPanel();
            this.lbNomeDoFornecedor = new Label();
            this.lbNumeroDoContrato = new Label();
            this.lbDataDaContratacao = new Label();
            this.flowContrato = new FlowLayoutPanel();
            this.panelIndicadores = new FlowLayoutPanel();
            this.panelValorTomadoExterno = new FlowLayoutPanel();
            this.lbRotuloValorTomado = new Label();
            this.panelValorTomadoInterno = new FlowLayoutPanel();
            this.lbMoedaValorTomado = new Label();
            this.lbValorTomado = new Label();
            this.panelValorLiberadoExterno = new FlowLayoutPanel();
            this.lbRotuloValorLiberado = new Label();
            this.panelValorLiberadoInterno = new FlowLayoutPanel();
            this.lbMoedaValorLiberado = new Label();
            this.lbValorLiberado = new Label();
            this.panelValorAmortizadoExterno = new FlowLayoutPanel();
            this.lbRotuloValorAmortizado = new Label();
            this.panelValorAmortizadoInterno = new FlowLayoutPanel();
            this.lbMoedaValorAmortizado = new Label();
            this.lbValorAmortizado = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lbRotuloSaldoDevedor = new Label();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.lbMoedaSaldoDevedorCapital = new Label();
            this.lbValorSaldoDevedorCapital = new Label();
            this.panelTituloComprador = new Panel();
            this.label12 = new Label();
            this.btConsultarCliente = new Button();
            this.panelComprador = new TableLayoutPanel();
            this.lbNomeFantasiaDoFornecedor = new Label();
            this.lbNomeDoFornecedor1 = new Label();
            this.lbCnpjCpfDoFornecedor = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.panelVendedor = new TableLayoutPanel();
            this.lbNomeDaUnidadeDeNegocio = new Label();
            this.lbNomeDaEmpresa = new Label();
            this.lbRotuloUnidadeDeNegocio = new Label();
            this.label1 = new Label();
            this.label18 = new Label();
            this.panelPrecoECondicoes = new TableLayoutPanel();
            this.lbCustos = new Label();
            this.lbCriterio = new Label();
            this.lbResponsabilidadeDoFrete = new Label();
            this.lbPeriodoEntrega = new Label();
            this.lbVencimento = new Label();
            this.label13 = new Label();
            this.lbRotuloCustos = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.lbAnexos = new Label();
            this.gridAnexos = new DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.Column1 = new DataGridViewImageColumn();
            this.AnexoRemove = new DataGridViewImageColumn();
            this.bsAnexos = new BindingSource(this.components);
            this.lbLiberacoes = new Label();
            this.gridLiberacoes = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewLinkColumn();
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.valorDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.bsLiberacoes = new BindingSource(this.components);
            this.lbParcelas = new Label();
            this.gridParcelas = new DataGridView();
            this.idContaAPagarDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.dataVencimentoDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.valorPrincipalDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.ValorAcrescimosEDescontos = new DataGridViewLinkColumn();
            this.ValorTotalPago = new DataGridViewLinkColumn();
            this.valorTotalPagoDataGridViewTextBoxColumn = new DataGridViewLinkColumn();
            this.SaldoAPagar = new DataGridViewLinkColumn();
            this.bsParcelas = new BindingSource(this.components);
            this.panelUltimaAtualizacao = new FlowLayoutPanel();
            this.btConsultarLog = new Button();
            this.lbUltimaAtualizacao = new Label();
            this.images = new ImageList(this.components);
            this.toolTip = new ToolTip(this.components);
            this.mnSituacoes = new ContextMenuStrip(this.components);
            this.miAguardando = new ToolStripMenuItem();
            this.miEntregando = new ToolStripMenuItem();
            this.miEncerrado = new ToolStripMenuItem();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.toolBar = new ToolStrip();
            this.btIncluir = new ToolStripButton();
            this.btAlterar = new ToolStripButton();
            this.btExcluir = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btTaxasReferenciais = new ToolStripButton();
            this.btRecalcular = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btAtualizar = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.btConsultarRazao = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btAnexarArquivos = new ToolStripButton();
            this.ckListarComSaldoAPagar = new CheckBox();
            this.ckListarQuitados = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelContrato.SuspendLayout();
            this.cardContrato.SuspendLayout();
            this.panelTopContrato.SuspendLayout();
            this.panelIdContrato.SuspendLayout();
            this.panelIdentificacao.SuspendLayout();
            this.flowContrato.SuspendLayout();
            this.panelIndicadores.SuspendLayout();
            this.panelValorTomadoExterno.SuspendLayout();
            this.panelValorTomadoInterno.SuspendLayout();
            this.panelValorLiberadoExterno.SuspendLayout();
            this.panelValorLiberadoInterno.SuspendLayout();
            this.panelValorAmortizadoExterno.SuspendLayout();
            this.panelValorAmortizadoInterno.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelTituloComprador.SuspendLayout();
            this.panelComprador.SuspendLayout();
            this.panelVendedor.SuspendLayout();
            this.panelPrecoECondicoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiberacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelas)).BeginInit();
            this.panelUltimaAtualizacao.SuspendLayout();
            this.mnSituacoes.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFiltro
            // 
            this.pnFiltro.AutoSize = true;
            this.pnFiltro.Dock = DockStyle.Top;
            this.pnFiltro.Location = new Point(0, 0);
            this.pnFiltro.Name = "pnFiltro";
            this.pnFiltro.Size = new Size(1516, 0);
            this.pnFiltro.TabIndex = 7;
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer.Location = new Point(0, 50);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = SystemColors.InactiveBorder;
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel1.Padding = new Padding(14);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.BackColor = SystemColors.InactiveBorder;
            this.splitContainer.Panel2.Controls.Add(this.panelContrato);
            this.splitContainer.Size = new Size(1516, 829);
            this.splitContainer.SplitterDistance = 361;
            this.splitContainer.TabIndex = 33;
            // 
            // treeView
            // 
            this.treeView.BackColor = SystemColors.Window;
            this.treeView.BorderStyle = BorderStyle.FixedSingle;
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeView.FullRowSelect = true;
            this.treeView.HideSelection = false;
            this.treeView.HotTracking = true;
            this.treeView.Location = new Point(14, 14);
            this.treeView.Margin = new Padding(0, 0, 3, 0);
            this.treeView.Name = "treeView";
            this.treeView.ShowLines = false;
            this.treeView.ShowRootLines = false;
            this.treeView.Size = new Size(333, 801);
            this.treeView.TabIndex = 7;
            this.treeView.AfterCollapse += new TreeViewEventHandler(this.treeView_AfterCollapse);
            this.treeView.AfterExpand += new TreeViewEventHandler(this.treeView_AfterExpand);
            this.treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // panelContrato
            // 
            this.panelContrato.AutoSize = true;
            this.panelContrato.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelContrato.BackColor = SystemColors.InactiveBorder;
            this.panelContrato.Controls.Add(this.cardContrato);
            this.panelContrato.Location = new Point(0, 0);
            this.panelContrato.Name = "panelContrato";
            this.panelContrato.Padding = new Padding(0, 0, 0, 14);
            this.panelContrato.Size = new Size(882, 902);
            this.panelContrato.TabIndex = 35;
            // 
            // cardContrato
            // 
            this.cardContrato.AutoScroll = true;
            this.cardContrato.AutoSize = true;
            this.cardContrato.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.cardContrato.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cardContrato.Controls.Add(this.panelTopContrato);
            this.cardContrato.Controls.Add(this.flowContrato);
            this.cardContrato.Depth = 0;
            this.cardContrato.ForeColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cardContrato.Location = new Point(14, 14);
            this.cardContrato.Margin = new Padding(14);
            this.cardContrato.MouseState = MouseState.HOVER;
            this.cardContrato.Name = "cardContrato";
            this.cardContrato.Padding = new Padding(14);
            this.cardContrato.Size = new Size(854, 860);
            this.cardContrato.TabIndex = 47;
            // 
            // panelTopContrato
            // 
            this.panelTopContrato.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelTopContrato.BackColor = Color.DodgerBlue;
            this.panelTopContrato.Controls.Add(this.btExportarContratoParaPdf);
            this.panelTopContrato.Controls.Add(this.panelIdContrato);
            this.panelTopContrato.Controls.Add(this.btAtualizarContrato);
            this.panelTopContrato.Controls.Add(this.panelIdentificacao);
            this.panelTopContrato.Location = new Point(0, 0);
            this.panelTopContrato.Margin = new Padding(0);
            this.panelTopContrato.Name = "panelTopContrato";
            this.panelTopContrato.Size = new Size(854, 83);
            this.panelTopContrato.TabIndex = 49;
            // 
            // btExportarContratoParaPdf
            // 
            this.btExportarContratoParaPdf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btExportarContratoParaPdf.BackColor = SystemColors.Window;
            this.btExportarContratoParaPdf.Cursor = Cursors.Hand;
            this.btExportarContratoParaPdf.Depth = 0;
            this.btExportarContratoParaPdf.DrawShadows = false;
            this.btExportarContratoParaPdf.ForeColor = SystemColors.ControlText;
            this.btExportarContratoParaPdf.HighEmphasis = false;
            this.btExportarContratoParaPdf.Icon = Resources.outline_picture_as_pdf_black_24dp;
            this.btExportarContratoParaPdf.Location = new Point(698, 6);
            this.btExportarContratoParaPdf.Margin = new Padding(0);
            this.btExportarContratoParaPdf.MouseState = MouseState.HOVER;
            this.btExportarContratoParaPdf.Name = "btExportarContratoParaPdf";
            this.btExportarContratoParaPdf.Size = new Size(44, 36);
            this.btExportarContratoParaPdf.TabIndex = 79;
            this.toolTip.SetToolTip(this.btExportarContratoParaPdf, "Exportar para Pdf");
            this.btExportarContratoParaPdf.Type = MaterialButton.MaterialButtonType.Text;
            this.btExportarContratoParaPdf.UseAccentColor = false;
            this.btExportarContratoParaPdf.UseVisualStyleBackColor = false;
            this.btExportarContratoParaPdf.Click += new EventHandler(this.btExportarContratoParaPdf_Click);
            // 
            // panelIdContrato
            // 
            this.panelIdContrato.Anchor = AnchorStyles.Right;
            this.panelIdContrato.AutoSize = true;
            this.panelIdContrato.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelIdContrato.Controls.Add(this.lbIdContrato);
            this.panelIdContrato.Controls.Add(this.label6);
            this.panelIdContrato.FlowDirection = FlowDirection.RightToLeft;
            this.panelIdContrato.Location = new Point(784, 53);
            this.panelIdContrato.Margin = new Padding(0);
            this.panelIdContrato.MinimumSize = new Size(30, 0);
            this.panelIdContrato.Name = "panelIdContrato";
            this.panelIdContrato.Size = new Size(53, 21);
            this.panelIdContrato.TabIndex = 78;
            // 
            // lbIdContrato
            // 
            this.lbIdContrato.Anchor = AnchorStyles.Right;
            this.lbIdContrato.AutoSize = true;
            this.lbIdContrato.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbIdContrato.Location = new Point(21, 4);
            this.lbIdContrato.Margin = new Padding(0, 4, 1, 4);
            this.lbIdContrato.Name = "lbIdContrato";
            this.lbIdContrato.Size = new Size(31, 13);
            this.lbIdContrato.TabIndex = 77;
            this.lbIdContrato.Text = "0000";
            this.lbIdContrato.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(1, 4);
            this.label6.Margin = new Padding(1, 4, 0, 4);
            this.label6.Name = "label6";
            this.label6.Size = new Size(20, 13);
            this.label6.TabIndex = 79;
            this.label6.Text = "Id:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btAtualizarContrato
            // 
            this.btAtualizarContrato.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btAtualizarContrato.BackColor = SystemColors.Window;
            this.btAtualizarContrato.Cursor = Cursors.Hand;
            this.btAtualizarContrato.Depth = 0;
            this.btAtualizarContrato.DrawShadows = false;
            this.btAtualizarContrato.ForeColor = SystemColors.ControlText;
            this.btAtualizarContrato.HighEmphasis = false;
            this.btAtualizarContrato.Icon = Resources.baseline_refresh_black_18dp;
            this.btAtualizarContrato.Location = new Point(649, 6);
            this.btAtualizarContrato.Margin = new Padding(335, 6, 0, 0);
            this.btAtualizarContrato.MouseState = MouseState.HOVER;
            this.btAtualizarContrato.Name = "btAtualizarContrato";
            this.btAtualizarContrato.Size = new Size(44, 36);
            this.btAtualizarContrato.TabIndex = 49;
            this.toolTip.SetToolTip(this.btAtualizarContrato, "Atualizar");
            this.btAtualizarContrato.Type = MaterialButton.MaterialButtonType.Text;
            this.btAtualizarContrato.UseAccentColor = false;
            this.btAtualizarContrato.UseVisualStyleBackColor = false;
            this.btAtualizarContrato.Click += new EventHandler(this.btAtualizarContrato_Click);
            // 
            // panelIdentificacao
            // 
            this.panelIdentificacao.AutoSize = true;
            this.panelIdentificacao.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelIdentificacao.Controls.Add(this.lbNomeDoFornecedor);
            this.panelIdentificacao.Controls.Add(this.lbNumeroDoContrato);
            this.panelIdentificacao.Controls.Add(this.lbDataDaContratacao);
            this.panelIdentificacao.FlowDirection = FlowDirection.TopDown;
            this.panelIdentificacao.Location = new Point(14, 14);
            this.panelIdentificacao.Margin = new Padding(0);
            this.panelIdentificacao.MinimumSize = new Size(100, 25);
            this.panelIdentificacao.Name = "panelIdentificacao";
            this.panelIdentificacao.Size = new Size(186, 60);
            this.panelIdentificacao.TabIndex = 43;
            // 
            // lbNomeDoFornecedor
            // 
            this.lbNomeDoFornecedor.Anchor = AnchorStyles.Left;
            this.lbNomeDoFornecedor.AutoSize = true;
            this.lbNomeDoFornecedor.Font = new System.Drawing.Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeDoFornecedor.ForeColor = Color.White;
            this.lbNomeDoFornecedor.Location = new Point(3, 1);
            this.lbNomeDoFornecedor.Margin = new Padding(3, 1, 3, 0);
            this.lbNomeDoFornecedor.Name = "lbNomeDoFornecedor";
            this.lbNomeDoFornecedor.Size = new Size(180, 21);
            this.lbNomeDoFornecedor.TabIndex = 81;
            this.lbNomeDoFornecedor.Text = "lbNomeDoFornecedor";
            // 
            // lbNumeroDoContrato
            // 
            this.lbNumeroDoContrato.AutoSize = true;
            this.lbNumeroDoContrato.Font = new System.Drawing.Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbNumeroDoContrato.ForeColor = Color.White;
            this.lbNumeroDoContrato.Location = new Point(3, 22);
            this.lbNumeroDoContrato.Name = "lbNumeroDoContrato";
            this.lbNumeroDoContrato.Size = new Size(177, 21);
            this.lbNumeroDoContrato.TabIndex = 66;
            this.lbNumeroDoContrato.Text = "lbNumeroDoContrato";
            // 
            // lbDataDaContratacao
            // 
            this.lbDataDaContratacao.Anchor = AnchorStyles.Left;
            this.lbDataDaContratacao.AutoSize = true;
            this.lbDataDaContratacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDataDaContratacao.ForeColor = Color.White;
            this.lbDataDaContratacao.Location = new Point(3, 45);
            this.lbDataDaContratacao.Margin = new Padding(3, 2, 3, 2);
            this.lbDataDaContratacao.Name = "lbDataDaContratacao";
            this.lbDataDaContratacao.Size = new Size(118, 13);
            this.lbDataDaContratacao.TabIndex = 82;
            this.lbDataDaContratacao.Text = "lbDataDaContratacao";
            // 
            // flowContrato
            // 
            this.flowContrato.AutoSize = true;
            this.flowContrato.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowContrato.Controls.Add(this.panelIndicadores);
            this.flowContrato.Controls.Add(this.panelTituloComprador);
            this.flowContrato.Controls.Add(this.panelComprador);
            this.flowContrato.Controls.Add(this.label7);
            this.flowContrato.Controls.Add(this.panelVendedor);
            this.flowContrato.Controls.Add(this.label18);
            this.flowContrato.Controls.Add(this.panelPrecoECondicoes);
            this.flowContrato.Controls.Add(this.lbAnexos);
            this.flowContrato.Controls.Add(this.gridAnexos);
            this.flowContrato.Controls.Add(this.lbLiberacoes);
            this.flowContrato.Controls.Add(this.gridLiberacoes);
            this.flowContrato.Controls.Add(this.lbParcelas);
            this.flowContrato.Controls.Add(this.gridParcelas);
            this.flowContrato.Controls.Add(this.panelUltimaAtualizacao);
            this.flowContrato.FlowDirection = FlowDirection.TopDown;
            this.flowContrato.Location = new Point(14, 99);
            this.flowContrato.Margin = new Padding(0);
            this.flowContrato.Name = "flowContrato";
            this.flowContrato.Size = new Size(826, 747);
            this.flowContrato.TabIndex = 48;
            // 
            // panelIndicadores
            // 
            this.panelIndicadores.AutoSize = true;
            this.panelIndicadores.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelIndicadores.Controls.Add(this.panelValorTomadoExterno);
            this.panelIndicadores.Controls.Add(this.panelValorLiberadoExterno);
            this.panelIndicadores.Controls.Add(this.panelValorAmortizadoExterno);
            this.panelIndicadores.Controls.Add(this.flowLayoutPanel1);
            this.panelIndicadores.Location = new Point(4, 3);
            this.panelIndicadores.Margin = new Padding(4, 3, 3, 1);
            this.panelIndicadores.Name = "panelIndicadores";
            this.panelIndicadores.Size = new Size(721, 74);
            this.panelIndicadores.TabIndex = 48;
            // 
            // panelValorTomadoExterno
            // 
            this.panelValorTomadoExterno.BackColor = SystemColors.InactiveBorder;
            this.panelValorTomadoExterno.Controls.Add(this.lbRotuloValorTomado);
            this.panelValorTomadoExterno.Controls.Add(this.panelValorTomadoInterno);
            this.panelValorTomadoExterno.FlowDirection = FlowDirection.TopDown;
            this.panelValorTomadoExterno.Location = new Point(0, 0);
            this.panelValorTomadoExterno.Margin = new Padding(0, 0, 2, 0);
            this.panelValorTomadoExterno.Name = "panelValorTomadoExterno";
            this.panelValorTomadoExterno.Padding = new Padding(3);
            this.panelValorTomadoExterno.Size = new Size(179, 74);
            this.panelValorTomadoExterno.TabIndex = 48;
            // 
            // lbRotuloValorTomado
            // 
            this.lbRotuloValorTomado.Anchor = AnchorStyles.Left;
            this.lbRotuloValorTomado.AutoSize = true;
            this.lbRotuloValorTomado.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRotuloValorTomado.Location = new Point(6, 7);
            this.lbRotuloValorTomado.Margin = new Padding(3, 4, 3, 2);
            this.lbRotuloValorTomado.Name = "lbRotuloValorTomado";
            this.lbRotuloValorTomado.Size = new Size(76, 13);
            this.lbRotuloValorTomado.TabIndex = 75;
            this.lbRotuloValorTomado.Text = "Valor tomado";
            // 
            // panelValorTomadoInterno
            // 
            this.panelValorTomadoInterno.AutoSize = true;
            this.panelValorTomadoInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelValorTomadoInterno.Controls.Add(this.lbMoedaValorTomado);
            this.panelValorTomadoInterno.Controls.Add(this.lbValorTomado);
            this.panelValorTomadoInterno.Location = new Point(3, 26);
            this.panelValorTomadoInterno.Margin = new Padding(0, 4, 0, 0);
            this.panelValorTomadoInterno.MinimumSize = new Size(100, 0);
            this.panelValorTomadoInterno.Name = "panelValorTomadoInterno";
            this.panelValorTomadoInterno.Size = new Size(123, 23);
            this.panelValorTomadoInterno.TabIndex = 36;
            // 
            // lbMoedaValorTomado
            // 
            this.lbMoedaValorTomado.Anchor = AnchorStyles.Left;
            this.lbMoedaValorTomado.AutoSize = true;
            this.lbMoedaValorTomado.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbMoedaValorTomado.Location = new Point(3, 2);
            this.lbMoedaValorTomado.Margin = new Padding(3, 2, 0, 1);
            this.lbMoedaValorTomado.Name = "lbMoedaValorTomado";
            this.lbMoedaValorTomado.Size = new Size(26, 20);
            this.lbMoedaValorTomado.TabIndex = 83;
            this.lbMoedaValorTomado.Text = "R$";
            // 
            // lbValorTomado
            // 
            this.lbValorTomado.Anchor = AnchorStyles.Left;
            this.lbValorTomado.AutoSize = true;
            this.lbValorTomado.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbValorTomado.Location = new Point(29, 2);
            this.lbValorTomado.Margin = new Padding(0, 2, 3, 1);
            this.lbValorTomado.Name = "lbValorTomado";
            this.lbValorTomado.Size = new Size(91, 20);
            this.lbValorTomado.TabIndex = 82;
            this.lbValorTomado.Text = "1.000,000,00";
            // 
            // panelValorLiberadoExterno
            // 
            this.panelValorLiberadoExterno.BackColor = SystemColors.InactiveBorder;
            this.panelValorLiberadoExterno.Controls.Add(this.lbRotuloValorLiberado);
            this.panelValorLiberadoExterno.Controls.Add(this.panelValorLiberadoInterno);
            this.panelValorLiberadoExterno.FlowDirection = FlowDirection.TopDown;
            this.panelValorLiberadoExterno.Location = new Point(183, 0);
            this.panelValorLiberadoExterno.Margin = new Padding(2, 0, 2, 0);
            this.panelValorLiberadoExterno.Name = "panelValorLiberadoExterno";
            this.panelValorLiberadoExterno.Padding = new Padding(3);
            this.panelValorLiberadoExterno.Size = new Size(174, 74);
            this.panelValorLiberadoExterno.TabIndex = 49;
            // 
            // lbRotuloValorLiberado
            // 
            this.lbRotuloValorLiberado.Anchor = AnchorStyles.Left;
            this.lbRotuloValorLiberado.AutoSize = true;
            this.lbRotuloValorLiberado.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRotuloValorLiberado.Location = new Point(6, 7);
            this.lbRotuloValorLiberado.Margin = new Padding(3, 4, 3, 2);
            this.lbRotuloValorLiberado.Name = "lbRotuloValorLiberado";
            this.lbRotuloValorLiberado.Size = new Size(79, 13);
            this.lbRotuloValorLiberado.TabIndex = 81;
            this.lbRotuloValorLiberado.Text = "Valor liberado";
            // 
            // panelValorLiberadoInterno
            // 
            this.panelValorLiberadoInterno.AutoSize = true;
            this.panelValorLiberadoInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelValorLiberadoInterno.Controls.Add(this.lbMoedaValorLiberado);
            this.panelValorLiberadoInterno.Controls.Add(this.lbValorLiberado);
            this.panelValorLiberadoInterno.Location = new Point(3, 26);
            this.panelValorLiberadoInterno.Margin = new Padding(0, 4, 0, 0);
            this.panelValorLiberadoInterno.MinimumSize = new Size(100, 0);
            this.panelValorLiberadoInterno.Name = "panelValorLiberadoInterno";
            this.panelValorLiberadoInterno.Size = new Size(123, 23);
            this.panelValorLiberadoInterno.TabIndex = 43;
            // 
            // lbMoedaValorLiberado
            // 
            this.lbMoedaValorLiberado.Anchor = AnchorStyles.Left;
            this.lbMoedaValorLiberado.AutoSize = true;
            this.lbMoedaValorLiberado.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbMoedaValorLiberado.Location = new Point(3, 2);
            this.lbMoedaValorLiberado.Margin = new Padding(3, 2, 0, 1);
            this.lbMoedaValorLiberado.Name = "lbMoedaValorLiberado";
            this.lbMoedaValorLiberado.Size = new Size(26, 20);
            this.lbMoedaValorLiberado.TabIndex = 83;
            this.lbMoedaValorLiberado.Text = "R$";
            // 
            // lbValorLiberado
            // 
            this.lbValorLiberado.Anchor = AnchorStyles.Left;
            this.lbValorLiberado.AutoSize = true;
            this.lbValorLiberado.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbValorLiberado.Location = new Point(29, 2);
            this.lbValorLiberado.Margin = new Padding(0, 2, 3, 1);
            this.lbValorLiberado.Name = "lbValorLiberado";
            this.lbValorLiberado.Size = new Size(91, 20);
            this.lbValorLiberado.TabIndex = 85;
            this.lbValorLiberado.Text = "1.000.000,00";
            // 
            // panelValorAmortizadoExterno
            // 
            this.panelValorAmortizadoExterno.BackColor = SystemColors.InactiveBorder;
            this.panelValorAmortizadoExterno.Controls.Add(this.lbRotuloValorAmortizado);
            this.panelValorAmortizadoExterno.Controls.Add(this.panelValorAmortizadoInterno);
            this.panelValorAmortizadoExterno.FlowDirection = FlowDirection.TopDown;
            this.panelValorAmortizadoExterno.Location = new Point(361, 0);
            this.panelValorAmortizadoExterno.Margin = new Padding(2, 0, 2, 0);
            this.panelValorAmortizadoExterno.Name = "panelValorAmortizadoExterno";
            this.panelValorAmortizadoExterno.Padding = new Padding(3);
            this.panelValorAmortizadoExterno.Size = new Size(178, 74);
            this.panelValorAmortizadoExterno.TabIndex = 49;
            // 
            // lbRotuloValorAmortizado
            // 
            this.lbRotuloValorAmortizado.Anchor = AnchorStyles.Left;
            this.lbRotuloValorAmortizado.AutoSize = true;
            this.lbRotuloValorAmortizado.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRotuloValorAmortizado.Location = new Point(6, 7);
            this.lbRotuloValorAmortizado.Margin = new Padding(3, 4, 3, 2);
            this.lbRotuloValorAmortizado.Name = "lbRotuloValorAmortizado";
            this.lbRotuloValorAmortizado.Size = new Size(95, 13);
            this.lbRotuloValorAmortizado.TabIndex = 76;
            this.lbRotuloValorAmortizado.Text = "Valor Amortizado";
            // 
            // panelValorAmortizadoInterno
            // 
            this.panelValorAmortizadoInterno.AutoSize = true;
            this.panelValorAmortizadoInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelValorAmortizadoInterno.Controls.Add(this.lbMoedaValorAmortizado);
            this.panelValorAmortizadoInterno.Controls.Add(this.lbValorAmortizado);
            this.panelValorAmortizadoInterno.Location = new Point(3, 26);
            this.panelValorAmortizadoInterno.Margin = new Padding(0, 4, 0, 0);
            this.panelValorAmortizadoInterno.MinimumSize = new Size(100, 0);
            this.panelValorAmortizadoInterno.Name = "panelValorAmortizadoInterno";
            this.panelValorAmortizadoInterno.Size = new Size(123, 23);
            this.panelValorAmortizadoInterno.TabIndex = 43;
            // 
            // lbMoedaValorAmortizado
            // 
            this.lbMoedaValorAmortizado.Anchor = AnchorStyles.Left;
            this.lbMoedaValorAmortizado.AutoSize = true;
            this.lbMoedaValorAmortizado.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbMoedaValorAmortizado.Location = new Point(3, 2);
            this.lbMoedaValorAmortizado.Margin = new Padding(3, 2, 0, 1);
            this.lbMoedaValorAmortizado.Name = "lbMoedaValorAmortizado";
            this.lbMoedaValorAmortizado.Size = new Size(26, 20);
            this.lbMoedaValorAmortizado.TabIndex = 83;
            this.lbMoedaValorAmortizado.Text = "R$";
            // 
            // lbValorAmortizado
            // 
            this.lbValorAmortizado.Anchor = AnchorStyles.Left;
            this.lbValorAmortizado.AutoSize = true;
            this.lbValorAmortizado.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbValorAmortizado.Location = new Point(29, 2);
            this.lbValorAmortizado.Margin = new Padding(0, 2, 3, 1);
            this.lbValorAmortizado.Name = "lbValorAmortizado";
            this.lbValorAmortizado.Size = new Size(91, 20);
            this.lbValorAmortizado.TabIndex = 84;
            this.lbValorAmortizado.Text = "1.000.000,00";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = SystemColors.InactiveBorder;
            this.flowLayoutPanel1.Controls.Add(this.lbRotuloSaldoDevedor);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(543, 0);
            this.flowLayoutPanel1.Margin = new Padding(2, 0, 2, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(3);
            this.flowLayoutPanel1.Size = new Size(176, 74);
            this.flowLayoutPanel1.TabIndex = 50;
            // 
            // lbRotuloSaldoDevedor
            // 
            this.lbRotuloSaldoDevedor.Anchor = AnchorStyles.Left;
            this.lbRotuloSaldoDevedor.AutoSize = true;
            this.lbRotuloSaldoDevedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRotuloSaldoDevedor.Location = new Point(6, 7);
            this.lbRotuloSaldoDevedor.Margin = new Padding(3, 4, 3, 2);
            this.lbRotuloSaldoDevedor.Name = "lbRotuloSaldoDevedor";
            this.lbRotuloSaldoDevedor.Size = new Size(138, 13);
            this.lbRotuloSaldoDevedor.TabIndex = 76;
            this.lbRotuloSaldoDevedor.Text = "Saldo Devedor do Capital";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.lbMoedaSaldoDevedorCapital);
            this.flowLayoutPanel2.Controls.Add(this.lbValorSaldoDevedorCapital);
            this.flowLayoutPanel2.Location = new Point(3, 26);
            this.flowLayoutPanel2.Margin = new Padding(0, 4, 0, 0);
            this.flowLayoutPanel2.MinimumSize = new Size(100, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(123, 23);
            this.flowLayoutPanel2.TabIndex = 43;
            // 
            // lbMoedaSaldoDevedorCapital
            // 
            this.lbMoedaSaldoDevedorCapital.Anchor = AnchorStyles.Left;
            this.lbMoedaSaldoDevedorCapital.AutoSize = true;
            this.lbMoedaSaldoDevedorCapital.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbMoedaSaldoDevedorCapital.Location = new Point(3, 2);
            this.lbMoedaSaldoDevedorCapital.Margin = new Padding(3, 2, 0, 1);
            this.lbMoedaSaldoDevedorCapital.Name = "lbMoedaSaldoDevedorCapital";
            this.lbMoedaSaldoDevedorCapital.Size = new Size(26, 20);
            this.lbMoedaSaldoDevedorCapital.TabIndex = 83;
            this.lbMoedaSaldoDevedorCapital.Text = "R$";
            // 
            // lbValorSaldoDevedorCapital
            // 
            this.lbValorSaldoDevedorCapital.Anchor = AnchorStyles.Left;
            this.lbValorSaldoDevedorCapital.AutoSize = true;
            this.lbValorSaldoDevedorCapital.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbValorSaldoDevedorCapital.Location = new Point(29, 2);
            this.lbValorSaldoDevedorCapital.Margin = new Padding(0, 2, 3, 1);
            this.lbValorSaldoDevedorCapital.Name = "lbValorSaldoDevedorCapital";
            this.lbValorSaldoDevedorCapital.Size = new Size(91, 20);
            this.lbValorSaldoDevedorCapital.TabIndex = 84;
            this.lbValorSaldoDevedorCapital.Text = "1.000.000,00";
            // 
            // panelTituloComprador
            // 
            this.panelTituloComprador.Controls.Add(this.label12);
            this.panelTituloComprador.Controls.Add(this.btConsultarCliente);
            this.panelTituloComprador.Location = new Point(3, 78);
            this.panelTituloComprador.Margin = new Padding(3, 0, 0, 1);
            this.panelTituloComprador.Name = "panelTituloComprador";
            this.panelTituloComprador.Size = new Size(720, 47);
            this.panelTituloComprador.TabIndex = 66;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(1, 23);
            this.label12.Margin = new Padding(0, 25, 3, 2);
            this.label12.Name = "label12";
            this.label12.Size = new Size(66, 20);
            this.label12.TabIndex = 38;
            this.label12.Text = "Cedente";
            // 
            // btConsultarCliente
            // 
            this.btConsultarCliente.FlatAppearance.BorderSize = 0;
            this.btConsultarCliente.FlatStyle = FlatStyle.Flat;
            this.btConsultarCliente.Image = Resources.outline_open_in_new_black;
            this.btConsultarCliente.Location = new Point(68, 23);
            this.btConsultarCliente.Margin = new Padding(0, 0, 1, 0);
            this.btConsultarCliente.Name = "btConsultarCliente";
            this.btConsultarCliente.Size = new Size(20, 20);
            this.btConsultarCliente.TabIndex = 42;
            this.toolTip.SetToolTip(this.btConsultarCliente, "Consultar cadastro");
            this.btConsultarCliente.UseVisualStyleBackColor = true;
            this.btConsultarCliente.Click += new EventHandler(this.btConsultarCliente_Click);
            // 
            // panelComprador
            // 
            this.panelComprador.AutoSize = true;
            this.panelComprador.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelComprador.BackColor = SystemColors.InactiveBorder;
            this.panelComprador.ColumnCount = 2;
            this.panelComprador.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.panelComprador.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 605F));
            this.panelComprador.Controls.Add(this.lbNomeFantasiaDoFornecedor, 1, 2);
            this.panelComprador.Controls.Add(this.lbNomeDoFornecedor1, 1, 1);
            this.panelComprador.Controls.Add(this.lbCnpjCpfDoFornecedor, 1, 0);
            this.panelComprador.Controls.Add(this.label4, 0, 1);
            this.panelComprador.Controls.Add(this.label3, 0, 0);
            this.panelComprador.Controls.Add(this.label5, 0, 2);
            this.panelComprador.Location = new Point(3, 129);
            this.panelComprador.Name = "panelComprador";
            this.panelComprador.RowCount = 3;
            this.panelComprador.RowStyles.Add(new RowStyle());
            this.panelComprador.RowStyles.Add(new RowStyle());
            this.panelComprador.RowStyles.Add(new RowStyle());
            this.panelComprador.Size = new Size(720, 63);
            this.panelComprador.TabIndex = 62;
            // 
            // lbNomeFantasiaDoFornecedor
            // 
            this.lbNomeFantasiaDoFornecedor.Anchor = AnchorStyles.Left;
            this.lbNomeFantasiaDoFornecedor.AutoSize = true;
            this.lbNomeFantasiaDoFornecedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeFantasiaDoFornecedor.Location = new Point(118, 46);
            this.lbNomeFantasiaDoFornecedor.Margin = new Padding(3, 4, 3, 4);
            this.lbNomeFantasiaDoFornecedor.Name = "lbNomeFantasiaDoFornecedor";
            this.lbNomeFantasiaDoFornecedor.Size = new Size(164, 13);
            this.lbNomeFantasiaDoFornecedor.TabIndex = 78;
            this.lbNomeFantasiaDoFornecedor.Text = "lbNomeFantasiaDoFornecedor";
            // 
            // lbNomeDoFornecedor1
            // 
            this.lbNomeDoFornecedor1.Anchor = AnchorStyles.Left;
            this.lbNomeDoFornecedor1.AutoSize = true;
            this.lbNomeDoFornecedor1.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeDoFornecedor1.Location = new Point(118, 25);
            this.lbNomeDoFornecedor1.Margin = new Padding(3, 4, 3, 4);
            this.lbNomeDoFornecedor1.Name = "lbNomeDoFornecedor1";
            this.lbNomeDoFornecedor1.Size = new Size(127, 13);
            this.lbNomeDoFornecedor1.TabIndex = 77;
            this.lbNomeDoFornecedor1.Text = "lbNomeDoFornecedor1";
            // 
            // lbCnpjCpfDoFornecedor
            // 
            this.lbCnpjCpfDoFornecedor.Anchor = AnchorStyles.Left;
            this.lbCnpjCpfDoFornecedor.AutoSize = true;
            this.lbCnpjCpfDoFornecedor.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCnpjCpfDoFornecedor.Location = new Point(118, 4);
            this.lbCnpjCpfDoFornecedor.Margin = new Padding(3, 4, 3, 4);
            this.lbCnpjCpfDoFornecedor.Name = "lbCnpjCpfDoFornecedor";
            this.lbCnpjCpfDoFornecedor.Size = new Size(133, 13);
            this.lbCnpjCpfDoFornecedor.TabIndex = 76;
            this.lbCnpjCpfDoFornecedor.Text = "lbCnpjCpfDoFornecedor";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(3, 25);
            this.label4.Margin = new Padding(3, 4, 3, 4);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 75;
            this.label4.Text = "Razão social:";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(3, 4);
            this.label3.Margin = new Padding(3, 4, 3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 74;
            this.label3.Text = "CNPJ/CPF:";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(3, 46);
            this.label5.Margin = new Padding(3, 4, 3, 4);
            this.label5.Name = "label5";
            this.label5.Size = new Size(84, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Nome fantasia:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(3, 220);
            this.label7.Margin = new Padding(3, 25, 3, 2);
            this.label7.Name = "label7";
            this.label7.Size = new Size(72, 20);
            this.label7.TabIndex = 36;
            this.label7.Text = "Tomador";
            // 
            // panelVendedor
            // 
            this.panelVendedor.AutoSize = true;
            this.panelVendedor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelVendedor.BackColor = SystemColors.InactiveBorder;
            this.panelVendedor.ColumnCount = 2;
            this.panelVendedor.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.panelVendedor.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 605F));
            this.panelVendedor.Controls.Add(this.lbNomeDaUnidadeDeNegocio, 1, 1);
            this.panelVendedor.Controls.Add(this.lbNomeDaEmpresa, 1, 0);
            this.panelVendedor.Controls.Add(this.lbRotuloUnidadeDeNegocio, 0, 1);
            this.panelVendedor.Controls.Add(this.label1, 0, 0);
            this.panelVendedor.Location = new Point(3, 245);
            this.panelVendedor.Name = "panelVendedor";
            this.panelVendedor.RowCount = 2;
            this.panelVendedor.RowStyles.Add(new RowStyle());
            this.panelVendedor.RowStyles.Add(new RowStyle());
            this.panelVendedor.Size = new Size(720, 42);
            this.panelVendedor.TabIndex = 61;
            // 
            // lbNomeDaUnidadeDeNegocio
            // 
            this.lbNomeDaUnidadeDeNegocio.Anchor = AnchorStyles.Left;
            this.lbNomeDaUnidadeDeNegocio.AutoSize = true;
            this.lbNomeDaUnidadeDeNegocio.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeDaUnidadeDeNegocio.Location = new Point(118, 25);
            this.lbNomeDaUnidadeDeNegocio.Margin = new Padding(3, 4, 3, 4);
            this.lbNomeDaUnidadeDeNegocio.Name = "lbNomeDaUnidadeDeNegocio";
            this.lbNomeDaUnidadeDeNegocio.Size = new Size(162, 13);
            this.lbNomeDaUnidadeDeNegocio.TabIndex = 75;
            this.lbNomeDaUnidadeDeNegocio.Text = "lbNomeDaUnidadeDeNegocio";
            // 
            // lbNomeDaEmpresa
            // 
            this.lbNomeDaEmpresa.Anchor = AnchorStyles.Left;
            this.lbNomeDaEmpresa.AutoSize = true;
            this.lbNomeDaEmpresa.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbNomeDaEmpresa.Location = new Point(118, 4);
            this.lbNomeDaEmpresa.Margin = new Padding(3, 4, 3, 4);
            this.lbNomeDaEmpresa.Name = "lbNomeDaEmpresa";
            this.lbNomeDaEmpresa.Size = new Size(104, 13);
            this.lbNomeDaEmpresa.TabIndex = 74;
            this.lbNomeDaEmpresa.Text = "lbNomeDaEmpresa";
            // 
            // lbRotuloUnidadeDeNegocio
            // 
            this.lbRotuloUnidadeDeNegocio.Anchor = AnchorStyles.Left;
            this.lbRotuloUnidadeDeNegocio.AutoSize = true;
            this.lbRotuloUnidadeDeNegocio.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRotuloUnidadeDeNegocio.Location = new Point(3, 25);
            this.lbRotuloUnidadeDeNegocio.Margin = new Padding(3, 4, 3, 4);
            this.lbRotuloUnidadeDeNegocio.Name = "lbRotuloUnidadeDeNegocio";
            this.lbRotuloUnidadeDeNegocio.Size = new Size(99, 13);
            this.lbRotuloUnidadeDeNegocio.TabIndex = 74;
            this.lbRotuloUnidadeDeNegocio.Text = "Unidade negócio:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 4);
            this.label1.Margin = new Padding(3, 4, 3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 13);
            this.label1.TabIndex = 73;
            this.label1.Text = "Razão social:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(3, 315);
            this.label18.Margin = new Padding(3, 25, 3, 2);
            this.label18.Name = "label18";
            this.label18.Size = new Size(80, 20);
            this.label18.TabIndex = 65;
            this.label18.Text = "Condições";
            this.label18.Visible = false;
            // 
            // panelPrecoECondicoes
            // 
            this.panelPrecoECondicoes.AutoSize = true;
            this.panelPrecoECondicoes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelPrecoECondicoes.BackColor = SystemColors.InactiveBorder;
            this.panelPrecoECondicoes.ColumnCount = 2;
            this.panelPrecoECondicoes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.panelPrecoECondicoes.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 605F));
            this.panelPrecoECondicoes.Controls.Add(this.lbCustos, 1, 5);
            this.panelPrecoECondicoes.Controls.Add(this.lbCriterio, 1, 1);
            this.panelPrecoECondicoes.Controls.Add(this.lbResponsabilidadeDoFrete, 1, 2);
            this.panelPrecoECondicoes.Controls.Add(this.lbPeriodoEntrega, 1, 3);
            this.panelPrecoECondicoes.Controls.Add(this.lbVencimento, 1, 4);
            this.panelPrecoECondicoes.Controls.Add(this.label13, 0, 4);
            this.panelPrecoECondicoes.Controls.Add(this.lbRotuloCustos, 0, 5);
            this.panelPrecoECondicoes.Controls.Add(this.label14, 0, 1);
            this.panelPrecoECondicoes.Controls.Add(this.label15, 0, 2);
            this.panelPrecoECondicoes.Controls.Add(this.label16, 0, 3);
            this.panelPrecoECondicoes.Location = new Point(3, 339);
            this.panelPrecoECondicoes.Margin = new Padding(3, 2, 3, 2);
            this.panelPrecoECondicoes.Name = "panelPrecoECondicoes";
            this.panelPrecoECondicoes.RowCount = 6;
            this.panelPrecoECondicoes.RowStyles.Add(new RowStyle());
            this.panelPrecoECondicoes.RowStyles.Add(new RowStyle());
            this.panelPrecoECondicoes.RowStyles.Add(new RowStyle());
            this.panelPrecoECondicoes.RowStyles.Add(new RowStyle());
            this.panelPrecoECondicoes.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.panelPrecoECondicoes.RowStyles.Add(new RowStyle());
            this.panelPrecoECondicoes.Size = new Size(720, 104);
            this.panelPrecoECondicoes.TabIndex = 64;
            this.panelPrecoECondicoes.Visible = false;
            // 
            // lbCustos
            // 
            this.lbCustos.Anchor = AnchorStyles.Left;
            this.lbCustos.AutoSize = true;
            this.lbCustos.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCustos.Location = new Point(118, 87);
            this.lbCustos.Margin = new Padding(3, 4, 3, 4);
            this.lbCustos.Name = "lbCustos";
            this.lbCustos.Size = new Size(52, 13);
            this.lbCustos.TabIndex = 86;
            this.lbCustos.Text = "lbCustos";
            // 
            // lbCriterio
            // 
            this.lbCriterio.Anchor = AnchorStyles.Left;
            this.lbCriterio.AutoSize = true;
            this.lbCriterio.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCriterio.Location = new Point(118, 4);
            this.lbCriterio.Margin = new Padding(3, 4, 3, 4);
            this.lbCriterio.Name = "lbCriterio";
            this.lbCriterio.Size = new Size(55, 13);
            this.lbCriterio.TabIndex = 87;
            this.lbCriterio.Text = "lbCriterio";
            // 
            // lbResponsabilidadeDoFrete
            // 
            this.lbResponsabilidadeDoFrete.Anchor = AnchorStyles.Left;
            this.lbResponsabilidadeDoFrete.AutoSize = true;
            this.lbResponsabilidadeDoFrete.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbResponsabilidadeDoFrete.Location = new Point(118, 25);
            this.lbResponsabilidadeDoFrete.Margin = new Padding(3, 4, 3, 4);
            this.lbResponsabilidadeDoFrete.Name = "lbResponsabilidadeDoFrete";
            this.lbResponsabilidadeDoFrete.Size = new Size(150, 13);
            this.lbResponsabilidadeDoFrete.TabIndex = 88;
            this.lbResponsabilidadeDoFrete.Text = "lbResponsabilidadeDoFrete";
            // 
            // lbPeriodoEntrega
            // 
            this.lbPeriodoEntrega.Anchor = AnchorStyles.Left;
            this.lbPeriodoEntrega.AutoSize = true;
            this.lbPeriodoEntrega.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbPeriodoEntrega.Location = new Point(118, 46);
            this.lbPeriodoEntrega.Margin = new Padding(3, 4, 3, 4);
            this.lbPeriodoEntrega.Name = "lbPeriodoEntrega";
            this.lbPeriodoEntrega.Size = new Size(97, 13);
            this.lbPeriodoEntrega.TabIndex = 84;
            this.lbPeriodoEntrega.Text = "lbPeriodoEntrega";
            // 
            // lbVencimento
            // 
            this.lbVencimento.Anchor = AnchorStyles.Left;
            this.lbVencimento.AutoSize = true;
            this.lbVencimento.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbVencimento.Location = new Point(118, 67);
            this.lbVencimento.Margin = new Padding(3, 4, 3, 4);
            this.lbVencimento.Name = "lbVencimento";
            this.lbVencimento.Size = new Size(77, 12);
            this.lbVencimento.TabIndex = 85;
            this.lbVencimento.Text = "lbVencimento";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(3, 67);
            this.label13.Margin = new Padding(3, 4, 3, 4);
            this.label13.Name = "label13";
            this.label13.Size = new Size(70, 12);
            this.label13.TabIndex = 81;
            this.label13.Text = "Vencimento:";
            // 
            // lbRotuloCustos
            // 
            this.lbRotuloCustos.Anchor = AnchorStyles.Left;
            this.lbRotuloCustos.AutoSize = true;
            this.lbRotuloCustos.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRotuloCustos.Location = new Point(3, 87);
            this.lbRotuloCustos.Margin = new Padding(3, 4, 3, 4);
            this.lbRotuloCustos.Name = "lbRotuloCustos";
            this.lbRotuloCustos.Size = new Size(96, 13);
            this.lbRotuloCustos.TabIndex = 78;
            this.lbRotuloCustos.Text = "Custos (US$/ton):";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(3, 4);
            this.label14.Margin = new Padding(3, 4, 3, 4);
            this.label14.Name = "label14";
            this.label14.Size = new Size(109, 13);
            this.label14.TabIndex = 79;
            this.label14.Text = "Peso e classificação:";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(3, 25);
            this.label15.Margin = new Padding(3, 4, 3, 4);
            this.label15.Name = "label15";
            this.label15.Size = new Size(101, 13);
            this.label15.TabIndex = 80;
            this.label15.Text = "Responsável frete:";
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(3, 46);
            this.label16.Margin = new Padding(3, 4, 3, 4);
            this.label16.Name = "label16";
            this.label16.Size = new Size(93, 13);
            this.label16.TabIndex = 84;
            this.label16.Text = "Período entrega:";
            // 
            // lbAnexos
            // 
            this.lbAnexos.AutoSize = true;
            this.lbAnexos.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbAnexos.Location = new Point(1, 470);
            this.lbAnexos.Margin = new Padding(1, 25, 3, 2);
            this.lbAnexos.Name = "lbAnexos";
            this.lbAnexos.Size = new Size(61, 20);
            this.lbAnexos.TabIndex = 67;
            this.lbAnexos.Text = "Anexos";
            // 
            // gridAnexos
            // 
            this.gridAnexos.AllowUserToAddRows = false;
            this.gridAnexos.AllowUserToDeleteRows = false;
            this.gridAnexos.AllowUserToResizeColumns = false;
            this.gridAnexos.AllowUserToResizeRows = false;
            this.gridAnexos.AutoGenerateColumns = false;
            this.gridAnexos.BackgroundColor = SystemColors.InactiveBorder;
            this.gridAnexos.BorderStyle = BorderStyle.None;
            this.gridAnexos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridAnexos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gridAnexos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnexos.ColumnHeadersHeight = 29;
            this.gridAnexos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridAnexos.ColumnHeadersVisible = false;
            this.gridAnexos.Columns.AddRange(new DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.Column1,
            this.AnexoRemove});
            this.gridAnexos.DataSource = this.bsAnexos;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.gridAnexos.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridAnexos.GridColor = SystemColors.ControlLight;
            this.gridAnexos.Location = new Point(3, 494);
            this.gridAnexos.Margin = new Padding(3, 2, 3, 2);
            this.gridAnexos.MaximumSize = new Size(820, 0);
            this.gridAnexos.MinimumSize = new Size(820, 18);
            this.gridAnexos.MultiSelect = false;
            this.gridAnexos.Name = "gridAnexos";
            this.gridAnexos.RowHeadersVisible = false;
            this.gridAnexos.RowHeadersWidth = 16;
            this.gridAnexos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridAnexos.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.gridAnexos.RowTemplate.Height = 18;
            this.gridAnexos.RowTemplate.Resizable = DataGridViewTriState.False;
            this.gridAnexos.ScrollBars = ScrollBars.None;
            this.gridAnexos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridAnexos.ShowCellToolTips = false;
            this.gridAnexos.ShowEditingIcon = false;
            this.gridAnexos.Size = new Size(820, 18);
            this.gridAnexos.TabIndex = 48;
            this.gridAnexos.CellContentClick += new DataGridViewCellEventHandler(this.gridAnexos_CellContentClick);
            this.gridAnexos.CellMouseEnter += new DataGridViewCellEventHandler(this.gridAnexos_CellMouseEnter);
            this.gridAnexos.CellMouseLeave += new DataGridViewCellEventHandler(this.gridAnexos_CellMouseLeave);
            this.gridAnexos.CellPainting += new DataGridViewCellPaintingEventHandler(this.gridAnexos_CellPainting);
            this.gridAnexos.DataError += new DataGridViewDataErrorEventHandler(this.gridAnexos_DataError);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            this.descricaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.descricaoDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.descricaoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.descricaoDataGridViewTextBoxColumn.TrackVisitedState = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Download";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.Width = 21;
            // 
            // AnexoRemove
            // 
            this.AnexoRemove.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "System.Drawing.Bitmap";
            this.AnexoRemove.DefaultCellStyle = dataGridViewCellStyle4;
            this.AnexoRemove.HeaderText = "Remove";
            this.AnexoRemove.MinimumWidth = 6;
            this.AnexoRemove.Name = "AnexoRemove";
            this.AnexoRemove.Width = 21;
            // 
            // bsAnexos
            // 
            this.bsAnexos.DataSource = typeof(ContratosDeFinanciamentoViewModel.AnexoVM);
            // 
            // lbLiberacoes
            // 
            this.lbLiberacoes.AutoSize = true;
            this.lbLiberacoes.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbLiberacoes.Location = new Point(1, 539);
            this.lbLiberacoes.Margin = new Padding(1, 25, 3, 2);
            this.lbLiberacoes.Name = "lbLiberacoes";
            this.lbLiberacoes.Size = new Size(83, 20);
            this.lbLiberacoes.TabIndex = 78;
            this.lbLiberacoes.Text = "Liberações";
            // 
            // gridLiberacoes
            // 
            this.gridLiberacoes.AllowUserToAddRows = false;
            this.gridLiberacoes.AllowUserToDeleteRows = false;
            this.gridLiberacoes.AllowUserToResizeColumns = false;
            this.gridLiberacoes.AllowUserToResizeRows = false;
            this.gridLiberacoes.AutoGenerateColumns = false;
            this.gridLiberacoes.BackgroundColor = SystemColors.InactiveBorder;
            this.gridLiberacoes.BorderStyle = BorderStyle.None;
            this.gridLiberacoes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.gridLiberacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridLiberacoes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridLiberacoes.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn,
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.gridLiberacoes.DataSource = this.bsLiberacoes;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.gridLiberacoes.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridLiberacoes.EnableHeadersVisualStyles = false;
            this.gridLiberacoes.GridColor = SystemColors.ControlLight;
            this.gridLiberacoes.Location = new Point(3, 563);
            this.gridLiberacoes.Margin = new Padding(3, 2, 3, 2);
            this.gridLiberacoes.MaximumSize = new Size(820, 0);
            this.gridLiberacoes.MinimumSize = new Size(820, 43);
            this.gridLiberacoes.MultiSelect = false;
            this.gridLiberacoes.Name = "gridLiberacoes";
            this.gridLiberacoes.RowHeadersVisible = false;
            this.gridLiberacoes.RowHeadersWidth = 16;
            this.gridLiberacoes.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridLiberacoes.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.gridLiberacoes.RowTemplate.Height = 18;
            this.gridLiberacoes.RowTemplate.Resizable = DataGridViewTriState.False;
            this.gridLiberacoes.ScrollBars = ScrollBars.None;
            this.gridLiberacoes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridLiberacoes.ShowCellToolTips = false;
            this.gridLiberacoes.ShowEditingIcon = false;
            this.gridLiberacoes.Size = new Size(820, 43);
            this.gridLiberacoes.TabIndex = 79;
            this.gridLiberacoes.CellContentClick += new DataGridViewCellEventHandler(this.gridLiberacoes_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Data";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataGridViewTextBoxColumn1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.dataGridViewTextBoxColumn1.LinkColor = SystemColors.ControlText;
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.TrackVisitedState = false;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // idMovimentacaoFinanceiraDataGridViewTextBoxColumn
            // 
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.DataPropertyName = "IdMovimentacaoFinanceira";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "#";
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.HeaderText = "Mov.";
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.Name = "idMovimentacaoFinanceiraDataGridViewTextBoxColumn";
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.ReadOnly = true;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.TrackVisitedState = false;
            this.idMovimentacaoFinanceiraDataGridViewTextBoxColumn.Width = 70;
            // 
            // nomeDaContaCorrenteDataGridViewTextBoxColumn
            // 
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.DataPropertyName = "NomeDaContaCorrente";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.HeaderText = "Conta Corrente";
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.Name = "nomeDaContaCorrenteDataGridViewTextBoxColumn";
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.nomeDaContaCorrenteDataGridViewTextBoxColumn.TrackVisitedState = false;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.valorDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.valorDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.TrackVisitedState = false;
            this.valorDataGridViewTextBoxColumn.Width = 125;
            // 
            // bsLiberacoes
            // 
            this.bsLiberacoes.DataSource = typeof(ContratosDeFinanciamentoViewModel.LiberacaoVM);
            // 
            // lbParcelas
            // 
            this.lbParcelas.AutoSize = true;
            this.lbParcelas.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbParcelas.Location = new Point(1, 633);
            this.lbParcelas.Margin = new Padding(1, 25, 3, 2);
            this.lbParcelas.Name = "lbParcelas";
            this.lbParcelas.Size = new Size(66, 20);
            this.lbParcelas.TabIndex = 68;
            this.lbParcelas.Text = "Parcelas";
            // 
            // gridParcelas
            // 
            this.gridParcelas.AllowUserToAddRows = false;
            this.gridParcelas.AllowUserToDeleteRows = false;
            this.gridParcelas.AllowUserToResizeColumns = false;
            this.gridParcelas.AllowUserToResizeRows = false;
            this.gridParcelas.AutoGenerateColumns = false;
            this.gridParcelas.BackgroundColor = SystemColors.InactiveBorder;
            this.gridParcelas.BorderStyle = BorderStyle.None;
            this.gridParcelas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.gridParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridParcelas.ColumnHeadersHeight = 36;
            this.gridParcelas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridParcelas.Columns.AddRange(new DataGridViewColumn[] {
            this.idContaAPagarDataGridViewTextBoxColumn,
            this.dataVencimentoDataGridViewTextBoxColumn,
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn,
            this.valorPrincipalDataGridViewTextBoxColumn,
            this.ValorAcrescimosEDescontos,
            this.ValorTotalPago,
            this.valorTotalPagoDataGridViewTextBoxColumn,
            this.SaldoAPagar});
            this.gridParcelas.DataSource = this.bsParcelas;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.InactiveBorder;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.gridParcelas.DefaultCellStyle = dataGridViewCellStyle12;
            this.gridParcelas.EnableHeadersVisualStyles = false;
            this.gridParcelas.GridColor = SystemColors.ControlLight;
            this.gridParcelas.Location = new Point(3, 657);
            this.gridParcelas.Margin = new Padding(3, 2, 3, 2);
            this.gridParcelas.MinimumSize = new Size(820, 43);
            this.gridParcelas.MultiSelect = false;
            this.gridParcelas.Name = "gridParcelas";
            this.gridParcelas.RowHeadersVisible = false;
            this.gridParcelas.RowHeadersWidth = 16;
            this.gridParcelas.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridParcelas.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.gridParcelas.RowTemplate.Height = 18;
            this.gridParcelas.RowTemplate.Resizable = DataGridViewTriState.False;
            this.gridParcelas.ScrollBars = ScrollBars.None;
            this.gridParcelas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridParcelas.ShowCellToolTips = false;
            this.gridParcelas.ShowEditingIcon = false;
            this.gridParcelas.Size = new Size(820, 43);
            this.gridParcelas.TabIndex = 50;
            this.gridParcelas.CellContentClick += new DataGridViewCellEventHandler(this.gridParcelas_CellContentClick);
            // 
            // idContaAPagarDataGridViewTextBoxColumn
            // 
            this.idContaAPagarDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.idContaAPagarDataGridViewTextBoxColumn.DataPropertyName = "IdContaAPagar";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "#";
            this.idContaAPagarDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.idContaAPagarDataGridViewTextBoxColumn.HeaderText = "Nr Título";
            this.idContaAPagarDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.idContaAPagarDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.idContaAPagarDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idContaAPagarDataGridViewTextBoxColumn.Name = "idContaAPagarDataGridViewTextBoxColumn";
            this.idContaAPagarDataGridViewTextBoxColumn.ReadOnly = true;
            this.idContaAPagarDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.idContaAPagarDataGridViewTextBoxColumn.TrackVisitedState = false;
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "dd/MM/yyyy";
            this.dataVencimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Data_Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.dataVencimentoDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.dataVencimentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVencimentoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dataVencimentoDataGridViewTextBoxColumn.TrackVisitedState = false;
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 75;
            // 
            // dataDoUltimoPagamentoDataGridViewTextBoxColumn
            // 
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.DataPropertyName = "DataDoUltimoPagamento";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "dd/MM/yyyy";
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.HeaderText = "Data_Pagamento";
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.Name = "dataDoUltimoPagamentoDataGridViewTextBoxColumn";
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.TrackVisitedState = false;
            this.dataDoUltimoPagamentoDataGridViewTextBoxColumn.Width = 75;
            // 
            // valorPrincipalDataGridViewTextBoxColumn
            // 
            this.valorPrincipalDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.valorPrincipalDataGridViewTextBoxColumn.DataPropertyName = "ValorPrincipal";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "#,##0.00";
            this.valorPrincipalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.valorPrincipalDataGridViewTextBoxColumn.HeaderText = "Valor Principal";
            this.valorPrincipalDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.valorPrincipalDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.valorPrincipalDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorPrincipalDataGridViewTextBoxColumn.Name = "valorPrincipalDataGridViewTextBoxColumn";
            this.valorPrincipalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorPrincipalDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.valorPrincipalDataGridViewTextBoxColumn.TrackVisitedState = false;
            this.valorPrincipalDataGridViewTextBoxColumn.Width = 125;
            // 
            // ValorAcrescimosEDescontos
            // 
            this.ValorAcrescimosEDescontos.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ValorAcrescimosEDescontos.DataPropertyName = "ValorAcrescimosEDescontos";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "#,##0.00";
            this.ValorAcrescimosEDescontos.DefaultCellStyle = dataGridViewCellStyle17;
            this.ValorAcrescimosEDescontos.HeaderText = "Valor Acréscimos_e Descontos";
            this.ValorAcrescimosEDescontos.LinkBehavior = LinkBehavior.HoverUnderline;
            this.ValorAcrescimosEDescontos.LinkColor = SystemColors.ControlText;
            this.ValorAcrescimosEDescontos.MinimumWidth = 6;
            this.ValorAcrescimosEDescontos.Name = "ValorAcrescimosEDescontos";
            this.ValorAcrescimosEDescontos.ReadOnly = true;
            this.ValorAcrescimosEDescontos.Resizable = DataGridViewTriState.True;
            this.ValorAcrescimosEDescontos.TrackVisitedState = false;
            this.ValorAcrescimosEDescontos.Width = 125;
            // 
            // ValorTotalPago
            // 
            this.ValorTotalPago.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ValorTotalPago.DataPropertyName = "ValorTotalPago";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "#,##0.00";
            this.ValorTotalPago.DefaultCellStyle = dataGridViewCellStyle18;
            this.ValorTotalPago.HeaderText = "Valor Total";
            this.ValorTotalPago.LinkBehavior = LinkBehavior.HoverUnderline;
            this.ValorTotalPago.LinkColor = SystemColors.ControlText;
            this.ValorTotalPago.MinimumWidth = 6;
            this.ValorTotalPago.Name = "ValorTotalPago";
            this.ValorTotalPago.ReadOnly = true;
            this.ValorTotalPago.Resizable = DataGridViewTriState.True;
            this.ValorTotalPago.TrackVisitedState = false;
            this.ValorTotalPago.Width = 125;
            // 
            // valorTotalPagoDataGridViewTextBoxColumn
            // 
            this.valorTotalPagoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.valorTotalPagoDataGridViewTextBoxColumn.DataPropertyName = "ValorTotalPago";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0.00";
            this.valorTotalPagoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.valorTotalPagoDataGridViewTextBoxColumn.HeaderText = "Valor Pago";
            this.valorTotalPagoDataGridViewTextBoxColumn.LinkBehavior = LinkBehavior.HoverUnderline;
            this.valorTotalPagoDataGridViewTextBoxColumn.LinkColor = SystemColors.ControlText;
            this.valorTotalPagoDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.valorTotalPagoDataGridViewTextBoxColumn.Name = "valorTotalPagoDataGridViewTextBoxColumn";
            this.valorTotalPagoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalPagoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.valorTotalPagoDataGridViewTextBoxColumn.TrackVisitedState = false;
            this.valorTotalPagoDataGridViewTextBoxColumn.Width = 125;
            // 
            // SaldoAPagar
            // 
            this.SaldoAPagar.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.SaldoAPagar.DataPropertyName = "SaldoAPagar";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "#,##0.00";
            this.SaldoAPagar.DefaultCellStyle = dataGridViewCellStyle20;
            this.SaldoAPagar.HeaderText = "Saldo a Pagar";
            this.SaldoAPagar.LinkBehavior = LinkBehavior.HoverUnderline;
            this.SaldoAPagar.LinkColor = SystemColors.ControlText;
            this.SaldoAPagar.MinimumWidth = 6;
            this.SaldoAPagar.Name = "SaldoAPagar";
            this.SaldoAPagar.ReadOnly = true;
            this.SaldoAPagar.Resizable = DataGridViewTriState.True;
            this.SaldoAPagar.TrackVisitedState = false;
            // 
            // bsParcelas
            // 
            this.bsParcelas.DataSource = typeof(ContratosDeFinanciamentoViewModel.ContaAPagarVM);
            // 
            // panelUltimaAtualizacao
            // 
            this.panelUltimaAtualizacao.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.panelUltimaAtualizacao.Controls.Add(this.btConsultarLog);
            this.panelUltimaAtualizacao.Controls.Add(this.lbUltimaAtualizacao);
            this.panelUltimaAtualizacao.FlowDirection = FlowDirection.RightToLeft;
            this.panelUltimaAtualizacao.Location = new Point(404, 727);
            this.panelUltimaAtualizacao.Margin = new Padding(0, 25, 0, 0);
            this.panelUltimaAtualizacao.Name = "panelUltimaAtualizacao";
            this.panelUltimaAtualizacao.Size = new Size(422, 20);
            this.panelUltimaAtualizacao.TabIndex = 77;
            // 
            // btConsultarLog
            // 
            this.btConsultarLog.FlatAppearance.BorderSize = 0;
            this.btConsultarLog.FlatStyle = FlatStyle.Flat;
            this.btConsultarLog.Image = Resources.outline_open_in_new_black;
            this.btConsultarLog.Location = new Point(401, 0);
            this.btConsultarLog.Margin = new Padding(0, 0, 1, 0);
            this.btConsultarLog.Name = "btConsultarLog";
            this.btConsultarLog.Size = new Size(20, 20);
            this.btConsultarLog.TabIndex = 78;
            this.toolTip.SetToolTip(this.btConsultarLog, "Consultar log");
            this.btConsultarLog.UseVisualStyleBackColor = true;
            this.btConsultarLog.Click += new EventHandler(this.btConsultarLog_Click);
            // 
            // lbUltimaAtualizacao
            // 
            this.lbUltimaAtualizacao.Anchor = AnchorStyles.Left;
            this.lbUltimaAtualizacao.AutoSize = true;
            this.lbUltimaAtualizacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lbUltimaAtualizacao.Location = new Point(293, 4);
            this.lbUltimaAtualizacao.Margin = new Padding(0, 4, 2, 2);
            this.lbUltimaAtualizacao.Name = "lbUltimaAtualizacao";
            this.lbUltimaAtualizacao.Size = new Size(106, 13);
            this.lbUltimaAtualizacao.TabIndex = 76;
            this.lbUltimaAtualizacao.Text = "lbUltimaAtualizacao";
            // 
            // images
            // 
            this.images.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) }); // blank placeholders: the image stream came without its data
            this.images.TransparentColor = Color.Transparent;
            this.images.Images.SetKeyName(0, "baseline_play_arrow_black_18dp.png");
            this.images.Images.SetKeyName(1, "expanded.png");
            this.images.Images.SetKeyName(2, "bullet_white.png");
            // 
            // mnSituacoes
            // 
            this.mnSituacoes.ImageScalingSize = new Size(20, 20);
            this.mnSituacoes.Items.AddRange(new ToolStripItem[] {
            this.miAguardando,
            this.miEntregando,
            this.miEncerrado});
            this.mnSituacoes.Name = "mnSituacoes";
            this.mnSituacoes.Size = new Size(141, 70);
            // 
            // miAguardando
            // 
            this.miAguardando.Name = "miAguardando";
            this.miAguardando.Size = new Size(140, 22);
            this.miAguardando.Text = "Aguardando";
            // 
            // miEntregando
            // 
            this.miEntregando.Name = "miEntregando";
            this.miEntregando.Size = new Size(140, 22);
            this.miEntregando.Text = "Entregando";
            // 
            // miEncerrado
            // 
            this.miEncerrado.Name = "miEncerrado";
            this.miEncerrado.Size = new Size(140, 22);
            this.miEncerrado.Text = "Encerrado";
            // 
            // toolBar
            // 
            this.toolBar.BackColor = Color.LightSteelBlue;
            this.toolBar.GripStyle = ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new Size(20, 20);
            this.toolBar.Items.AddRange(new ToolStripItem[] {
            this.btIncluir,
            this.btAlterar,
            this.btExcluir,
            this.toolStripSeparator3,
            this.btTaxasReferenciais,
            this.btRecalcular,
            this.toolStripSeparator1,
            this.btAtualizar,
            this.toolStripSeparator,
            this.btConsultarRazao,
            this.toolStripSeparator2,
            this.btAnexarArquivos});
            this.toolBar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new Point(0, 0);
            this.toolBar.MinimumSize = new Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new Padding(4);
            this.toolBar.RenderMode = ToolStripRenderMode.System;
            this.toolBar.RightToLeft = RightToLeft.No;
            this.toolBar.Size = new Size(1516, 50);
            this.toolBar.TabIndex = 34;
            this.toolBar.TabStop = true;
            // 
            // btIncluir
            // 
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btIncluir.Image")));
            this.btIncluir.ImageScaling = ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = Color.Magenta;
            this.btIncluir.Margin = new Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new Size(43, 41);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir (Ins) ";
            this.btIncluir.Click += new EventHandler(this.btIncluir_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btAlterar.Image")));
            this.btAlterar.ImageScaling = ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = Color.Magenta;
            this.btAlterar.Margin = new Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new EventHandler(this.btAlterar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btExcluir.Image")));
            this.btExcluir.ImageScaling = ToolStripItemImageScaling.None;
            this.btExcluir.ImageTransparentColor = Color.Magenta;
            this.btExcluir.Margin = new Padding(0, 1, 4, 0);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new Size(44, 41);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btExcluir.ToolTipText = "Excluir (Del)";
            this.btExcluir.Click += new EventHandler(this.btExcluir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 41);
            // 
            // btTaxasReferenciais
            // 
            this.btTaxasReferenciais.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btTaxasReferenciais.Image = Resources.percent_stock;
            this.btTaxasReferenciais.ImageScaling = ToolStripItemImageScaling.None;
            this.btTaxasReferenciais.ImageTransparentColor = Color.Magenta;
            this.btTaxasReferenciais.Margin = new Padding(0, 1, 4, 0);
            this.btTaxasReferenciais.Name = "btTaxasReferenciais";
            this.btTaxasReferenciais.Size = new Size(37, 41);
            this.btTaxasReferenciais.Text = "Taxas";
            this.btTaxasReferenciais.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btTaxasReferenciais.Click += new EventHandler(this.btTaxasReferenciais_Click);
            // 
            // btRecalcular
            // 
            this.btRecalcular.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btRecalcular.Image = Resources.calculator;
            this.btRecalcular.ImageScaling = ToolStripItemImageScaling.None;
            this.btRecalcular.ImageTransparentColor = Color.Magenta;
            this.btRecalcular.Margin = new Padding(0, 1, 4, 0);
            this.btRecalcular.Name = "btRecalcular";
            this.btRecalcular.Size = new Size(63, 41);
            this.btRecalcular.Text = "Recalcular";
            this.btRecalcular.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btRecalcular.ToolTipText = "Recalcular juros de vários contratos utilizando uma taxa referencial";
            this.btRecalcular.Click += new EventHandler(this.btRecalcular_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 41);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = Color.Magenta;
            this.btAtualizar.Margin = new Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(6, 41);
            // 
            // btConsultarRazao
            // 
            this.btConsultarRazao.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btConsultarRazao.Image = Resources.application_view_detail;
            this.btConsultarRazao.ImageScaling = ToolStripItemImageScaling.None;
            this.btConsultarRazao.ImageTransparentColor = Color.Magenta;
            this.btConsultarRazao.Margin = new Padding(0, 1, 4, 0);
            this.btConsultarRazao.Name = "btConsultarRazao";
            this.btConsultarRazao.Size = new Size(95, 41);
            this.btConsultarRazao.Text = "Consultar Razão";
            this.btConsultarRazao.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btConsultarRazao.Click += new EventHandler(this.btConsultarRazao_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 41);
            // 
            // btAnexarArquivos
            // 
            this.btAnexarArquivos.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAnexarArquivos.Image = Resources.attach;
            this.btAnexarArquivos.ImageScaling = ToolStripItemImageScaling.None;
            this.btAnexarArquivos.ImageTransparentColor = Color.Magenta;
            this.btAnexarArquivos.Margin = new Padding(0, 1, 4, 0);
            this.btAnexarArquivos.Name = "btAnexarArquivos";
            this.btAnexarArquivos.Size = new Size(94, 41);
            this.btAnexarArquivos.Text = "Anexar Arquivos";
            this.btAnexarArquivos.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAnexarArquivos.Click += new EventHandler(this.btAnexarArquivos_Click);
            // 
            // ckListarComSaldoAPagar
            // 
            this.ckListarComSaldoAPagar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ckListarComSaldoAPagar.AutoSize = true;
            this.ckListarComSaldoAPagar.BackColor = Color.LightSteelBlue;
            this.ckListarComSaldoAPagar.ForeColor = Color.Black;
            this.ckListarComSaldoAPagar.Location = new Point(1389, 16);
            this.ckListarComSaldoAPagar.Name = "ckListarComSaldoAPagar";
            this.ckListarComSaldoAPagar.Size = new Size(115, 17);
            this.ckListarComSaldoAPagar.TabIndex = 35;
            this.ckListarComSaldoAPagar.Text = "Com saldo a pagar";
            this.ckListarComSaldoAPagar.UseVisualStyleBackColor = false;
            // 
            // ckListarQuitados
            // 
            this.ckListarQuitados.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ckListarQuitados.AutoSize = true;
            this.ckListarQuitados.BackColor = Color.LightSteelBlue;
            this.ckListarQuitados.ForeColor = Color.Black;
            this.ckListarQuitados.Location = new Point(1314, 16);
            this.ckListarQuitados.Name = "ckListarQuitados";
            this.ckListarQuitados.Size = new Size(69, 17);
            this.ckListarQuitados.TabIndex = 36;
            this.ckListarQuitados.Text = "Quitados";
            this.ckListarQuitados.UseVisualStyleBackColor = false;
            // 
            // ContratosDeFinanciamentoView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1516, 881);
            this.Controls.Add(this.ckListarQuitados);
            this.Controls.Add(this.ckListarComSaldoAPagar);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pnFiltro);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "ContratosDeFinanciamentoView";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "241 - Contratos de financiamento";
            this.Load += new EventHandler(this.view_Load);
            this.KeyDown += new KeyEventHandler(this.view_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelContrato.ResumeLayout(false);
            this.panelContrato.PerformLayout();
            this.cardContrato.ResumeLayout(false);
            this.cardContrato.PerformLayout();
            this.panelTopContrato.ResumeLayout(false);
            this.panelTopContrato.PerformLayout();
            this.panelIdContrato.ResumeLayout(false);
            this.panelIdContrato.PerformLayout();
            this.panelIdentificacao.ResumeLayout(false);
            this.panelIdentificacao.PerformLayout();
            this.flowContrato.ResumeLayout(false);
            this.flowContrato.PerformLayout();
            this.panelIndicadores.ResumeLayout(false);
            this.panelValorTomadoExterno.ResumeLayout(false);
            this.panelValorTomadoExterno.PerformLayout();
            this.panelValorTomadoInterno.ResumeLayout(false);
            this.panelValorTomadoInterno.PerformLayout();
            this.panelValorLiberadoExterno.ResumeLayout(false);
            this.panelValorLiberadoExterno.PerformLayout();
            this.panelValorLiberadoInterno.ResumeLayout(false);
            this.panelValorLiberadoInterno.PerformLayout();
            this.panelValorAmortizadoExterno.ResumeLayout(false);
            this.panelValorAmortizadoExterno.PerformLayout();
            this.panelValorAmortizadoInterno.ResumeLayout(false);
            this.panelValorAmortizadoInterno.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panelTituloComprador.ResumeLayout(false);
            this.panelTituloComprador.PerformLayout();
            this.panelComprador.ResumeLayout(false);
            this.panelComprador.PerformLayout();
            this.panelVendedor.ResumeLayout(false);
            this.panelVendedor.PerformLayout();
            this.panelPrecoECondicoes.ResumeLayout(false);
            this.panelPrecoECondicoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiberacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelas)).EndInit();
            this.panelUltimaAtualizacao.ResumeLayout(false);
            this.panelUltimaAtualizacao.PerformLayout();
            this.mnSituacoes.ResumeLayout(false);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the non-control components created with it in InitializeComponent, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnFiltro;
        private SplitContainer splitContainer;
        private TreeView treeView;
        /// <summary>
        /// Its indexes 0, 1 and 2 are the node image numbers used by CarregaArvore and the expand
        /// and collapse handlers.
        /// </summary>
        private ImageList images;
        private ToolTip toolTip;
        private Button btConsultarCliente;
        private FlowLayoutPanel panelIdentificacao;
        private TableLayoutPanel panelVendedor;
        private TableLayoutPanel panelComprador;
        private TableLayoutPanel panelPrecoECondicoes;
        private Label label15;
        private Label label14;
        private Label lbRotuloCustos;
        private Label label4;
        private Label label3;
        private Label label5;
        private Label lbRotuloUnidadeDeNegocio;
        private Label label1;
        private Panel panelContrato;
        private Label lbResponsabilidadeDoFrete;
        private Label lbCriterio;
        private Label lbCustos;
        private Label lbValorLiberado;
        private Label lbValorTomado;
        private Label lbNomeFantasiaDoFornecedor;
        private Label lbNomeDoFornecedor1;
        private Label lbCnpjCpfDoFornecedor;
        private Label lbNomeDaUnidadeDeNegocio;
        private Label lbNomeDaEmpresa;
        private Label label18;
        private MaterialCard cardContrato;
        private Label label12;
        private Label label7;
        private Label lbVencimento;
        private Label label13;
        private Label lbPeriodoEntrega;
        private Label label16;
        private Label lbNumeroDoContrato;
        private Label lbDataDaContratacao;
        private FlowLayoutPanel flowContrato;
        private Panel panelTituloComprador;
        /// <summary>
        /// Context menu whose three items get their Enabled state in AtribuiPermissoes.
        /// </summary>
        private ContextMenuStrip mnSituacoes;
        private ToolStripMenuItem miAguardando;
        private ToolStripMenuItem miEntregando;
        private ToolStripMenuItem miEncerrado;
        private Panel panelTopContrato;
        private Label lbRotuloValorLiberado;
        private Label lbRotuloValorTomado;
        private Label lbRotuloValorAmortizado;
        private Label lbValorAmortizado;
        private Label lbNomeDoFornecedor;
        private FlowLayoutPanel panelValorAmortizadoExterno;
        private FlowLayoutPanel panelValorTomadoExterno;
        private FlowLayoutPanel panelValorLiberadoExterno;
        /// <summary>
        /// Typed by the view model's row classes so the designer can lay out the columns; at run
        /// time AtribuiDataSources gives the grid the view model's list instead.
        /// </summary>
        private BindingSource bsAnexos;
        private FlowLayoutPanel panelUltimaAtualizacao;
        private Button btConsultarLog;
        private Label lbUltimaAtualizacao;
        private DataGridView gridAnexos;
        private FlowLayoutPanel panelIndicadores;
        private Label lbAnexos;
        private Label lbParcelas;
        private DataGridView gridParcelas;
        private BindingSource bsParcelas;
        /// <summary>
        /// Folder dialog behind SelecionaPasta; its SelectedPath is returned only on OK.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog;
        private DataGridViewLinkColumn descricaoDataGridViewTextBoxColumn;
        /// <summary>
        /// Column1 and AnexoRemove are the download and remove icon columns at positions 1 and 2,
        /// which the attachment handlers reach by index, so their order must stay as it is.
        /// </summary>
        private DataGridViewImageColumn Column1;
        private DataGridViewImageColumn AnexoRemove;
        private MaterialButton btAtualizarContrato;
        private Label lbLiberacoes;
        private DataGridView gridLiberacoes;
        private BindingSource bsLiberacoes;
        private FlowLayoutPanel panelValorTomadoInterno;
        private Label lbMoedaValorTomado;
        private FlowLayoutPanel panelValorLiberadoInterno;
        private Label lbMoedaValorLiberado;
        private FlowLayoutPanel panelValorAmortizadoInterno;
        private Label lbMoedaValorAmortizado;
        private ToolStrip toolBar;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btAtualizar;
        private ToolStripSeparator toolStripSeparator;
        private Label lbIdContrato;
        private FlowLayoutPanel panelIdContrato;
        private Label label6;
        private DataGridViewLinkColumn dataGridViewTextBoxColumn1;
        private DataGridViewLinkColumn idMovimentacaoFinanceiraDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn nomeDaContaCorrenteDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn valorDataGridViewTextBoxColumn;
        private MaterialButton btExportarContratoParaPdf;
        private CheckBox ckListarComSaldoAPagar;
        private CheckBox ckListarQuitados;
        private ToolStripButton btConsultarRazao;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btAnexarArquivos;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btTaxasReferenciais;
        private ToolStripButton btRecalcular;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lbRotuloSaldoDevedor;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label lbMoedaSaldoDevedorCapital;
        private Label lbValorSaldoDevedorCapital;
        private DataGridViewLinkColumn idContaAPagarDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn dataVencimentoDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn dataDoUltimoPagamentoDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn valorPrincipalDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn ValorAcrescimosEDescontos;
        /// <summary>
        /// This column and valorTotalPagoDataGridViewTextBoxColumn both bind ValorTotalPago, under
        /// the headers Valor Total and Valor Pago.
        /// </summary>
        private DataGridViewLinkColumn ValorTotalPago;
        private DataGridViewLinkColumn valorTotalPagoDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn SaldoAPagar;
        #endregion
    }
}
