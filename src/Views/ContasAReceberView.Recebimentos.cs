/*
 * Event handlers of the accounts-receivable form, which work on titles listed in a grid bound to
 * viewModel.Detalhes. The grid's last row holds totals and is kept out of every operation.
 * Keystrokes in the grid and edits in tbLocalizar feed a search that waits on the timer before it
 * runs. The receive, consult and offset actions share one path: check the selected rows, load the
 * current titles through Financeiro2, open a modal dialog, then write the returned titles back
 * into the matching rows with adapta and call ResetBindings. The filter buttons and menus pass
 * each choice to the view model.
 */
using Cache = Facilities.Caches.Cache;
using DataTransfer.DTO;
using Domain.dto;
using Domain.entity;
using Facilities.Caches;
using static Facilities.Caches.Cache;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WebserviceClients.Rest;
using WebserviceClients.Services;

namespace PelvoVo.Views
{
    public partial class ContasAReceberView : GenericFormChild, IContasAReceberView
    {
        /// <summary>
        /// Typing while the grid has focus goes to tbLocalizar instead, except Enter ('\r'), which
        /// the grid keeps. Appending a character raises TextChanged, which restarts the timer, so
        /// the search runs once typing pauses.
        /// </summary>
        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            tbLocalizar.Text += e.KeyChar;
            tbLocalizar.Focus();
            // Moving the caret to the end makes the next keystroke, whether it reaches the grid or
            // the box, add to the end of the text rather than replace it.
            tbLocalizar.SelectionStart = tbLocalizar.Text.Length;
        }

