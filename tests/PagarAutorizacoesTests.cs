/*
 * Exercises the payables screens of the WinForms client and the WPF view models that go with them.
 * Those cover the due-date list and its PDF export, the payable classes, launching, splitting and
 * cancelling payments, and compensation against a supplier advance. They also cover payment
 * authorizations with bank-slip bar codes and the import of a CNAB 240 bank return file. Most
 * tests open ContasAPagarView from a new main window, select a title with selecionaDocumento, and
 * click a toolbar or menu item fetched by itemDaTela. They fill the resulting dialog with a
 * handler such as paga or autoriza passed to Ui.Answering. Private fields and handlers of the
 * screens are reached by reflection. Results are checked against the grids, ErpServer and the
 * services, using seed amounts where NF 1001 is worth 1000 and NF 1002 is worth 2500.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class PagarAutorizacoesTests
    {
        /// <summary>
        /// OfType skips separators and other drop-down entries that are not menu items, and First
        /// throws when no item has the text.
        /// </summary>
        private static ToolStripMenuItem itemDoMenu(MainWindow main, string texto) =>
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).OfType<ToolStripMenuItem>().First(i => i.Text == texto);

        /// <summary>
        /// Single requires exactly one FContasAPagarPorVencimento among the MDI children, so the
        /// screen must not already be open in this window.
        /// </summary>
        private static FContasAPagarPorVencimento abreVencimentos(MainWindow main)
        {
            itemDoMenu(main, "Contas a pagar por vencimento").PerformClick();
            Ui.Pump();
            return main.MdiChildren.OfType<FContasAPagarPorVencimento>().Single();
        }

        /// <summary>
        /// Each caption comes from the row's bound ContasAPagarPorVencimentoDTO.Item. A row bound
        /// to anything else would make the cast throw.
        /// </summary>
        private static string[] legendas(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => ((ContasAPagarPorVencimentoDTO.Item)r.DataBoundItem).Caption).ToArray();

        [Fact]
        public void VencimentosOpensCollapsedByDueDateAndExpandsAGroup()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreVencimentos(main);
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // four due dates and the total of the open balances
                Assert.Equal(new[] { "10/12/2026", "28/12/2026", "05/01/2027", "15/02/2027", "Total" }, legendas(grid));
                // The total row at index 4 sums the open balances to 7300, the same figure the
                // summary test checks.
                Assert.Equal(7300m, ((ContasAPagarPorVencimentoDTO.Item)grid.Rows[4].DataBoundItem).Valor);

                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Calls the private cell-content click handler directly for column 0 of row 1, the
                // 28/12/2026 group. This expands the group in place, inserting its supplier row
                // right below it.
                typeof(FContasAPagarPorVencimento).GetMethod("grid_CellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tela, new object[] { grid, new DataGridViewCellEventArgs(0, 1) });
                Assert.Equal(new[] { "10/12/2026", "28/12/2026", "Insumos Rurais Ltda", "05/01/2027", "15/02/2027", "Total" }, legendas(grid));
                // Nr. is the bill's number, and empty on the dates' rows and the total
                Assert.Equal(new[] { "", "", "2", "", "", "" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["idDataGridViewTextBoxColumn"].FormattedValue));
            });
        }

        [Fact]
        public void VencimentosFilterLeavesForecastsOut()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreVencimentos(main);
                // The filter dialog opens modally from this button and is answered by the handler.
                var botao = (ToolStripButton)Ui.Find<ToolStrip>(tela, "toolBar").Items["btFiltrar"];
                Ui.Answering(botao.PerformClick, f =>
                {
                    // Clearing ckPrevisoes removes the 15/02/2027 group, which therefore held only
                    // forecasts.
                    Ui.Find<CheckBox>(f, "ckPrevisoes").Checked = false;
                    Ui.Find<Button>(f, "btOk").PerformClick();
                });
                Assert.Equal(new[] { "10/12/2026", "28/12/2026", "05/01/2027", "Total" }, legendas(Ui.Find<DataGridView>(tela, "grid")));
            });
        }

        [Fact]
        public void VencimentosExportsAPdf()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreVencimentos(main);
                ((ToolStripButton)Ui.Find<ToolStrip>(tela, "toolBar").Items["btExpandir"]).PerformClick();
                // One second of slack lets a file timestamp written just now still pass the
                // comparison below.
                var antes = DateTime.UtcNow.AddSeconds(-1);
                var exportar = (ToolStripDropDownButton)Ui.Find<ToolStrip>(tela, "toolBar").Items["btExportar"];
                // The export reports a message starting with Exportação, which is closed with OK.
                // Ui.LastExport then finds the exported .pdf.
                var vistos = Ui.Answering(() => exportar.DropDownItems["mnExportarPdf"].PerformClick(), Ui.Close(DialogResult.OK));
                Assert.StartsWith("Exportação", vistos.Single());
                var pdf = Ui.LastExport(".pdf");
                Assert.True(pdf.LastWriteTimeUtc >= antes);
                // the rows are written, each cell's text as it stands in the page
                var pagina = System.Text.Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(pdf.FullName).GetPageContent(1));
                // GetPageContent returns page 1's raw content stream, decoded as Windows-1252 so
                // it can be searched. Text in a PDF content stream appears as literal strings
                // between parentheses, hence the parenthesised expectations.
                Assert.Contains("(15/02/2027)", pagina);
                Assert.Contains("(7.300,00)", pagina);
                Assert.Contains("(Matriz Agro)", pagina); // the titles' sacado
                Assert.DoesNotContain("(0)", pagina); // the dates' rows and the total have no Nr.
            });
        }

        [Fact]
        public void VencimentosExportsAPdfAfterExpandingOneGroup()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreVencimentos(main);
                var grid = Ui.Find<DataGridView>(tela, "grid");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Only the 28/12/2026 group is expanded this time, and the export must still carry
                // that group's supplier row.
                typeof(FContasAPagarPorVencimento).GetMethod("grid_CellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tela, new object[] { grid, new DataGridViewCellEventArgs(0, 1) });
                var exportar = (ToolStripDropDownButton)Ui.Find<ToolStrip>(tela, "toolBar").Items["btExportar"];
                var vistos = Ui.Answering(() => exportar.DropDownItems["mnExportarPdf"].PerformClick(), Ui.Close(DialogResult.OK));
                Assert.StartsWith("Exportação", vistos.Single());
                var pagina = System.Text.Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(Ui.LastExport(".pdf").FullName).GetPageContent(1));
                Assert.Contains("(Insumos Rurais Ltda)", pagina);
            });
        }

        [Fact]
        public void ClassesDeContaAPagarListsAndIncludesAClass()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                string selecionada = null;
                // The classes screen opens as a modal dialog, so the menu click goes through
                // Ui.Answering and the checks run inside its handler.
                Ui.Answering(itemDoMenu(main, "Classes de contas a pagar").PerformClick, f =>
                {
                    Ui.Pump();
                    var grid = Ui.Find<DataGridView>(f, "grid");
                    Assert.Equal(4, grid.RowCount);
                    var incluir = (ToolStripButton)Ui.Find<ToolStrip>(f, "toolBar").Items["btIncluir"];
                    Ui.Answering(incluir.PerformClick, e =>
                    {
                        Ui.Find<TextBox>(e, "tbNome").Text = "Vencidas há mais de 120 dias";
                        Ui.Find<TextBox>(e, "tbDiasInicial").Text = "-120";
                        Ui.Find<Button>(e, "btOk").PerformClick();
                    });
                    // The grid goes from four classes to five.
                    Assert.Equal(5, grid.RowCount);
                    // the new class is selected (the last row)
                    selecionada = string.Join("|", grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataTransfer.DTO.ClassesDeContasAPagarDTO.ClasseDTO)r.DataBoundItem).Nome));
                    f.Close();
                });
                // Contains on the joined names passes as long as the new class is among the
                // selected rows.
                Assert.Contains("Vencidas há mais de 120 dias", selecionada);
            });
        }

        private static ContasAPagarView abreContasAPagar(MainWindow main)
        {
            // The top menu and its item share the text Contas a pagar. The first lookup matches
            // the menu, and the second matches the item inside it.
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Contas a pagar")
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Contas a pagar");
            item.PerformClick();
            Ui.Pump();
            return main.MdiChildren.OfType<ContasAPagarView>().Single();
        }

        /// <summary>
        /// The screen keeps its grid in a private field named grid, read by reflection. If that
        /// field were absent, GetField would return null and the GetValue call would throw.
        /// </summary>
        private static DataGridView gridDe(Form tela) =>
            (DataGridView)typeof(ContasAPagarView).GetField("grid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);

        /// <summary>Selects the row of the document in the list of contas a pagar.</summary>
        private static void selecionaDocumento(Form tela, string documento)
        {
            var g = gridDe(tela);
            var linha = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == documento);
            // Clearing first makes this title the only selection. A test that pays several titles
            // marks the extra rows afterwards.
            g.ClearSelection();
            // DataGridView refuses a hidden cell as CurrentCell, so the first visible cell of the
            // row is used.
            g.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The row is marked selected after CurrentCell is set, so the selection ends with this
            // row in it.
            linha.Selected = true;
        }

        /// <summary>
        /// Toolbar buttons and menu items are private fields of ContasAPagarView, fetched by name
        /// through reflection.
        /// </summary>
        private static ToolStripItem itemDaTela(Form tela, string nome) =>
            (ToolStripItem)typeof(ContasAPagarView).GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);

        /// <summary>Fills the payment of the selected titles: account, date, cheque, interest, fine and their account, then saves.</summary>
        private static Action<Form> paga(string data, decimal juros, decimal multa = 0, decimal principal = 0) => f =>
        {
            Ui.Pump();
            // Pays from current account 1 by cheque 000321 with receipt C-55. The WPF payments
            // list later shows both numbers.
            Ui.Find<ComboBox>(f, "cbContaSacada").SelectedValue = 1;
            Ui.Find<IxsaVan.components.DateTextBox>(f, "tbDataDePagamento").TextBox.Text = data;
            Ui.Find<ComboBox>(f, "cbFormaDePagamento").SelectedItem = "Cheque";
            Ui.Find<TextBox>(f, "tbNumeroDoCheque").Text = "000321";
            Ui.Find<TextBox>(f, "tbNumeroDoComprovante").Text = "C-55";
            var pagamentos = Ui.Find<DataGridView>(f, "gridPagamentos");
            pagamentos.Focus();
            // The principal is edited only for a partial payment. With 0, the amount the form
            // proposes stays.
            if (principal != 0)
            {
                pagamentos.CurrentCell = pagamentos.Rows[0].Cells["ValorPrincipal"];
                pagamentos.BeginEdit(true);
                // Amounts are typed with the #,##0.00 pattern in the current culture, so 600
                // becomes 600,00 under comma decimals.
                pagamentos.EditingControl.Text = principal.ToString("#,##0.00");
            }
            pagamentos.CurrentCell = pagamentos.Rows[0].Cells["ValorDosJuros"];
            pagamentos.BeginEdit(true); // the interest typed by hand
            pagamentos.EditingControl.Text = juros.ToString("#,##0.00");
            // The fine column is edited only when a fine is passed.
            if (multa != 0)
            {
                pagamentos.CurrentCell = pagamentos.Rows[0].Cells["ValorDaMulta"];
                pagamentos.BeginEdit(true);
                pagamentos.EditingControl.Text = multa.ToString("#,##0.00");
            }
            Ui.Find<Button>(f, "btSalvar").Focus();
            Ui.Pump();
            // Code 410 is typed as the interest account and, when there is a fine, as the fine
            // account too.
            Ui.Find<IxsaVan.components.NumericTextBox>(f, "tbCodigoContaJuros").Text = "410";
            if (multa != 0)
                Ui.Find<IxsaVan.components.NumericTextBox>(f, "tbCodigoContaMulta").Text = "410";
            // ValidateChildren runs the validation of every control before saving. The save itself
            // must then raise no dialog at all.
            f.ValidateChildren();
            Assert.Empty(Ui.Answering(Ui.Find<Button>(f, "btSalvar").PerformClick));
        };

        [Fact]
        public void LancarPagamentoSettlesTheTitleWithInterestAndCheque()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                // Interest of 20 and a fine of 5 on the 1000 title give 1000 + 20 + 5 = 1025 paid.
                var vistos = Ui.Answering(itemDaTela(tela, "btLancarPagamento").PerformClick, paga("15/12/2026", 20m, 5m));
                // The single entry returned reads Pagamento de títulos.
                Assert.Contains("Pagamento de títulos", vistos.Single());

                var titulo = ErpServer.Consulta<ContaAPagar>(1);
                Assert.Equal(1025m, titulo.ValorPago);
                // After the payment, Valor and ValorPago both stand at 1025, so nothing is left to
                // pay.
                Assert.Equal(0m, titulo.Valor - titulo.ValorPago);
                Assert.Equal(new DateTime(2026, 12, 15), titulo.DataDoUltimoPagamento);
                // Exactly one movement comes from the payable: it leaves account 1 for 1025, with
                // the cheque number as its document.
                var saida = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == "CONTA A PAGAR").Single();
                // The tuples are compared field by field through ValueTuple equality.
                Assert.Equal((1, 1025m, "000321"), (saida.IdContaCorrente, saida.Valor, saida.NumeroDoDocumento));
                var linha = gridDe(tela).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == "NF 1001");
                // The grid binds a wrapper whose Item property holds the ContasAPagarDTO.Item.
                // dynamic reaches it without naming the wrapper, and the refreshed row shows a
                // balance of 0.
                Assert.Equal(0m, ((ContasAPagarDTO.Item)((dynamic)linha.DataBoundItem).Item).SaldoAPagar);
                // the payments of titles (WPF screen) list it with its cheque and receipt numbers
                var pagamentos = new PelvoVo.ViewModels.PagamentosDeTitulosViewModel(new GRBase.ViewServices()) { DataInicial = "15/12/2026", DataFinal = "15/12/2026" };
                // The view model is filtered to the single payment day, 15/12/2026.
                pagamentos.AplicaFiltro();
                Assert.Equal(("000321", "C-55"), (pagamentos.Pagamentos[0].NumeroCheque, pagamentos.Pagamentos[0].NumeroComprovante));
                // its total paid, and the totals row's, take the fine in
                Assert.Equal((1025m, 1025m), (pagamentos.Pagamentos[0].ValorTotalPago, pagamentos.Pagamentos.Last().ValorTotalPago));
                // sorted or searched, the totals row stays last and sums the rows shown
                pagamentos.Ordena("NumeroCheque");
                Assert.Equal(("000321", 1025m), (pagamentos.Pagamentos[0].NumeroCheque, pagamentos.Pagamentos.Last().ValorTotalPago));
                // Sorting by cheque kept the payment first. The search for 000321 leaves that
                // payment plus the totals row, hence a count of 2 with the total still 1025.
                pagamentos.TextToSearch = "000321";
                Assert.Equal((2, 1025m), (pagamentos.Pagamentos.Count, pagamentos.Pagamentos.Last().ValorTotalPago));
                // the cash flow's payments of titles (WPF screen) name the account it was paid from
                var fluxo = new PelvoVo.ViewModels.ContasAPagarEReceberViewModel(new IxsaVan.ViewServices()) { DataInicial = "15/12/2026", DataFinal = "15/12/2026" };
                fluxo.AplicaFiltro();
                // The cash-flow view model, filtered to the same day, names the paying account of
                // the first payment.
                Assert.Equal("BB Movimento", fluxo.Pagamentos[0].NomeDaContaCorrente);
            });
        }

        [Fact]
        public void LancarPagamentoTotalsOnlyTheTitlesLeftAfterExcluir()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                // NF 1002 is added to the selection without clearing it, so both titles go into
                // the payment form.
                gridDe(tela).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == "NF 1002").Selected = true;
                var totais = "";
                var juros = true;
                Ui.Answering(itemDaTela(tela, "btLancarPagamento").PerformClick, f =>
                {
                    Ui.Pump();
                    var pagamentos = Ui.Find<DataGridView>(f, "gridPagamentos");
                    pagamentos.Focus();
                    // Interest of 20 is typed on row 0, which is NF 1001.
                    pagamentos.CurrentCell = pagamentos.Rows[0].Cells["ValorDosJuros"];
                    pagamentos.BeginEdit(true); // interest on NF 1001, then NF 1001 is taken out
                    pagamentos.EditingControl.Text = "20,00";
                    Ui.Find<Button>(f, "btSalvar").Focus();
                    // Moving the current cell back to row 0 makes NF 1001 the line that the
                    // private exclusion handler removes. The handler is called with a null sender
                    // and null arguments.
                    pagamentos.CurrentCell = pagamentos.Rows[0].Cells["ValorPrincipal"];
                    f.GetType().GetMethod("btExcluirPagamento_LinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
                    Ui.Pump();
                    var total = pagamentos.Rows[pagamentos.RowCount - 1];
                    // The totals row's count, principal and interest are formatted with 0.##, so
                    // 2500.00 prints as 2500 and zero prints as 0.
                    totais = $"{pagamentos.RowCount} {total.Cells["ValorPrincipal"].Value:0.##} {total.Cells["ValorDosJuros"].Value:0.##}";
                    // The interest classification panel is hidden once no line carries interest.
                    juros = Ui.Find<Panel>(f, "panelJuros").Visible;
                    f.Close();
                });
                // NF 1002 and the totals row, which sums NF 1002 alone; no interest left to classify
                Assert.Equal("2 2500 0", totais);
                Assert.False(juros);
            });
        }

        [Fact]
        public void PartialPaymentsAreEachALineOfTheSuppliersLedger()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                // Two partial payments of NF 1001 on different days: 600 and then 150.
                foreach (var (data, valor) in new[] { ("11/12/2026", 600m), ("13/12/2026", 150m) })
                {
                    // The title is selected again before each launch.
                    selecionaDocumento(tela, "NF 1001");
                    // With principal set, paga edits the principal and types an interest of 0.
                    Ui.Answering(itemDaTela(tela, "btLancarPagamento").PerformClick, paga(data, 0m, principal: valor));
                }
                // The ledger screen sits under the Fluxo de caixa menu.
                main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Fluxo de caixa").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Razão de cliente/fornecedor").PerformClick();
                Ui.Pump(300);
                var razao = main.MdiChildren.Last();
                Ui.Answering(Ui.Find<IxsaVan.components.FilterButton>(razao, "lbClientesFornecedores").PerformTextClick,
                    s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Insumos"); selecao.Marca(0); selecao.Confirma(); });
                var pagamentos = Ui.Find<DataGridView>(razao, "grid").Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["Descricao"].Value == "Pagamento de conta a pagar 1");
                // Each partial payment is its own ledger line, dated and debited with its amount,
                // and the two lines appear in date order.
                Assert.Equal(new object[] { "11/12/2026 600", "13/12/2026 150" }, pagamentos.Select(r => $"{r.Cells["Data"].Value:dd/MM/yyyy} {r.Cells["ValorDebito"].Value:0.##}"));
            });
        }

        [Fact]
        public void ConsultarPagamentosCancelsAPaymentAndReopensTheTitle()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                // The first payment has a principal of 600, interest of 20 and a fine of 5, which
                // is 625 in all.
                Ui.Answering(itemDaTela(tela, "btLancarPagamento").PerformClick, paga("15/12/2026", 20m, 5m, 600m));
                // the rest as proposed: the principal left, the fine paid being now the title's own
                selecionaDocumento(tela, "NF 1001");
                // The second payment takes what the form proposes with no interest, 400 of
                // principal. Since 625 + 400 = 1025, the title is settled.
                Ui.Answering(itemDaTela(tela, "btLancarPagamento").PerformClick, paga("15/12/2026", 0m));

                selecionaDocumento(tela, "NF 1001");
                var linhas = 0;
                var cabecalho = "";
                var pago = "";
                object totais = null;
                var confirmacoes = new System.Collections.Generic.List<string>();
                Ui.Answering(itemDaTela(tela, "btConsultarPagamentos").PerformClick, f =>
                {
                    var pagamentos = Ui.Find<DataGridView>(f, "grid");
                    linhas = pagamentos.RowCount;
                    pago = Ui.Find<Label>(f, "lbCabecalho").Text;
                    // Row 0 is cancelled twice, because once the first payment is gone the other
                    // one moves up to row 0.
                    for (var i = 0; i < 2; i++)
                    {
                        pagamentos.CurrentCell = pagamentos.Rows[0].Cells[0];
                        // Each cancelling asks for confirmation, answered Yes. The texts are
                        // gathered so their wording can be checked.
                        confirmacoes.AddRange(Ui.Answering(Ui.Find<Button>(f, "btCancelarPagamento").PerformClick, Ui.Close(DialogResult.Yes)));
                    }
                    cabecalho = Ui.Find<Label>(f, "lbCabecalho").Text;
                    // With both payments gone, the totals row is the only one left, at index 0.
                    totais = pagamentos.Rows[0].Cells["DescricaoDaContaCorrente"].FormattedValue;
                    // Setting DialogResult closes the modal consultation.
                    f.DialogResult = DialogResult.OK;
                });
                // the two payments and the totals line, the title settled; each cancelling is confirmed
                Assert.Equal(3, linhas);
                Assert.EndsWith("Valor: R$ 1.025,00    Pago: R$ 1.025,00    Saldo a pagar: R$ 0,00", pago);
                Assert.All(confirmacoes, c => Assert.Contains("Confirma cancelamento?", c));
                Assert.Equal(2, confirmacoes.Count);
                Assert.EndsWith("Valor: R$ 1.000,00    Pago: R$ 0,00    Saldo a pagar: R$ 1.000,00", cabecalho);
                // the totals line, now the grid's only row, still reads TOTAL
                Assert.Equal("TOTAL", totais);
                var titulo = ErpServer.Consulta<ContaAPagar>(1);
                // Cancelling undoes the fine as well: the title returns to Valor 1000 with
                // ValorDaMulta 0.
                Assert.Equal((0m, 1000m, 0m), (titulo.ValorPago, titulo.Valor, titulo.ValorDaMulta));
                // No movement originating from a payable remains.
                Assert.Empty(ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == "CONTA A PAGAR"));
            });
        }

        [Fact]
        public void ConsultarPagamentosCancelsACompensationAndGivesTheAdvanceBack()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1002");
                // Compensar pays NF 1002 out of the supplier's advance, and its dialog is saved as
                // soon as it opens.
                Ui.Answering(itemDaTela(tela, "btCompensar").PerformClick, f => Ui.Find<Button>(f, "btSalvar").PerformClick());
                // The advance balance falls from 6000 to 3500 (6000 - 2500).
                Assert.Equal(3500m, saldoDoAdiantamento(1));

                selecionaDocumento(tela, "NF 1002");
                var forma = "";
                Ui.Answering(itemDaTela(tela, "btConsultarPagamentos").PerformClick, f =>
                {
                    var pagamentos = Ui.Find<DataGridView>(f, "grid");
                    pagamentos.CurrentCell = pagamentos.Rows[0].Cells[0];
                    // The payment's form is read from the view model bound to the row.
                    forma = ((PelvoVo.ViewModels.ConsultaDePagamentosDeTituloViewModel.PagamentoVM)pagamentos.Rows[0].DataBoundItem).FormaPagamento;
                    Ui.Answering(Ui.Find<Button>(f, "btCancelarPagamento").PerformClick, Ui.Close(DialogResult.Yes));
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Equal("Adiantamento", forma);
                Assert.Equal(0m, ErpServer.Consulta<ContaAPagar>(2).ValorPago);
                // Cancelling the compensation gives the 2500 back, so the advance returns to 6000.
                Assert.Equal(6000m, saldoDoAdiantamento(1));
                var linha = gridDe(tela).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == "NF 1001");
                // The title list shows the supplier's advance balance on NF 1001 as -6000.
                Assert.Equal(-6000m, linha.Cells["SaldoDeAdiantamentos"].Value);
            });
        }

        /// <summary>The balance of the advance account as the advances screen gives it (advances less settlements).</summary>
        private static decimal saldoDoAdiantamento(int idConta) =>
            WebserviceClients.Services.Financeiro2.ListaAdiantamentosAFornecedores(Facilities.classes.Login.SessionId,
                new FiltroDeAdiantamentosAFornecedoresDTO { DataDeReferencia = new DateTime(2100, 1, 1) }).Itens.Single(i => i.IdContaAdiantamento == idConta).Saldo;

        [Fact]
        public void ResumoOpensContasAPagarWithTheTitlesOfTheClickedClass()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var lista = abreContasAPagar(main);
                itemDaTela(lista, "mnConsultarResumo").PerformClick();
                Ui.Pump();
                var resumo = main.MdiChildren.OfType<ResumoDeContasAPagarView>().Single();
                var grid = Ui.Find<DataGridView>(resumo, "grid");
                var itens = grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<ResumoDeContasAPagarDTO.Item>().ToList();
                // Picks the first class with titles and no forecasts, so the list it opens holds
                // titles only. If no such class exists, FindIndex returns -1 and the indexer below
                // throws.
                var linha = itens.FindIndex(i => i.Titulos > 0 && i.Previsoes == 0);
                var classe = itens[linha];
                // The classes together hold 7300, the same total as the due-date list.
                Assert.Equal(7300m, itens.Sum(i => i.PrevisoesETitulos));

                // column 2: the titles of that due-date class
                typeof(ResumoDeContasAPagarView).GetMethod("grid_CellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(resumo, new object[] { grid, new DataGridViewCellEventArgs(2, linha) });
                Ui.Pump();
                var aberta = main.MdiChildren.OfType<ContasAPagarView>().Single();
                // Single found one ContasAPagarView and it is not the list opened first, so
                // clicking the class replaced that screen with a new one.
                Assert.NotSame(lista, aberta);
                // Rows without a document number are left out of the sum.
                var contas = gridDe(aberta).Rows.Cast<DataGridViewRow>().Where(r => r.Cells["NumeroDocumento"].Value != null)
                    .Select(r => (decimal)r.Cells["SaldoAPagar"].Value).ToList();
                // The opened titles add up to the class's Titulos figure.
                Assert.Equal(classe.Titulos, contas.Sum());
            });
        }

        /// <summary>A bank slip's bar code (FEBRABAN, bank 001) for the amount and due date.</summary>
        private static string codigoDeBarras(decimal valor, DateTime vencimento)
        {
            // The due-date factor is the number of days since 22/02/2025 plus 1000, written with
            // four digits. For 10/12/2026 that is 656 + 1000 = 1656.
            var fator = (vencimento - new DateTime(2025, 2, 22)).Days + 1000;
            // These are the 43 digits that come before the check digit. They are the four-digit
            // prefix, the factor, and the amount in cents as ten digits (1000 becomes 0000100000).
            // A 25-digit field of 7s completes them.
            var semDv = "0019" + fator.ToString("0000") + ((long)(valor * 100)).ToString("0000000000") + new string('7', 25);
            // Modulo-11 weights run from 2 to 9 starting at the rightmost digit, then start again
            // at 2.
            var soma = semDv.Reverse().Select((c, i) => (c - '0') * (2 + i % 8)).Sum();
            // The check digit is 11 minus the remainder.
            var dv = 11 - soma % 11;
            // Results of 10 or 11 become 1. The digit is inserted as the fifth character, giving
            // the 44-digit code.
            return semDv.Substring(0, 4) + (dv == 0 || dv == 10 || dv == 11 ? 1 : dv) + semDv.Substring(4);
        }

        /// <summary>Chooses the paying account, reads the slip of the first title and saves the authorization.</summary>
        private static Action<Form> autoriza(string codigo) => f =>
        {
            Ui.Pump();
            // EscolheNaLista picks BB Movimento in the lookup box as the paying account.
            Ui.EscolheNaLista(Ui.Find<IxsaVan.components.LookupTextBox>(f, "tbContaCorrente"), "BB Movimento");
            var itens = Ui.Find<DataGridView>(f, "gridItens");
            // The first visible cell of the first item row becomes current, because a hidden cell
            // cannot be.
            itens.CurrentCell = itens.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // With a code, the bar-code dialog is opened through the private link handler. The
            // first returned entry is skipped, and any later one fails the Assert.Empty.
            if (codigo != null)
                Assert.Empty(Ui.Answering(() => f.GetType().GetMethod("lkLancarCodigoDeBarras_LinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(f, new object[] { null, null }), c =>
                    {
                        // Optical-reader mode is checked before the code is typed.
                        Ui.Find<CheckBox>(c, "cbLeitorOtico").Checked = true;
                        Ui.Find<TextBox>(c, "tbCodigoDeBarras").Text = codigo;
                        Ui.Find<Button>(c, "btOk").PerformClick();
                    }).Skip(1));
            // Saving the authorization must raise no dialog.
            Assert.Empty(Ui.Answering(Ui.Find<Button>(f, "btSalvar").PerformClick));
        };

        [Fact]
        public void AutorizarPagamentoStoresTheTitlesWithTheirBarCode()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                // A bar code for 1000 due on 10/12/2026.
                var codigo = codigoDeBarras(1000m, new DateTime(2026, 12, 10));
                var vistos = Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick, autoriza(codigo));
                Assert.Single(vistos);

                var autorizacao = ErpServer.Lista<AutorizacaoDePagamentoDTO>().Single();
                // The authorization pays from account 1 and covers the 1000 of NF 1001.
                Assert.Equal((1, 1000m), (autorizacao.IdContaCorrente, autorizacao.ValorAutorizado));
                Assert.Equal(codigo, ErpServer.Consulta<ContaAPagar>(1).CodigoDeBarras);
                var linha = gridDe(tela).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == "NF 1001");
                Assert.Equal(1000m, ((ContasAPagarDTO.Item)((dynamic)linha.DataBoundItem).Item).ValorAutorizado);
            });
        }

        [Fact]
        public void AutorizarPagamentoCarriesTheBarCodeAlreadyLaunchedOnTheTitle()
        {
            Ui.Run(() =>
            {
                var codigo = codigoDeBarras(1000m, new DateTime(2026, 12, 10));
                var conta = ErpServer.Consulta<ContaAPagar>(1);
                // The code is stored on the title before the screen opens, and autoriza(null) then
                // reads no slip.
                conta.CodigoDeBarras = codigo;
                ErpServer.Salva(conta);
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick, autoriza(null));
                // The authorization's single item carries the bar code already on the title.
                Assert.Equal(codigo, ErpServer.Lista<AutorizacaoDePagamentoDTO>().Single().Itens.Single().CodigoDeBarras);
            });
        }

        [Fact]
        public void AutorizarPagamentoJoinsAnAuthorizationStillPending()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick, autoriza(null));

                selecionaDocumento(tela, "NF 1002");
                // The second authorization meets the pending one. The first handler joins it with
                // btSelecionar, and the second saves without raising a dialog.
                var vistos = Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick,
                    f => Ui.Find<Button>(f, "btSelecionar").PerformClick(),
                    f => Assert.Empty(Ui.Answering(Ui.Find<Button>(f, "btSalvar").PerformClick)));
                Assert.StartsWith("Autorizações de pagamento", vistos[0]);

                var autorizacao = ErpServer.Lista<AutorizacaoDePagamentoDTO>().Single();
                Assert.Equal(new[] { 1, 2 }, autorizacao.Itens.Select(i => i.IdContaAPagar));
                // 1000 + 2500 = 3500 authorized in a single record.
                Assert.Equal(3500m, autorizacao.ValorAutorizado);
            });
        }

        [Fact]
        public void AutorizarPagamentoRefusesATitleAlreadyFullyAuthorized()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick, autoriza(null));

                selecionaDocumento(tela, "NF 1001");
                // Asking for a new authorization for a title already fully authorized raises a
                // warning, which is closed with OK.
                var vistos = Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick,
                    f => Ui.Find<Button>(f, "btNova").PerformClick(), Ui.Close(DialogResult.OK));
                Assert.Equal(2, vistos.Count);
                Assert.Contains("já autorizado", vistos[1]);
                // No second authorization is stored.
                Assert.Single(ErpServer.Lista<AutorizacaoDePagamentoDTO>());
            });
        }

        [Fact]
        public void AutorizacaoDePagamentoKeepsTheTitleWhenDeleteIsPressedInTheDate()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1001");
                var linhas = 0;
                Ui.Answering(itemDaTela(tela, "mnAutorizarPagamento").PerformClick, f =>
                {
                    Ui.Pump();
                    Ui.Find<IxsaVan.components.DateTextBox>(f, "tbDataDeReferencia").TextBox.Focus();
                    // Delete is sent through Control's protected OnKeyDown, invoked on the form
                    // while the date box has focus.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(f, new object[] { new KeyEventArgs(Keys.Delete) });
                    linhas = Ui.Find<DataGridView>(f, "gridItens").RowCount;
                    f.Close();
                });
                // The item grid keeps its two rows after the key press.
                Assert.Equal(2, linhas);
            });
        }

        /// <summary>A line of a CNAB 240 file: blanks with the values at their (1-based) positions.</summary>
        private static string linhaCnab(params (int posicao, string valor)[] campos)
        {
            // Starts from 240 spaces, and each value overwrites the characters from its 1-based
            // position. CopyTo throws if a value runs past the 240th character.
            var linha = new string(' ', 240).ToCharArray();
            foreach (var (posicao, valor) in campos)
                valor.CopyTo(0, linha, posicao - 1, valor.Length);
            return new string(linha);
        }

        [Fact]
        public void ImportarRetornoBancarioPaysTheTitlesOfTheFile()
        {
            Ui.Run(() =>
            {
                var arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "retorno-pagamentos.ret");
                // A header line and two detail lines, of which only the first detail matches a
                // known title.
                System.IO.File.WriteAllLines(arquivo, new[]
                {
                    linhaCnab((1, "001"), (8, "0")),
                    // title 2 (2500.00) paid 2510.00 on 20/12/2026; title 99 is not known and is left out
                    linhaCnab((1, "001"), (8, "3"), (14, "A"), (74, "2"), (155, "20122026"), (163, "000000000251000"), (231, "00")),
                    linhaCnab((1, "001"), (8, "3"), (14, "A"), (74, "99"), (155, "20122026"), (163, "000000000010000"), (231, "00")),
                });
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                // The screen's private OpenFileDialog is read so that the file can be chosen
                // through the dialog's own controls.
                var dialogo = (OpenFileDialog)typeof(ContasAPagarView).GetField("ofArquivoDeRetornoBancario", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);
                // Holds -1 until the payment handler reads the proposed interest.
                decimal juros = -1;
                // The first handler reaches the name box and Open button of Mono's FileDialog
                // through private fields looked up by name. First throws if a runtime lacks those
                // fields.
                Ui.Answering(itemDaTela(tela, "miImportarRetornoBancario").PerformClick,
                    f =>
                    {
                        // Mono's file dialog: the file name typed in its box, then Open.
                        var campoDoDialogo = typeof(FileDialog).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        ((Control)campoDoDialogo.First(c => c.Name == "fileNameComboBox").GetValue(dialogo)).Text = arquivo;
                        ((Button)campoDoDialogo.First(c => c.Name == "openSaveButton").GetValue(dialogo)).PerformClick();
                    },
                    f =>
                    {
                        Ui.Pump();
                        // The proposed interest is what was paid over the title: 2510 - 2500 = 10.
                        juros = (decimal)Ui.Find<DataGridView>(f, "gridPagamentos").Rows[0].Cells["ValorDosJuros"].Value;
                        // Interest code 410 and validation before saving, as in paga.
                        Ui.Find<IxsaVan.components.NumericTextBox>(f, "tbCodigoContaJuros").Text = "410";
                        f.ValidateChildren();
                        Assert.Empty(Ui.Answering(Ui.Find<Button>(f, "btSalvar").PerformClick));
                    });
                Assert.Equal(10m, juros);
                var titulo = ErpServer.Consulta<ContaAPagar>(2);
                // The title is settled at 2510 paid, dated with the return file's payment date.
                Assert.Equal((2510m, 0m), (titulo.ValorPago, titulo.Valor - titulo.ValorPago));
                Assert.Equal(new DateTime(2026, 12, 20), titulo.DataDoUltimoPagamento);
            });
        }

        [Fact]
        public void LancarPagamentoByCardSplitsTheMovementInInstalments()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var tela = abreContasAPagar(main);
                selecionaDocumento(tela, "NF 1002");
                string forma = null;
                Ui.Answering(itemDaTela(tela, "btLancarPagamento").PerformClick, f =>
                {
                    Ui.Pump();
                    Ui.Find<IxsaVan.components.DateTextBox>(f, "tbDataDePagamento").TextBox.Text = "15/12/2026";
                    // After account 6 is chosen and messages are pumped, the form picks the
                    // payment method, which the test reads back.
                    Ui.Find<ComboBox>(f, "cbContaSacada").SelectedValue = 6;
                    Ui.Pump();
                    forma = (string)Ui.Find<ComboBox>(f, "cbFormaDePagamento").SelectedItem;
                    Ui.Answering(Ui.Find<Button>(f, "btParcelar").PerformClick, p =>
                    {
                        // Three instalments are typed into the spin box, and the grid's columns
                        // are checked before OK.
                        Ui.Digita(Ui.Find<NumericUpDown>(p, "nuParcelas"), "3");
                        Assert.Equal("Parcela|Vencimento|Valor", string.Join("|", Ui.Find<DataGridView>(p, "grid").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                        Ui.Find<Button>(p, "btOK").PerformClick();
                    });
                    Assert.Empty(Ui.Answering(Ui.Find<Button>(f, "btSalvar").PerformClick));
                });
                // a liability account pays by credit card, in three monthly instalments from the card's next due date
                Assert.Equal("Cartão de crédito", forma);
                // The card movements of the payable are sorted by due date.
                var parcelas = ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == "CONTA A PAGAR" && m.IdContaCorrente == 6).OrderBy(m => m.DataVencimento).ToList();
                // 2500 / 3 gives 833.33 twice, with the leftover cent on the last instalment:
                // 833.34.
                Assert.Equal(new[] { 833.33m, 833.33m, 833.34m }, parcelas.Select(m => m.Valor));
                Assert.Equal(new DateTime(2027, 1, 15), parcelas[0].DataVencimento);
                // The title itself is fully paid, even though the card instalments fall due later.
                Assert.Equal(0m, ErpServer.Consulta<ContaAPagar>(2).SaldoAPagar);
            });
        }

        [Fact]
        public void ConsultaDePagamentoDeTituloShowsOnlyTheColumnsWithAmounts()
        {
            Ui.Run(() =>
            {
                // the WPF control's view model: setting the payments has the control apply its columns' visibility
                var aplicadas = 0;
                // The delegate counts how many times the view model asks the control to apply
                // visibility, and ++aplicadas > 0 returns true on every call.
                var vm = new PelvoVo.ViewModels.ConsultaDePagamentoDeTituloViewModel { AtribuiVisibilidadeDasColunas = () => ++aplicadas > 0 };
                vm.Pagamentos = new System.Collections.Generic.List<PagamentoDeTituloDTO> { new PagamentoDeTituloDTO { ValorPrincipal = 1000m, ValorDosJuros = 20m, ValorPago = 1020m } };
                // Setting the payments applies visibility once. Principal and interest are shown,
                // and discounts are hidden because none were given.
                Assert.Equal((1, true, true, false), (aplicadas, vm.IsValorPrincipalVisivel, vm.IsValorDosJurosVisivel, vm.IsValorDosDescontosVisivel));
                // A TOTAL row is appended with the paid sum.
                Assert.Equal(("TOTAL", 1020m), (vm.PagamentosVM.Last().DescricaoDaContaCorrente, vm.PagamentosVM.Last().ValorPago));
            });
        }

        [Fact]
        public void NotificacaoDeFavorecidoAsksAValidEmailAndTheReceiptTemplateWhenAttaching()
        {
            Ui.Run(() =>
            {
                // The address compras is invalid, and the receipt is to be attached with no
                // template chosen.
                var vm = new PelvoVo.ViewModels.NotificacaoDeFavorecidoViewModel(new GRBase.ViewServices(), new NotificacaoDePagamentoDTO { NomeDoFornecedor = "Insumos Rurais Ltda", Email = "compras" }) { IsAnexarRecibo = true };
                // Notifica refuses to send while these errors stand.
                Assert.False(vm.Notifica());
                // Each of the two properties carries exactly one error.
                Assert.Equal(("E-mail inválido", "Informação obrigatória"), (vm.GetErrors("Email").Cast<string>().Single(), vm.GetErrors("IdModeloDoRecibo").Cast<string>().Single()));
                vm.Email = "compras@insumos.example";
                // The template is chosen by its name, Recibo simples.
                vm.IdModeloDoRecibo = vm.ModelosDeRecibos.First(m => m.Nome == "Recibo simples").Id;
                var sucesso = false;
                // Sending succeeds with one dialog shown, and the bool is captured inside the
                // lambda.
                Assert.Single(Ui.Answering(() => sucesso = vm.Notifica()));
                Assert.True(sucesso);
                // The sent e-mail is stored under EmailEnviado with template 1, the id found for
                // Recibo simples.
                Assert.Equal(1, ErpServer.Lista<NotificacaoDePagamentoDTO>("EmailEnviado").Single().IdModeloDoRecibo);
            });
        }

        [Fact]
        public void ConsultaDeContaAPagarReloadsTheEditedPayableIntoTheSameRecord()
        {
            Ui.Run(() =>
            {
                // the WPF consultation control's view model: editing goes through the hosting screen's dialog
                var viewModel = new PelvoVo.ViewModels.ConsultaDeContaAPagarViewModel
                {
                    ContaAPagar = WebserviceClients.Rest.RestClient.Get<ContaAPagarDTO>("FinanceiroAPI/ContasAPagar/ContaAPagar", 1),
                    EditaContaAPagar = (conta, consulta) =>
                    {
                        // The editing delegate sets the observations, saves the payable through
                        // the service and reports success.
                        conta.Observacoes = "Conferida";
                        WebserviceClients.Services.Financeiro.SalvaContaAPagar(null, conta);
                        return true;
                    }
                };
                // The instance on display is kept so that the check below can compare identity.
                var exibida = viewModel.ContaAPagar;
                viewModel.Altera();
                // Altera reloads the edited payable into the same ContaAPagar object instead of
                // replacing it, and Observacoes reflects the saved text.
                Assert.Same(exibida, viewModel.ContaAPagar);
                Assert.Equal("Conferida", viewModel.Observacoes);
            });
        }
    }
}
