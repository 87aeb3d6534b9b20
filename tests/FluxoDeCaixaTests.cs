/*
 * Tests the cash flow, cash generation and customer/supplier ledger screens, and the dialog that
 * moves a title's cash-flow date. Titulos.Grava replaces payables, receivables, opening balances
 * and movements in ErpServer with a small set dated relative to today, so day columns and balances
 * are known: BB Movimento stands at 11,200.00 today, with NF 100 (1,500.00) still to pay in 3 days
 * and NF 77 (300.00) overdue. IncluiEntrada and the transfer test add movements through the
 * Movimentações financeiras screen instead. The helpers open screens, find toolbar items at any
 * depth, raise private menu events by reflection and read grids by row label or column;
 * FinanciamentosTests also uses Coluna.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    /// <summary>
    /// Stores (alone) a few contas a pagar and a receber (as the pagar and receber parts store them) and an
    /// opening balance, with their movements, dated from today: BB Movimento (account 1) starts with
    /// 10,000.00, received 2,000.00 (DUP 8) three days ago and paid 800.00 (NF 90) five days ago.
    /// </summary>
    internal static class Titulos
    {
        /// <summary>
        /// Offsets today by a number of days, negative for the past, so the data keeps its place in
        /// the day columns on any run.
        /// </summary>
        private static DateTime dia(int dias) => DateTime.Today.AddDays(dias);

        /// <summary>
        /// Builds an accounting entry with one debit and one credit line of the same value, so the
        /// entry balances.
        /// </summary>
        private static JObject lancamento(int id, int debito, int credito, decimal valor) => JObject.FromObject(new
        {
            Id = id,
            Valor = valor,
            Partidas = new object[] { new { IdContaContabil = debito, ValorDebito = valor }, new { IdContaContabil = credito, ValorCredito = valor } }
        });

        public static void Grava()
        {
            // Only these titles and balances: whatever the seed data holds of them is dropped first.
            foreach (var tabela in new[] { "ContaAPagar", "ContaAReceber", nameof(DataTransfer.DTO.ImplantacaoDeSaldoEmContaCorrenteDTO), nameof(DataTransfer.DTO.MovimentacaoFinanceiraDTO) })
                foreach (var linha in ErpServer.Lista<JObject>(tabela))
                    ErpServer.Exclui<JObject>((int)linha["Id"], tabela);
            // Payables: NF 100, 1,500.00 due in 3 days and open; NF 90, 800.00 paid 5 days ago
            // from account 1; NF 77, 300.00 due 2 days ago, open and with no business unit.
            ErpServer.Salva(JObject.FromObject(new { Id = 1, Tipo = "Titulo", IdEmpresa = 1, IdFornecedor = 3, NomeDoFornecedor = "Insumos Rurais Ltda", IdUnidadeDeNegocio = 1, NumeroDocumento = "NF 100", DataEmissao = dia(-20), DataVencimento = dia(3), DataFluxoDeCaixa = dia(3), Valor = 1500m, ValorPago = 0m, LancamentoContabil = lancamento(501, 12, 8, 1500m) }), "ContaAPagar");
            ErpServer.Salva(JObject.FromObject(new { Id = 2, Tipo = "Titulo", IdEmpresa = 1, IdFornecedor = 3, NomeDoFornecedor = "Insumos Rurais Ltda", IdUnidadeDeNegocio = 3, NumeroDocumento = "NF 90", DataEmissao = dia(-25), DataVencimento = dia(-5), DataFluxoDeCaixa = dia(-5), Valor = 800m, ValorPago = 800m, DataDoUltimoPagamento = dia(-5), IdContaCorrente = 1, LancamentoContabil = lancamento(502, 13, 8, 800m) }), "ContaAPagar");
            ErpServer.Salva(JObject.FromObject(new { Id = 3, Tipo = "Titulo", IdEmpresa = 1, IdFornecedor = 2, NomeDoFornecedor = "Agropecuária Horizonte", NumeroDocumento = "NF 77", DataEmissao = dia(-40), DataVencimento = dia(-2), DataFluxoDeCaixa = dia(-2), Valor = 300m, ValorPago = 0m, LancamentoContabil = lancamento(503, 12, 8, 300m) }), "ContaAPagar");
            // Receivables: DUP 10, 5,000.00 due in 10 days; DUP 8, 2,000.00 received 3 days ago
            // into account 1.
            ErpServer.Salva(JObject.FromObject(new { Id = 1, Tipo = "Titulo", IdEmpresa = 1, IdCliente = 1, NomeDoCliente = "Cooperativa Grãos do Sul", IdUnidadeDeNegocio = 2, NumeroDocumento = "DUP 10", DataEmissao = dia(-10), DataVencimento = dia(10), DataFluxoDeCaixa = dia(10), Valor = 5000m, ValorRecebido = 0m, LancamentoContabil = lancamento(601, 6, 11, 5000m) }), "ContaAReceber");
            ErpServer.Salva(JObject.FromObject(new { Id = 2, Tipo = "Titulo", IdEmpresa = 1, IdCliente = 2, NomeDoCliente = "Agropecuária Horizonte", IdUnidadeDeNegocio = 1, NumeroDocumento = "DUP 8", DataEmissao = dia(-30), DataVencimento = dia(-3), DataFluxoDeCaixa = dia(-3), Valor = 2000m, ValorRecebido = 2000m, DataDoUltimoRecebimento = dia(-3), IdContaCorrente = 1, LancamentoContabil = lancamento(602, 6, 11, 2000m) }), "ContaAReceber");
            // Opening balance of 10,000.00 on account 1, 60 days ago.
            ErpServer.Salva(new DataTransfer.DTO.ImplantacaoDeSaldoEmContaCorrenteDTO { IdMovimentacao = 1, IdContaCorrente = 1, Data = dia(-60), Natureza = "ENTRADA", Valor = 10000m });
            // One movement per event, in order, keeping the ids Salva returns: ids[1] is the
            // 800.00 exit and ids[2] the 2,000.00 entry. Today's balance is 10,000 − 800 + 2,000 =
            // 11,200.00.
            var ids = new[] { (-60, "ENTRADA", 10000m, "IMPLANTACAO DE SALDO"), (-5, "SAIDA", 800m, "CONTA A PAGAR"), (-3, "ENTRADA", 2000m, "CONTA A RECEBER") }.Select(m =>
                ErpServer.Salva(new DataTransfer.DTO.MovimentacaoFinanceiraDTO { IdEmpresa = 1, IdContaCorrente = 1, Data = dia(m.Item1), DataVencimento = dia(m.Item1), Natureza = m.Item2, Valor = m.Item3, Origem = m.Item4 })).ToList();
            // The payment and the receipt point to those movements, tying NF 90 and DUP 8 to their
            // cash.
            ErpServer.Salva(new DataTransfer.DTO.PagamentoDeTituloDTO { IdContaAPagar = 2, DataPagamento = dia(-5), ValorPrincipal = 800m, ValorPago = 800m, MovimentacaoFinanceira = new DataTransfer.DTO.PagamentoDeTituloDTO.Movimentacao { Id = ids[1] } }, "PagamentoDeTitulo");
            ErpServer.Salva(new Domain.entity.RecebimentoDeTitulo { IdContaAReceber = 2, DataDeRecebimento = dia(-3), ValorPrincipal = 2000m, IdMovimentacaoFinanceira = ids[2] });
        }
    }

    public class FluxoDeCaixaTests
    {
        /// <summary>Clicks the entry of the main window's "Fluxo de caixa" menu and returns the MDI child it opened.</summary>
        private static Form AbreDoMenu(string texto)
        {
            var main = new MainWindow();
            main.Show();
            // Only the "Fluxo de caixa" top menu is searched.
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == "Fluxo de caixa")
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == texto);
            item.PerformClick();
            Ui.Pump(300);
            // Single throws unless the new main window has exactly one MDI child.
            return main.MdiChildren.Single();
        }

        /// <summary>A toolbar button or menu item of the screen, by name.</summary>
        internal static ToolStripItem Botao(Control tela, string nome) =>
            todos(tela).OfType<ToolStrip>().SelectMany(t => itens(t.Items)).First(i => i.Name == nome);

        /// <summary>
        /// Flattens the collection depth first: each item, then the items of its drop-down,
        /// recursively.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> itens(ToolStripItemCollection colecao) =>
            colecao.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? itens(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>
        /// Every descendant control, each one before its own children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> todos(Control raiz) =>
            raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(todos(c)));

        /// <summary>Clicks the button of a dialog, by name.</summary>
        internal static void Clica(Control dialogo, string nome) => Ui.Find<Button>(dialogo, nome).PerformClick();

        /// <summary>Clicks an item of a menu that the screen shows (raises the menu's ItemClicked, as a mouse click does).</summary>
        internal static void ClicaNoMenu(ToolStrip menu, string nome) =>
            typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[nome]) });

        /// <summary>The value in the column of the row whose first cell reads descricao.</summary>
        private static object Celula(DataGridView grid, string descricao, int coluna) =>
            grid.Rows.Cast<DataGridViewRow>().First(r => (r.Cells[0].Value?.ToString() ?? "").Trim() == descricao).Cells[coluna].Value;

        [Fact]
        public void FluxoDeCaixaLayout2ProjetaOsTitulosAbertosSobreOSaldo()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreDoMenu("Fluxo de caixa layout II");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // SALDO INICIAL in today's column is BB Movimento's 11,200.00.
                Assert.Equal(11200m, Celula(grid, "SALDO INICIAL", 1));
            });
        }

        /// <summary>Includes an ENTRADA of BB Movimento of that date and value in "Movimentações financeiras", its counterpart line on the account given (if any).</summary>
        internal static void IncluiEntrada(DateTime data, string valor, string contrapartida = null)
        {
            // Opens its own main window and the Movimentações financeiras screen, then includes
            // the entry through btIncluir; the value is typed as text in the screen's format, such
            // as "2.345,67".
            var main = new MainWindow();
            main.Show();
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Movimentações financeiras").PerformClick();
            Ui.Pump(300);
            Ui.Answering(Botao(main.MdiChildren.Single(), "btIncluir").PerformClick, f =>
            {
                Ui.Escolhe(Ui.Find<ComboBox>(f, "Natureza"), "ENTRADA");
                Ui.Digita(Ui.Find<TextBox>(f, "Data"), $"{data:dd/MM/yyyy}");
                Ui.Digita(Ui.Find<TextBox>(f, "NomeFavorecido"), "Cliente balcão");
                Ui.Digita(Ui.Find<TextBox>(f, "Descricao"), "VENDA AVULSA");
                Ui.Digita(Ui.Find<TextBox>(f, "Valor"), valor);
                // the counterpart (the credit of an ENTRADA, "<INFORME A CONTA>") gets its account with a double click
                if (contrapartida != null)
                    Ui.Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(Ui.Find<DataGridView>(f, "gridPartidas"), new object[] { new DataGridViewCellEventArgs(0, 1) }), c => { var s = (IxsaVan.selecao.Views.SelecaoView)c; s.Localiza(contrapartida); s.Marca(0); s.Confirma(); });
                Clica(f, "btSalvar");
            });
        }

        [Fact]
        public void FluxoDeCaixaLayout2AbreNoSaldoDoExtratoDaConta()
        {
            Ui.Run(() =>
            {
                IncluiEntrada(DateTime.Today, "2.345,67");
                // the seeded opening balance (10,000.00) and today's entry, as the statement sums them
                var grid = Ui.Find<DataGridView>(AbreDoMenu("Fluxo de caixa layout II"), "grid");
                Assert.Equal(12345.67m, Celula(grid, "SALDO INICIAL", 1));
            });
        }

        [Fact]
        public void FluxoDeCaixaLayout2PoeAMovimentacaoFuturaNaColunaDoSeuDia()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                IncluiEntrada(DateTime.Today.AddDays(6), "333,33");
                var grid = Ui.Find<DataGridView>(AbreDoMenu("Fluxo de caixa layout II"), "grid");
                // not in today's balance (11,200.00), but in its day's column, after NF 100's 1,500.00 left on day 3
                Assert.Equal(11200m, Celula(grid, "SALDO INICIAL", 1));
                // The entry on today + 6 lands in column 7. The final balance there is 11,200 −
                // 1,500 (NF 100 on day 3) + 333.33 = 10,033.33; DUP 10 falls on day 10, beyond it.
                Assert.Equal(333.33m, Celula(grid, "ENTRADAS", 7));
                Assert.Equal(10033.33m, Celula(grid, "SALDO FINAL", 7));
                Assert.Equal(333.33m, Celula(grid, "Movimentações financeiras", 7));
            });
        }

        [Fact]
        public void FiltroDoFluxoDeCaixaContaOsVencidosESalvaEEscolheFiltros()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreDoMenu("Fluxo de caixa layout II");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // With the default filter overdue payables are left out, so today's SAÍDAS is
                // empty.
                Assert.Null(Celula(grid, "SAÍDAS", 1));

                // Counts the overdue payables, saves the filter as "Vencidos" and confirms.
                Ui.Answering(Botao(tela, "btFiltro").PerformClick,
                    filtro =>
                    {
                        Ui.Find<CheckBox>(filtro, "ckContasAPagarVencidas").Checked = true;
                        Clica(filtro, "btSalvarFiltro");
                        Clica(filtro, "btOk");
                    },
                    salva =>
                    {
                        Ui.Find<TextBox>(salva, "tbNome").Text = "Vencidos";
                        Clica(salva, "btSalvar");
                    });
                // NF 77's 300.00, overdue, now counts in today's column, and the screen title
                // carries the filter's name.
                Assert.Equal(300m, Celula(grid, "SAÍDAS", 1));
                Assert.Equal("097 - Fluxo de caixa - Vencidos", tela.Text);

                // Leaving the overdue out again, then picking the saved filter, brings them back.
                var marcado = false;
                // Unticking the box and then choosing the saved filter in the selection dialog
                // ticks it again, which marcado records before Ok.
                Ui.Answering(Botao(tela, "btFiltro").PerformClick,
                    filtro =>
                    {
                        Ui.Find<CheckBox>(filtro, "ckContasAPagarVencidas").Checked = false;
                        Clica(filtro, "btSelecionarFiltro");
                        marcado = Ui.Find<CheckBox>(filtro, "ckContasAPagarVencidas").Checked;
                        Clica(filtro, "btOk");
                    },
                    seleciona =>
                    {
                        // Pumping first lets the selection dialog fill its grid before its first
                        // row is chosen.
                        Ui.Pump();
                        Ui.Find<DataGridView>(seleciona, "grid").Rows[0].Selected = true;
                        Clica(seleciona, "btOk");
                    });
                Assert.True(marcado);
                Assert.Equal(300m, Celula(grid, "SAÍDAS", 1));
                // reopened, the screen keeps the filter last accepted
                Assert.Equal(300m, Celula(Ui.Find<DataGridView>(AbreDoMenu("Fluxo de caixa layout II"), "grid"), "SAÍDAS", 1));
            });
        }

        [Fact]
        public void FluxoDeCaixaMensalTemUmaColunaPorMes()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreDoMenu("Fluxo de caixa layout II");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                var intervalo = (ToolStripDropDownButton)Botao(tela, "btSelecionarIntervalo");
                intervalo.DropDownItems["miMensal"].PerformClick();
                // The monthly interval rebuilds the grid with 13 columns.
                Assert.Equal(13, grid.ColumnCount);
                // This month's column holds the payable and the receivable due in the next days.
                Assert.Equal(1500m, Celula(grid, "SAÍDAS", DateTime.Today.AddDays(3).Month == DateTime.Today.Month ? 1 : 2));
            });
        }

        /// <summary>The names of the accounts listed by the cash generation screen, in order.</summary>
        private static string[] Contas(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NomeConta"].Value?.ToString()).ToArray();

        /// <summary>
        /// First throws when no row has that account name.
        /// </summary>
        private static DataGridViewRow Linha(DataGridView grid, string conta) =>
            grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NomeConta"].Value?.ToString() == conta);

        [Fact]
        public void GeracaoDeCaixaSomaOQueFoiRecebidoEPagoPorContaEUnidade()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreDoMenu("Geração de caixa");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // The two accounts listed match the two settled titles, DUP 8's receipt and NF
                // 90's 800.00 payment shown as −800.00; the open titles add none. Business units
                // are the value columns, the first being Fazenda Boa Vista.
                Assert.Equal(new[] { "Receita de vendas", "Juros pagos" }, Contas(grid));
                Assert.Equal("Fazenda Boa Vista", grid.Columns["Valor00"].HeaderText);
                Assert.Equal(-800m, Linha(grid, "Juros pagos").Cells["ValorTotal"].Value);

                // Only Filial Serviços (company 2), which has no titles: the report empties on Ok.
                Clica(tela, "btAdicionarFiltro");
                // The filter menu is a ContextMenuStrip read from the screen's private field, and
                // its item is clicked through ClicaNoMenu; the second entry of the selection is
                // Filial Serviços.
                var filtros = (ContextMenuStrip)tela.GetType().GetField("mnFiltros", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
                Ui.Answering(() => ClicaNoMenu(filtros, "miEmpresas"),
                    selecao => { ((IxsaVan.selecao.Views.SelecaoView)selecao).Marca(1); ((IxsaVan.selecao.Views.SelecaoView)selecao).Confirma(); });
                // The filter button shows the chosen company and becomes visible; the filter is
                // applied to the grid with btAplicarFiltro.
                Assert.Equal("Filial Serviços", Ui.Find<IxsaVan.components.FilterButton>(tela, "filtroDeEmpresas").Text.Text);
                Assert.True(Ui.Find<IxsaVan.components.FilterButton>(tela, "filtroDeEmpresas").Visible);
                Clica(tela, "btAplicarFiltro");
                Assert.Empty(Contas(grid));
            });
        }

        [Fact]
        public void GeracaoDeCaixaContaAMovimentacaoPelaContaDaContrapartida()
        {
            Ui.Run(() =>
            {
                // The entry's credit goes to Receita de vendas, so the 1,111.11 is counted under
                // that account and its ledger shows that one value.
                IncluiEntrada(DateTime.Today, "1.111,11", "Receita de vendas");
                var grid = Ui.Find<DataGridView>(AbreDoMenu("Geração de caixa"), "grid");
                Assert.Equal(new[] { "Receita de vendas" }, Contas(grid));
                Assert.Equal(1111.11m, Linha(grid, "Receita de vendas").Cells["ValorTotal"].Value);
                Assert.Equal(new object[] { "1.111,11" }, Razao(grid.FindForm(), "Receita de vendas"));
            });
        }

        [Fact]
        public void GeracaoDeCaixaContaATransferenciaPelaContaContabilDaOutraConta()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Movimentações financeiras").PerformClick();
                Ui.Pump(300);
                Ui.Answering(Botao(main.MdiChildren.Single(), "btTransferir").PerformClick, f =>
                {
                    var destino = Ui.Find<ComboBox>(f, "IdContaDeDestino");
                    // The destination is chosen by its displayed text through GetItemText, since
                    // the combo's items are objects.
                    Ui.Escolhe(destino, destino.Items.Cast<object>().First(c => destino.GetItemText(c) == "Caixa da fazenda"));
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "600");
                    Clica(f, "btSalvar");
                });
                // BB Movimento's exit goes under Caixa da fazenda's ledger account, and the other way round
                var grid = Ui.Find<DataGridView>(AbreDoMenu("Geração de caixa"), "grid");
                // In numbers, the exit shows as −600.00 on Caixa geral and the entry as +600.00 on
                // Bancos conta movimento.
                Assert.Equal((-600m, 600m), (Linha(grid, "Caixa geral").Cells["ValorTotal"].Value, Linha(grid, "Bancos conta movimento").Cells["ValorTotal"].Value));
            });
        }

        [Fact]
        public void GeracaoDeCaixaSegueAsPreferenciasEAbreORazaoDaContaAnalitica()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreDoMenu("Geração de caixa");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // Opens the preferences dialog, picks the level and the order by their text and
                // confirms.
                void preferencias(string grau, string ordem) => Ui.Answering(Botao(tela, "btDefinirPreferencias").PerformClick, dialogo =>
                {
                    Ui.Escolhe(Ui.Find<ComboBox>(dialogo, "cbGrau"), grau);
                    Ui.Escolhe(Ui.Find<ComboBox>(dialogo, "cbOrdem"), ordem);
                    Clica(dialogo, "btOk");
                });
                preferencias("Sintético", "Classificação"); // the seed's plan has no parents of these accounts
                Assert.Empty(Contas(grid));
                preferencias("Analítico", "Alfabética");
                // Analytic level in alphabetical order lists both accounts, Juros pagos first.
                Assert.Equal(new[] { "Juros pagos", "Receita de vendas" }, Contas(grid));

                // The ledger of Juros pagos holds only NF 90's payment, formatted as -800,00.
                Assert.Equal(new object[] { "-800,00" }, Razao(tela, "Juros pagos"));
            });
        }

        [Fact]
        public void GeracaoDeCaixaSemOFiltroDeUnidadesAbreORazaoDeTodasAsUnidades()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreDoMenu("Geração de caixa");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                // Armazém Central alone has no titles; the unit filter is then closed and applied.
                Clica(tela, "btAdicionarFiltro");
                var filtros = (ContextMenuStrip)tela.GetType().GetField("mnFiltros", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
                // The second entry of the unit selection is Armazém Central.
                Ui.Answering(() => ClicaNoMenu(filtros, "miUnidadesDeNegocios"),
                    selecao => { ((IxsaVan.selecao.Views.SelecaoView)selecao).Marca(1); ((IxsaVan.selecao.Views.SelecaoView)selecao).Confirma(); });
                Clica(tela, "btAplicarFiltro");
                Assert.Empty(Contas(grid));
                // Closing the filter with its icon removes it; after applying again every unit
                // counts and the ledger of Juros pagos is back.
                Ui.Find<IxsaVan.components.FilterButton>(tela, "filtroDeUnidadesDeNegocios").PerformCloseIconClick();
                Clica(tela, "btAplicarFiltro");
                Assert.Equal(new object[] { "-800,00" }, Razao(tela, "Juros pagos"));
            });
        }

        /// <summary>The values of the cash-basis ledger that "Razão" opens for the account's row.</summary>
        private static object[] Razao(Form tela, string conta)
        {
            var grid = Ui.Find<DataGridView>(tela, "grid");
            object[] valores = null;
            // The current cell picks the account whose ledger btRazao opens.
            grid.CurrentCell = Linha(grid, conta).Cells["NomeConta"];
            Ui.Answering(Botao(tela, "btRazao").PerformClick, r =>
            {
                Ui.Pump();
                // FormattedValue gives the values as shown, such as "-800,00", not the raw
                // decimals.
                valores = Ui.Find<DataGridView>(r, "grid").Rows.Cast<DataGridViewRow>().Select(l => l.Cells["Valor"].FormattedValue).ToArray();
                r.Close();
            });
            return valores;
        }

        /// <summary>Opens the customer/supplier ledger and chooses Agropecuária Horizonte (first by name).</summary>
        private static Form AbreRazaoDaAgropecuaria()
        {
            var tela = AbreDoMenu("Razão de cliente/fornecedor");
            // Clicking the filter's text opens the selection of customers and suppliers; Marca(0)
            // ticks the first, which is Agropecuária Horizonte.
            Ui.Answering(Ui.Find<IxsaVan.components.FilterButton>(tela, "lbClientesFornecedores").PerformTextClick,
                selecao => { ((IxsaVan.selecao.Views.SelecaoView)selecao).Marca(0); ((IxsaVan.selecao.Views.SelecaoView)selecao).Confirma(); });
            return tela;
        }

        internal static object[] Coluna(DataGridView grid, string coluna) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[coluna].Value).ToArray();

        [Fact]
        public void RazaoDeClienteFornecedorLancaTitulosEBaixasComSaldo()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreRazaoDaAgropecuaria();
                var grid = Ui.Find<DataGridView>(tela, "grid");
                Assert.Equal("Agropecuária Horizonte", Ui.Find<IxsaVan.components.FilterButton>(tela, "lbClientesFornecedores").Text.Text);
                // Opening balance, payable NF 77 (credit), receivable DUP 8 (debit), its receipt (credit), totals.
                Assert.Equal(new object[] { 0m, -300m, 1700m, -300m, -300m }, Coluna(grid, "ValorSaldo"));
                Assert.Equal(2300m, grid.Rows[4].Cells["ValorCredito"].Value);

                // The entry of DUP 8 shows its accounting entry.
                string lancamento = null;
                // Row 2 is DUP 8; its entry form is titled with the entry id 602 that
                // Titulos.Grava gave it.
                grid.CurrentCell = grid.Rows[2].Cells["Documento"];
                Ui.Answering(Botao(tela, "btAlterarLancamento").PerformClick, l => { lancamento = l.Text; l.Close(); });
                Assert.Equal("Lançamento contábil 602", lancamento);
            });
        }

        [Fact]
        public void RazaoDeClienteFornecedorAchaAsCorrespondenciasPeloDocumento()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                var tela = AbreRazaoDaAgropecuaria();
                var grid = Ui.Find<DataGridView>(tela, "grid");
                Botao(tela, "miProcurarCorrespondencias").PerformClick();
                Assert.True(grid.Columns["NumeroDaCorrespondencia"].Visible);
                // DUP 8 and its receipt share the document, so both get correspondence 1; rows
                // without a match get 0.
                Assert.Equal(new object[] { 0, 0, 1, 1, 0 }, Coluna(grid, "NumeroDaCorrespondencia"));

                Botao(tela, "miMostrarNaoCorrespondidos").PerformClick();
                // Showing only unmatched rows leaves NF 77 as the one document; rows without a
                // document are skipped here.
                Assert.Equal(new object[] { "NF 77" }, Coluna(grid, "Documento").Where(d => d != null).ToArray());
            });
        }

        [Fact]
        public void ExportacoesDoFluxoDeCaixaGravamPdfEExcel()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                // One second back, so a file written within the same second still counts as new.
                var inicio = DateTime.UtcNow.AddSeconds(-1);
                var tela = AbreDoMenu("Fluxo de caixa layout II");
                // The PDF export shows two message boxes, each closed with OK; the file
                // Ui.LastExport returns must be written after inicio and exceed 1000 bytes.
                Ui.Answering(Botao(tela, "mnExportarParaPdf").PerformClick, Ui.Close(DialogResult.OK), Ui.Close(DialogResult.OK));
                var pdf = Ui.LastExport(".pdf");
                Assert.True(pdf.LastWriteTimeUtc >= inicio && pdf.Length > 1000);

                Ui.Answering(Botao(tela, "mnExportarParaExcel").PerformClick, Ui.Close(DialogResult.OK));
                var planilha = new NPOI.XSSF.UserModel.XSSFWorkbook(Ui.LastExport(".xlsx").FullName).GetSheetAt(0);
                // Row index 3, the sheet's fourth row, is SALDO INICIAL with 11,200 stored as a
                // number.
                Assert.Equal("SALDO INICIAL", planilha.GetRow(3).GetCell(0).StringCellValue.Trim());
                Assert.Equal(11200d, planilha.GetRow(3).GetCell(1).NumericCellValue);
            });
        }

        [Fact]
        public void AlteracaoDaDataDoFluxoDeCaixaMudaAColunaDoTitulo()
        {
            Ui.Run(() =>
            {
                Titulos.Grava();
                // NF 100 (payable 1) falls on today + 3; moved to today + 5 it leaves that column.
                using (var altera = new FAlteraDataFluxoDeCaixa("ContaAPagar", 1, DateTime.Today.AddDays(3), DateTime.Today.AddDays(3)))
                    Ui.Answering(() => altera.ShowDialog(), f =>
                    {
                        Ui.Find<DateTimePicker>(f, "tbDataFluxoDeCaixa").Value = DateTime.Today.AddDays(5);
                        Clica(f, "btSalvar");
                    });
                var tela = AbreDoMenu("Fluxo de caixa layout II");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                Assert.Null(Celula(grid, "SAÍDAS", 4));
                Assert.Equal(1500m, Celula(grid, "SAÍDAS", 6));

                // A receivable goes through the receivables' service; an unknown title is refused:
                // the error is shown and the dialog does not close with OK.
                string mensagem = null;
                var resultado = DialogResult.None;
                // Receivable 99 does not exist; the dialog's answer clicks save and records its
                // result, and the message box's answer reads its text and closes it with OK.
                using (var altera = new FAlteraDataFluxoDeCaixa("ContaAReceber", 99, DateTime.Today, DateTime.Today))
                    Ui.Answering(() => altera.ShowDialog(),
                        f => { Clica(f, "btSalvar"); resultado = f.DialogResult; f.Close(); },
                        m => { mensagem = Ui.Texto(m); m.DialogResult = DialogResult.OK; });
                Assert.Equal("Título não encontrado!", mensagem);
                Assert.NotEqual(DialogResult.OK, resultado);
            });
        }
    }
}
