/*
 * Drives the supplier-advance, loan-contract and customer-advance screens of the WinForms client
 * from end to end. Each test runs inside Ui.Run and opens a screen from a new main window's menu
 * through AbreDoMenu. It then clicks toolbar items with Clica and fills the dialogs that appear
 * through handlers passed to Ui.Answering. Finally it checks both the screen's grids and the
 * records that ErpServer lists or looks up. The counts, ids and amounts asserted rest on the seed
 * data, so a record added earlier in a test shifts what that test's later assertions expect.
 * BaixaDeAdiantamentoTests repeats the opening steps inline instead of calling these helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class AdiantamentosTests
    {
        /// <summary>
        /// Searches only the second menu level, meaning the items under each top-level menu, and
        /// returns the first whose text matches exactly. First throws InvalidOperationException
        /// when no item has that text.
        /// </summary>
        private static ToolStripItem ItemDoMenu(MainWindow main, string texto) =>
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == texto);

        /// <summary>
        /// Opens a screen from a fresh main window and returns it, so the screen is expected to
        /// open as an MDI child rather than as a modal dialog.
        /// </summary>
        private static Form AbreDoMenu(string texto)
        {
            var main = new MainWindow();
            main.Show();
            // The click and a message pump run inside Ui.Answering, so any dialog raised while the
            // screen loads shows up in the returned list instead of being missed.
            var dialogos = Ui.Answering(() => { ItemDoMenu(main, texto).PerformClick(); Ui.Pump(); });
            // Opening must raise no dialog. On failure, the assertion message joins the texts of
            // those that did appear.
            Assert.True(dialogos.Count == 0, string.Join(" | ", dialogos));
            // Relies on the screen that was just opened being the last of the MDI children.
            return main.MdiChildren.Last();
        }

        [Fact]
        public void AdiantamentosAFornecedoresListsAccountBalancesWithTotal()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // The seeded list holds three advance accounts, and the first and third rows each
                // show a balance of 6000.
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(6000m, (decimal)grid.Rows[0].Cells["Saldo"].Value);
                Assert.Equal(6000m, (decimal)grid.Rows[2].Cells["Saldo"].Value);
            });
        }

        /// <summary>
        /// Looks for the ToolStrip named toolBar anywhere under the form, because Find with true
        /// searches all children, and clicks the item with the given name. An unknown name makes
        /// Items[...] return null, and the click then throws NullReferenceException.
        /// </summary>
        private static void Clica(Form tela, string botao) =>
            tela.Controls.Find("toolBar", true).OfType<ToolStrip>().First().Items[botao].PerformClick();

        /// <summary>Fills a new advance of 1000 in cash from account 1 on 01/11/2026 and saves it.</summary>
        private static void salvaAdiantamentoEmDinheiro(Form f)
        {
            // Cash payment, dated 01/11/2026, from current account 1, for 1000.
            Ui.Find<ComboBox>(f, "cbTipo").SelectedItem = "Dinheiro";
            Ui.Find<IxsaVan.components.DateTextBox>(f, "tbData").TextBox.Text = "01/11/2026";
            Ui.Find<ComboBox>(f, "cbContaCorrente").SelectedValue = 1;
            Ui.Find<TextBox>(f, "tbValor").Text = "1000";
            // Builds the history text from the account's supplier. The test that uses this expects
            // it to read ADIANTAMENTO A followed by the supplier's name.
            Ui.Find<Button>(f, "btGerarHistorico").PerformClick();
            // The save is queued with BeginInvoke, so it runs from the form's message loop after
            // this handler returns rather than inside it.
            f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
        }

        [Fact]
        public void NovaContaDeAdiantamentoIsSavedAndListed()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                // Creating an account opens a dialog in which company 1 and supplier 2 are chosen
                // and then saved.
                Ui.Answering(() => Clica(tela, "btCriarConta"), f =>
                {
                    Ui.Find<ComboBox>(f, "cbEmpresa").SelectedValue = 1;
                    Ui.Find<ComboBox>(f, "cbFornecedor").SelectedValue = 2;
                    f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                });
                // The list grows from the three seeded rows to four.
                Assert.Equal(4, Ui.Find<DataGridView>(tela, "grid").RowCount);
                var conta = ErpServer.Lista<ContaDeAdiantamentoDTO>().Last();
                // The new account keeps the chosen company and supplier and is tied to ledger
                // account 7, the same account the IRPF test below links to a result account.
                Assert.Equal(new[] { 1, 2, 7 }, new[] { conta.IdEmpresa, conta.IdTitular.Value, conta.IdContaContabil });
            });
        }

        [Fact]
        public void NovaContaDeAdiantamentoStaysListedWhenAColumnIsFiltered()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                Ui.Answering(() => Clica(tela, "btCriarConta"), f =>
                {
                    Ui.Find<ComboBox>(f, "cbEmpresa").SelectedValue = 1;
                    Ui.Find<ComboBox>(f, "cbFornecedor").SelectedValue = 2;
                    f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                });
                // The item whose Tag is NomeDaEmpresa filters by the company column. Its selection
                // dialog is confirmed as soon as it opens.
                var filtrar = (ToolStripDropDownItem)Ui.Item(tela, "btFiltrar");
                Ui.Answering(filtrar.DropDownItems.Cast<ToolStripItem>().First(i => (string)i.Tag == "NomeDaEmpresa").PerformClick,
                    s => ((IxsaVan.selecao.Views.SelecaoView)s).Confirma());
                // The account created a moment ago must survive the filter, so the count stays at
                // four.
                Assert.Equal(4, Ui.Find<DataGridView>(tela, "grid").RowCount);
            });
        }

        [Fact]
        public void LancamentosOfAnAccountIncludesANewAdvance()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // Making a cell of row 0 current picks the first advance account as the one whose
                // entries open.
                grid.CurrentCell = grid.Rows[0].Cells["NomeDoFornecedor"];
                var linhas = 0;
                var dialogos = Ui.Answering(() => Clica(tela, "btLancamentos"), lancamentos =>
                {
                    // Inside the entries dialog a new advance is included, and its own dialog is
                    // filled and saved by salvaAdiantamentoEmDinheiro.
                    var interno = Ui.Answering(() => Clica(lancamentos, "btIncluir"), f =>
                    {
                        salvaAdiantamentoEmDinheiro(f);
                    });
                    // Saving the advance must leave exactly one entry in the list Ui.Answering
                    // returns. Otherwise the failure message shows them all.
                    Assert.True(interno.Count == 1, string.Join(" | ", interno));
                    linhas = Ui.Find<DataGridView>(lancamentos, "grid").RowCount;
                    lancamentos.Close();
                });
                // The entries dialog likewise accounts for exactly one entry.
                Assert.True(dialogos.Count == 1, string.Join(" | ", dialogos));
                var novo = ErpServer.Lista<AdiantamentoAFornecedorDTO>().Last();
                // Id 3 follows the advances already stored, and the cash movement checked below
                // points back to it through IdOrigem.
                Assert.Equal(3, novo.Id);
                Assert.Equal(1, novo.IdContaDeAdiantamento);
                Assert.Equal(1000m, novo.Valor);
                Assert.Equal(2, novo.IdAnoAgricola);
                Assert.Equal("ADIANTAMENTO A Insumos Rurais Ltda", novo.Historico);
                Assert.Equal(4, linhas);
                // A cash advance produces an outgoing movement (SAIDA) of 1000 on current account
                // 1.
                Assert.Contains(ErpServer.Lista<MovimentacaoFinanceiraDTO>(), m => m.IdContaCorrente == 1 && m.Natureza == "SAIDA" && m.Valor == 1000m && m.IdOrigem == 3);
                // its entry debits the advances account for the supplier: the supplier's razão lists it
                var razao = AbreDoMenu("Razão de cliente/fornecedor");
                // The supplier is chosen in a selection dialog by searching for Insumos, marking
                // the first match and confirming.
                Ui.Answering(Ui.Find<IxsaVan.components.FilterButton>(razao, "lbClientesFornecedores").PerformTextClick,
                    s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Insumos"); selecao.Marca(0); selecao.Confirma(); });
                // The ledger row is matched by the advance's history text together with a debit of
                // 1000.
                Assert.Contains(Ui.Find<DataGridView>(razao, "grid").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Descricao"].Value == novo.Historico && (decimal?)r.Cells["ValorDebito"].Value == 1000m);
            });
        }

        [Fact]
        public void NovoAdiantamentoAsksTheRuralPropertyWhenItIsMandatory()
        {
            Ui.Run(() =>
            {
                // IRPF on, the property mandatory, and the advances account tied to a result account of the IRPF
                ErpServer.Salva(new Newtonsoft.Json.Linq.JObject { ["Nome"] = "IRPF_ATIVADO", ["Valor"] = "true" }, "ParametroDeSistema");
                ErpServer.Salva(new Newtonsoft.Json.Linq.JObject { ["Nome"] = "IMOVEL_RURAL_OBRIGATORIO", ["Valor"] = "true" }, "ParametroDeSistema");
                // Reads ledger account 7, links it to a freshly saved IRPF account flagged as a
                // result account, and saves it back. Here Salva returns the new record's id.
                var contaContabil = ErpServer.Consulta<ContaContabilDTO>(7);
                contaContabil.IdContaIRPF = ErpServer.Salva(new ContaIRPFDTO { Nome = "Despesas de custeio", IsResultado = true });
                ErpServer.Salva(contaContabil);
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                grid.CurrentCell = grid.Rows[0].Cells["NomeDoFornecedor"];
                var vistos = new System.Collections.Generic.List<string>();
                Ui.Answering(() => Clica(tela, "btLancamentos"), lancamentos =>
                {
                    Form adiantamento = null;
                    // The dialog is kept in a local so that the third handler can queue its Close.
                    // That handler answers the warning with OK and then closes the advance dialog.
                    vistos = Ui.Answering(() => Clica(lancamentos, "btIncluir"), f =>
                    {
                        adiantamento = f;
                        salvaAdiantamentoEmDinheiro(f);
                    }, m => { m.DialogResult = DialogResult.OK; adiantamento.BeginInvoke((Action)adiantamento.Close); });
                    lancamentos.Close();
                });
                // Two entries are seen: the advance dialog and the warning about the missing
                // property. The advance of 1000 is never stored.
                Assert.Equal(2, vistos.Count);
                Assert.Contains("Imóvel não informado!", vistos[1]);
                Assert.DoesNotContain(ErpServer.Lista<AdiantamentoAFornecedorDTO>(), a => a.Valor == 1000m);
            });
        }

        [Fact]
        public void LancamentosOfAnAccountEditsAnAdvance()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                grid.CurrentCell = grid.Rows[0].Cells["NomeDoFornecedor"];
                object saldoFinal = null;
                Ui.Answering(() => Clica(tela, "btLancamentos"), lancamentos =>
                {
                    var entradas = Ui.Find<DataGridView>(lancamentos, "grid");
                    // The entry in row 1 is edited, and the check at the end finds the new value
                    // on advance 2.
                    entradas.CurrentCell = entradas.Rows[1].Cells[0];
                    Ui.Answering(() => Clica(lancamentos, "btAlterar"), f =>
                    {
                        Ui.Find<TextBox>(f, "tbValor").Text = "3000";
                        f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                    });
                    // Reads the value and running balance of the last row as formatted text, so
                    // the expected string uses dot grouping and comma decimals.
                    var ultima = entradas.Rows[entradas.RowCount - 1];
                    saldoFinal = ultima.Cells["Valor"].FormattedValue + " " + ultima.Cells["Saldo"].FormattedValue;
                    lancamentos.Close();
                });
                Assert.Equal(3000m, ErpServer.Consulta<AdiantamentoAFornecedorDTO>(2).Valor);
                // After raising the advance to 3000, the last row shows -1500 and the running
                // balance ends at 6500.
                Assert.Equal("-1.500,00 6.500,00", saldoFinal);
            });
        }

        [Fact]
        public void ContratoDeMutuoIsEditedAndConsultedReadOnly()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Contratos de mútuo");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // Before the edit, the seeded contract's cedente is Matriz Agro.
                Assert.Equal("Matriz Agro", grid.Rows[0].Cells["NomeDoCedente"].Value);
                var dialogos = Ui.Answering(() => Clica(tela, "btAlterar"), f =>
                {
                    // Deactivates the contract, swaps cedente and favorecido to 2 and 1, turns
                    // payments on and picks the first current account offered.
                    Ui.Find<CheckBox>(f, "ckAtivo").Checked = false;
                    Ui.Find<ComboBox>(f, "cbCedente").SelectedValue = 2;
                    Ui.Find<ComboBox>(f, "cbFavorecido").SelectedValue = 1;
                    Ui.Find<CheckBox>(f, "ckPermitePagamentos").Checked = true;
                    Ui.Find<ComboBox>(f, "cbContaCorrentePagamentos").SelectedIndex = 0;
                    f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                });
                Assert.True(dialogos.Count == 1, string.Join(" | ", dialogos));
                var salvo = ErpServer.Consulta<ContratoDeMutuoDTO>(1);
                // The payment account's id 2 is the one behind the combo's first item.
                Assert.Equal(new[] { 2, 1, 2 }, new[] { salvo.IdCedente, salvo.IdFavorecido, salvo.IdContaCorrentePagamentos.Value });
                Assert.False(salvo.Ativo);
                // The list row is refreshed after the save: the situation reads Inativo, and
                // Matriz Agro has moved to the favorecido column.
                Assert.Equal("Inativo", grid.Rows[0].Cells["Situacao"].Value);
                Assert.Equal("Matriz Agro", grid.Rows[0].Cells["NomeDoFavorecido"].Value);

                var somenteLeitura = false;
                Ui.Answering(() => Clica(tela, "btConsultar"), f =>
                {
                    // Consultar opens the same dialog with Salvar disabled. The handler records
                    // that state and closes the dialog.
                    somenteLeitura = !Ui.Find<Button>(f, "btSalvar").Enabled;
                    f.Close();
                });
                Assert.True(somenteLeitura);
            });
        }

        [Fact]
        public void ContratoDeMutuoIsIncluded()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Contratos de mútuo");
                var dialogos = Ui.Answering(() => Clica(tela, "btIncluir"), f =>
                {
                    // Fills the date and the parties, then chooses each ledger account in a
                    // selection dialog by searching its name and marking the first match.
                    Ui.Find<IxsaVan.components.DateTextBox>(f, "tbData").TextBox.Text = "15/10/2026";
                    Ui.Find<ComboBox>(f, "cbCedente").SelectedValue = 1;
                    Ui.Find<ComboBox>(f, "cbFavorecido").SelectedValue = 2;
                    Ui.Answering(() => Ui.Find<Button>(f, "btSelecionarContaContabilCedente").PerformClick(),
                        s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Clientes"); selecao.Marca(0); selecao.Confirma(); });
                    Ui.Answering(() => Ui.Find<Button>(f, "btSelecionarContaContabilFavorecido").PerformClick(),
                        s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Empréstimos"); selecao.Marca(0); selecao.Confirma(); });
                    f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                });
                Assert.True(dialogos.Count == 1, string.Join(" | ", dialogos));
                var novo = ErpServer.Lista<ContratoDeMutuoDTO>().Last();
                // The new contract gets id 2. Ledger accounts 6 and 9 are the ids of the first
                // matches for Clientes and Empréstimos.
                Assert.Equal(new[] { 2, 1, 2, 6, 9 }, new[] { novo.Id, novo.IdCedente, novo.IdFavorecido, novo.IdContaContabilCedente, novo.IdContaContabilFavorecido });
                Assert.Equal(new DateTime(2026, 10, 15), novo.Data);
                Assert.Equal(2, Ui.Find<DataGridView>(tela, "grid").RowCount);
            });
        }

        [Fact]
        public void AdiantamentosDeClientesOpensTheCustomerEntriesAndTransfersToAnotherCustomer()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos de clientes");
                var saldos = Ui.Find<DataGridView>(tela, "grid");
                // Two customers have advances, and the first has a balance of 5000.
                Assert.Equal(2, saldos.RowCount);
                Assert.Equal(5000m, (decimal)saldos.Rows[0].Cells["ValorSaldo"].Value);
                saldos.CurrentCell = saldos.Rows[0].Cells["NomeDoCliente"];
                // The customer entries open as an MDI child rather than a dialog. The click is
                // therefore not wrapped in Ui.Answering, and the screen is found afterwards among
                // the parent's MDI children.
                Clica(tela, "btLancamentos");
                Ui.Pump();
                var lancamentos = tela.MdiParent.MdiChildren.OfType<AdiantamentosDeClienteView>().Single();
                var grid = Ui.Find<DataGridView>(lancamentos, "grid");
                Assert.Equal(4, grid.RowCount);
                // The last of the four entry rows carries the same 5000 with a negative sign.
                Assert.Equal(-5000m, (decimal)grid.Rows[3].Cells["ValorSaldo"].Value);

                // btTransferir is searched across every ToolStrip placed directly on the form. Its
                // item for transferring to another customer starts a chain of dialogs.
                var item = (ToolStripDropDownItem)lancamentos.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).First(i => i.Name == "btTransferir");
                // The handlers answer four dialogs. The first is a date prompt, typed and accepted
                // through its AcceptButton. The next takes the amount of 2000, then the
                // destination customer is found by Horizonte, and a final Yes confirms.
                Ui.Answering(() => item.DropDownItems["miTransferirAdiantamentoParaOutroCliente"].PerformClick(),
                    f => { f.Controls.OfType<TextBox>().First().Text = "01/12/2026"; ((Button)f.AcceptButton).PerformClick(); },
                    f => { Ui.Find<TextBox>(f, "tbValor").Text = "2000"; f.DialogResult = DialogResult.OK; },
                    f => { var selecao = (IxsaVan.selecao.Views.SelecaoView)f; selecao.Localiza("Horizonte"); selecao.Marca(0); selecao.Confirma(); },
                    Ui.Close(DialogResult.Yes));
                // The new credit is read from the AdiantamentoDeCliente list: customer 2 of
                // company 1 receives 2000.
                var destino = ErpServer.Lista<AdiantamentosDeClienteDTO.Item>("AdiantamentoDeCliente").Last();
                Assert.Equal(new[] { 2, 1 }, new[] { destino.IdCliente, destino.IdEmpresa });
                Assert.Equal(2000m, destino.ValorCredito);
                // The source customer's running balance moves from -5000 to -3000 once the 2000
                // leaves it.
                Assert.Equal(-3000m, (decimal)grid.Rows[grid.RowCount - 1].Cells["ValorSaldo"].Value);
            });
        }
    }

    /// <summary>
    /// The baixa of a supplier advance. (A class of its own: under Mono, the account selection
    /// dialog nested in the entries and baixa dialogs does not close when a test of
    /// AdiantamentosTests has used the selection dialog before it in the same test host.)
    /// </summary>
    public class BaixaDeAdiantamentoTests
    {
        [Fact]
        public void LancamentosOfAnAccountRecordABaixa()
        {
            Ui.Run(() =>
            {
                // Opens the supplier-advance list the same way AbreDoMenu does, written out inline
                // in this class.
                var main = new MainWindow();
                main.Show();
                Ui.Answering(() => { main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Adiantamentos a fornecedores").PerformClick(); Ui.Pump(); });
                var tela = main.MdiChildren.Last();
                var grid = Ui.Find<DataGridView>(tela, "grid");
                grid.CurrentCell = grid.Rows[0].Cells["NomeDoFornecedor"];
                object saldoFinal = null;
                Ui.Answering(() => Ui.Item(tela, "btLancamentos").PerformClick(), lancamentos =>
                {
                    Ui.Answering(() => Ui.Item(lancamentos, "btBaixar").PerformClick(), f =>
                    {
                        // A baixa of 500 on 01/12/2026 with its own history text, charged to the
                        // account found by Juros pagos.
                        Ui.Find<IxsaVan.components.DateTextBox>(f, "tbData").TextBox.Text = "01/12/2026";
                        Ui.Find<TextBox>(f, "tbValor").Text = "500";
                        Ui.Find<TextBox>(f, "tbHistorico").Text = "BAIXA POR DEVOLUÇÃO";
                        Ui.Answering(() => Ui.Find<Button>(f, "btSelecionarContaContabil").PerformClick(),
                            s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Juros pagos"); selecao.Marca(0); selecao.Confirma(); });
                        // Dividir splits the classification. The first line is set to 300, and a
                        // second line, added with Incluir and the account found by Juros
                        // recebidos, takes the rest.
                        Ui.Answering(() => Ui.Find<Button>(f, "btDividir").PerformClick(), d =>
                        {
                            var linhas = Ui.Find<DataGridView>(d, "grid");
                            linhas.CurrentCell = linhas.Rows[0].Cells["Valor"];
                            // The value is typed through the editing control between BeginEdit and
                            // EndEdit, in the comma-decimal format.
                            linhas.BeginEdit(true);
                            linhas.EditingControl.Text = "300,00";
                            linhas.EndEdit();
                            Ui.Answering(() => Ui.Find<Button>(d, "btIncluir").PerformClick(),
                                s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Juros recebidos"); selecao.Marca(0); selecao.Confirma(); });
                            Ui.Find<Button>(d, "btOk").PerformClick();
                        });
                        // The save is queued so that it runs after this handler has returned.
                        f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                    });
                    var entradas = Ui.Find<DataGridView>(lancamentos, "grid");
                    saldoFinal = entradas.Rows[entradas.RowCount - 1].Cells["Saldo"].Value;
                    lancamentos.Close();
                });
                var baixa = ErpServer.Lista<BaixaDeAdiantamentoAFornecedorDTO>().Last();
                // Both values go into one decimal array, so the integer account id 1 is widened to
                // 1m.
                Assert.Equal(new[] { 1m, 500m }, new[] { baixa.IdContaDeAdiantamento, baixa.Valor });
                // The classification keeps two lines: 300 on the first account and the remaining
                // 200 (500 - 300) on the line that was added.
                Assert.Equal(new[] { (13, 300m), (14, 200m) }, baixa.ClassificacaoContabil.Itens.Select(i => (i.IdContaContabil.Value, i.Valor)));
                // The account's balance drops from 6000 to 5500.
                Assert.Equal(5500m, saldoFinal);
            });
        }
    }
}
