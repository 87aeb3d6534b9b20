/*
 * Handles the events of a receivables list form: filter chips, the grid, and a context menu that
 * exports, edits, splits into installments, fixes or cancels exchange rates, and opens boletos,
 * logs and attachments. Most handlers pass the grid's selected row indexes from
 * DataGridFacilities.SelectedIndexes to a method of viewModel, which owns the work. Others work on
 * viewModel.Detalhes, the list bound to the grid, then call ResetBindings so the grid redraws. The
 * grid's last row is treated as a totals row: handlers deselect it, reject it, or insert new rows
 * above it.
 */
using Constants.VO;
using ExcelUtility;
using Facilities.classes;
using Cache = Facilities.Caches.Cache;
using GRBase.generico;
using GRBase.generico.Views;
using GRBase.selecao;
using PdfUtility;
using Presentation.Infra.Context;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebserviceClients.Services;

namespace PelvoVo.Views
{
    public partial class ContasAReceberView : GenericFormChild
    {
        #region Eventos

        private void filtroDeSituacoes_TextClick(object sender, EventArgs e)
        {
            // Opens the situations menu just below the filter control, anchored at its bottom-left
            // corner (x 0, y equal to the control's height).
            mnSituacoes.Show(filtroDeSituacoes, new System.Drawing.Point(0, filtroDeSituacoes.Height));
        }
        private void filtroDeEmpresas_TextClick(object sender, EventArgs e)
        {
            // Each TextClick handler hands the click to the matching Seleciona method of the view
            // model; the form shows nothing by itself.
            viewModel.SelecionaEmpresas();
        }
        private void filtroDeClientesDORNEVO_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaClientesDORNEVO();
        }
        private void filtroDeClientes_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaClientes();
        }
        private void filtroDeUnidadesDeNegocio_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaUnidadesDeNegocio();
        }
        private void filtroDePeriodoDeEmissao_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodoDeEmissao();
        }
        private void filtroDePeriodoDeVencimento_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodoDeVencimento();
        }
        private void filtroDePeriodoDeFluxo_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodoDeFluxo();
        }
        private void filtroDePeriodoDeRecebimento_TextClick(object sender, EventArgs e)
        {
            viewModel.SelecionaPeriodoDeRecebimento();
        }
        private void filtroDeTipos_CloseIconClick(object sender, EventArgs e)
        {
            // Each CloseIconClick handler only clears that filter's IsFiltrar flag on the view
            // model; anything that follows from the change happens there.
            viewModel.IsFiltrarTipos = false;
        }
        private void filtroDeSituacoes_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarSituacoes = false;
        }
        private void filtroDeEmpresas_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarEmpresas = false;
        }
        private void filtroDeClientesDORNEVO_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarClientesDORNEVO = false;
        }
        private void filtroDeClientes_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarClientes = false;
        }
        private void filtroDeUnidadesDeNegocio_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarUnidadesDeNegocio = false;
        }
        private void filtroDePeriodoDeEmissao_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarPeriodoDeEmissao = false;
        }
        private void filtroDePeriodoDeVencimento_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarPeriodoDeVencimento = false;
        }
        private void filtroDePeriodoDeFluxo_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarPeriodoDeFluxo = false;
        }
        private void filtroDePeriodoDeRecebimento_CloseIconClick(object sender, EventArgs e)
        {
            viewModel.IsFiltrarPeriodoDeRecebimento = false;
        }
        private void viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Of the view model's change notifications, only InfoRodape is copied to the footer
            // label; every other property name is ignored here.
            if (e.PropertyName == "InfoRodape")
            {
                lbInfoRodape.Text = viewModel.InfoRodape;
            }
        }
        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid as it is shown, with the application name and the form title;
                // the finally block resets the cursor even though no wait cursor is set before
                // this call.
                XlsViewer.View(grid, Context.NomeDoAplicativo, Text);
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
        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao configuraImpressao = new FConfiguraImpressao();;

                // Cancelling the print setup returns before the wait cursor is shown; the finally
                // block still resets the cursor.
                if (configuraImpressao.ShowDialog()!=DialogResult.OK) { return; }

                showWaitCursor();
                // The paper choice is passed as the combo box's position, not its text, so it
                // depends on the order of the items in cbPapel.
                int papel = configuraImpressao.cbPapel.SelectedIndex;
                bool isOrientacaoRetrato = configuraImpressao.cbOrientacao.Text == "Paisagem";
                // Builds the PDF from the grid, title, filter descriptions and application name,
                // writes it to a file, and opens that file in the viewer, in this order.
                PdfViewer.View(Facilities.classes.FileWriter.Write(PdfBuilder.Build(papel, grid, Text, viewModel.DescricoesDosFiltros(), Context.NomeDoAplicativo, isOrientacaoRetrato)));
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
        private void mnAlterarVencimento_Click(object sender, EventArgs e)
        {
            // The view model gets row indexes, not objects, and resolves them against its own
            // list.
            viewModel.AlteraVencimentos(DataGridFacilities.SelectedIndexes(grid));
        }


        private void mnAlterarDataDoFluxoDeCaixa_Click(object sender, EventArgs e)
        {
            viewModel.AlteraDataDoFluxoDeCaixa(DataGridFacilities.SelectedIndexes(grid));
        }

        private void mnFixarCambio_Click(object sender, EventArgs e)
        {
            try
            {
                //se a ultima linha foi selecionada, deselecinar
                if (grid.Rows[grid.Rows.Count - 1].Selected) { grid.Rows[grid.Rows.Count - 1].Selected = false; }
                // After the totals row is deselected, an empty selection ends the handler without
                // a message.
                if (grid.SelectedRows.Count == 0) { return; }

                //preenche lista de itens selecionados
                List<ViewModels.ContasAReceberViewModel.Detalhe> itensSelecionados = grid.SelectedRows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem as ViewModels.ContasAReceberViewModel.Detalhe).ToList();

                //se existir algum item selecionado que não seja em moeda extrangeira, avisar o usuário
                if (itensSelecionados.Where(p => p.IdMoeda == 1).ToList().Any()) { showInfo("Selecione apenas contas em moeda extrangeira!"); return; }

                //se existir algum item selecionado de quem a moeda seja diferente da primeira
                if ((from p in itensSelecionados select p.IdMoeda).Distinct().Count() > 1) { showInfo("Selecione apenas contas da mesma moeda!"); return; }


                // By this point the selection is non-empty, contains no item with IdMoeda 1, and
                // holds a single currency; for example, two items with different currencies were
                // already rejected.
                showWaitCursor();
                List<Int32> ids = (from p in itensSelecionados select p.Id).ToList();

                //antes de chamar janela de fixação, checar se todas as contas a receber selecionadas possuem câmbio em aberto, caso contrário exibir mensagem
                List<DataTransfer.DTO.DocumentoEmMoedaEstrangeiraDTO> dtoDescoberto = Financeiro3.ListaDocumentosEmMoedaEstrangeira(Login.SessionId, "Conta a Receber", ids);
                // One already fixed document aborts the whole operation: with three documents
                // selected and one of them Fixado, none are sent to the fixing window.
                if ((from d in dtoDescoberto where d.SituacaoDoCambio == SituacaoDeCambioVO.Fixado select d).Any()) { showInfo("Selecione apenas contas com câmbio ainda não fixado!"); return; }


                //crio DTO
                var dto = new DataTransfer.DTO.FixacaoDeCambioDTO
                {
                    TipoDeDocumento = "Conta a Receber"
                    , Documentos = dtoDescoberto
                };

                //exibir janela para seleção do câmbio a ser fixado / valor q será recebido > mandar objeto DTO para janela
                Form frm = new FixacaoDeCambioView(dto);
                // The result is read before Dispose so the form can be released right after the
                // dialog closes.
                var resultado = frm.ShowDialog();
                frm.Dispose();

                //verifica se foi retornado dialog ok, caso contrário retorna
                if (resultado != DialogResult.OK) { return; }


                //recarrega as contas alteradas
                showWaitCursor();
                // Reloads the selected accounts by Id into a dictionary; ToDictionary throws if
                // the service returns the same Id twice, and the catch below shows that error.
                var dicionario = Financeiro2.ListaContasAReceberIdentificadas(Login.SessionId, ids.ToArray()).ToDictionary(c => c.Id, c => c);


                showDefaultCursor();
                //atualiza linhas selecionadas
                foreach (var contaAReceberDetalhe in itensSelecionados)
                {
                    // Rows whose Id was not returned by the service keep their old values.
                    if (dicionario.ContainsKey(contaAReceberDetalhe.Id))
                    {
                        var contaAPagar = dicionario[contaAReceberDetalhe.Id];
                        var empresa = Cache.EmpresaCache.Consulta(contaAPagar.IdEmpresa);
                        var cliente = Cache.ClienteFornecedorCache.Consulta(contaAPagar.IdCliente);
                        var moeda = Cache.MoedaCache.Consulta(contaAPagar.IdMoeda);
                        // adapta receives the reloaded account, its cached company, client and
                        // currency, and the row's existing Item, so the bound object is updated
                        // where it stands.
                        adapta(contaAPagar, empresa, cliente, moeda, contaAReceberDetalhe.Item);
                    }
                }

                //atualiza exibição no grid
                viewModel.Detalhes.ResetBindings();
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

        private void mnCancelarFixacao_Click(object sender, EventArgs e)
        {
            try
            {
                //se a ultima linha foi selecionada, deselecinar
                if (grid.Rows[grid.Rows.Count - 1].Selected) { grid.Rows[grid.Rows.Count - 1].Selected = false; }
                if (grid.SelectedRows.Count == 0) { return; }

                //preenche lista de itens selecionados
                List<ViewModels.ContasAReceberViewModel.Detalhe> itensSelecionados = grid.SelectedRows.Cast<DataGridViewRow>().Select(row => row.DataBoundItem as ViewModels.ContasAReceberViewModel.Detalhe).ToList();

                //se existir algum item selecionado que não esteja com câmbio fixado, avisar o usuário
                if (itensSelecionados.Where(c => c.NomeDaSituacaoDoCambio != SituacaoDeCambioVO.Fixado.Nome).ToList().Any()) { showInfo("Selecione apenas documentos com câmbio fixado!"); return; }


                // The user is asked to confirm only after every selected document has passed the
                // Fixado check.
                if (!Confirma("Confirma cancelamento da fixação?")) { return; }


                showWaitCursor();
                List<Int32> ids = (from p in itensSelecionados select p.Id).ToList();
                // All selected ids are cancelled in one service call, typed as "Conta a Receber".
                Financeiro3.CancelaFixacaoDeCambio(Login.SessionId, "Conta a Receber", ids);


                foreach (var detalhe in itensSelecionados)
                {
                    // Local rows are set to EmAberto directly instead of being reloaded from the
                    // service, then the grid is redrawn.
                    detalhe.Item.SituacaoDoCambio = SituacaoDeCambioVO.EmAberto;
                }


                viewModel.Detalhes.ResetBindings();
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
        private void mnConsultarResumo_Click(object sender, EventArgs e)
        {
            // Only one summary window is kept per MDI parent: if one is already open it is brought
            // forward instead of creating another.
            var frm = MdiParent.MdiChildren.FirstOrDefault(f => f.GetType() == typeof(ResumoDeContasAReceberView));
            if (frm != null)
            {
                frm.Activate();
                return;
            }

            // A new summary opens maximized as a child of the same MDI parent as this form.
            var resumo = new ResumoDeContasAReceberView { MdiParent = MdiParent, WindowState = FormWindowState.Maximized };
            resumo.Show();
        }
        private void mnEmitirRecibo_Click(object sender, EventArgs e)
        {
            viewModel.EmiteRecibo(DataGridFacilities.SelectedIndexes(grid));
        }
        private void mnGerenciarModelosDeRecibos_Click(object sender, EventArgs e)
        {
            try
            {
                // The models window is opened for the "RECIBO" document type and runs modally.
                ModelosDeDocumentosView modelosDeDocumentosView = new ModelosDeDocumentosView("RECIBO");
                modelosDeDocumentosView.ShowDialog();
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
        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs exactly one selected row: none returns without a message, more than one
                // shows a notice.
                if (grid.SelectedRows.Count == 0) { return; }
                if (grid.SelectedRows.Count > 1) { showMessage("Para esta operação, selecione apenas uma conta a receber!", MessageBoxIcon.Asterisk); return; }

                //Se a última linha estiver selecionada, não aceitar esta operação
                if (grid.Rows[grid.RowCount - 1].Selected) { showMessage("Não é possível executar esta operação com a linha de total selecionada!", MessageBoxIcon.Asterisk); return; }

                //Pegar objeto
                ViewModels.ContasAReceberViewModel.Detalhe detalhe = grid.SelectedRows[0].DataBoundItem as ViewModels.ContasAReceberViewModel.Detalhe;

                // The tracker text shown in the history window; for Id 42 it reads "Conta a
                // receber 42".
                string rastreador = $"Conta a receber {detalhe.Id}";

                // The history window is filtered by the "CONTAS A RECEBER" object type and the
                // account Id.
                FHistoricoDeTransacoesPorObjeto historico = new FHistoricoDeTransacoesPorObjeto("CONTAS A RECEBER", detalhe.Id, rastreador);
                historico.ShowDialog();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }
        private void mnConsultar_Click(object sender, EventArgs e)
        {
            viewModel.ConsultaContaAReceber(DataGridFacilities.SelectedIndexes(grid));
        }
        private void mnParcelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Splitting works on one account only; several selected rows show a notice.
                if (grid.SelectedRows.Count > 1)
                {
                    showInfo("Não é possível realizar esta operação com mais de uma conta!");
                    return;
                }

                // No selection, or only the totals row selected, returns without a message.
                if ((grid.SelectedRows.Count == 0) || (grid.SelectedRows[0].Index == grid.Rows.Count - 1))
                {
                    return;
                }
                
                showWaitCursor();

                var detalhe = grid.SelectedRows[0].DataBoundItem as ViewModels.ContasAReceberViewModel.Detalhe;
                // The full account is fetched from the service because the received amount is
                // checked on it and the split dialog works on it.
                var conta = Financeiro2.ConsultaContaAReceber(Login.SessionId, detalhe.Id);

                showDefaultCursor();

                // Any received amount above zero blocks the split; the wait cursor was already
                // reset, so the message shows with the default cursor.
                if (conta.ValorRecebido > 0)
                {
                    showMessage("Não é possível realizar esta operação com títulos recebidos!");
                    return;
                }

                FEditaContaAReceberParcelada frm = new FEditaContaAReceberParcelada(conta, true);
                frm.ShowDialog();

                if (frm.DialogResult != DialogResult.OK) { return; }

                // The original row is removed before the new installments are added, so the list
                // never shows the old account next to its parts.
                viewModel.Detalhes.Remove(detalhe);

                foreach (var novaConta in frm.ContasInseridas)
                {
                    // Each inserted account gets a new Item filled by adapta from its cached
                    // company, client and currency.
                    var item = new DataTransfer.DTO.ContasAReceberDTO.Item();
                    var empresa = Cache.EmpresaCache.Consulta(novaConta.IdEmpresa);
                    var cliente = Cache.ClienteFornecedorCache.Consulta(novaConta.IdCliente);
                    var moeda = Cache.MoedaCache.Consulta(novaConta.IdMoeda);
                    adapta(novaConta, empresa, cliente, moeda, item);

                    // The index is read from the grid's current row count on every pass, that is,
                    // the position of its last row.
                    int indice = grid.Rows.Count - 1;
                    viewModel.Detalhes.InsertNewItem(indice, new ViewModels.ContasAReceberViewModel.Detalhe(item));
                }

                viewModel.Detalhes.ResetBindings();
                // Selects the row just above the totals row.
                DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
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
        private void mnSalvarComoContaAReceber_Click(object sender, EventArgs e)
        {
            viewModel.SalvaComoNovaContaAReceber(DataGridFacilities.SelectedIndexes(grid));
            // After saving a copy, the row above the totals row is selected; the same holds for
            // the two handlers below.
            DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
        }
        private void mnSalvarComoContaAReceberParcelada_Click(object sender, EventArgs e)
        {
            viewModel.SalvaComoNovaContaAReceberParcelada(DataGridFacilities.SelectedIndexes(grid));
            DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
        }
        private void mnSalvarComoContaAReceberRecorrente_Click(object sender, EventArgs e)
        {
            viewModel.SalvaComoNovaContaAReceberRecorrente(DataGridFacilities.SelectedIndexes(grid));
            DataGridFacilities.SelectRow(grid, grid.Rows.Count - 2);
        }
        private void mnGerarArquivoDeRemessa_Click(object sender, EventArgs e)
        {
            // Remittance file generation and boleto issuing are left entirely to the view model,
            // which gets the selected indexes.
            viewModel.GeraArquivoDeRemessaDeCobrancaBancaria(DataGridFacilities.SelectedIndexes(grid));
        }
        private void mnEmitirBoletos_Click(object sender, EventArgs e)
        {
            viewModel.EmiteBoletos(DataGridFacilities.SelectedIndexes(grid));
        }
        private void mnListarBoletos_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count == 0) { return; }
                // Accepts exactly one selected row that is not the totals row; the account is then
                // fetched again from the service before the boletos window opens.
                if (grid.SelectedRows.Count > 1) { showMessage("Para esta operação, selecione apenas uma conta a receber!", MessageBoxIcon.Asterisk); return; }
                if (grid.SelectedRows[0].Index == grid.RowCount - 1) { showMessage("Operação não pode ser executada sobre a linha de total!", MessageBoxIcon.Asterisk); return; }

                //obter o objeto
                var detalhe = grid.SelectedRows[0].DataBoundItem as ViewModels.ContasAReceberViewModel.Detalhe;
                var conta = Financeiro2.ConsultaContaAReceber(Login.SessionId, detalhe.Id);
                
                //chamar tela
                BoletosDeContaAReceberView frm = new BoletosDeContaAReceberView(conta);
                frm.ShowDialog();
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
        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            // The column settings are keyed by the form's type name, so every instance of this
            // form shares them.
            var fSelecao = new FSelecionaColunas(GetType().Name, grid.Columns);

            if (fSelecao.ShowDialog() != DialogResult.OK) {return;}

            // The listing is refreshed only when the column dialog returns OK.
            viewModel.AtualizaListagem();
        }
        private void mnExcluir_Click(object sender, EventArgs e)
        {
            // Saves the scroll position so it can be restored after deletion; the saved value is
            // reapplied only if it is non-negative and still below the row count, since deleting
            // can shrink the grid.
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.ExcluiContasAReceber(DataGridFacilities.SelectedIndexes(grid));
            if (scroll >= 0 && scroll < grid.RowCount)
                grid.FirstDisplayedScrollingRowIndex = scroll;
        }
        private void mnTipos_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu checks are copied from the view model each time the menu opens, so they
            // reflect changes made elsewhere.
            mnPrevisoes.Checked = viewModel.IsConsiderarPrevisoes;
            mnTitulos.Checked = viewModel.IsConsiderarTitulos;
        }
        private void mnSituacoes_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mnQuitados.Checked = viewModel.IsConsiderarQuitados;
            mnComSaldoAReceber.Checked = viewModel.IsConsiderarComSaldoAReceber;
        }
        private void mnTipos_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by name and any other item is ignored; the check mark is toggled
            // first, then copied to the view model, so the two stay equal.
            switch (e.ClickedItem.Name)
            {
                case "mnPrevisoes":
                    mnPrevisoes.Checked = !mnPrevisoes.Checked;
                    viewModel.IsConsiderarPrevisoes = mnPrevisoes.Checked;
                    break;
                case "mnTitulos":
                    mnTitulos.Checked = !mnTitulos.Checked;
                    viewModel.IsConsiderarTitulos = mnTitulos.Checked;
                    break;
            }
        }
        private void mnSituacoes_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same toggle-then-copy rule as the types menu, for the situation items.
            switch (e.ClickedItem.Name)
            {
                case "mnQuitados":
                    mnQuitados.Checked = !mnQuitados.Checked;
                    viewModel.IsConsiderarQuitados = mnQuitados.Checked;
                    break;
                case "mnComSaldoAReceber":
                    mnComSaldoAReceber.Checked = !mnComSaldoAReceber.Checked;
                    viewModel.IsConsiderarComSaldoAReceber = mnComSaldoAReceber.Checked;
                    break;
            }
        }

        private void mnAnexarArquivos_Click(object sender, EventArgs e)
        {
            // Keeps the user's scroll position across the view model call; unlike the delete
            // handler, the saved value is reapplied without a range check.
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.AnexaDocumentos(DataGridFacilities.SelectedIndexes(grid));
            grid.FirstDisplayedScrollingRowIndex = scroll;
        }
        private void mnConsultarAnexos_Click(object sender, EventArgs e)
        {
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.ConsultaAnexos(DataGridFacilities.SelectedIndexes(grid));
            grid.FirstDisplayedScrollingRowIndex = scroll;
        }
        private void mnIncluirAnotacao_Click(object sender, EventArgs e)
        {
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.IncluiAnotacao(DataGridFacilities.SelectedIndexes(grid));
            grid.FirstDisplayedScrollingRowIndex = scroll;
        }
        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the row header column (index below zero) are ignored, and only cells of
            // the ImagemAnotacoes column open the notes.
            if (e.ColumnIndex < 0) { return; }
            if (grid.Columns[e.ColumnIndex].DataPropertyName != "ImagemAnotacoes") { return; }

            var scroll = grid.FirstDisplayedScrollingRowIndex;
            // Notes are opened for the clicked row only, wrapped in a one-item index list.
            viewModel.ConsultaAnotacoes(new List<int> { e.RowIndex });
            grid.FirstDisplayedScrollingRowIndex = scroll;
        }

        private void mnAlterarModeloDeEmailDeEnvioDeBoletos_Click(object sender, EventArgs e)
        {
            // This call uses no selection, but the scroll position is still kept across it.
            var scroll = grid.FirstDisplayedScrollingRowIndex;
            viewModel.AlteraModeloDeEmailDeEnvioDeBoletos();
            grid.FirstDisplayedScrollingRowIndex = scroll;
        }

        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only the first column or the row header shows the alert tooltip, and column headers
            // (row below zero) are skipped.
            if (e.ColumnIndex > 0) { return; }
            if (e.RowIndex < 0) { return; }

            var descricao = viewModel.Detalhes[e.RowIndex].MensagemAlerta;
            // Rows without an alert message show no tooltip.
            if (descricao == null) { return; }
            
            var rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // The tooltip appears 20 pixels right of and below the cell's top-left corner.
            tooltip.Show(descricao, grid, rect.X + 20, rect.Y + 20);
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same column and row limits as the mouse-enter handler before hiding the
            // tooltip.
            if (e.ColumnIndex > 0) { return; }
            if (e.RowIndex < 0) { return; }
            tooltip.Hide(this);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose call, never from the
            // finalizer path, and before the base class cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
