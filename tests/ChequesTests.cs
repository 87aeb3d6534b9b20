/*
 * Drives the main window's WinForms screens end to end through the Ui helpers. The cheque tests
 * open the cheque control from the menu and register cheques 1 to 3 through its dialogs, then
 * either issue one or change one's situation. They read the view's private view model to check the
 * resulting rows. The other tests open the currency values and consolidated movement screens, and
 * one follows a new quote into the exchange rate of a new dollar payable.
 */
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using Xunit;

namespace PelvoVo.Tests
{
    public class ChequesTests
    {
        /// <summary>
        /// Searches the dropdowns of every top-level menu for the item by its text. Clicking it
        /// must raise no dialog, and exactly one cheque control window must then be open among the
        /// MDI children.
        /// </summary>
        private static ControleDeChequesView abreControle(MainWindow main)
        {
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Controle de cheques");
            Assert.Empty(Ui.Answering(() => { item.PerformClick(); Ui.Pump(); }));
            return main.MdiChildren.OfType<ControleDeChequesView>().Single();
        }

        /// <summary>
        /// Reads the view's non-public instance field "viewModel" by reflection; if that field is
        /// renamed, GetField gives null and every cheque test fails here.
        /// </summary>
        private static ControleDeChequesViewModel vm(ControleDeChequesView view) =>
            (ControleDeChequesViewModel)typeof(ControleDeChequesView).GetField("viewModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);

        /// <summary>
        /// Find with true also searches nested containers, so the box may sit inside any panel of
        /// the form; the first TextBox with that name is used.
        /// </summary>
        private static void digita(Form f, string nome, string texto) => Ui.Digita(f.Controls.Find(nome, true).OfType<TextBox>().First(), texto);

        private static void clica(Form f, string nome) => f.Controls.Find(nome, true).OfType<Button>().First().PerformClick();

        /// <summary>Chooses BB Movimento, applies the filter from the keyboard, registers cheques 1 to 3 and lists them.</summary>
        private static ControleDeChequesViewModel registraSequencia(MainWindow main)
        {
            var view = abreControle(main);
            var modelo = vm(view);
            // The "bt" button opens a selection dialog whose first line is marked and confirmed;
            // Single means no other dialog, such as an error, followed.
            Assert.Single(Ui.Answering(() => clica(view, "bt"), f => { var s = (IxsaVan.selecao.Views.SelecaoView)f; s.Marca(0); s.Confirma(); }));
            var aplicar = Ui.Find<Button>(view, "btAplicar");
            // The click is made with the focus on Aplicar, then the focus moves to the grid and
            // the pump lets the focus events run before the visibility check below.
            aplicar.Focus();
            aplicar.PerformClick();
            Ui.Find<DataGridView>(view, "grid").Focus();
            Ui.Pump();
            // the filter's buttons go away and stay away once the focus leaves them
            Assert.Equal((false, true), (aplicar.Visible, Ui.Find<FlowLayoutPanel>(view, "botoes").Enabled));
            // The new sequence dialog takes the range 1 to 3, so three cheques are registered; a
            // single dialog means saving raised no message.
            var dialogos = Ui.Answering(() => clica(view, "btNovasequência"), f =>
            {
                digita(f, "tbNumeroInicial", "1");
                digita(f, "tbNumeroFinal", "3");
                clica(f, "btOk");
            });
            Assert.Single(dialogos);
            // Detalhes is only read after AtualizaView reloads it, so the new cheques show up in
            // it.
            modelo.AtualizaView();
            return modelo;
        }

        [Fact]
        public void SequenciaEEmissaoDeChequeAEmitir()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = registraSequencia(main);
                // Detalhes holds one row per cheque and a closing TOTAL row, so three cheques give
                // four rows.
                Assert.Equal(new[] { "Disponível", "Disponível", "Disponível", "TOTAL" }, modelo.Detalhes.Select(d => d.Situacao));
                System.Collections.Generic.List<string> inclusao = null, emissao = null;
                // ListaChequesAEmitir opens the list as a dialog; the inner Answering calls, made
                // while it is open, handle the inclusion and emission dialogs it opens in turn.
                var dialogos = Ui.Answering(modelo.ListaChequesAEmitir, lista =>
                {
                    inclusao = Ui.Answering(() => clica(lista, "btIncluir"), f =>
                    {
                        digita(f, "NomeDoFavorecido", "Posto Central");
                        digita(f, "Valor", "125");
                        clica(f, "btSalvar");
                    });
                    // Only the first row is selected, so Emitir acts on the cheque just included.
                    var grid = lista.Controls.Find("grid", true).OfType<DataGridView>().First();
                    grid.ClearSelection();
                    grid.Rows[0].Selected = true;
                    emissao = Ui.Answering(() => clica(lista, "btEmitir"), f =>
                    {
                        digita(f, "tbLocalidade", "Cascavel");
                        clica(f, "btEmitir");
                    });
                    // Closing the list ends the outer dialog, so the outer Answering returns.
                    clica(lista, "btFechar");
                });
                // The first dialog of each Answering is the form answered above; anything after it
                // would be a message, so both remainders must be empty.
                Assert.Equal(new string[0], inclusao.Skip(1).Concat(emissao.Skip(1)));
                Assert.Single(dialogos);
                Assert.Equal("Emitido", modelo.Detalhes[0].Situacao);
                Assert.Equal("Posto Central", modelo.Detalhes[0].NomeDoFavorecido);
                // Last is the TOTAL row: of the three cheques only the issued one has a value, so
                // the total is its 125.
                Assert.Equal(125m, modelo.Detalhes.Last().Valor);
                // The printed cheque recorded last by PertoCheckConector carries the locality
                // typed in the emission dialog.
                Assert.Equal("Cascavel", PertoCheckConector.Impressos.Last().Localidade);
            });
        }

        [Fact]
        public void AlteracaoDeSituacaoDeCheque()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var modelo = registraSequencia(main);
                // The argument is a list of row indices into Detalhes, so 1 is the second cheque.
                var dialogos = Ui.Answering(() => modelo.AlteraSituacaoDeCheque(new[] { 1 }), f =>
                {
                    Ui.Escolhe(f.Controls.Find("Situacao", true).OfType<ComboBox>().First(), "Cancelado");
                    clica(f, "btSalvar");
                });
                Assert.Single(dialogos);
                // Index 3 in the next check is the TOTAL row, after the three cheques at 0 to 2.
                Assert.Equal("Cancelado", modelo.Detalhes[1].Situacao);
                // The total row cannot be picked.
                Assert.Equal(new[] { "Seleção incorreta" }, Ui.Answering(() => modelo.AlteraSituacaoDeCheque(new[] { 3 })).Select(d => d.Split(new[] { ": " }, 2, System.StringSplitOptions.None)[1]));
            });
        }
    
        /// <summary>
        /// A general form of abreControle: it returns the last MDI child, taken as the window the
        /// menu item just opened.
        /// </summary>
        private static Form abre(MainWindow main, string texto)
        {
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == texto);
            Assert.Empty(Ui.Answering(() => { item.PerformClick(); Ui.Pump(); }));
            return main.MdiChildren.Last();
        }

        /// <summary>
        /// Reads a public or non-public instance field by name, for image lists that the view does
        /// not expose.
        /// </summary>
        private static ImageList imagens(Form view, string campo) =>
            (ImageList)view.GetType().GetField(campo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(view);

        [Fact]
        public void ValoresDeMoedasIncluiCotacaoListadaNoMes()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abre(main, "Valores de moedas");
                Assert.IsType<ValoresDeMoedasView>(view);
                Assert.Equal(2, imagens(view, "imageList").Images.Count);
                var arvore = Ui.Find<TreeView>(view, "treeView");
                // Picks the currency by its text among the children of the tree's first root node.
                arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Dólar americano");
                // a quote typed as the user types it is saved and listed under its month
                var rotuloAoLado = false;
                Assert.Single(Ui.Answering(Ui.Item(view, "btIncluirCotacao").PerformClick, f =>
                {
                    // The values are typed as the user types them, with day-first dates and
                    // decimal commas; the asserts below expect them read as 13 December, 5.4511
                    // and 5.452.
                    Ui.Digita(Ui.Find<TextBox>(f, "Data"), "13/12/2026");
                    Ui.Digita(Ui.Find<TextBox>(f, "ValorCompra"), "5,4511");
                    var venda = Ui.Find<TextBox>(f, "ValorVenda");
                    Ui.Digita(venda, "5,452");
                    var rotulo = venda.Parent.Controls.OfType<Label>().Single(l => l.Text == "Valor de venda:");
                    // The label counts as beside the box when its vertical midpoint lies between
                    // the box's top and bottom. For example, Top 100 and Height 14 give a midpoint
                    // of 107, which is inside a box spanning 98 to 118.
                    rotuloAoLado = rotulo.Top + rotulo.Height / 2 >= venda.Top && rotulo.Top + rotulo.Height / 2 <= venda.Bottom;
                    clica(f, "btSalvar");
                }));
                // the last label stands beside its box, as the others do
                Assert.True(rotuloAoLado);
                // After saving, the tree selects the node of the quote's month; FullPath joins the
                // node texts with the TreeView's default separator, a backslash.
                Assert.Equal(@"Moedas\Dólar americano\2026\Dezembro", arvore.SelectedNode.FullPath);
                // The new quote is expected as the last grid row; its bound object is the quote
                // record itself.
                var cotacao = (DataTransfer.DTO.ValorDeMoedaDTO)Ui.Find<DataGridView>(view, "grid").Rows.Cast<DataGridViewRow>().Last().DataBoundItem;
                Assert.Equal((new System.DateTime(2026, 12, 13), 5.4511m, 5.452m), (cotacao.Data, cotacao.ValorCompra, cotacao.ValorVenda));
                // it is the dollar's latest quote: a new payable in dollars converts at it
                var final = "";
                // Opens Contas a pagar from the menu and starts an installment payable in US$. The
                // conversion review dialog's final date and rate are captured, and then both
                // dialogs are closed.
                Ui.Answering(() => Ui.Item(abre(main, "Contas a pagar"), "mnIncluirContaAPagarParcelada").PerformClick(), f =>
                {
                    var moeda = Ui.Find<ComboBox>(f, "cbMoeda");
                    Ui.Escolhe(moeda, moeda.Items.Cast<DataTransfer.DTO.MoedaDTO>().First(m => m.Simbolo == "US$"));
                    Ui.Answering(() => clica(f, "btRevisarConversao"), c => { final = Ui.Find<MaskedTextBox>(c, "tbDataDoCambioFinal").Text + " " + Ui.Find<TextBox>(c, "tbTaxaDeCambioFinal").Text; c.Close(); });
                    f.Close();
                });
                // The rate shows as 5,4520, the sale value 5.452 in four decimals, not the buy
                // value 5,4511, so the conversion uses the sale value of the latest quote.
                Assert.Equal("13/12/2026 5,4520", final);
            });
        }

        [Fact]
        public void ValoresDeMoedasPedeUmaMoedaAoAlterarSemNoEscolhido()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abre(main, "Valores de moedas");
                // The screen opens with no tree node selected, which is the precondition for the
                // message below.
                Assert.Null(Ui.Find<TreeView>(view, "treeView").SelectedNode);
                var dialogos = Ui.Answering(Ui.Item(view, "btAlterarMoeda").PerformClick);
                // The part after the first ": " of each dialog text is the message, so exactly
                // that one message must appear.
                Assert.Equal(new[] { "Para esta operação, selecione uma moeda" }, dialogos.Select(d => d.Split(new[] { ": " }, 2, System.StringSplitOptions.None)[1]));
            });
        }

        [Fact]
        public void MovimentacaoConsolidadaAbre()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abre(main, "Movimentação financeira consolidada");
                Assert.IsType<MovimentacaoFinanceiraConsolidadaView>(view);
                // The consolidated screen's image list holds a single image.
                Assert.Equal(1, imagens(view, "imageList").Images.Count);
            });
        }
}
}
