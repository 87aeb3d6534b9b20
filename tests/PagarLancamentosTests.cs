/*
 * Drives the payables list end to end. Each test opens ContasAPagarView through the main window's
 * menu, selects grid rows, and clicks items read from the view's fields by reflection. The dialogs
 * and message boxes that follow are answered, in the order they appear, through Ui.Answering.
 * Results are checked on the server through ErpServer and in the grid, whose last row holds the
 * totals. The static mensagens list gathers the text of every box answered through responde and is
 * shared by all tests, so tests that assert on it clear it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>The jobs of "pagar, lançamentos", from the main window's ContasAPagarView.</summary>
    public class PagarLancamentosTests
    {
        // The seed lists four payables with a balance (1000 + 2500 + 800 + 3000).
        private static ContasAPagarView abre()
        {
            // The view is reached the way a user would, through the "Contas a pagar" menu and its
            // item of the same name; Single then fails the test if the click opened no view or
            // more than one.
            var main = new MainWindow();
            main.Show();
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Contas a pagar")
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Contas a pagar");
            item.PerformClick();
            var tela = main.MdiChildren.OfType<ContasAPagarView>().Single();
            Ui.Pump();
            return tela;
        }

        /// <summary>
        /// Reads an instance field, public or not, by name from the object's runtime type. An
        /// unknown name makes GetField return null and the GetValue call throw, and a field of
        /// another type fails the cast, so a renamed control breaks the test loudly.
        /// </summary>
        private static T campo<T>(object objeto, string nome) =>
            (T)objeto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);

        private static DataGridView grid(Form tela) => campo<DataGridView>(tela, "grid");

        /// <summary>
        /// Setting CurrentCell first makes the first listed row the current one, which the view's
        /// actions use along with the selection. The first visible cell is chosen because a hidden
        /// cell cannot become current. At least one row index must be passed, since linhas[0] is
        /// read unguarded.
        /// </summary>
        private static void seleciona(Form tela, params int[] linhas)
        {
            var g = grid(tela);
            g.ClearSelection();
            g.CurrentCell = g.Rows[linhas[0]].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            foreach (var linha in linhas)
                g.Rows[linha].Selected = true;
        }

        /// <summary>
        /// Clicks the tool-strip item held in the named field and answers each window it opens with
        /// the next action in respostas, returning what Ui.Answering reports.
        /// </summary>
        private static List<string> clica(Form tela, string item, params Action<Form>[] respostas) =>
            Ui.Answering(() => campo<ToolStripItem>(tela, item).PerformClick(), respostas);

        /// <summary>
        /// Finds a payable's row by its document number; First throws if no row carries it, so a
        /// missing payable fails the test here.
        /// </summary>
        private static int linhaDoDocumento(Form tela, string documento) =>
            grid(tela).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == documento).Index;

        /// <summary>The actions that Consultar log lists for the selected row.</summary>
        internal static List<string> log(Form tela)
        {
            // The log form is answered by copying its "Ação" column and closing it, so the list
            // holds one action per log entry, oldest order as the grid shows them.
            var acoes = new List<string>();
            Ui.Answering(() => campo<ToolStripItem>(tela, "mnConsultarLog").PerformClick(),
                f => { acoes.AddRange(Ui.Find<DataGridView>(f, "grid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Ação"].Value)); f.Close(); });
            return acoes;
        }

        private static object valor(Form tela, int linha, string coluna) => grid(tela).Rows[linha].Cells[coluna].Value;

        /// <summary>Fills the dialog and confirms it; a dialog left open (refused) is then cancelled.</summary>
        private static Action<Form> ok(Action<Form> preenche) => f =>
        {
            // The pump after filling lets the form finish reacting to the save. A form still shown
            // with no result was refused, and is cancelled so the modal loop ends and the next
            // answer can run. IsDisposed is checked first so a form that already closed itself is
            // left alone.
            preenche(f);
            Ui.Pump();
            if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None)
                f.DialogResult = DialogResult.Cancel;
        };

        /// <summary>The messages that the answered message boxes showed (Mono keeps the text off its controls).</summary>
        private static readonly List<string> mensagens = new List<string>();

        /// <summary>Closes a message box with the result, keeping its text in mensagens.</summary>
        private static Action<Form> responde(DialogResult resultado) => f =>
        {
            // Mono's message box keeps its text in the private msgbox_text field. When that field
            // is absent, GetField yields null, the chain gives null, and the form's caption is
            // kept instead.
            mensagens.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string ?? f.Text);
            f.DialogResult = resultado;
        };

        /// <summary>Chooses the first item shown in a selection dialog, as a click on it and OK.</summary>
        private static void escolhePrimeiro(IxsaVan.selecao.Views.SelecaoView selecao)
        {
            // Controls holds only direct children, so the list box must sit directly on the
            // selection form. SelectedIndex 0 throws on an empty list, which fails the test when
            // nothing matched the search.
            selecao.Controls.OfType<ListBox>().First().SelectedIndex = 0;
            selecao.Confirma();
        }

        private static T controle<T>(Form f, string nome) where T : Control => Ui.Find<T>(f, nome);

        /// <summary>A bank slip's bar code (44 digits) with its check digit, due date and amount.</summary>
        private static string codigoDeBarras(DateTime vencimento, decimal valor)
        {
            // The factor counts days from the base date plus 1000, so a due date 656 days later
            // gives 1656. The amount is written in cents over ten digits, so 1050 becomes
            // 0000105000. With 25 filler digits the string has 43 digits, and the check digit
            // computed over them is inserted after the first four to make the 44.
            var fator = 1000 + (vencimento - new DateTime(2025, 2, 22)).Days;
            var semDv = "0019" + fator.ToString("0000") + ((long)(valor * 100)).ToString("0000000000") + new string('1', 25);
            var dv = new Infra.Service.CalculadorDeDigitoVerificador().CalculaDVModulo11(semDv);
            return semDv.Substring(0, 4) + dv + semDv.Substring(4);
        }

        /// <summary>
        /// Four payables plus the totals row make five rows, and the totals row at index 4 holds
        /// 1000 + 2500 + 800 + 3000 = 7300.
        /// </summary>
        [Fact]
        public void ListsTheOpenPayablesWithATotalsRow()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                Assert.Equal(5, grid(tela).RowCount);
                Assert.Equal(7300m, valor(tela, 4, "Valor"));
                Assert.Equal("Titulo", valor(tela, 0, "Tipo"));
            });
        }

        [Fact]
        public void SearchBoxKeepsTheMatchingRowsAndTheTotals()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                controle<TextBox>(tela, "tbLocalizar").Text = "Horizonte";
                // A longer pump is given after typing so the search has run before the rows are
                // counted.
                Ui.Pump(1200);
                // Only one payable matches the supplier, so the grid keeps it and the totals row,
                // both at 800.
                Assert.Equal(2, grid(tela).RowCount);
                Assert.Equal(new object[] { 800m, 800m }, new[] { valor(tela, 0, "Valor"), valor(tela, 1, "Valor") });
                seleciona(tela, 0);
                Form aberto = null;
                // The edit form must open for the filtered row, which shows that selection still
                // maps to the right payable after filtering.
                clica(tela, "btAlterar", f => { aberto = f; f.Close(); });
                Assert.IsType<FEditaContaAPagar>(aberto);
            });
        }

        [Fact]
        public void FilterOfPaidTitlesListsThemAfterApplying()
        {
            Ui.Run(() =>
            {
                // Payable 3 is marked fully paid before the screen opens, so the open list drops
                // it to three payables plus totals.
                var paga = ErpServer.Consulta<ContaAPagar>(3);
                paga.ValorPago = paga.Valor;
                ErpServer.Salva(paga);
                var tela = abre();
                Assert.Equal(4, grid(tela).RowCount);
                var situacoes = campo<ContextMenuStrip>(tela, "mnSituacoes");
                // The situations menu is opened through its filter button, and the protected
                // OnItemClicked is invoked by reflection to act as a click on "mnQuitados".
                campo<IxsaVan.components.FilterButton>(tela, "filtroDeSituacoes").PerformTextClick();
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(situacoes, new object[] { new ToolStripItemClickedEventArgs(situacoes.Items["mnQuitados"]) });
                situacoes.Close();
                // Choosing a situation only stages the filter: the apply buttons show and the grid
                // is disabled until it is applied.
                Assert.True(campo<Control>(tela, "panelBotoesDoFiltro").Visible);
                Assert.False(grid(tela).Enabled);
                mensagens.Clear();
                // Applying warns that the query may be slow, and the Yes answer lets it run.
                Ui.Answering(() => campo<Button>(tela, "btAplicarFiltro").PerformClick(), responde(DialogResult.Yes));
                Assert.Contains(mensagens, m => m.Contains("muito lento"));
                // The paid payable 3 joins the three open ones, so with totals the grid has five
                // rows again.
                Assert.Equal(5, grid(tela).RowCount);
                Assert.True(grid(tela).Enabled);
            });
        }

        [Fact]
        public void RefreshReadsWhatTheServerHoldsNow()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                var conta = ErpServer.Consulta<ContaAPagar>(3);
                // Raising payable 3 from 800 to 900 on the server moves the totals from 7300 to
                // 7400 once the screen refreshes.
                conta.Valor = 900m;
                ErpServer.Salva(conta);
                campo<ToolStripItem>(tela, "btAtualizar").PerformClick();
                Ui.Pump();
                Assert.Equal(7400m, valor(tela, grid(tela).RowCount - 1, "Valor"));
                // the supplier's advances (5000 + 2500 - 1500, shown as a credit); Horizonte has none
                Assert.Equal((-6000m, 0m), (valor(tela, linhaDoDocumento(tela, "NF 1001"), "SaldoDeAdiantamentos"), valor(tela, linhaDoDocumento(tela, "NF 77"), "SaldoDeAdiantamentos")));
            });
        }

        [Fact]
        public void OpensAtItsDesignedSizeAndAShortcutActsOnce()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                Assert.Equal("Tahoma", tela.Font.OriginalFontName);
                Assert.True(tela.ClientSize.Width >= 1035, tela.ClientSize.ToString());
                seleciona(tela, linhaDoDocumento(tela, "NF 1001"));
                // F2: one edit form (each dialog left open is cancelled)
                var abertos = Ui.Answering(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { new KeyEventArgs(Keys.F2) }));
                Assert.Single(abertos);
            });
        }

        [Fact]
        public void IncludesAPayableThroughItsForm()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                mensagens.Clear();
                // The trailing responde answers the message box shown after saving, and its text
                // is kept for the failure message of the next assert.
                clica(tela, "mnIncluirContaAPagar", ok(f =>
                {
                    Assert.IsType<FEditaContaAPagar>(f);
                    controle<ComboBox>(f, "cbSacados").SelectedIndex = 0;
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    controle<RadioButton>(f, "rbTitulo").Checked = true;
                    controle<TextBox>(f, "tbNumeroDocumento").Text = "NF 2000";
                    Ui.Escolhe(controle<ComboBox>(f, "cbFormaDeCobranca"), "Boleto");
                    Ui.Escolhe(controle<ComboBox>(f, "cbValorTag1"), "Lavoura");
                    var principal = controle<TextBox>(f, "tbValorPrincipal");
                    principal.Text = "150";
                    // ValidateChildren commits the principal typed into the text box before Salvar
                    // is clicked.
                    f.ValidateChildren();
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                Assert.True(ErpServer.Lista<ContaAPagar>().Any(c => c.NumeroDocumento == "NF 2000"), string.Join(" | ", mensagens));
                var nova = ErpServer.Lista<ContaAPagar>().Single(c => c.NumeroDocumento == "NF 2000");
                Assert.Equal((3, 150m, "Boleto", "Lavoura"), (nova.IdFornecedor, nova.Valor, nova.FormaDeCobranca, nova.Tag1));
                // Five payables plus totals make six rows, and the totals row at index 5 holds
                // 7300 + 150 = 7450.
                Assert.Equal(6, grid(tela).RowCount);
                Assert.Equal(7450m, valor(tela, 5, "Valor"));
                // the new row shows the supplier's advances at once
                Assert.Equal(-6000m, valor(tela, linhaDoDocumento(tela, "NF 2000"), "SaldoDeAdiantamentos"));
                // no seeded payment points at the new title (id 5) in the payments of titles
                var pagamentos = new PelvoVo.ViewModels.PagamentosDeTitulosViewModel(new GRBase.ViewServices()) { DataInicial = "01/01/2026", DataFinal = "31/12/2026" };
                pagamentos.AplicaFiltro();
                Assert.DoesNotContain(pagamentos.Pagamentos, p => p.IdContaAPagar == nova.Id);
            });
        }

        [Fact]
        public void IncludesAPayableInAForeignCurrencyAtItsLatestQuote()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                mensagens.Clear();
                clica(tela, "mnIncluirContaAPagar", ok(f =>
                {
                    controle<ComboBox>(f, "cbSacados").SelectedIndex = 0;
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    controle<RadioButton>(f, "rbTitulo").Checked = true;
                    Ui.Digita(controle<TextBox>(f, "tbNumeroDocumento"), "INV 7");
                    var moeda = controle<ComboBox>(f, "cbMoeda");
                    Ui.Escolhe(moeda, moeda.Items.Cast<object>().First(m => moeda.GetItemText(m) == "Euro"));
                    // The Euro amount is typed only to be discarded by the currency change that
                    // follows.
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipalEmMoedaEstrangeira"), "77,77");
                    // another currency starts its amounts again
                    Ui.Escolhe(moeda, moeda.Items.Cast<object>().First(m => moeda.GetItemText(m) == "Dólar americano"));
                    // The local-currency principal shows "0,00" after the switch, proving the Euro
                    // amount was cleared.
                    Assert.Equal("0,00", controle<TextBox>(f, "tbValorPrincipal").Text);
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipalEmMoedaEstrangeira"), "1.000,00");
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                Assert.True(ErpServer.Lista<ContaAPagar>().Any(c => c.NumeroDocumento == "INV 7"), string.Join(" | ", mensagens));
                var nova = ErpServer.Lista<ContaAPagar>().Single(c => c.NumeroDocumento == "INV 7");
                var cambio = nova.DocumentoEmMoedaEstrangeira;
                Assert.True(cambio.TaxaDeCambioInicial > 0);
                // The stored foreign principal is the 1000 typed, and the local principal is that
                // amount times the initial exchange rate, which must be positive.
                Assert.Equal((1000m, 1000m * cambio.TaxaDeCambioInicial), (cambio.ValorPrincipal, nova.ValorPrincipal));
            });
        }

        [Fact]
        public void ChangesAPayableThroughItsForm()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 77"));
                string ano = null;
                clica(tela, "btAlterar", ok(f =>
                {
                    // the title's crop year shows, another one is typed over it; a value typed with thousands separators is taken
                    ano = controle<IxsaVan.components.LookupTextBox>(f, "lookupAnoAgricola").TextBox.Text;
                    Ui.Digita(controle<IxsaVan.components.LookupTextBox>(f, "lookupAnoAgricola").TextBox, "27");
                    // "1.200,50" uses the pt-BR thousands and decimal separators and must be read
                    // as 1200.50.
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipal"), "1.200,50");
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                Assert.Equal("2026", ano);
                var titulo = ErpServer.Consulta<ContaAPagar>(3);
                // Both the principal and the value take 1200.50, and the typed crop year replaces
                // the one the title had.
                Assert.Equal((1200.50m, 1200.50m, 3), (titulo.ValorPrincipal, titulo.Valor, titulo.IdAnoAgricola));
                // the row keeps the supplier's fantasy name
                Assert.Equal("Horizonte", grid(tela).Rows[linhaDoDocumento(tela, "NF 77")].Cells["NomeFantasiaDoFornecedor"].Value);
            });
        }

        [Fact]
        public void IncludingWithoutSupplierIsRefusedAndNothingIsSaved()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                var antes = ErpServer.Lista<ContaAPagar>().Count;
                mensagens.Clear();
                // Saving an empty form must be refused with the supplier message, and the payable
                // count must stay as it was.
                clica(tela, "mnIncluirContaAPagar", ok(f => controle<Button>(f, "btSalvar").PerformClick()), responde(DialogResult.OK));
                Assert.Contains(mensagens, d => d.Contains("Selecione o fornecedor!"));
                Assert.Equal(antes, ErpServer.Lista<ContaAPagar>().Count);
            });
        }

        [Fact]
        public void IncludesAPayableInInstalmentsTypedInTheGrid()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                mensagens.Clear();
                decimal total = 0;
                clica(tela, "mnIncluirContaAPagarParcelada", ok(f =>
                {
                    Assert.IsType<FEditaContaAPagarParcelada>(f);
                    Ui.Escolhe(controle<ComboBox>(f, "cbSacados"), controle<ComboBox>(f, "cbSacados").Items[0]);
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    Ui.Digita(controle<TextBox>(f, "tbNumeroDocumento"), "NF 8800");
                    Ui.Digita(controle<TextBox>(f, "tbParcelas"), "2");
                    var parcelas = controle<DataGridView>(f, "gridParcelas");
                    // Each instalment's principal is typed through the grid's editing control, as
                    // a user would, so the grid's own parsing of "1.234,56" runs.
                    foreach (var (linha, valor) in new[] { (0, "1.234,56"), (1, "765,44") })
                    {
                        parcelas.CurrentCell = parcelas.Rows[linha].Cells["ValorPrincipalDaParcela"];
                        parcelas.BeginEdit(true);
                        parcelas.EditingControl.Text = valor;
                        parcelas.EndEdit();
                    }
                    // monthly due dates from the first one, as the grid's menu gives them in pt-BR
                    typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(parcelas.ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(parcelas.ContextMenuStrip.Items["miGerarVencimentosMensais"]) });
                    // The second instalment falls one month after today, so the first one keeps
                    // today's date when the monthly dates are generated.
                    Assert.Equal(System.DateTime.Today.AddMonths(1).ToString("dd/MM/yyyy"), parcelas.Rows[1].Cells["VencimentoDaParcela"].FormattedValue);
                    // the totals follow the instalments typed
                    total = decimal.Parse(controle<Label>(f, "tbValorTotalMoedaCorrente").Text);
                    // accounted: the debit goes to "Juros pagos"
                    controle<Button>(f, "btContabilizar").PerformClick();
                    // Selecting the account of the entry's first line opens a selection dialog,
                    // answered by searching "Juros pagos" and marking its first result.
                    Ui.Answering(() => controle<IxsaVan.components.PartidasContabeisControl>(f, "partidas").SelecionaConta(1), s =>
                    {
                        var selecao = (IxsaVan.selecao.Views.SelecaoView)s;
                        selecao.Localiza("Juros pagos");
                        selecao.Marca(0);
                        selecao.Confirma();
                    });
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                // The totals follow the typed instalments: 1234.56 + 765.44 = 2000.
                Assert.Equal(2000m, total);
                var novas = ErpServer.Lista<ContaAPagar>().Where(c => c.NumeroDocumento == "NF 8800").ToList();
                Assert.True(novas.Count == 2, string.Join(" | ", mensagens));
                Assert.Equal(new[] { 1234.56m, 765.44m }, novas.Select(c => c.Valor));
                Assert.Equal(System.DateTime.Today.AddMonths(1), novas[1].DataVencimento);
                // each instalment's entry is its share, and the entries add up to the invoice once
                Assert.Equal(new[] { 1234.56m, 1234.56m, 765.44m, 765.44m }, novas.SelectMany(c => c.LancamentoContabil.Partidas.Select(p => p.ValorCredito ?? p.ValorDebito.Value)));
                // both instalments reach the payables by due date: 7300 + 2000
                tela.MdiParent.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                    .First(i => i.Text == "Contas a pagar por vencimento").PerformClick();
                Ui.Pump();
                var vencimentos = Ui.Find<DataGridView>(tela.MdiParent.MdiChildren.OfType<FContasAPagarPorVencimento>().Single(), "grid");
                // The due-date report's last row must total the seeded 7300 plus the 2000 of the
                // new instalments.
                Assert.Equal(9300m, ((ContasAPagarPorVencimentoDTO.Item)vencimentos.Rows[vencimentos.RowCount - 1].DataBoundItem).Valor);
            });
        }

        [Fact]
        public void RepeatingThePrincipalOfTheFirstInstalmentUpdatesTheTotals()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                string total = null;
                clica(tela, "mnIncluirContaAPagarParcelada", ok(f =>
                {
                    Ui.Escolhe(controle<ComboBox>(f, "cbSacados"), controle<ComboBox>(f, "cbSacados").Items[0]);
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    Ui.Digita(controle<TextBox>(f, "tbParcelas"), "3");
                    var parcelas = controle<DataGridView>(f, "gridParcelas");
                    parcelas.CurrentCell = parcelas.Rows[0].Cells["ValorPrincipalDaParcela"];
                    parcelas.BeginEdit(true);
                    // Only the first instalment gets a value; repeating it over the three
                    // instalments must give 3 × 100 = 300.
                    parcelas.EditingControl.Text = "100,00";
                    parcelas.EndEdit();
                    typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(parcelas.ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(parcelas.ContextMenuStrip.Items["miRepetirValorPrincipal"]) });
                    // The total is read inside the answer, because the form is cancelled
                    // afterwards and nothing is saved.
                    total = controle<Label>(f, "tbValorTotalMoedaCorrente").Text;
                }));
                Assert.Equal(300m, decimal.Parse(total));
            });
        }

        [Fact]
        public void AnEmployeeChosenOnAnAccountedPayableTakesTheCreditOnTheEmployeesAccount()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                LancamentoContabilDTO.Partida credito = null;
                clica(tela, "mnIncluirContaAPagar", ok(f =>
                {
                    controle<ComboBox>(f, "cbSacados").SelectedIndex = 0;
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    controle<RadioButton>(f, "rbTitulo").Checked = true;
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipal"), "150");
                    controle<Button>(f, "btContabilizar").PerformClick();
                    // João da Silva is an employee only, with the account "Salários a pagar"
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "4");
                    // The entry is read from the form's in-memory payable before the form is
                    // cancelled, so changing the supplier after accounting is what moves the
                    // credit line.
                    credito = ((FEditaContaAPagar)f).ContaAPagar.LancamentoContabil.Partidas.Single(p => p.ValorCredito.HasValue);
                }));
                Assert.Equal((4, 10), (credito.IdClienteFornecedor, credito.IdContaContabil));
            });
        }

        [Fact]
        public void IncludesARecurringPayableAtTheChosenFrequency()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                mensagens.Clear();
                clica(tela, "mnIncluirContaAPagarRecorrente", ok(f =>
                {
                    Assert.IsType<FEditaContaAPagarRecorrente>(f);
                    controle<ComboBox>(f, "cbSacados").SelectedIndex = 0;
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    controle<TextBox>(f, "tbNumeroDocumento").Text = "ALUGUEL";
                    Assert.True(controle<TextBox>(f, "tbValorPrincipal").Enabled);
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipal"), "700");
                    // Three quarterly occurrences are three months apart, so the third falls six
                    // months after the first.
                    Ui.Escolhe(controle<ComboBox>(f, "cbFrequencia"), "Trimestral");
                    controle<TextBox>(f, "tbRecorrencia").Text = "3";
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                Assert.True(ErpServer.Lista<ContaAPagar>().Any(c => c.NumeroDocumento == "ALUGUEL"), string.Join(" | ", mensagens));
                var criadas = ErpServer.Lista<ContaAPagar>().Where(c => c.NumeroDocumento == "ALUGUEL").OrderBy(c => c.DataVencimento).ToList();
                Assert.Equal(3, criadas.Count);
                Assert.Equal(criadas[0].DataVencimento.AddMonths(6), criadas[2].DataVencimento);
                // The four seeded payables, the three new ones and the totals row make eight rows.
                Assert.Equal(8, grid(tela).RowCount);
            });
        }

        [Fact]
        public void DeletesTheSelectedPayableAfterConfirmation()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 77"));
                // The Yes answer confirms the deletion; with payable 3 gone the grid keeps three
                // payables plus totals.
                clica(tela, "mnExcluir", responde(DialogResult.Yes));
                Assert.Null(ErpServer.Consulta<ContaAPagar>(3));
                Assert.Equal(4, grid(tela).RowCount);
            });
        }

        [Fact]
        public void ADeletedPayablesIdIsNotGivenAgainNorItsLog()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                // The row is found by its Id cell; the totals row's Id is read as a null int, so
                // it never matches.
                seleciona(tela, grid(tela).Rows.Cast<DataGridViewRow>().Single(r => (int?)r.Cells["Id"].Value == 4).Index);
                clica(tela, "mnExcluir", responde(DialogResult.Yes));
                clica(tela, "mnIncluirContaAPagar", ok(f =>
                {
                    controle<ComboBox>(f, "cbSacados").SelectedIndex = 0;
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    controle<TextBox>(f, "tbNumeroDocumento").Text = "NF 2001";
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipal"), "90");
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                // With payable 4 deleted, the next payable gets id 5 rather than reusing 4.
                Assert.Equal(5, ErpServer.Lista<ContaAPagar>().Single(c => c.NumeroDocumento == "NF 2001").Id);
                seleciona(tela, linhaDoDocumento(tela, "NF 2001"));
                // The new payable's log has only its own inclusion, so no entries of the deleted
                // payable 4 carry over.
                Assert.Equal(new[] { "Inclusão" }, log(tela));
            });
        }

        [Fact]
        public void ChangesTheDueDateOfTheSelectedPayables()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 77"));
                clica(tela, "mnAlterarVencimento", ok(f =>
                {
                    controle<TextBox>(f, "tbDataVencimento").Text = "15/01/2027";
                    controle<Button>(f, "btOk").PerformClick();
                }));
                Assert.Equal(new DateTime(2027, 1, 15), ErpServer.Consulta<ContaAPagar>(3).DataVencimento);
                Assert.Equal(new DateTime(2027, 1, 15), valor(tela, linhaDoDocumento(tela, "NF 77"), "DataVencimento"));
                seleciona(tela, linhaDoDocumento(tela, "NF 77"));
                // The due-date change is logged as a single change entry on the payable.
                Assert.Equal(new[] { "Alteração" }, log(tela));
            });
        }

        [Fact]
        public void ChangesTheCashFlowDateOnly()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 77"));
                clica(tela, "mnAlterarDataDoFluxoDeCaixa", ok(f =>
                {
                    controle<DateTimePicker>(f, "dtData").Value = new DateTime(2027, 1, 20);
                    controle<Button>(f, "btOk").PerformClick();
                }));
                var conta = ErpServer.Consulta<ContaAPagar>(3);
                Assert.Equal(new DateTime(2027, 1, 20), conta.DataFluxoDeCaixa);
                // Only the cash-flow date moves, and the due date keeps its seeded value.
                Assert.Equal(new DateTime(2027, 1, 5), conta.DataVencimento);
            });
        }

        [Fact]
        public void ConsolidatesTwoPayablesOfTheSameSupplierIntoOne()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1001"), linhaDoDocumento(tela, "NF 1002"));
                clica(tela, "mnConsolidar", ok(f =>
                {
                    Assert.IsType<ConsolidacaoDeContaAPagarView>(f);
                    controle<TextBox>(f, "tbNumeroDocumento").Text = "CONSOLIDADA";
                    f.ValidateChildren();
                    controle<Button>(f, "btSalvar").PerformClick();
                }));
                var contas = ErpServer.Lista<ContaAPagar>();
                Assert.Null(ErpServer.Consulta<ContaAPagar>(1));
                Assert.Null(ErpServer.Consulta<ContaAPagar>(2));
                // The two payables of the same supplier are removed and replaced by one of 1000 +
                // 2500 = 3500, leaving two payables, it and the totals row.
                Assert.Equal(3500m, contas.Single(c => c.NumeroDocumento == "CONSOLIDADA").Valor);
                Assert.Equal(4, grid(tela).RowCount);
            });
        }

        [Fact]
        public void ConsolidatingASinglePayableIsRefused()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, 0);
                mensagens.Clear();
                Ui.Answering(() => campo<ToolStripItem>(tela, "mnConsolidar").PerformClick(), responde(DialogResult.OK));
                // With one row selected the consolidation stops at a message before any dialog
                // opens.
                Assert.Contains(mensagens, d => d.Contains("pelo menos duas"));
            });
        }

        [Fact]
        public void ConsolidatingWithAPayableInAForeignCurrencyIsRefused()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                clica(tela, "mnIncluirContaAPagar", ok(f =>
                {
                    controle<ComboBox>(f, "cbSacados").SelectedIndex = 0;
                    Ui.Digita(controle<TextBox>(f, "tbIdFornecedor"), "3");
                    controle<RadioButton>(f, "rbTitulo").Checked = true;
                    Ui.Digita(controle<TextBox>(f, "tbNumeroDocumento"), "INV 8");
                    var moeda = controle<ComboBox>(f, "cbMoeda");
                    Ui.Escolhe(moeda, moeda.Items.Cast<object>().First(m => moeda.GetItemText(m) == "Dólar americano"));
                    Ui.Digita(controle<TextBox>(f, "tbValorPrincipalEmMoedaEstrangeira"), "100,00");
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                // A local-currency payable is paired with the foreign-currency one just created,
                // so the refusal must come from the currency alone.
                seleciona(tela, linhaDoDocumento(tela, "NF 1001"), linhaDoDocumento(tela, "INV 8"));
                mensagens.Clear();
                Ui.Answering(() => campo<ToolStripItem>(tela, "mnConsolidar").PerformClick(), responde(DialogResult.OK));
                Assert.Contains(mensagens, d => d.Contains("moedas estrangeiras"));
                Assert.NotNull(ErpServer.Consulta<ContaAPagar>(1));
            });
        }

        [Fact]
        public void BarCodeAboveTheBalancePostsTheDifferenceAsInterestProvision()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1001"));
                var codigo = codigoDeBarras(new DateTime(2026, 12, 10), 1050m);
                // The answers come in order: the bar-code dialog, Yes to the question about the
                // larger amount, the selection of the interest account, and the final message.
                clica(tela, "mnLancarCodigoDeBarras",
                    ok(f =>
                    {
                        controle<CheckBox>(f, "cbLeitorOtico").Checked = true;
                        controle<TextBox>(f, "tbCodigoDeBarras").Text = codigo;
                        controle<Button>(f, "btOk").PerformClick();
                    }),
                    responde(DialogResult.Yes),
                    ok(f =>
                    {
                        var selecao = (IxsaVan.selecao.Views.SelecaoView)f;
                        selecao.Localiza("Juros pagos");
                        escolhePrimeiro(selecao);
                    }), responde(DialogResult.OK));
                var conta = ErpServer.Consulta<ContaAPagar>(1);
                Assert.True(codigo == conta.CodigoDeBarras, string.Join("|", mensagens));
                // The bar code carries 1050 against a balance of 1000, so the difference of 50 is
                // provisioned as interest and the value rises to 1050.
                Assert.Equal(50m, conta.ValorDosJurosProvisionados);
                Assert.Equal(1050m, conta.Valor);
                Assert.Equal("Lançado", valor(tela, linhaDoDocumento(tela, "NF 1001"), "SituacaoDoCodigoDeBarras"));
            });
        }

        [Fact]
        public void BarCodeBelowTheBalanceIsRefused()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1001"));
                mensagens.Clear();
                Ui.Answering(() => campo<ToolStripItem>(tela, "mnLancarCodigoDeBarras").PerformClick(),
                    ok(f =>
                    {
                        controle<CheckBox>(f, "cbLeitorOtico").Checked = true;
                        controle<TextBox>(f, "tbCodigoDeBarras").Text = codigoDeBarras(new DateTime(2026, 12, 10), 900m);
                        controle<Button>(f, "btOk").PerformClick();
                    }),
                    responde(DialogResult.OK));
                // A bar code of 900 against a balance of 1000 is refused, and no bar code is
                // stored.
                Assert.Contains(mensagens, d => d.Contains("inferior ao valor do título"));
                Assert.Null(ErpServer.Consulta<ContaAPagar>(1).CodigoDeBarras);
            });
        }

        [Fact]
        public void BarCodeWithAnotherDueDateCorrectsTheTitleAndCanBeRemoved()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                var linha = linhaDoDocumento(tela, "NF 1001");
                seleciona(tela, linha);
                var codigo = codigoDeBarras(new DateTime(2026, 12, 15), 1000m);
                // The amount matches the balance but the due date differs, and the Yes answer lets
                // the title take the bar code's due date.
                clica(tela, "mnLancarCodigoDeBarras",
                    ok(f =>
                    {
                        controle<CheckBox>(f, "cbLeitorOtico").Checked = true;
                        controle<TextBox>(f, "tbCodigoDeBarras").Text = codigo;
                        controle<Button>(f, "btOk").PerformClick();
                    }),
                    responde(DialogResult.Yes));
                Assert.Equal(new DateTime(2026, 12, 15), ErpServer.Consulta<ContaAPagar>(1).DataVencimento);
                Assert.Equal(codigo, ErpServer.Consulta<ContaAPagar>(1).CodigoDeBarras);

                seleciona(tela, linhaDoDocumento(tela, "NF 1001"));
                // Removing the bar code asks for no confirmation, so the click needs no answer.
                clica(tela, "mnRemoverCodigoDeBarras");
                Assert.Null(ErpServer.Consulta<ContaAPagar>(1).CodigoDeBarras);
            });
        }

        [Fact]
        public void AssignsTagsToTheSelectedPayables()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                // The first two rows are selected, so both payables must end up with the tag.
                seleciona(tela, 0, 1);
                clica(tela, "miAtribuirTags", ok(f =>
                {
                    Ui.Escolhe(controle<ComboBox>(f, "cbValorTag1"), "Lavoura");
                    controle<Button>(f, "btSalvar").PerformClick();
                }), responde(DialogResult.OK));
                Assert.True(2 == ErpServer.Lista<ContaAPagar>().Count(c => c.Tag1 == "Lavoura"), string.Join("|", mensagens));
                Assert.Equal("Lavoura", valor(tela, 1, "Tag1"));
                object reaberta = null;
                // Reopening the dialog on the same selection must show the assigned tag already
                // chosen.
                clica(tela, "miAtribuirTags", f => { reaberta = controle<ComboBox>(f, "cbValorTag1").SelectedItem; f.Close(); });
                Assert.Equal("Lavoura", reaberta);
            });
        }

        [Fact]
        public void ShowsTheOriginsOfThePayable()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1001"));
                var linhas = 0;
                // The origins form is answered by counting its rows and closing it; the seed gives
                // payable 1 two origins.
                clica(tela, "mnConsultarOrigem", f => { linhas = controle<DataGridView>(f, "grid").RowCount; f.Close(); });
                Assert.Equal(2, linhas);
            });
        }

        [Fact]
        public void CompensatesWithTheSuppliersAdvances()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1002"));
                // Payable 2 of 2500 is settled against the supplier's advances of 6000, shown as
                // credits.
                clica(tela, "btCompensar", ok(f =>
                {
                    Assert.IsType<CompensacaoDeContasAPagarView>(f);
                    controle<Button>(f, "btSalvar").PerformClick();
                }));
                var conta = ErpServer.Consulta<ContaAPagar>(2);
                Assert.Equal(2500m, conta.ValorPago);
                var baixa = ErpServer.Lista<BaixaDeAdiantamentoAFornecedorDTO>().Last();
                // The write-off is taken from advance account 1 for the full 2500.
                Assert.Equal(new[] { 1m, 2500m }, new[] { baixa.IdContaDeAdiantamento, baixa.Valor });
                Assert.Equal(0m, valor(tela, linhaDoDocumento(tela, "NF 1002"), "SaldoAPagar"));
                // the supplier's rows show the advances left: 6000 - 2500
                Assert.Equal((-3500m, -3500m), (valor(tela, linhaDoDocumento(tela, "NF 1002"), "SaldoDeAdiantamentos"), valor(tela, linhaDoDocumento(tela, "NF 1001"), "SaldoDeAdiantamentos")));
            });
        }

        [Fact]
        public void CompensationOfDifferentSuppliersIsRefused()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1002"), linhaDoDocumento(tela, "NF 77"));
                mensagens.Clear();
                // Rows of two suppliers are refused with a message, and payable 2 stays unpaid.
                Ui.Answering(() => campo<ToolStripItem>(tela, "btCompensar").PerformClick(), responde(DialogResult.OK));
                Assert.Contains(mensagens, d => d.Contains("fornecedores diferentes"));
                Assert.Equal(0m, ErpServer.Consulta<ContaAPagar>(2).ValorPago);
            });
        }

        [Fact]
        public void IssuesTheReceiptFromATemplate()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, linhaDoDocumento(tela, "NF 1002"));
                var texto = string.Empty;
                // The first answer picks the first receipt template, and the second reads the
                // receipt text before printing and closing it.
                clica(tela, "mnEmitirRecibo",
                    ok(f => escolhePrimeiro((IxsaVan.selecao.Views.SelecaoView)f)),
                    f =>
                    {
                        Ui.Pump();
                        texto = controle<RichTextBox>(f, "tbTexto").Text;
                        // Printing raises one more window, closed with OK through Ui.Close.
                        Ui.Answering(() => controle<Button>(f, "btImprimir").PerformClick(), Ui.Close(DialogResult.OK));
                        f.Close();
                    });
                // The single printed document must start with the PDF header.
                Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Spire.Pdf.PdfDocument.Impressos.Single().Value, 0, 4));
                Assert.Contains("Insumos Rurais Ltda", texto);
                Assert.Contains("Recebi de Matriz Agro a importância de R$ 2.500,00", texto);
                Assert.Single(ErpServer.Lista<ReciboDTO>());
            });
        }

        [Fact]
        public void SavesTheNotificationEmailTemplateOfTheChosenCompany()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                clica(tela, "mnGerenciarModeloDeEmail",
                    ok(f => escolhePrimeiro((IxsaVan.selecao.Views.SelecaoView)f)),
                    ok(f =>
                    {
                        controle<TextBox>(f, "tbAssunto").Text = "Pagamento efetuado";
                        controle<Button>(f, "btOk").PerformClick();
                    }));
                var modelo = ErpServer.Lista<ModeloDeEmailDTO>().Single();
                Assert.Equal("Notificação de pagamento", modelo.Tipo);
                Assert.Equal("Pagamento efetuado", modelo.Assunto);
            });
        }

        [Fact]
        public void IncludesAnAnnotation()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, 0);
                clica(tela, "mnIncluirAnotacao", ok(f =>
                {
                    controle<TextBox>(f, "tbTexto").Text = "Ligar para o fornecedor";
                    controle<Button>(f, "btOk").PerformClick();
                }));
                var anotacao = ErpServer.Lista<AnotacaoDTO>().Single();
                Assert.Equal("Ligar para o fornecedor", anotacao.Texto);
            });
        }

        [Fact]
        public void ExchangeFixingTellsTheFeatureIsGone()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                seleciona(tela, 0);
                mensagens.Clear();
                Ui.Answering(() => campo<ToolStripItem>(tela, "mnFixarCambio").PerformClick(), responde(DialogResult.OK));
                Ui.Answering(() => campo<ToolStripItem>(tela, "mnCancelarFixacao").PerformClick(), responde(DialogResult.OK));
                Assert.Equal(2, mensagens.Count(d => d.Contains("não está mais disponível")));
            });
        }

        [Fact]
        public void HiddenColumnsStayHiddenWhenTheScreenIsOpenedAgain()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                clica(tela, "mnSelecionarColunas", ok(f =>
                {
                    var colunas = ((Facilities.classes.FSelecionaColunas)f).Colunas;
                    colunas.SetItemChecked(colunas.Items.IndexOf("Observações"), false);
                    ((Button)f.AcceptButton).PerformClick();
                }));
                Assert.False(grid(tela).Columns["Observacoes"].Visible);
                tela.Close();
                Assert.False(grid(abre()).Columns["Observacoes"].Visible);
            });
        }

        [Fact]
        public void ExportsTheListToPdfAndExcel()
        {
            Ui.Run(() =>
            {
                var tela = abre();
                // The start time is taken a second early so a file written within the same second
                // still counts as new.
                var antes = DateTime.UtcNow.AddSeconds(-1);
                // The PDF export raises two message boxes and the Excel export one, each answered
                // with OK.
                clica(tela, "mnExportarParaPdf", responde(DialogResult.OK), responde(DialogResult.OK));
                clica(tela, "mnExportarParaExcel", responde(DialogResult.OK));
                var pdf = Ui.LastExport(".pdf");
                var xlsx = Ui.LastExport(".xlsx");
                Assert.True(pdf.LastWriteTimeUtc >= antes && xlsx.LastWriteTimeUtc >= antes);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf.FullName).Substring(0, 4));
                // the alert column holds images: not written as text, the rows start at Nr
                var pagina = System.Text.Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(pdf.FullName).GetPageContent(1));
                var textos = string.Concat(System.Text.RegularExpressions.Regex.Matches(pagina, @"\((.*?)\)\s*Tj").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
                // the headers read as on screen, without their "_" line-break marks
                Assert.DoesNotContain("Bitmap", textos);
                Assert.DoesNotContain("_", textos);
                var planilha = new NPOI.XSSF.UserModel.XSSFWorkbook(xlsx.FullName).GetSheetAt(0);
                // In the sheet, row index 2 holds the headers starting at "Nr", and row index 3
                // the first data row numbered 1.
                Assert.Equal(("Nr", "1"), (planilha.GetRow(2).GetCell(0).StringCellValue, planilha.GetRow(3).GetCell(0).ToString()));
            });
        }
    }
}