        /// <summary>
        /// Sorts Detalhes by the clicked column's DataPropertyName, always descending, so clicking
        /// the same header again gives the same order.
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.Detalhes.Sort(grid.Columns[e.ColumnIndex].DataPropertyName, ListSortDirection.Descending);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, so viewModel.IndicesDasContasSelecionadas always
            // matches the rows currently highlighted.
            viewModel.IndicesDasContasSelecionadas = Facilities.classes.DataGridFacilities.SelectedIndexes(grid);
        }

        /// <summary>
        /// Records a receipt for the selected titles. It checks the rows, works out which checking
        /// accounts may be used, loads the current titles from the server, prefills a
        /// RecebimentoDeTitulosDTO and shows FRecebimentoDeTitulo. Rows are refreshed only after
        /// OK.
        /// </summary>
        private void btLancarRecebimento_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count == 0) return;
                // The last row holds totals. If it is part of the selection, the whole action is
                // refused, even when other rows are also selected.
                if (grid.Rows[grid.Rows.Count - 1].Selected)
                {
                    showInfo("Não é possível realizar estar operação sobre a linha de total!");
                    return;
                }
                // Each selected row is unwrapped to its Detalhe's Item, and the checks below run
                // on these items.
                var itens = grid.SelectedRows.Cast<DataGridViewRow>().Select(row => ((ContasAReceberViewModel.Detalhe)row.DataBoundItem).Item).ToList();
                // The checks run in order, and the first one that fails shows its message and
                // stops. They refuse forecasts, titles with no open balance, items from more than
                // one company, and foreign-currency titles without a fixed rate.
                if (itens.Where(c => c.Tipo == "Previsao").Any())
                {
                    showInfo("Não é possível efetuar recebimento de previsões, apenas de títulos!");
                    return;
                }
                if (itens.Where(c => c.SaldoAReceber <= 0).Any())
                {
                    showInfo("Entre os títulos selecionados para recebimento, há um ou mais que já foram totalmente recebidos!");
                    return;
                }
                // Example: two items of company 3 and one of company 5 give two distinct ids, so
                // the action is refused.
                if (itens.Select(c => c.IdEmpresa).Distinct().Count() > 1)
                {
                    showInfo("Os títulos selecionados para recebimento devem pertencer ao mesmo favorecido!");
                    return;
                }
                // An IdMoeda above 1 is treated as foreign currency, and such an item passes only
                // when its SituacaoDoCambio equals Fixado.
                if (itens.Where(c => c.IdMoeda > 1 && c.SituacaoDoCambio != Constants.VO.SituacaoDeCambioVO.Fixado).ToList().Any())
                {
                    showInfo("Os títulos em moeda estrangeira devem ter o câmbio fixado!");
                    return;
                }
                // An account qualifies if it is active, is one of the three listed types, and
                // either the view model allows corporate accounts or it belongs to the first
                // item's company. The check above makes that company the same for all items.
                // Sorting by Descricao makes First() below the alphabetically first account.
                var contasCorrentes = Facilities.Caches.CacheLocal.ContasCorrentesPermitidas
                        .Where(c => c.IsAtiva && (c.TipoDeConta == "DINHEIRO" || c.TipoDeConta == "BANCO CONTA MOVIMENTO" || c.TipoDeConta == "COMPENSAÇÃO")
                        && (viewModel.IsUtilizaContasCorrentesCorporativas || (c.IdEmpresa == itens.First().IdEmpresa))).OrderBy(c => c.Descricao).ToList();
                if (!contasCorrentes.Any())
                {
                    showInfo(String.Concat("Não foram encontradas contas correntes que possam ser utilizadas pelo usuário para recebimento da(s) conta(s) de ", itens.First().NomeDaEmpresa, "!"));
                    return;
                }

                // Any exception from the server call reaches the catch, and the finally block
                // still restores the cursor.
                int[] ids = itens.Select(p => p.Id).ToArray();
                showWaitCursor();
                var titulos = Financeiro2.ListaContasAReceberIdentificadas(Facilities.classes.Login.SessionId, ids);
                showDefaultCursor();
                // The date and account start from RecentData.RecebimentoDeTitulos when it exists.
                // Otherwise the date is today and the account is the first one in the sorted list.
                RecebimentoDeTitulosDTO recebimentoDeTitulo = criaRecebimento(Facilities.classes.RecentData.RecebimentoDeTitulos == null ? DateTime.Today : Facilities.classes.RecentData.RecebimentoDeTitulos.DataDeRecebimento,
                    Facilities.classes.RecentData.RecebimentoDeTitulos == null ? contasCorrentes.First().Id : Facilities.classes.RecentData.RecebimentoDeTitulos.IdContaFavorecida, titulos);

                // After the dialog, the loop below reads recebimentoDeTitulo.TitulosRecebidos, so
                // the list the DTO holds at that point decides which rows are refreshed.
                var dgf = new FRecebimentoDeTitulo(recebimentoDeTitulo, contasCorrentes);
                dgf.ShowDialog();
                dgf.Dispose();
                // On Cancel or a closed dialog, no row is touched.
                if (dgf.DialogResult != DialogResult.OK) return;

                // Each returned title is matched to its row by Id. Rows that aren't listed, or
                // that have no Item, are skipped. Company, client and currency are looked up in
                // Cache and passed with the title to adapta together with the row's Item.
                foreach (var titulo in recebimentoDeTitulo.TitulosRecebidos)
                {
                    var detalhe = viewModel.Detalhes.Where(d => d.Id == titulo.Id).FirstOrDefault();
                    if (detalhe is null) continue;
                    if (detalhe.Item is null) continue;
                    var empresa = Cache.EmpresaCache.Consulta(titulo.IdEmpresa);
                    var cliente = Cache.ClienteFornecedorCache.Consulta(titulo.IdCliente);
                    var moeda = Cache.MoedaCache.Consulta(titulo.IdMoeda);
                    adapta(titulo, empresa, cliente, moeda, detalhe.Item);
                }
                // The items were changed in place, so the list is asked to signal a reset and the
                // grid reads every row again.
                viewModel.Detalhes.ResetBindings();
            }
            catch (Exception exception)
            {
                showMessage(exception);
            }
            finally
            {
                // This runs on every path, including the early returns and failures, so the wait
                // cursor never stays on.
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Builds the DTO handed to the receipt dialog. TitulosRecebidos holds a copy of the titles
        /// as a list, and the five accounting classifications are created with only their
        /// Referencia label set. The sequence titulos is enumerated twice: once into that list and
        /// once in the loop.
        /// </summary>
        private RecebimentoDeTitulosDTO criaRecebimento(DateTime dataDeRecebimento, int idContaFavorecida, IEnumerable<ContaAReceber> titulos)
        {
            var dto = new RecebimentoDeTitulosDTO()
            {
                Recebimentos = new ExtendedBindingList<RecebimentoDeTitulo>(),
                TitulosRecebidos = titulos.ToList(),
                DataDeRecebimento = dataDeRecebimento,
                IdContaFavorecida = idContaFavorecida,
                ClassificacaoDesconto = new RecebimentoDeTitulosDTO.ClassificacaoContabil() { Referencia = "desconto" },
                ClassificacaoMulta = new RecebimentoDeTitulosDTO.ClassificacaoContabil() { Referencia = "multa" },
                ClassificacaoJuros = new RecebimentoDeTitulosDTO.ClassificacaoContabil() { Referencia = "juros" },
                ClassificacaoOutrosAcrescimos = new RecebimentoDeTitulosDTO.ClassificacaoContabil() { Referencia = "outros acréscimos" },
                ClassificacaoVariacaoCambial = new RecebimentoDeTitulosDTO.ClassificacaoContabil() { Referencia = "variação cambial" }
            };
            // Adds one RecebimentoDeTitulo per title, in the same order. It copies the open
            // amounts (the ...AReceber and ...AAplicar fields), not the titles' original values.
            foreach (var titulo in titulos)
            {
                var recebimento = new RecebimentoDeTitulo()
                {
                    DataVencimento = titulo.DataVencimento,
                    IdContaAReceber = titulo.Id,
                    IdCliente = titulo.IdCliente,
                    NomeDoCliente = titulo.NomeDoCliente,
                    IdAnoAgricola = titulo.IdAnoAgricola,
                    NumeroDocumento = titulo.NumeroDocumento,
                    NumeroParcela = titulo.NumeroParcela,
                    ValorPrincipal = titulo.ValorPrincipalAReceber,
                    ValorDosDescontos = titulo.ValorDosDescontosAAplicar,
                    ValorDaMulta = titulo.ValorDaMultaAReceber,
                    ValorDosJuros = titulo.ValorDosJurosAReceber,
                    ValorDeOutrosAcrescimos = titulo.ValorDeOutrosAcrescimosAReceber,
                    ValorDaVariacaoCambial = titulo.ValorDaVariacaoCambialAReceber
                };
                dto.Recebimentos.Add(recebimento);
            }
            return dto;
        }

        private void btAtualizaListagem_Click(object sender, EventArgs e)
        {
            // The cache is refreshed first, and then the listing.
            viewModel.AtualizaCache();
            viewModel.AtualizaListagem();
        }

        /// <summary>
        /// Acts as a debounce: the timer is stopped first, so each pause in typing gives exactly
        /// one Search call with the current text.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                timer.Stop();
                showWaitCursor();
                viewModel.Detalhes.Search(tbLocalizar.Text, 1);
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

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Stopping and starting the timer resets the countdown. Typing five characters quickly
            // therefore gives one search, after the last one.
            timer.Stop();
            timer.Start();
        }

        private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows, the arrow keys keep their normal meaning in the text box.
            if (grid.RowCount == 0) return;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // SendKeys goes to the focused control, so the grid gets focus first. The
                    // resent arrow then moves its selection, and the typing that follows flows
                    // back to tbLocalizar through grid_KeyPress.
                    grid.Focus();
                    SendKeys.Send("{UP}");
                    break;
                case Keys.Down:
                    grid.Focus();
                    SendKeys.Send("{DOWN}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the receipts of a single title and, if some were cancelled in
        /// FListaRecebimentosDeTitulo, refreshes the affected rows. The title is loaded again from
        /// the server, and a null DataDoUltimoRecebimento means it has never been received.
        /// </summary>
        private void btConsultarRecebimentos_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count > 1)
                {
                    showInfo("Para esta operação, selecione apenas uma conta!");
                    return;
                }
                if (grid.SelectedRows.Count == 0 || grid.SelectedRows[0].Index == grid.Rows.Count - 1) return; //porque a última linha da grid é para informar os valores em totais, estes valores não devem ser selecionáveis não devendo, deste forma, entrar neste método!!!!!

                showWaitCursor();
                var row = (ContasAReceberViewModel.Detalhe)grid.SelectedRows[0].DataBoundItem;
                var conta = Financeiro2.ConsultaContaAReceber(Facilities.classes.Login.SessionId, row.Id);
                showDefaultCursor();
                if (conta.DataDoUltimoRecebimento == null)
                {
                    showInfo("Não há recebimentos para esta conta!");
                    return;
                }
                var dgf = new FListaRecebimentosDeTitulo(conta);
                dgf.ShowDialog();
                dgf.Dispose();
                // With no cancellations there is nothing to refresh.
                if (!dgf.TitulosComRecebimentoCancelado.Any()) return;
                foreach (var titulo in dgf.TitulosComRecebimentoCancelado)
                {
                    row = viewModel.Detalhes.Where(d => d.Id == titulo.Id).FirstOrDefault();
                    if (row is null) continue;
                    if (row.Item is null) continue;
                    var empresa = Cache.EmpresaCache.Consulta(titulo.IdEmpresa);
                    var cliente = Cache.ClienteFornecedorCache.Consulta(titulo.IdCliente);
                    var moeda = Cache.MoedaCache.Consulta(titulo.IdMoeda);
                    adapta(titulo, empresa, cliente, moeda, row.Item);
                }
                // Every row of the first cancelled title's client gets that title's
                // SaldoDeAdiantamentos. This covers all of Detalhes, including rows that had no
                // cancelled receipt.
                var primeiroTitulo = dgf.TitulosComRecebimentoCancelado.First();
                foreach (var titulo in viewModel.Detalhes)
                    if (titulo.IdCliente == primeiroTitulo.IdCliente)
                        titulo.Item.SaldoDeAdiantamentos = primeiroTitulo.SaldoDeAdiantamentos;
                viewModel.Detalhes.ResetBindings();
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
        /// Offsets the selected titles against the client's advance balance. It runs the same row
        /// checks as receiving, plus a single-client check, then loads the titles and the advance
        /// balances. It builds a CompensacaoDeContasAReceberDTO, shows
        /// CompensacaoDeContasAReceberView and refreshes the rows after OK.
        /// </summary>
        private void btCompensar_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count == 0) return;
                if (grid.Rows[grid.Rows.Count - 1].Selected)
                {
                    showInfo("Não é possível realizar estar operação sobre a linha de total!");
                    return;
                }
                // detalhes is a deferred query over grid.SelectedRows, not a list, so each check
                // and each later loop enumerates the current selection again.
                var detalhes = grid.SelectedRows.Cast<DataGridViewRow>().Select(row => (ContasAReceberViewModel.Detalhe)row.DataBoundItem);
                if (detalhes.Where(d => d.Tipo == "Previsao").Any())
                {
                    showInfo("Não é possível realizar esta operação com previsões!");
                    return;
                }
                if (detalhes.Where(d => d.SaldoAReceber <= 0).Any())
                {
                    showInfo("Não é possível realizar esta operação com títulos sem saldo a receber!");
                    return;
                }
                if (detalhes.Select(d => d.IdEmpresa).Distinct().Count() > 1)
                {
                    showInfo("Não é possível realizar esta operação com títulos de favorecidos diferentes!");
                    return;
                }
                // The client check is needed because the advance balances below are fetched for
                // one company and one client pair.
                if (detalhes.Select(d => d.IdCliente).Distinct().Count() > 1)
                {
                    showInfo("Não é possível realizar esta operação com títulos de clientes diferentes!");
                    return;
                }
                // Unlike the receive action, this check compares the row's situation name with the
                // name of Fixado.
                if (detalhes.Where(d => d.IdMoeda > 1 && d.NomeDaSituacaoDoCambio != Constants.VO.SituacaoDeCambioVO.Fixado.Nome).ToList().Any())
                {
                    showInfo("Os títulos em moeda estrangeira devem ter o câmbio fixado!");
                    return;
                }
                showWaitCursor();
                var ids = detalhes.Select(d => d.Id).ToArray();
                // ToList keeps the server result in one list, because it is enumerated several
                // times below.
                var titulos = Financeiro2.ListaContasAReceberIdentificadas(Facilities.classes.Login.SessionId, ids).ToList();
                showDefaultCursor();

                showWaitCursor();
                // The first title supplies the company and client for the whole request. The
                // checks above require every selected row to share them.
                var primeiroTituloSelecionado = titulos.First();
                var retorno = RestClient.Get<AdiantamentosDeClientesParaBaixaDTO>("FinanceiroAPI/AdiantamentosDeClientesParaBaixa", primeiroTituloSelecionado.IdEmpresa, primeiroTituloSelecionado.IdCliente);
                showDefaultCursor();

                // A null response becomes an exception, and the catch shows it through
                // showMessage.
                if (retorno is null) throw new Exception("Adiantamentos não encontrados!");

                // Saldos may hold no entry for this pair. adiantamento is then null, and both
                // balances below start at 0.
                var adiantamento = retorno.Saldos.FirstOrDefault(s => (s.Empresa.Id == primeiroTituloSelecionado.IdEmpresa && s.Cliente.Id == primeiroTituloSelecionado.IdCliente));

                // SaldoAtual keeps the starting balance, while SaldoAposABaixa starts equal to it
                // and is reduced title by title in the loop.
                var dto = new CompensacaoDeContasAReceberDTO()
                {
                    DataDaBaixa = DateTime.Today,
                    NomeDaEmpresa = primeiroTituloSelecionado.NomeDaEmpresa,
                    NomeDoCliente = primeiroTituloSelecionado.NomeDoCliente,
                    SaldoAtual = adiantamento?.Valor ?? 0,
                    SaldoAposABaixa = adiantamento?.Valor ?? 0,
                    Recebimentos = new List<CompensacaoDeContasAReceberDTO.Recebimento>()
                };
                foreach (var titulo in titulos)
                {
                    // The principal to offset is the open principal, capped by the advance. For
                    // example, principal 1000 with 400 received leaves 600; with an advance of
                    // 500, 500 is used. With an advance of 0 or less, the full 600 is used. Each
                    // title is compared against what is left of the advance after the earlier
                    // titles.
                    var valorPrincipal = (adiantamento?.Valor ?? 0) <= 0 ? titulo.ValorPrincipal - titulo.ValorPrincipalRecebido :
                        Math.Min(titulo.ValorPrincipal - titulo.ValorPrincipalRecebido, dto.SaldoAposABaixa);
                    // The amount to receive is the offset principal minus the discount. Principal
                    // 500 with a discount of 20 gives 480.
                    var recebimento = new CompensacaoDeContasAReceberDTO.Recebimento()
                    {
                        DataVencimento = titulo.DataVencimento,
                        IdContaAReceber = titulo.Id,
                        NumeroDocumento = titulo.NumeroDocumento,
                        NumeroParcela = titulo.NumeroParcela,
                        ValorPrincipal = valorPrincipal,
                        ValorDoDesconto = titulo.ValorDosDescontosAAplicar,
                        ValorParaRecebimento = valorPrincipal - titulo.ValorDosDescontosAAplicar
                    };
                    // This is reduced on every pass, so after the loop it equals the current
                    // balance minus the principal of all titles.
                    dto.SaldoAposABaixa -= recebimento.ValorPrincipal;
                    dto.Recebimentos.Add(recebimento);
                }
                // This total sums each title's full SaldoAReceber, whatever the capped principals
                // are. Open balances of 600 and 300 give 900 even with an advance of 500.
                dto.ValorTotalDosTitulos = titulos.Select(titulo => titulo.SaldoAReceber).Sum();

                // The using block disposes the dialog, and any result other than OK returns before
                // a row is refreshed.
                using (var dgt = new CompensacaoDeContasAReceberView(dto, titulos, retorno))
                    if (dgt.ShowDialog() != DialogResult.OK) return;

                // Rows are matched through detalhes, so only selected rows are refreshed.
                // ValorAcrescimosEDescontos is added to Item.Valor before adapta. For example,
                // 1000 plus 50 gives 1050.
                foreach (var titulo in titulos)
                {
                    var detalhe = detalhes.Where(d => d.Id == titulo.Id).FirstOrDefault();
                    if (detalhe is null) continue;
                    if (detalhe.Item is null) continue;
                    var empresa = Cache.EmpresaCache.Consulta(titulo.IdEmpresa);
                    var cliente = Cache.ClienteFornecedorCache.Consulta(titulo.IdCliente);
                    var moeda = Cache.MoedaCache.Consulta(titulo.IdMoeda);
                    detalhe.Item.Valor += detalhe.Item.ValorAcrescimosEDescontos;
                    adapta(titulo, empresa, cliente, moeda, detalhe.Item);
                }

                // Copies the first title's SaldoDeAdiantamentos to every selected row of the same
                // client. Here that is all of them, given the single-client check.
                var primeiroTitulo = titulos.First();
                foreach (var detalhe in detalhes)
                    if (detalhe.IdCliente == primeiroTitulo.IdCliente)
                        detalhe.Item.SaldoDeAdiantamentos = primeiroTitulo.SaldoDeAdiantamentos;
                viewModel.Detalhes.ResetBindings();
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
        /// The menu opens just under the clicked button. Point (0, Height) in button coordinates is
        /// its bottom-left corner, turned into screen coordinates for Show.
        /// </summary>
        private void btAdicionarFiltro_Click(object sender, EventArgs e)
        {
            var element = (Button)sender;
            var menuOrigin = new Point(0, element.Height);
            menuOrigin = element.PointToScreen(menuOrigin);
            mnFiltros.Show(menuOrigin);
        }

        private void btAplicarFiltro_Click(object sender, EventArgs e)
        {
            // Applying the filter is left to the view model.
            viewModel.AplicaFiltro();
        }

        private void btCancelarFiltro_Click(object sender, EventArgs e)
        {
            // Cancelling the filter is likewise left to the view model.
            viewModel.CancelaFiltro();
        }

        /// <summary>
        /// Each known menu item calls its matching selection method on the view model and returns.
        /// Items not listed here do nothing.
        /// </summary>
        private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == miTipos) { viewModel.SelecionaTipos(); return; }
            if (e.ClickedItem == miSituacoes) { viewModel.SelecionaSituacoes(); return; }
            if (e.ClickedItem == miEmpresas) { viewModel.SelecionaEmpresas(); return; }
            if (e.ClickedItem == miClientesDORNEVO) { viewModel.SelecionaClientesDORNEVO(); return; }
            if (e.ClickedItem == miClientes) { viewModel.SelecionaClientes(); return; }
            if (e.ClickedItem == miUnidadesDeNegocio) { viewModel.SelecionaUnidadesDeNegocio(); return; }
            if (e.ClickedItem == miPeriodoDeEmissao) { viewModel.SelecionaPeriodoDeEmissao(); return; }
            if (e.ClickedItem == miPeriodoDeVencimento) { viewModel.SelecionaPeriodoDeVencimento(); return; }
            if (e.ClickedItem == miPeriodoDeFluxo) { viewModel.SelecionaPeriodoDeFluxo(); return; }
            if (e.ClickedItem == miPeriodoDeRecebimento) { viewModel.SelecionaPeriodoDeRecebimento(); return; }
        }

        private void filtroDeTipos_TextClick(object sender, EventArgs e)
        {
            // This overload takes a point relative to filtroDeTipos, so mnTipos opens under its
            // bottom-left corner without converting to screen coordinates.
            mnTipos.Show(filtroDeTipos, new Point(0, filtroDeTipos.Height));
        }
    }
}
