/*
 * Drives the receivables list and the dialogs it opens as a user would, then checks both the grid
 * and the records ErpServer holds. Most tests enter through Ui.Run and NaListaDeContas, which
 * opens the list from a fresh main window. Each dialog is handled in lambdas passed to
 * Ui.Answering, scripted with Responde, and Anota is passed where a message box is expected.
 * SemFalhas and the texts in mensagens are checked afterwards. Rows are found by their Id cell,
 * and the totals row carries Id 0, so filters on id > 0 leave it out. The assertions follow the
 * seeded accounts 1 to 5, worth 1.500,00, 2.300,50, 800,00, 1.000,00 and 1.200,00, where account 4
 * has no balance left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using IxsaVan.selecao.Views;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>The jobs of the receivables list (ContasAReceberView), run from the main window.</summary>
    public partial class ReceberTests
    {
        /// <summary>Opens the receivables list from the main window's menu and gives it to acao.</summary>
        private static void NaListaDeContas(Action<ContasAReceberView, DataGridView> acao)
        {
            // Each call builds its own main window, so the list starts with no MDI children from
            // another test. Single below throws unless the menu click opened exactly one
            // receivables list.
            var main = new MainWindow();
            main.Show();
            Item(main, "Contas a receber").PerformClick();
            var tela = main.MdiChildren.OfType<ContasAReceberView>().Single();
            // The grid is looked up by the name "grid" only after the pump. The action gets the
            // view, for its menus and buttons, together with that grid.
            Ui.Pump();
            acao(tela, Ui.Find<DataGridView>(tela, "grid"));
        }

        /// <summary>
        /// Clears any earlier selection, then selects every row whose Id cell is in ids, and the
        /// last match also becomes the current cell. The int cast reads every row, the totals row
        /// included, whose Id is 0. An id with no row is skipped silently and leaves nothing
        /// selected for it.
        /// </summary>
        private static void Seleciona(DataGridView grid, params int[] ids)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow linha in grid.Rows)
                if (ids.Contains((int)linha.Cells["Id"].Value))
                {
                    grid.CurrentCell = linha.Cells["Id"];
                    linha.Selected = true;
                }
        }

        private static ToolStripItem Menu(Form tela, string nome) =>
            tela.Controls.OfType<Control>().SelectMany(Todos).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>().SelectMany(ItensDe)).First(i => i.Name == nome);

        /// <summary>
        /// Pre-order walk: the control comes first, then each child's whole subtree in turn. A
        /// ToolStrip or StatusStrip nested inside panels is therefore still reached.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Todos));

        /// <summary>
        /// The same pre-order walk over menu items. Only a ToolStripDropDownItem has sub-items, and
        /// any other item ends the recursion with an empty sequence.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> ItensDe(ToolStripItem i) =>
            new[] { i }.Concat(i is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>().SelectMany(ItensDe) : Enumerable.Empty<ToolStripItem>());

        /// <summary>Chooses "Receita de vendas" for the entry's first line (the credit), as a user double-clicking it would.</summary>
        private void EscolheAContaDeReceita(Form f) =>
            Ui.Answering(() => Ui.Find<IxsaVan.components.PartidasContabeisControl>(f, "partidas").SelecionaConta(0), Responde(s =>
            {
                // SelecionaConta(0) opens the selection view, and the three calls then run in
                // order: search for the text, mark the first result, confirm.
                // IncluiUmaContaAReceber later reads back the credit line's account as 11.
                var selecao = (SelecaoView)s;
                selecao.Localiza("Receita de vendas");
                selecao.Marca(0);
                selecao.Confirma();
            }));

        /// <summary>
        /// Five accounts and the totals row make 6 rows, with the total at index 5. Values:
        /// 1.500,00 + 2.300,50 + 800,00 + 1.000,00 + 1.200,00 = 6.800,50. Account 4 has no balance
        /// left, so the balance total is 6.800,50 - 1.000,00 = 5.800,50. The status strip's first
        /// item counts accounts, not grid rows.
        /// </summary>
        [Fact]
        public void ListaAsContasComALinhaDeTotalEORodape()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Assert.Equal(6, grid.RowCount);
                var total = grid.Rows[5];
                Assert.Equal("TOTAL", total.Cells["NomeECodigoDoCliente"].Value);
                Assert.Equal(6800.50m, total.Cells["valor"].Value);
                Assert.Equal(5800.50m, total.Cells["SaldoAReceber"].Value);
                Assert.Contains("5 conta(s)", Todos(tela).OfType<StatusStrip>().Single().Items[0].Text);
            }));
        }

        [Fact]
        public void IncluiUmaContaAReceber()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // The handler fills in the form in order: company, customer, due date, document,
                // value. It then chooses the revenue account and saves.
                Ui.Answering(() => Menu(tela, "mnIncluirContaAPagar").PerformClick(),
                    Responde(f =>
                    {
                        // The company is set before the customer is chosen. The customer is found
                        // by searching "Horizonte", and the saved record later shows it as
                        // customer 2.
                        Ui.Find<ComboBox>(f, "cbEmpresa").SelectedValue = 1;
                        Ui.Answering(() => Ui.Find<Button>(f, "btCliente").PerformClick(), Responde(s =>
                        {
                            var selecao = (SelecaoView)s;
                            selecao.Localiza("Horizonte");
                            selecao.Marca(0);
                            selecao.Confirma();
                        }));
                        // The date is typed day-first, and the DataVencimento assertion below
                        // reads it back the same way.
                        Ui.Digita(Ui.Find<TextBox>(f, "tbDataVencimento"), "20/01/2027");
                        Ui.Digita(Ui.Find<TextBox>(f, "tbNumeroDocumento"), "NF 2000");
                        Ui.Digita(Ui.Find<TextBox>(f, "tbValorPrincipal"), "750");
                        // the total beside it follows the value typed, and so do the entry's lines
                        Assert.Equal("750,00", Ui.Find<Label>(f, "lbValor").Text);
                        EscolheAContaDeReceita(f);
                        Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                    }));
                SemFalhas();
                Assert.Empty(mensagens);
                // Single throws if the document number matches no record or several, so this also
                // checks that the save happened exactly once.
                var nova = ErpServer.Lista<ContaAReceber>().Single(c => c.NumeroDocumento == "NF 2000");
                Assert.Equal(2, nova.IdCliente);
                Assert.Equal(750m, nova.SaldoAReceber);
                Assert.Equal(11, nova.LancamentoContabil.Partidas.Single(p => p.ValorCredito.HasValue).IdContaContabil);
                Assert.Equal(new DateTime(2027, 1, 20), nova.DataVencimento);
                // Six rows become seven. The new account sits at index 5, just above the totals
                // row, which stays last.
                Assert.Equal(7, grid.RowCount);
                Assert.Equal(nova.Id, grid.Rows[5].Cells["Id"].Value);
            }));
        }
            /// <summary>
            /// Picking the customer alone does not filter: the grid keeps 6 rows until
            /// btAplicarFiltro is clicked. Then accounts 2 and 4 and the totals row remain, with a
            /// total of 2.300,50 + 1.000,00 = 3.300,50. The two ids are sorted before comparing, so
            /// their grid order is not checked.
            /// </summary>
            [Fact]
        public void FiltraPorClienteAoAplicarOFiltro()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Answering(() => Ui.Find<IxsaVan.components.FilterButton>(tela, "filtroDeClientes").PerformTextClick(), Responde(s =>
                {
                    var selecao = (SelecaoView)s;
                    selecao.Localiza("Horizonte");
                    selecao.Marca(0);
                    selecao.Confirma();
                }));
                Assert.Equal(6, grid.RowCount);
                Ui.Find<Button>(tela, "btAplicarFiltro").PerformClick();
                SemFalhas();
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(new[] { 2, 4 }, grid.Rows.Cast<DataGridViewRow>().Take(2).Select(r => (int)r.Cells["Id"].Value).OrderBy(i => i));
                Assert.Equal(3300.50m, grid.Rows[2].Cells["valor"].Value);
            }));
        }

        /// <summary>
        /// Account 2 gets a new document number, and the revenue account is chosen again before
        /// saving. Both the server record and the grid row must show the new number without a
        /// refresh.
        /// </summary>
        [Fact]
        public void AlteraAContaSelecionada()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Menu(tela, "btAlterar").PerformClick(), Responde(f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "tbNumeroDocumento"), "NF 1002-A");
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal("NF 1002-A", ErpServer.Consulta<ContaAReceber>(2).NumeroDocumento);
                Assert.Equal("NF 1002-A", grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == 2).Cells["NumeroDocumento"].Value);
            }));
        }

        /// <summary>
        /// Account 4 already has receipts, so deleting it is refused with one message and the
        /// record stays. Account 1 is deleted after the confirmation is answered Yes. Rows go from
        /// 6 to 5, and the total on the last row, index 4, goes from 6.800,50 to 6.800,50 -
        /// 1.500,00 = 5.300,50.
        /// </summary>
        [Fact]
        public void ExcluiAContaAposConfirmarERecusaAContaComRecebimento()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 4);
                Ui.Answering(() => Menu(tela, "mnExcluir").PerformClick(), Anota());
                Assert.Contains("recebimentos", mensagens.Single());
                Assert.NotNull(ErpServer.Consulta<ContaAReceber>(4));
                // Cleared so the Single on the second deletion sees only its own message.
                mensagens.Clear();
                Seleciona(grid, 1);
                Ui.Answering(() => Menu(tela, "mnExcluir").PerformClick(), Anota(DialogResult.Yes));
                Assert.Contains("exclusão", mensagens.Single());
                Assert.Null(ErpServer.Consulta<ContaAReceber>(1));
                Assert.Equal(5, grid.RowCount);
                Assert.Equal(5300.50m, grid.Rows[4].Cells["valor"].Value);
            }));
        }
            /// <summary>Clicks the form's button or toolbar/menu item of that name.</summary>
        private static void Clica(Form tela, string nome)
        {
            // Controls.Find with true searches every nested control, so a Button anywhere on the
            // form is clicked directly. Any other control with the name, or no control at all,
            // falls through to Menu, which throws if no tool strip item matches either.
            var controle = tela.Controls.Find(nome, true).FirstOrDefault();
            if (controle is Button botao) botao.PerformClick();
            else Menu(tela, nome).PerformClick();
        }

        /// <summary>Types the text in the grid's cell as a user does (the cell's edit box).</summary>
        private static void EditaCelula(DataGridView grid, int linha, string coluna, string texto)
        {
            // The cell is made current first, because BeginEdit opens the editor on the current
            // cell, and true selects its existing text. The text set on EditingControl is
            // committed by EndEdit, which runs the grid's parsing and value-change handling as
            // typing would. EditingControl is null if no edit started, for example on a read-only
            // cell, and the assignment then throws.
            grid.CurrentCell = grid.Rows[linha].Cells[coluna];
            grid.BeginEdit(true);
            grid.EditingControl.Text = texto;
            grid.EndEdit();
        }

        /// <summary>Gives the receipt a discount of 5 and interest of 12,34, with their accounts.</summary>
        private static void DescontoDe5EJurosDe1234(Form f)
        {
            // Both amounts go on row 0, and the two account codes go in text boxes. With a
            // principal of 1.500,00 the receipt comes to 1.500,00 - 5,00 + 12,34 = 1.507,34.
            EditaCelula(Ui.Find<DataGridView>(f, "grid"), 0, "ValorDosDescontos", "5");
            EditaCelula(Ui.Find<DataGridView>(f, "grid"), 0, "ValorDosJuros", "12,34");
            Ui.Digita(Ui.Find<TextBox>(f, "tbCodigoContaDesconto"), "401");
            Ui.Digita(Ui.Find<TextBox>(f, "tbCodigoContaJuros"), "310");
        }

        /// <summary>
        /// All columns in collection order, hidden ones included, joined with "|" so one assertion
        /// can compare the whole set of headers.
        /// </summary>
        private static string Cabecalhos(DataGridView grid) => string.Join("|", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));

        /// <summary>
        /// Every cell's FormattedValue, hidden columns included, joined with "|" in the same way.
        /// </summary>
        private static string Textos(DataGridViewRow linha) => string.Join("|", linha.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue));

        /// <summary>
        /// Single throws when no row or more than one row has the id. The totals row answers to id
        /// 0.
        /// </summary>
        private static DataGridViewRow Linha(DataGridView grid, int id) =>
            grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == id);

        /// <summary>
        /// The first save asks for 5.000,00 against account 1's balance of 1.500,00 and must be
        /// refused with the dialog still open. The second save receives 1.500,00 with discount and
        /// interest. The balance total drops from 5.800,50 to 4.300,50. The row's additions and
        /// discounts come to 12,34 - 5,00 = 7,34, and the totals row shows the same 7,34.
        /// </summary>
        [Fact]
        public void LancaORecebimentoEQuitaOTituloNoServidor()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btLancarRecebimento"), Responde(f =>
                {
                    Assert.IsType<FRecebimentoDeTitulo>(f);
                    // more than the balance is refused, and the dialog stays open
                    EditaCelula(Ui.Find<DataGridView>(f, "grid"), 0, "ValorPrincipal", "5000");
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                    Assert.Contains("superior ao saldo a receber", mensagens.Single());
                    // Cleared so the refusal is not mixed with the second save, whose messages are
                    // expected to be empty once the dialog closes.
                    mensagens.Clear();
                    EditaCelula(Ui.Find<DataGridView>(f, "grid"), 0, "ValorPrincipal", "1500");
                    DescontoDe5EJurosDe1234(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var conta = ErpServer.Consulta<ContaAReceber>(1);
                Assert.Equal(1500m, conta.ValorPrincipalRecebido);
                Assert.Equal(0m, conta.SaldoAReceber);
                // the receipt's discount and interest become part of the title's value: Valor - Recebido = Saldo
                Assert.Equal("1.507,34|1.507,34|0,00", string.Join("|", new[] { "Valor", "ValorRecebido", "SaldoAReceber" }.Select(c => Linha(grid, 1).Cells[c].FormattedValue)));
                // the totals row follows the receipt
                Assert.Equal(4300.50m, grid.Rows[grid.RowCount - 1].Cells["SaldoAReceber"].Value);
                // Valor Acréscimos e Descontos (a column Selecionar colunas shows): the row's and the total's
                Assert.Equal("7,34|7,34", string.Join("|", new[] { Linha(grid, 1), grid.Rows[grid.RowCount - 1] }.Select(l => l.Cells["ValorAcrescimosEDescontos"].FormattedValue)));
            }));
        }

        /// <summary>
        /// Account 2's due date is changed. Before saving, the dialog's grid is compared header by
        /// header and cell by cell, and it still shows the old due date and the principal of
        /// 2.300,50.
        /// </summary>
        [Fact]
        public void AlteraOVencimentoDaContaSelecionada()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnAlterarVencimento"), Responde(f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "tbDataVencimento"), "15/02/2027");
                    // only the columns a user works with, amounts as the other grids show them
                    Assert.Equal("Cliente|Documento|Parcela|Vencimento|Principal|Multa|Juros", Cabecalhos(Ui.Find<DataGridView>(f, "grid")));
                    Assert.Equal("Agropecuária Horizonte|NF 1002|1|28/12/2026|2.300,50|0,00|0,00", Textos(Ui.Find<DataGridView>(f, "grid").Rows[0]));
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal(new DateTime(2027, 2, 15), ErpServer.Consulta<ContaAReceber>(2).DataVencimento);
                Assert.Equal(new DateTime(2027, 2, 15), Linha(grid, 2).Cells["DataVencimento"].Value);
            }));
        }

        /// <summary>
        /// The cash-flow date is set through the DateTimePicker's Value rather than typed. Only the
        /// server record is checked, not the grid.
        /// </summary>
        [Fact]
        public void AlteraADataDoFluxoDeCaixa()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 5);
                Ui.Answering(() => Clica(tela, "mnAlterarDataDoFluxoDeCaixa"), Responde(f =>
                {
                    Ui.Find<DateTimePicker>(f, "dpData").Value = new DateTime(2027, 1, 20);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal(new DateTime(2027, 1, 20), ErpServer.Consulta<ContaAReceber>(5).DataFluxoDeCaixa);
            }));
        }

        /// <summary>
        /// The summary item is clicked twice. Single over the main window's MDI children shows that
        /// the second click opened no second summary.
        /// </summary>
        [Fact]
        public void AbreOResumoUmaSoVez()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Clica(tela, "mnConsultarResumo");
                Clica(tela, "mnConsultarResumo");
                var resumo = tela.MdiParent.MdiChildren.OfType<ResumoDeContasAReceberView>().Single();
                Assert.True(Ui.Find<DataGridView>(resumo, "grid").RowCount > 0);
            }));
        }

        [Fact]
        public void ExportaALista()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // A file counts as this test's export when its write time is no earlier than this
                // point, one second back from the click. LastExport for each extension is compared
                // against it.
                var antes = DateTime.UtcNow.AddSeconds(-1);
                Ui.Answering(() => Clica(tela, "mnExportarParaExcel"), Anota());
                Assert.True(Ui.LastExport(".xlsx").LastWriteTimeUtc >= antes);
                // The PDF export takes an extra handler, Ui.Close(DialogResult.OK), ahead of
                // Anota, where the Excel export takes Anota alone.
                Ui.Answering(() => Clica(tela, "mnExportarParaPdf"), Ui.Close(DialogResult.OK), Anota());
                Assert.True(Ui.LastExport(".pdf").LastWriteTimeUtc >= antes);
            }));
        }

        /// <summary>
        /// Detailing the Horizonte row of the per-customer summary opens a receivables list whose
        /// only account is 2. Ids of 0 and below are dropped so the totals row is not counted.
        /// </summary>
        [Fact]
        public void OResumoPorClienteAbreAsContasDoCliente()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                Item(main, "Contas a receber por cliente").PerformClick();
                var resumo = main.MdiChildren.OfType<ContasAReceberPorClienteView>().Single();
                Ui.Pump();
                var linhas = Ui.Find<DataGridView>(resumo, "grid");
                // The as string ?? "" guard keeps a row whose name cell is empty or not a string
                // from throwing in Contains.
                var horizonte = linhas.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["NomeDoCliente"].Value as string ?? "").Contains("Horizonte"));
                linhas.CurrentCell = horizonte.Cells["NomeDoCliente"];
                horizonte.Selected = true;
                Clica(resumo, "btDetalhar");
                var contas = main.MdiChildren.OfType<ContasAReceberView>().Single();
                var grid = Ui.Find<DataGridView>(contas, "grid");
                Assert.Equal(new[] { 2 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["Id"].Value).Where(i => i > 0));
            });
        }
            /// <summary>
            /// Account 1's customer has 5.000,00 of advances and account 5's customer has none.
            /// After the advance is picked, a principal of 600 with a discount of 10 makes a
            /// receipt of 590. Account 1's balance becomes 1.500,00 - 600,00 = 900,00. The
            /// customer's advances become 5.000,00 - 590,00 = 4.410,00, summed as credits minus
            /// debits for that customer and company.
            /// </summary>
            [Fact]
        public void CompensaOTituloComOAdiantamentoDoCliente()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // each title shows the balance of its company's and customer's advances
                Assert.Equal(new[] { 5000m, 0m }, new[] { 1, 5 }.Select(id => (decimal)Linha(grid, id).Cells["SaldoDeAdiantamentos"].Value));
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btCompensar"), Responde(f =>
                {
                    Ui.Answering(() => Ui.Find<Button>(f, "btAdiantamento").PerformClick(), Responde(s =>
                    {
                        var selecao = (SelecaoView)s;
                        selecao.Marca(0);
                        selecao.Confirma();
                    }));
                    // the amounts as the other grids show them, and only the columns a user works with
                    var recebimentos = Ui.Find<DataGridView>(f, "grid");
                    Assert.Equal("Vencimento|Documento|Parcela|Principal|Desconto|Valor do recebimento", string.Join("|", recebimentos.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                    Assert.Equal("10/12/2026|NF 1001|1|1.500,00|0,00|1.500,00", string.Join("|", recebimentos.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                    // the advance's balance follows its label, and what is received follows the principal and the discount
                    Assert.Equal("5.000,00", Ui.Find<Label>(f, "lbValorDosAdiantamentos").Text);
                    EditaCelula(recebimentos, 0, "ValorPrincipal", "600");
                    EditaCelula(recebimentos, 0, "ValorDoDesconto", "10");
                    // Skip(3) passes over due date, document and instalment, leaving principal,
                    // discount and the received amount: 600,00 - 10,00 = 590,00.
                    Assert.Equal("600,00|10,00|590,00", string.Join("|", recebimentos.Rows[0].Cells.Cast<DataGridViewCell>().Skip(3).Select(c => c.FormattedValue)));
                    Ui.Answering(() => Ui.Find<Button>(f, "btBaixar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Equal(900m, ErpServer.Consulta<ContaAReceber>(1).SaldoAReceber);
                Assert.Equal(900m, Linha(grid, 1).Cells["SaldoAReceber"].Value);
                var adiantamentos = ErpServer.Lista<DataTransfer.DTO.AdiantamentosDeClienteDTO.Item>("AdiantamentoDeCliente").Where(a => a.IdCliente == 1 && a.IdEmpresa == 1);
                Assert.Equal(4410m, adiantamentos.Sum(a => (a.ValorCredito ?? 0) - (a.ValorDebito ?? 0)));
                // After the list is refreshed, account 5's advance balance is still read as 0.
                Clica(tela, "btAtualizaListagem");
                Assert.Equal(0m, Linha(grid, 5).Cells["SaldoDeAdiantamentos"].Value);
            }));
        }

        /// <summary>
        /// A second title of 4.000,00 is added for account 1's customer. Seleciona then picks
        /// account 1 and clears the rest, and the new row is added to the selection without
        /// clearing it.
        /// </summary>
        [Fact]
        public void CompensaDoisTitulosAteOSaldoDoAdiantamento()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // a second title of 4.000,00 for the customer of title 1, whose advance is 5.000,00
                Ui.Answering(() => Menu(tela, "mnIncluirContaAPagar").PerformClick(), Responde(f =>
                {
                    Ui.Find<ComboBox>(f, "cbEmpresa").SelectedValue = 1;
                    Ui.Answering(() => Ui.Find<Button>(f, "btCliente").PerformClick(), Responde(s =>
                    {
                        var selecao = (SelecaoView)s;
                        selecao.Localiza("Cooperativa");
                        selecao.Marca(0);
                        selecao.Confirma();
                    }));
                    Ui.Digita(Ui.Find<TextBox>(f, "tbDataVencimento"), "20/01/2027");
                    Ui.Digita(Ui.Find<TextBox>(f, "tbNumeroDocumento"), "NF 2001");
                    Ui.Digita(Ui.Find<TextBox>(f, "tbValorPrincipal"), "4000");
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                var nova = ErpServer.Lista<ContaAReceber>().Single(c => c.NumeroDocumento == "NF 2001");
                Seleciona(grid, 1);
                Linha(grid, nova.Id).Selected = true;
                Ui.Answering(() => Clica(tela, "btCompensar"), Responde(f =>
                {
                    var recebimentos = Ui.Find<DataGridView>(f, "grid");
                    // The 5.000,00 advance is split across the two titles: 1.500,00 covers all of
                    // account 1, which leaves 3.500,00 of the new 4.000,00. The dialog is
                    // cancelled, so nothing is written.
                    Assert.Equal(new[] { "1.500,00", "3.500,00" }, Enumerable.Range(0, 2).Select(i => recebimentos.Rows[i].Cells["ValorPrincipal"].FormattedValue));
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                Assert.Empty(mensagens);
            }));
        }

        /// <summary>
        /// Account 1 is compensated with the dialog's defaults. The receipt is then cancelled from
        /// the receipts dialog with Yes. With no refresh, the list must show the balance back at
        /// 1.500,00 and the advance back at 5.000,00.
        /// </summary>
        [Fact]
        public void CancelarORecebimentoDaCompensacaoDevolveOAdiantamento()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btCompensar"), Responde(f => Ui.Answering(() => Ui.Find<Button>(f, "btBaixar").PerformClick(), Anota())));
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btConsultarRecebimentos"), Responde(f =>
                {
                    var recebimentos = Ui.Find<DataGridView>(f, "grid");
                    // Skip(1).Take(3) reads the second to fourth cells and drops empty strings,
                    // leaving the receipt's kind and its amount.
                    Assert.Equal("Compensação de adiantamento|1.500,00", string.Join("|", recebimentos.Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Take(3).Select(c => c.FormattedValue).Where(v => v as string != "")));
                    // A DataGridView refuses an invisible cell as its current cell, so the first
                    // visible cell of the row is taken.
                    recebimentos.CurrentCell = recebimentos.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Ui.Answering(() => Clica(f, "btCancelarRecebimento"), Anota(DialogResult.Yes));
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                // the list shows the title and the advance as they stand after the cancel, before any Atualizar
                Assert.Equal((1500m, 5000m), ((decimal)Linha(grid, 1).Cells["SaldoAReceber"].Value, (decimal)Linha(grid, 1).Cells["SaldoDeAdiantamentos"].Value));
            }));
        }

        [Fact]
        public void OsDialogosDaCompensacaoDosRecebimentosEDoCambioSaoDescartadosAoFechar()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                var descartados = new System.Collections.Generic.List<string>();
                // Accounts per action: 1 for compensation and for a receipt, 4, which has
                // receipts, for consulting them, and 3, the one in foreign currency, for fixing
                // the exchange.
                foreach (var (id, botao) in new[] { (1, "btCompensar"), (1, "btLancarRecebimento"), (4, "btConsultarRecebimentos"), (3, "mnFixarCambio") })
                {
                    Seleciona(grid, id);
                    // Each handler subscribes to Disposed before it cancels. The assertion below
                    // then needs all four names, in the order the dialogs were opened.
                    Ui.Answering(() => Clica(tela, botao), f => { f.Disposed += (s, e) => descartados.Add(botao); f.DialogResult = DialogResult.Cancel; });
                }
                // a dialog left undisposed would be finalized here, and lay itself out off the UI thread
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Assert.Equal(new[] { "btCompensar", "btLancarRecebimento", "btConsultarRecebimentos", "mnFixarCambio" }, descartados);
            }));
        }

        [Fact]
        public void UmDialogoDeixadoAoFinalizadorNaoSeRedesenhaForaDaThreadDaTela()
        {
            // A concurrent bag, because the Layout handler can record from a thread other than the
            // test's.
            var foraDaThread = new System.Collections.Concurrent.ConcurrentBag<string>();
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // Alterar vencimento (a framework form) and Gerenciar modelos de recibos (a framework dialog), never
                // disposed, each refuse what was typed in a message box, and are closed
                Seleciona(grid, 2);
                foreach (var (menu, caixa, texto) in new[] { ("mnAlterarVencimento", "tbDataVencimento", "15/02/2025"), ("mnGerenciarModelosDeRecibos", "tbNome", "") })
                    Ui.Answering(() => Clica(tela, menu), Responde(f =>
                    {
                        // The thread running the handler is taken as the UI thread. A Layout
                        // raised on any other thread records the form's title.
                        var ui = System.Threading.Thread.CurrentThread;
                        f.Layout += (o, a) => { if (System.Threading.Thread.CurrentThread != ui) foraDaThread.Add(f.Text); };
                        Ui.Digita(Ui.Find<Control>(f, caixa), texto);
                        Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                        f.DialogResult = DialogResult.Cancel;
                    }));
                SemFalhas();
                // Two messages, one refusal from each dialog.
                Assert.Equal(2, mensagens.Count);
                // the dialogs and their message boxes are finalized here: Mono's lay a dialog out on the finalizer thread, where drawing can end the program
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Assert.Empty(foraDaThread);
            }));
        }

        [Fact]
        public void FixaOCambioECancelaAFixacao()
        {
            // the seed operates in foreign currencies and holds a receivable in US$ (id 3) with the exchange open
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // The fixing item must be available on the list before any row is selected.
                Assert.True(Menu(tela, "mnFixarCambio").Available);
                Seleciona(grid, 3);
                Ui.Answering(() => Clica(tela, "mnFixarCambio"), Responde(f =>
                {
                    // btAlterar opens an inner dialog. The final exchange date and rate are typed
                    // there and accepted with btOk.
                    Ui.Answering(() => Ui.Find<Button>(f, "btAlterar").PerformClick(), Responde(d =>
                    {
                        Ui.Digita(Ui.Find<MaskedTextBox>(d, "tbDataDoCambioFinal"), "11/12/2026");
                        Ui.Digita(Ui.Find<TextBox>(d, "tbTaxaDeCambioFinal"), "5,4321");
                        Ui.Find<Button>(d, "btOk").PerformClick();
                    }));
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                // the receivable's own document takes the fixed rate, and its value the exchange variation (US$ 149,78 at 5,4321)
                Assert.Equal((5.4321m, new DateTime(2026, 12, 11)), (ErpServer.Consulta<ContaAReceber>(3).DocumentoEmMoedaEstrangeira.TaxaDeCambioFinal, ErpServer.Consulta<ContaAReceber>(3).DocumentoEmMoedaEstrangeira.DataDoCambioFinal));
                // 149,78 × 5,4321 = 813,619938, shown as 813,62.
                Assert.Equal("813,62", Linha(grid, 3).Cells["Valor"].FormattedValue);
                Assert.Equal("Fixado", ErpServer.Consulta<ContaAReceber>(3).NomeDaSituacaoDoCambio);
                Assert.Equal("Fixado", Linha(grid, 3).Cells["NomeDaSituacaoDoCambio"].Value);
                Seleciona(grid, 3);
                // The cancel is confirmed with Yes and the server state changes at once. The
                // grid's value is checked only after btAtualizaListagem.
                Ui.Answering(() => Clica(tela, "mnCancelarFixacao"), Anota(DialogResult.Yes));
                Assert.Equal("Em aberto", ErpServer.Consulta<ContaAReceber>(3).NomeDaSituacaoDoCambio);
                // and its value is back at the initial rate, without the variation
                Clica(tela, "btAtualizaListagem");
                Assert.Equal("800,00", Linha(grid, 3).Cells["Valor"].FormattedValue);
            }));
        }

        [Fact]
        public void GeraARemessaEmiteEListaOBoleto()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // The remittance for account 5 creates a slip whose full number must show in the
                // grid. The message must name the .txt file that was written.
                Seleciona(grid, 5);
                Ui.Answering(() => Clica(tela, "mnGerarArquivoDeRemessa"), Responde(f => Ui.Answering(() => Ui.Find<Button>(f, "btGerar").PerformClick(), Anota())));
                SemFalhas();
                var boleto = ErpServer.Lista<DataTransfer.DTO.BoletoBancarioDTO>().Single(b => b.IdContaAReceber == 5);
                Assert.Equal(boleto.NossoNumeroCompleto, Linha(grid, 5).Cells["NossoNumero"].Value);
                Assert.Contains(Ui.LastExport(".txt").Name, mensagens.Single());
                mensagens.Clear();
                Seleciona(grid, 5);
                Ui.Answering(() => Clica(tela, "mnEmitirBoletos"), Responde(f =>
                {
                    // The slip is emitted as printed, and the dialog's grid headers are checked
                    // before emitting.
                    Ui.Escolhe(Ui.Find<ComboBox>(f, "cbModoDeEnvio"), "Impresso");
                    Assert.Equal("Nosso número|Cliente|Destinatários|Atualizar cadastro do cliente", Cabecalhos(Ui.Find<DataGridView>(f, "grid")));
                    Ui.Answering(() => Ui.Find<Button>(f, "btEmitir").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Contains(boleto.NossoNumeroCompleto, GRBoletoConector.BoletoConector.Impressos);
                Seleciona(grid, 5);
                // An e-mail template is saved for company 2, and its subject takes
                // [NumeroDoDocumento] when the slip is sent. Impressos is cleared so the last
                // check sees only the print made from the slip screen.
                ErpServer.Salva(new DataTransfer.DTO.ModeloDeEmailDTO { Tipo = "Boleto bancário", IdEmpresa = 2, IdConta = 1, Assunto = "Boleto [NumeroDoDocumento]", Texto = "Prezado [NomeDoCliente]" });
                GRBoletoConector.BoletoConector.Impressos.Clear();
                Ui.Answering(() => Clica(tela, "mnListarBoletos"), Responde(f =>
                {
                    Assert.Equal(1, Ui.Find<DataGridView>(f, "grid").RowCount);
                    Assert.Equal("Nosso número|Documento|Parcela|Emissão|Vencimento|Valor|Situação|Registro", Cabecalhos(Ui.Find<DataGridView>(f, "grid")));
                    // the slip's screen: its PDF, printing it and sending it by e-mail
                    Ui.Answering(() => Ui.Item(f, "btConsultar").PerformClick(), Responde(b =>
                    {
                        // The label holds "PDF: " followed by a path, and the text after the
                        // marker must name an existing file. Without the marker Split returns a
                        // single element, and index 1 throws.
                        Assert.True(System.IO.File.Exists(Ui.Find<Label>(b, "lbBoleto").Text.Split(new[] { "PDF: " }, StringSplitOptions.None)[1]));
                        Ui.Item(b, "btImprimir").PerformClick();
                        Ui.Answering(() => Ui.Item(b, "btEnviarPorEmail").PerformClick(), Responde(e => Ui.Find<Button>(e, "btEnviar").PerformClick()));
                        b.DialogResult = DialogResult.Cancel;
                    }));
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                Assert.Equal(new[] { boleto.NossoNumeroCompleto }, GRBoletoConector.BoletoConector.Impressos);
                var email = ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("EmailEnviado").Single();
                Assert.Equal(("financeiro@coopsul.com.br", "Boleto NFS 77", "Boleto 5.pdf"), ((string)email["Destinatarios"], (string)email["Assunto"], (string)email["Anexos"]));
            }));
        }

        /// <summary>
        /// Account 2 is split into 2 instalments whose principals sum to 2.300,50. Exactly two
        /// records carry NF 1002 afterwards, so the original does not remain beside them, and 6
        /// rows become 7.
        /// </summary>
        [Fact]
        public void ParcelaAConta()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnParcelar"), Responde(f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "tbParcelas"), "2");
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var parcelas = ErpServer.Lista<ContaAReceber>().Where(c => c.NumeroDocumento == "NF 1002").ToList();
                Assert.Equal(2, parcelas.Count);
                Assert.Equal(2300.50m, parcelas.Sum(c => c.ValorPrincipal));
                Assert.Equal(7, grid.RowCount);
            }));
        }

        /// <summary>
        /// The dialog's label is read inside the handler, before the form closes, and checked
        /// afterwards. Each instalment is 149,78 / 2 = 74,89 dollars and 800,00 / 2 = 400,00 reais.
        /// </summary>
        [Fact]
        public void ParcelaAContaEmMoedaEstrangeiraNaMoedaDoDocumento()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                // the seed's account 3: 149,78 in dollars, 800,00 in reais
                string principal = null;
                Seleciona(grid, 3);
                Ui.Answering(() => Clica(tela, "mnParcelar"), Responde(f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "tbParcelas"), "2");
                    principal = Ui.Find<Label>(f, "tbValorPrincipalEmMoedaEstrangeira").Text;
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Equal("149,78", principal);
                // each instalment is half the dollars, and its principal in reais is at the rate
                var parcelas = ErpServer.Lista<ContaAReceber>().Where(c => c.IdMoeda == 2).ToList();
                Assert.Equal(new[] { 74.89m, 74.89m }, parcelas.Select(c => c.DocumentoEmMoedaEstrangeira.ValorPrincipal));
                Assert.Equal(new[] { 400m, 400m }, parcelas.Select(c => c.Valor));
            }));
        }

        /// <summary>
        /// Account 2 has no receipts, so consulting them gives a message instead of a dialog.
        /// Saving it as a new account under NF 1003 copies the principal of 2.300,50, keeps account
        /// 2, and adds one row.
        /// </summary>
        [Fact]
        public void ConsultaERecusaORecebimentoESalvaComoNova()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "btConsultarRecebimentos"), Anota());
                Assert.Contains("Não há recebimentos", mensagens.Single());
                mensagens.Clear();
                Ui.Answering(() => Clica(tela, "mnSalvarComoContaAReceber"), Responde(f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "tbNumeroDocumento"), "NF 1003");
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var nova = ErpServer.Lista<ContaAReceber>().Single(c => c.NumeroDocumento == "NF 1003");
                Assert.Equal(2300.50m, nova.ValorPrincipal);
                Assert.NotNull(ErpServer.Consulta<ContaAReceber>(2));
                Assert.Equal(7, grid.RowCount);
            }));
        }

        /// <summary>
        /// Account 1 receives its full 1.500,00 with the discount and interest, 1.507,34 in all,
        /// which the receipt text shows later. A template is added while another is selected, and
        /// the three names are sorted before comparing. Cancelling the only receipt empties the
        /// dialog's grid and restores the 1.500,00 balance on the server and in the list.
        /// </summary>
        [Fact]
        public void ConsultaORecebimentoEmiteOReciboECancelaORecebimento()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btLancarRecebimento"), Responde(f =>
                {
                    DescontoDe5EJurosDe1234(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btConsultarRecebimentos"), Responde(f =>
                {
                    Assert.Equal(1, Ui.Find<DataGridView>(f, "grid").RowCount);
                    f.DialogResult = DialogResult.Cancel;
                }));
                // a template made anew (Novo) while another is selected is added beside it
                Ui.Answering(() => Clica(tela, "mnGerenciarModelosDeRecibos"), Responde(f =>
                {
                    var modelos = Ui.Find<ListBox>(f, "lista");
                    // FindStringExact returns -1 for a missing name, and that index clears the
                    // selection instead of selecting a template.
                    modelos.SelectedIndex = modelos.FindStringExact("Recibo simples de cliente");
                    Ui.Find<Button>(f, "btNovo").PerformClick();
                    Ui.Digita(Ui.Find<TextBox>(f, "tbNome"), "Recibo da cooperativa");
                    Ui.Digita(Ui.Find<RichTextBox>(f, "tbTexto"), "Recebemos de [FORNECEDOR] a importância de R$ [VALOR] referente ao documento [DOCUMENTO].");
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                Assert.Equal(new[] { "Recibo da cooperativa", "Recibo simples", "Recibo simples de cliente" }, ErpServer.Lista<DataTransfer.DTO.ModeloDeDocumentoDTO>().Select(m => m.Nome).OrderBy(n => n));
                Seleciona(grid, 1);
                string texto = null;
                // Two handlers in order: the template selection, found by "da cooperativa", then
                // the receipt form, whose text is kept for the check below.
                Ui.Answering(() => Clica(tela, "mnEmitirRecibo"), Responde(s =>
                {
                    var selecao = (SelecaoView)s;
                    selecao.Localiza("da cooperativa");
                    selecao.Marca(0);
                    selecao.Confirma();
                }), Responde(f =>
                {
                    texto = Ui.Find<RichTextBox>(f, "tbTexto").Text;
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                // the customer's name, filled into the template's RTF, keeps its "ã"
                Assert.Contains("Recebemos de Cooperativa Grãos do Sul a importância de R$ 1.507,34 referente ao documento NF 1001", texto);
                Seleciona(grid, 1);
                Ui.Answering(() => Clica(tela, "btConsultarRecebimentos"), Responde(f =>
                {
                    var recebimentos = Ui.Find<DataGridView>(f, "grid");
                    recebimentos.CurrentCell = recebimentos.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Ui.Answering(() => Clica(f, "btCancelarRecebimento"), Anota(DialogResult.Yes));
                    Assert.Equal(0, recebimentos.RowCount);
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                Assert.Equal(1500m, ErpServer.Consulta<ContaAReceber>(1).SaldoAReceber);
                Assert.Equal(1500m, Linha(grid, 1).Cells["SaldoAReceber"].Value);
            }));
        }
            /// <summary>
            /// Each summary's first row is detailed. The list that opens must hold accounts, and
            /// those it shows (ids above 0, so not the totals row) must all belong to one customer.
            /// </summary>
            [Theory]
        [InlineData("Contas a receber por departamento")]
        [InlineData("Contas a receber por origem")]
        public void OsResumosPorDepartamentoEPorOrigemAbremAsContasDaLinha(string menu)
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                Item(main, menu).PerformClick();
                // Single: the summary must be the only MDI child before detailing.
                var resumo = main.MdiChildren.Single();
                Ui.Pump();
                var linhas = Ui.Find<DataGridView>(resumo, "grid");
                Assert.True(linhas.RowCount > 1, "o resumo não tem linhas");
                linhas.CurrentCell = linhas.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                linhas.Rows[0].Selected = true;
                Ui.Answering(() => Clica(resumo, "btDetalhar"), Anota());
                Assert.Empty(mensagens);
                var contas = main.MdiChildren.OfType<ContasAReceberView>().Single();
                Assert.True(Ui.Find<DataGridView>(contas, "grid").RowCount > 1);
                // only the titles of the row's client
                Assert.Single(Ui.Find<DataGridView>(contas, "grid").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["Id"].Value).Where(id => id > 0)
                    .Select(id => ErpServer.Consulta<ContaAReceber>(id).IdCliente).Distinct());
            });
        }

        /// <summary>
        /// A class covering days 366 to 9999 is added. The class in row 1 is then edited to days
        /// 370 to 400, past the other classes. Both saves are read back from the server as JSON
        /// records by name and start day.
        /// </summary>
        [Fact]
        public void IncluiEAlteraUmaClasseDeContasAReceber()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                Ui.Answering(() => Item(main, "Classes de contas a receber").PerformClick(), Responde(f =>
                {
                    Ui.Answering(() => Clica(f, "btIncluir"), Responde(e =>
                    {
                        Ui.Digita(Ui.Find<TextBox>(e, "tbNome"), "Vencidas há mais de um ano");
                        Ui.Digita(Ui.Find<NumericUpDown>(e, "nuDiasInicial"), "366");
                        Ui.Digita(Ui.Find<NumericUpDown>(e, "nuDiasFinal"), "9999");
                        Ui.Answering(() => Ui.Find<Button>(e, "btSalvar").PerformClick(), Anota());
                    }));
                    // a class edited so that its days come after the others' stays selected
                    var grid = Ui.Find<DataGridView>(f, "grid");
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Ui.Answering(() => Clica(f, "btEditar"), Responde(e =>
                    {
                        Ui.Digita(Ui.Find<NumericUpDown>(e, "nuDiasFinal"), "400");
                        Ui.Digita(Ui.Find<NumericUpDown>(e, "nuDiasInicial"), "370");
                        Ui.Answering(() => Ui.Find<Button>(e, "btSalvar").PerformClick(), Anota());
                    }));
                    Assert.Equal("Vencidas até 30 dias", ((DataTransfer.DTO.ClassesDeContasAReceberDTO.ClasseDTO)grid.SelectedRows.Cast<DataGridViewRow>().Single().DataBoundItem).Nome);
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                Assert.Contains(ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("ClasseDeContaAReceber"), c => (string)c["Nome"] == "Vencidas há mais de um ano" && (int)c["DiasInicial"] == 366);
                Assert.Contains(ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("ClasseDeContaAReceber"), c => (string)c["Nome"] == "Vencidas até 30 dias" && (int)c["DiasInicial"] == 370);
            });
        }

        /// <summary>
        /// A slip for account 5 is saved as sent. A return file is then written with one detail
        /// line between a header and a trailer. The import must report success, leave account 5
        /// with no balance, and mark the slip as liquidated.
        /// </summary>
        [Fact]
        public void ImportaORetornoEQuitaOTituloDoBoleto()
        {
            Ui.Run(() =>
            {
                ErpServer.Salva(new DataTransfer.DTO.BoletoBancarioDTO { IdContaAReceber = 5, IdContaCorrente = 4, IdEmpresa = 2, NossoNumero = "00000007", NossoNumeroCompleto = "09/00000007", Valor = 1200m, Situacao = "Remetido" });
                // The detail line is 400 spaces. CopyTo places each field at its zero-based
                // offset, including the slip's own number "00000007" at 62 and today's date as
                // ddMMyy at 110.
                var linha = new char[400];
                for (var i = 0; i < linha.Length; i++) linha[i] = ' ';
                void poe(int inicio, string texto) => texto.CopyTo(0, linha, inicio, texto.Length);
                poe(0, "1");
                poe(62, "00000007");
                poe(108, "06");
                poe(110, DateTime.Today.ToString("ddMMyy"));
                poe(253, "0000000120000");
                // A fixed name in the temp folder, so each run overwrites the file from the one
                // before.
                var arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "RETORNO_TESTE.RET");
                System.IO.File.WriteAllLines(arquivo, new[] { "0RETORNO", new string(linha), "9" });
                var main = new MainWindow();
                main.Show();
                Ui.Answering(() => Item(main, "Importação de arquivo de retorno").PerformClick(), Responde(f =>
                {
                    Ui.Find<TextBox>(f, "tbNomeDoArquivo").Text = arquivo;
                    Ui.Answering(() => Ui.Find<Button>(f, "btImportar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Equal(new[] { "Concluído com sucesso!" }, mensagens);
                Assert.Equal(0m, ErpServer.Consulta<ContaAReceber>(5).SaldoAReceber);
                Assert.Equal("Liquidado", ErpServer.Lista<DataTransfer.DTO.BoletoBancarioDTO>().Single(b => b.IdContaAReceber == 5).Situacao);
            });
        }
            /// <summary>
            /// Saving account 2 as a monthly recurrence creates two new accounts with its document
            /// number, due one month apart. Account 2 stays, so 6 rows become 8.
            /// </summary>
            [Fact]
        public void SalvaComoRecorrenteUmaPorMes()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnSalvarComoContaAReceberRecorrente"), Responde(s =>
                {
                    var selecao = (SelecaoView)s;
                    selecao.Localiza("Mensal");
                    selecao.Marca(0);
                    selecao.Confirma();
                }), Responde(f =>
                {
                    Assert.IsType<FEditaContaAReceberRecorrente>(f);
                    Assert.True(Ui.Find<TextBox>(f, "tbValorPrincipal").Enabled);
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var criadas = ErpServer.Lista<ContaAReceber>().Where(c => c.NumeroDocumento == "NF 1002" && c.Id != 2).OrderBy(c => c.DataVencimento).ToList();
                Assert.Equal(2, criadas.Count);
                Assert.Equal(criadas[0].DataVencimento.AddMonths(1), criadas[1].DataVencimento);
                Assert.Equal(8, grid.RowCount);
            }));
        }

        /// <summary>
        /// A new quarterly recurrence creates two accounts, the second due three months after the
        /// first. Both carry 850,40, company 1 and customer 2.
        /// </summary>
        [Fact]
        public void IncluiUmaContaRecorrenteNova()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Answering(() => Clica(tela, "mnIncluirContaAPagarRecorrente"), Responde(s =>
                {
                    var selecao = (SelecaoView)s;
                    selecao.Localiza("Trimestral");
                    selecao.Marca(0);
                    selecao.Confirma();
                }), Responde(f =>
                {
                    // the crop year of today is offered
                    Assert.Equal("2026", Ui.Find<IxsaVan.components.LookupTextBox>(f, "lookupAnoAgricola").TextBox.Text);
                    var empresa = Ui.Find<ComboBox>(f, "cbFavorecidos");
                    Ui.Escolhe(empresa, empresa.Items.Cast<DataTransfer.DTO.EmpresaDTO>().Single(e => e.Nome == "Matriz Agro"));
                    Ui.Digita(Ui.Find<TextBox>(f, "tbIdCliente"), "2");
                    Ui.Digita(Ui.Find<TextBox>(f, "tbNumeroDocumento"), "NF 4000");
                    // the first due date is picked in the calendar, on the next month's grid of days
                    Ui.Answering(Ui.Find<IxsaVan.components.DateTextBox>(f, "tbDataVencimento").Controls.OfType<Button>().Single().PerformClick, c =>
                    {
                        Ui.Find<Button>(c, "btMesSeguinte").PerformClick();
                        Ui.Find<Button>(c, "dia10").PerformClick();
                    });
                    Ui.Digita(Ui.Find<TextBox>(f, "tbValorPrincipal"), "850,40");
                    EscolheAContaDeReceita(f);
                    // the customer's debit line is hidden: it follows the value
                    EditaCelula(Ui.Find<DataGridView>(f, "gridPartidas"), 0, "ValorCredito", "850,40");
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var criadas = ErpServer.Lista<ContaAReceber>().Where(c => c.NumeroDocumento == "NF 4000").OrderBy(c => c.DataVencimento).ToList();
                Assert.Equal(new[] { (850.40m, 1, 2), (850.40m, 1, 2) }, criadas.Select(c => (c.ValorPrincipal, c.IdEmpresa, c.IdCliente)));
                Assert.Equal(new[] { new DateTime(2027, 1, 10), new DateTime(2027, 4, 10) }, criadas.Select(c => c.DataVencimento));
            }));
        }

        /// <summary>
        /// A note is added to account 2 and read back by IdOrigem. Consulting attachments gives a
        /// message, since there are none. An edit and save follows, and the account's log must then
        /// have at least one row.
        /// </summary>
        [Fact]
        public void AnotaConsultaAnexosEOLogDaConta()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnIncluirAnotacao"), Responde(f =>
                {
                    Ui.Find<TextBox>(f, "tbTexto").Text = "Cliente pediu prorrogação";
                    Ui.Find<Button>(f, "btOk").PerformClick();
                }));
                SemFalhas();
                Assert.Equal("Cliente pediu prorrogação", ErpServer.Lista<DataTransfer.DTO.AnotacaoDTO>().Single(a => a.IdOrigem == 2).Texto);
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnConsultarAnexos"), Anota());
                Assert.Contains("Nenhum documento anexado", mensagens.Single());
                Seleciona(grid, 2);
                Ui.Answering(() => Menu(tela, "btAlterar").PerformClick(), Responde(f =>
                {
                    EscolheAContaDeReceita(f);
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnConsultarLog"), Responde(f =>
                {
                    Assert.True(Ui.Find<DataGridView>(f, "grid").RowCount > 0);
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
            }));
        }
            /// <summary>RecebimentosDeTitulosView is WPF (not run under Mono): its view model's list, through the project's own view services.</summary>
        [Fact]
        public void OsRecebimentosDoPeriodoListamOTituloRecebidoEOTotal()
        {
            Ui.Run(() =>
            {
                // A receipt of 1.500,00 for account 1 is saved directly through the service
                // client, with no window, and null is passed as the first argument.
                WebserviceClients.Services.Financeiro2.SalvaRecebimentoDeTitulos(null, new Domain.dto.RecebimentoDeTitulosDTO
                {
                    DataDeRecebimento = DateTime.Today, IdContaFavorecida = 1,
                    Recebimentos = new Infra.Type.ExtendedBindingList<RecebimentoDeTitulo> { new RecebimentoDeTitulo { IdContaAReceber = 1, IdCliente = 1, ValorPrincipal = 1500m } },
                });
                var vm = new PelvoVo.ViewModels.RecebimentosDeTitulosViewModel(new IxsaVan.ViewServices());
                Ui.Answering(() => vm.Atualiza(), Anota());
                Assert.Empty(mensagens);
                // Two entries: the title that was received, then one that carries the total of
                // 1.500,00.
                Assert.Equal(2, vm.Recebimentos.Count);
                Assert.Equal(1, vm.Recebimentos[0].IdContaAReceber);
                Assert.Equal(1500m, vm.Recebimentos[1].ValorTotalRecebido);
            });
        }
            /// <summary>
            /// The template for the company found by "Filial" gets the subject "Seu boleto".
            /// Generating and emitting account 5's slip must then leave exactly one sent e-mail
            /// with that subject.
            /// </summary>
            [Fact]
        public void OModeloDeEmailServeAoEnvioDoBoletoPorEmail()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Answering(() => Clica(tela, "mnAlterarModeloDeEmailDeEnvioDeBoletos"), Responde(s =>
                {
                    var selecao = (SelecaoView)s;
                    selecao.Localiza("Filial");
                    selecao.Marca(0);
                    selecao.Confirma();
                }), Responde(f =>
                {
                    Ui.Find<TextBox>(f, "tbAssunto").Text = "Seu boleto";
                    Ui.Find<Button>(f, "btOk").PerformClick();
                }));
                SemFalhas();
                Seleciona(grid, 5);
                Ui.Answering(() => Clica(tela, "mnGerarArquivoDeRemessa"), Responde(f => Ui.Answering(() => Ui.Find<Button>(f, "btGerar").PerformClick(), Anota())));
                mensagens.Clear();
                Seleciona(grid, 5);
                Ui.Answering(() => Clica(tela, "mnEmitirBoletos"), Responde(f => Ui.Answering(() => Ui.Find<Button>(f, "btEmitir").PerformClick(), Anota())));
                SemFalhas();
                var email = ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("EmailEnviado").Single();
                Assert.StartsWith("financeiro@coopsul", (string)email["Destinatarios"]);
                Assert.Equal("Seu boleto", (string)email["Assunto"]);
            }));
        }
            /// <summary>
            /// Consulting account 2 opens the form titled as a consultation, with btSalvar hidden
            /// and its fields still loaded.
            /// </summary>
            [Fact]
        public void ConsultaAContaSemPoderSalvar()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Seleciona(grid, 2);
                Ui.Answering(() => Clica(tela, "mnConsultar"), Responde(f =>
                {
                    Assert.Equal("Conta a receber (consulta)", f.Text);
                    Assert.False(Ui.Find<Button>(f, "btSalvar").Visible);
                    Assert.Equal("NF 1002", Ui.Find<TextBox>(f, "tbNumeroDocumento").Text);
                    f.DialogResult = DialogResult.Cancel;
                }));
                SemFalhas();
            }));
        }
            [Fact]
        public void AOrigemDeUmRecebimentoNaTesourariaAbreAContaAReceberEmConsulta()
        {
            Ui.Run(() =>
            {
                // A cash entry whose origin is account 1 is saved before the treasury view opens.
                ErpServer.Salva(new DataTransfer.DTO.MovimentacaoFinanceiraDTO { IdContaCorrente = 1, IdEmpresa = 1, Natureza = "ENTRADA", Data = DateTime.Today, DataVencimento = DateTime.Today, Valor = 1500m, Descricao = "RECEBIMENTO", Origem = "CONTA A RECEBER", IdOrigem = 1 });
                var main = new MainWindow();
                main.Show();
                var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Movimentações financeiras");
                Ui.Answering(() => { item.PerformClick(); Ui.Pump(); });
                var tela = main.MdiChildren.OfType<MovimentacoesFinanceirasView>().Single();
                // The view model is read from the private viewModel field by reflection. GetField
                // returns null if the field is not found, and GetValue then throws.
                var modelo = (PelvoVo.ViewModels.MovimentacoesFinanceirasViewModel)typeof(MovimentacoesFinanceirasView).GetField("viewModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
                Form aberto = null;
                Ui.Answering(() => modelo.ConsultaOrigem(new System.Collections.Generic.List<int> { 1 }), f => { aberto = f; f.DialogResult = DialogResult.Cancel; });
                Assert.IsType<ContaAReceberView>(aberto);
                Assert.Equal("Conta a receber (consulta)", aberto.Text);
            });
        }
            /// <summary>
            /// Two instalments of 500 make the 1.000 principal on the label. The saved accounts
            /// carry customer 2 and company 2, the one named Filial Serviços, and 6 rows become 8.
            /// </summary>
            [Fact]
        public void IncluiUmaContaParceladaEmDuasParcelas()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Answering(() => Clica(tela, "mnIncluirContaAPagarParcelada"), Responde(f =>
                {
                    Assert.IsType<FEditaContaAReceberParcelada>(f);
                    var empresa = Ui.Find<ComboBox>(f, "cbFavorecidos");
                    Ui.Escolhe(empresa, empresa.Items.Cast<DataTransfer.DTO.EmpresaDTO>().Single(e => e.Nome == "Filial Serviços"));
                    // the crop year of today stays when the company is chosen
                    Assert.Equal("2026", Ui.Find<IxsaVan.components.LookupTextBox>(f, "lookupAnoAgricola").TextBox.Text);
                    Ui.Digita(Ui.Find<TextBox>(f, "tbIdCliente"), "2");
                    Ui.Digita(Ui.Find<TextBox>(f, "tbNumeroDocumento"), "NF 3000");
                    Ui.Digita(Ui.Find<TextBox>(f, "tbParcelas"), "2");
                    var parcelas = Ui.Find<DataGridView>(f, "gridParcelas");
                    foreach (var linha in new[] { 0, 1 })
                        EditaCelula(parcelas, linha, "ValorPrincipalDaParcela", "500");
                    // decimal.Parse uses the current culture, the same one that formats the
                    // label's text.
                    Assert.Equal(1000m, decimal.Parse(Ui.Find<Label>(f, "tbValorPrincipalMoedaCorrente").Text));
                    EscolheAContaDeReceita(f);
                    // the customer's debit line is hidden: it follows the instalments
                    EditaCelula(Ui.Find<DataGridView>(f, "gridPartidas"), 0, "ValorCredito", "1000");
                    Ui.Answering(() => Ui.Find<Button>(f, "btSalvar").PerformClick(), Anota());
                }));
                SemFalhas();
                Assert.Empty(mensagens);
                var criadas = ErpServer.Lista<ContaAReceber>().Where(c => c.NumeroDocumento == "NF 3000").ToList();
                Assert.Equal(new[] { 500m, 500m }, criadas.Select(c => c.ValorPrincipal));
                Assert.All(criadas, c => Assert.Equal((2, 2), (c.IdCliente, c.IdEmpresa)));
                Assert.Equal(8, grid.RowCount);
            }));
        }

        /// <summary>
        /// After the pump the search leaves accounts 2 and 4 and the totals row, id 0. The balances
        /// 2.300,50 and 0,00 total 2.300,50. Consulting receipts on row 1, the last account shown,
        /// must give exactly one message, and it must not be the refusal meant for the totals row.
        /// Emptying the box brings back all 6 rows.
        /// </summary>
        [Fact]
        public void ACaixaDeBuscaMostraSoAsContasQueContemOTexto()
        {
            Ui.Run(() => NaListaDeContas((tela, grid) =>
            {
                Ui.Find<TextBox>(tela, "tbLocalizar").Text = "Horizonte";
                Ui.Pump(1200);
                Assert.Equal(new[] { 2, 4 }, grid.Rows.Cast<DataGridViewRow>().Take(2).Select(r => (int)r.Cells["Id"].Value).OrderBy(i => i));
                Assert.Equal((3, 0), (grid.RowCount, (int)grid.Rows[2].Cells["Id"].Value));
                // each row keeps its own balance and due date, the totals row (last) sums them, and an action on the last account shown is not refused as one on the totals row
                Assert.Equal(new[] { 2300.50m, 0m, 2300.50m }, new[] { 2, 4, 0 }.Select(id => (decimal)Linha(grid, id).Cells["SaldoAReceber"].Value));
                Assert.NotEqual("", grid.Rows[1].Cells["DataVencimento"].FormattedValue);
                Seleciona(grid, (int)grid.Rows[1].Cells["Id"].Value);
                Assert.DoesNotContain("linha de total", Assert.Single(Ui.Answering(() => Clica(tela, "btConsultarRecebimentos"), Ui.Close(DialogResult.Cancel))));
                SemFalhas();
                Ui.Find<TextBox>(tela, "tbLocalizar").Text = "";
                Ui.Pump(1200);
                Assert.Equal(6, grid.RowCount);
            }));
        }
    }
}
