/*
 * Drives the payroll sheets screen in Windows Forms through the main window's menu: it consults,
 * searches, sorts, includes, edits and imports sheets, then checks the results in the grid and in
 * the records listed from ErpServer. Every test runs inside Ui.Run. Ui.Answering performs an
 * action and hands each form that opens, in order, to the next handler given, so the handler lists
 * follow the order in which dialogs appear. The private helpers open the window, reach private
 * fields by reflection, select grid rows and fill in the file, category and import dialogs that
 * the import menus open one after another.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using IxsaVan.selecao.Views;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class FolhaTributosCadastrosTests
    {
        /// <summary>Opens the payroll sheets from the main window's menu, on fresh caches.</summary>
        private static FolhasDePagamentoView AbreFolhas()
        {
            // Both cache entries are nulled before MainWindow is created, so whatever the window
            // reads from them is not left over from an earlier test in the same process.
            CacheLocal.EventosDeFolha = null;
            CacheLocal.ParametrosDeFolhaDePagamento = null;
            var main = new MainWindow();
            main.Show();
            // Flattens the menu one level deep: the drop-down items of each top-level
            // ToolStripMenuItem. The item is found by text whichever top menu holds it, but deeper
            // submenus are not searched.
            var itens = main.MainMenuStrip.Items.Cast<ToolStripItem>().ToList().OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().ToList()).ToList();
            // First throws if no item carries this exact text.
            itens.First(i => i.Text == "Folhas de pagamento").PerformClick();
            // Pumping lets the click's handlers run and the child form appear before MdiChildren
            // is read.
            Ui.Pump();
            // Single fails unless the click left exactly one MDI child open.
            return (FolhasDePagamentoView)main.MdiChildren.Single();
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a mistyped field name fails here with a
        /// NullReferenceException; a field of another type fails on the cast.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);

        private static DataGridView Grid(Form f) => Ui.Find<DataGridView>(f, "grid");

        /// <summary>
        /// Items kept in private fields of the form have no public access, so they are fetched by
        /// reflection and clicked directly.
        /// </summary>
        private static void Clica(Form f, string nome) =>
            Campo<ToolStripItem>(f, nome).PerformClick();

        private static void SelecionaLinha(DataGridView grid, int linha)
        {
            // Clearing first leaves the given row as the only selected one.
            grid.ClearSelection();
            // Setting CurrentCell to a cell of a hidden column throws InvalidOperationException,
            // hence the first visible cell of the row.
            grid.CurrentCell = grid.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.Rows[linha].Selected = true;
        }

        [Fact]
        public void MenuOpensTheSheetsTreeAndConsultsASheetReadOnly()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                var arvore = Ui.Find<TreeView>(view, "treeView");
                // The tree's first node holds the years as children, and 2026 must be the first of
                // them.
                Assert.Equal("2026", arvore.Nodes[0].Nodes[0].Text);
                view.SelecionaNode(2026, 11, "Salário Mensal");
                Ui.Pump();
                var grid = Grid(view);
                Assert.Equal(2, grid.RowCount); // the sheet and the summary row
                Assert.Equal("João da Silva", grid.Rows[0].Cells["NomeDoFuncionario"].Value);
                SelecionaLinha(grid, 0);
                FolhaDePagamentoView aberta = null;
                var proventos = 0;
                var mostrado = "";
                // The handler pumps before reading, so the form's grids are filled, and closes the
                // form itself so Answering can return.
                Ui.Answering(() => Clica(view, "mnConsultar"), f =>
                {
                    aberta = (FolhaDePagamentoView)f;
                    Ui.Pump();
                    proventos = Ui.Find<DataGridView>(f, "gridProventos").RowCount;
                    var itens = Ui.Find<DataGridView>(f, "gridItens");
                    // Joins the item grid's headers, then cell 2 and cell 3 of each row as
                    // debit/credit; an empty cell formats as nothing, which gives "3.000,00/" for
                    // a debit-only row.
                    mostrado = string.Join(" ", itens.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + ": " + string.Join(" ", itens.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].FormattedValue + "/" + r.Cells[3].FormattedValue));
                    var favorecidos = Ui.Find<DataGridView>(f, "gridFavorecidos");
                    mostrado += " | " + string.Join(" ", favorecidos.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + ": " + favorecidos.Rows[0].Cells[2].FormattedValue;
                    // A sheet opened by Consultar must not offer saving.
                    Assert.False(Ui.Find<Button>(f, "btSalvar").Visible);
                    f.Close();
                });
                Assert.NotNull(aberta);
                Assert.Equal(1, proventos);
                // The items balance in pt-BR formatting: a debit of 3.000,00 against credits of
                // 330,00 and 2.670,00, and the first payee row carries the net 2.670,00.
                Assert.Equal("Conta Nome da conta Débito Crédito: 3.000,00/ /330,00 /2.670,00 | Favorecido Vencimento Valor: 2.670,00", mostrado);
            });
        }

        [Fact]
        public void SearchAndSortKeepTheSummaryRowLast()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                view.SelecionaNode(2026, 11, "Salário Mensal");
                // The longer pump leaves time for the text typed into the search box to take
                // effect before the grid is read.
                Ui.Find<TextBox>(view, "tbLocalizar").Text = "João";
                Ui.Pump(1200);
                var grid = Grid(view);
                var coluna = grid.Columns["NomeDoFuncionario"].Index;
                // OnColumnHeaderMouseClick is protected, so a left click on the header row (row
                // index -1) of the name column is raised by reflection, as a user's header click
                // would.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(coluna, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                Ui.Pump();
                // After searching and sorting, the summary row, whose name cell is null, still
                // comes after the sheet.
                Assert.Equal(new object[] { "João da Silva", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[coluna].Value));
                Assert.IsType<FolhasDePagamentoViewModel.SumarioVM>(grid.Rows[1].DataBoundItem);
                SelecionaLinha(grid, 0);
                // The consult form is cancelled on opening; a single form shown proves the
                // selected row still opens a sheet after the sort.
                Assert.Single(Ui.Answering(() => Clica(view, "mnConsultar"), Ui.Close(DialogResult.Cancel)));
            });
        }

        [Fact]
        public void DeleteInTheSearchBoxDeletesNoSheet()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                view.SelecionaNode(2026, 11, "Salário Mensal");
                Ui.Pump();
                var grid = Grid(view);
                SelecionaLinha(grid, 0);
                var caixa = Ui.Find<TextBox>(view, "tbLocalizar");
                caixa.Focus();
                // Delete is sent through the form's protected OnKeyDown while the search box has
                // focus. A confirmation would be answered Yes, but none may appear, and the grid
                // keeps its sheet and summary row.
                var dialogos = Ui.Answering(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) }), Ui.Close(DialogResult.Yes));
                Assert.Empty(dialogos);
                Assert.Equal(2, grid.RowCount);
            });
        }

        [Fact]
        public void IncludedSheetIsSavedWithItsEntryAndPayablesAndShownInTheTree()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                view.SelecionaNode(2026, 11, "Salário Mensal");
                // The due date goes in as text in the dd/MM/yyyy form the payee field takes.
                var vencimento = DateTime.Today.AddDays(10).ToString("dd/MM/yyyy");
                var respostas = Ui.Answering(() => Clica(view, "btIncluirFolha"), f =>
                {
                    // If another form opens, the message shows its title and its controls' texts.
                    Assert.True(f is FolhaDePagamentoView, f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    var vm = ((FolhaDePagamentoView)f).ViewModel;
                    Ui.Pump();
                    vm.Folha.NomeDoFuncionario = "Maria Souza";
                    vm.Folha.IdFuncionario = 6;
                    vm.Folha.IdCentroDeCusto = 1;
                    vm.IncluiProvento();
                    vm.Folha.Proventos[0].Codigo = "001";
                    vm.Folha.Proventos[0].Valor = 2000m;
                    vm.IncluiDesconto();
                    vm.Folha.Descontos[0].Codigo = "101";
                    vm.Folha.Descontos[0].Valor = 220m;
                    // Recalculation runs after the earning and the discount are set and before the
                    // payees get their due dates.
                    vm.Recalcula();
                    foreach (var favorecido in vm.Favorecidos) favorecido.VencimentoFormatado = vencimento;
                    Ui.Find<Button>(f, "btGerarHistorico").PerformClick();
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                Assert.Single(respostas);
                var salva = ErpServer.Lista<FolhaDePagamentoDTO>().Single(f => f.IdFuncionario == 6);
                // 2000 of earnings minus the 220 discount leaves 1780 net.
                Assert.Equal(1780m, salva.ValorTotalLiquido);
                Assert.Equal("Folha de pagamento - Salário Mensal - Maria Souza - 11/2026", salva.Historico);
                // The net goes to supplier 6 and the discount to supplier 7; ordering by supplier
                // id fixes the order compared.
                Assert.Equal(new[] { (6, 1780m), (7, 220m) }, salva.Compromissos.Select(c => (c.IdFornecedor, c.Valor)).OrderBy(c => c.Item1));
                // Saving the sheet must also write one ContaAPagar per commitment, linked back
                // through origin "Folha Pgto" and the sheet's id.
                var contas = ErpServer.Lista<Domain.entity.ContaAPagar>(c => c.Origem == "Folha Pgto" && c.IdOrigem == salva.Id);
                Assert.Equal(new[] { (6, 1780m), (7, 220m) }, contas.Select(c => (c.IdFornecedor, c.Valor)).OrderBy(c => c.Item1));
                var lancamento = ErpServer.Lista<LancamentoContabilDTO>().Single(l => l.Origem == "Folha Pgto" && l.IdOrigem == salva.Id);
                // The accounting entry carries the gross earning of 2000.
                Assert.Equal(2000m, lancamento.Valor);
                Assert.Equal(3, Grid(view).RowCount);
                // Row 2 is the summary: 2670 of the existing sheet plus 1780 of the new one gives
                // 4450.
                Assert.Equal(4450m, Grid(view).Rows[2].Cells["ValorTotalLiquido"].Value);
            });
        }

        [Fact]
        public void EditedSheetIsSavedAndItsRowUpdated()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                view.SelecionaNode(2026, 11, "Salário Mensal");
                SelecionaLinha(Grid(view), 0);
                Ui.Answering(() => Clica(view, "btAlterar"), f =>
                {
                    var vm = ((FolhaDePagamentoView)f).ViewModel;
                    Ui.Pump();
                    // Raising the earning from 3000 to 3500 with the existing 330 credit gives a
                    // net of 3500 − 330 = 3170, and entry 1 must follow to 3500.
                    vm.Folha.Proventos[0].Valor = 3500m;
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                Assert.Equal(3170m, ErpServer.Consulta<FolhaDePagamentoDTO>(1).ValorTotalLiquido);
                Assert.Equal(3500m, ErpServer.Consulta<LancamentoContabilDTO>(1).Valor);
                Assert.Equal(3170m, Grid(view).Rows[0].Cells["ValorTotalLiquido"].Value);
                SelecionaLinha(Grid(view), 0);
                // The change must leave exactly one "Alteração" in the sheet's log.
                Assert.Equal(new[] { "Alteração" }, PagarLancamentosTests.log(view));
            });
        }

        [Fact]
        public void SheetThatDoesNotBalanceIsNotSaved()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                view.SelecionaNode(2026, 11, "Salário Mensal");
                SelecionaLinha(Grid(view), 0);
                Form folha = null;
                var respostas = Ui.Answering(() => Clica(view, "btAlterar"), f =>
                {
                    folha = f;
                    var vm = ((FolhaDePagamentoView)f).ViewModel;
                    // A debit of 1 on the first item, with totals recalculated, makes debits
                    // differ from credits.
                    vm.Folha.Itens[0].ValorDebito = 1m;
                    vm.Folha.CalculaTotalDosItens();
                    // BeginInvoke queues the save click so this handler returns first; the error
                    // message then opens as the next form and goes to the second handler.
                    f.BeginInvoke(new Action(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                }, mensagem =>
                {
                    mensagem.DialogResult = DialogResult.OK;
                    // The message is answered OK and closing the sheet is queued, so Answering
                    // ends with two forms.
                    folha.BeginInvoke(new Action(folha.Close));
                });
                Assert.Equal(2, respostas.Count); // the sheet and the error message
                // Entry 1 still at 3000 shows nothing was saved.
                Assert.Equal(3000m, ErpServer.Consulta<LancamentoContabilDTO>(1).Valor);
            });
        }
            /// <summary>
            /// Collects every descendant of the root, depth first with each parent before its
            /// children; the root itself is left out.
            /// </summary>
            private static System.Collections.Generic.List<Control> Controles(Control raiz)
        {
            var controles = new System.Collections.Generic.List<Control>();
            void percorre(Control c) { foreach (Control k in c.Controls) { controles.Add(k); percorre(k); } }
            percorre(raiz);
            return controles;
        }

        /// <summary>Answers the file dialog: types the file's name and clicks Open.</summary>
        private static Action<Form> EscolheArquivo(string arquivo) => f =>
        {
            var controles = Controles(f);
            // Only editable combo boxes get the name typed in; DropDownList combos cannot hold
            // free text.
            foreach (var nome in controles.OfType<ComboBox>().Where(c => c.DropDownStyle != ComboBoxStyle.DropDownList))
                nome.Text = arquivo;
            controles.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        };

        private static Action<Form> EscolheCategoria(string categoria) => f =>
        {
            // The category dialog is searched for the category, the first entry of its list is
            // chosen and the choice confirmed.
            var selecao = (SelecaoView)f;
            selecao.Localiza(categoria);
            Controles(f).OfType<ListBox>().Single().SelectedIndex = 0;
            selecao.Confirma();
        };

        /// <summary>Fills in the import dialog (cost centre, due dates) and imports.</summary>
        private static Action<Form> Importa() => f =>
        {
            // The import view model sits in a private field named viewModel.
            var vm = Campo<ImportacaoFolhaDePagamentoLayoutPadraoViewModel>(f, "viewModel");
            Ui.EscolheNaLista(Ui.Find<IxsaVan.components.LookupTextBox>(f, "lookupAnoAgricola"), "2027");
            vm.IdCentroDeCusto = 1;
            // Every consolidated commitment gets a due date ten days ahead before importing.
            foreach (var compromisso in vm.CompromissosConsolidados)
                compromisso.Vencimento = DateTime.Today.AddDays(10);
            Ui.Find<Button>(f, "btImportar").PerformClick();
        };

        private static string Arquivo(string extensao, params string[] linhas)
        {
            // A random name under the temp folder keeps the files of different theory cases apart,
            // and the extension is the one the layout's file carries.
            var arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extensao);
            File.WriteAllLines(arquivo, linhas);
            return arquivo;
        }

        private static string PlanilhaDominio()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            // Builds an xlsx with NPOI: a header row, then the same three lines the text layouts
            // hold.
            var livro = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var planilha = livro.CreateSheet("Folha");
            var linhas = new[]
            {
                new object[] { "CNPJ", "CEI", "CPF", "Nome", "Evento", "Descrição", "Tipo", "Valor" },
                new object[] { "11222333000181", "123456789012", "123.456.789-09", "João da Silva", "001", "Salário base", "Provento", 2500.5 },
                new object[] { "11222333000181", "123456789012", "123.456.789-09", "João da Silva", "101", "INSS", "Desconto", 275.25 },
                new object[] { "11222333000181", "123456789012", "987.654.321-00", "Maria Souza", "001", "Salário base", "Provento", 1800.0 }
            };
            for (var i = 0; i < linhas.Length; i++)
            {
                var linha = planilha.CreateRow(i);
                for (var c = 0; c < linhas[i].Length; c++)
                {
                    // Doubles become numeric cells; anything else is cast to string, so another
                    // type here would throw.
                    if (linhas[i][c] is double valor) linha.CreateCell(c).SetCellValue(valor);
                    else linha.CreateCell(c).SetCellValue((string)linhas[i][c]);
                }
            }
            // The using closes the stream once the workbook is written.
            using (var saida = File.Create(arquivo)) livro.Write(saida);
            return arquivo;
        }

        [Theory]
        [InlineData("miImportarLayoutPadrao")]
        [InlineData("miImportarNasajon")]
        [InlineData("miImportarQestor")]
        [InlineData("miImportarDominioPorFuncionario")]
        public void ImportedFileInEachLayoutLandsOnOneSheetPerEmployee(string menu)
        {
            string arquivo;
            // Every layout holds the same data: João with a 2500,50 salary and a 275,25 INSS
            // discount, and Maria with 1800,00.
            switch (menu)
            {
                case "miImportarLayoutPadrao":
                    arquivo = Arquivo(".csv", "CNPJ;Empregador;CEI;CAEPF;CPF;Nome;Evento;Descricao;Tipo;Valor",
                        "11.222.333/0001-81;Matriz Agro;123456789012;;123.456.789-09;João da Silva;001;Salário base;Provento;2500,50",
                        "11.222.333/0001-81;Matriz Agro;123456789012;;123.456.789-09;João da Silva;101;INSS;Desconto;275,25",
                        "11.222.333/0001-81;Matriz Agro;123456789012;;987.654.321-00;Maria Souza;001;Salário base;Provento;1800,00");
                    break;
                case "miImportarNasajon":
                    arquivo = Arquivo(".txt",
                        "11222333000181|123456789012|12345678909|João da Silva|001|Salário base|Provento|2500,50",
                        "11222333000181|123456789012|12345678909|João da Silva|101|INSS|Desconto|275,25",
                        "11222333000181|123456789012|98765432100|Maria Souza|001|Salário base|Provento|1800,00");
                    break;
                case "miImportarQestor":
                    arquivo = Arquivo(".csv", "CNPJ;CEI;CPF;Nome;Evento;Descricao;Tipo;Valor",
                        "11222333000181;123456789012;12345678909;João da Silva;001;Salário base;Provento;2500,50",
                        "11222333000181;123456789012;12345678909;João da Silva;101;INSS;Desconto;275,25",
                        "11222333000181;123456789012;98765432100;Maria Souza;001;Salário base;Provento;1800,00");
                    break;
                default:
                    arquivo = PlanilhaDominio();
                    break;
            }
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                // The menu opens three forms in turn: the file dialog, the category selection and
                // the import dialog.
                var respostas = Ui.Answering(() => Clica(view, menu), EscolheArquivo(arquivo), EscolheCategoria("Salário Mensal"), Importa());
                Assert.Equal(3, respostas.Count);
                // Id > 1 leaves out the sheet the data already holds.
                var importadas = ErpServer.Lista<FolhaDePagamentoDTO>().Where(f => f.Id > 1).OrderBy(f => f.IdFuncionario).ToList();
                // João's net is 2500,50 − 275,25 = 2225,25; Maria has no discount, so hers stays
                // 1800.
                Assert.Equal(new[] { (4, 2225.25m), (6, 1800m) }, importadas.Select(f => (f.IdFuncionario.Value, f.ValorTotalLiquido)));
                Assert.All(importadas, f => Assert.Equal((1, 1, "123456789012", 3, "2027"), (f.IdEmpresa, f.IdCentroDeCusto, f.MatriculaCEI, f.IdAnoAgricola, f.NomeDoAnoAgricola)));
                // João's INSS discount becomes a commitment of 275.25 for supplier 7.
                Assert.Equal(275.25m, importadas[0].Compromissos.Single(c => c.IdFornecedor == 7).Valor);
                // After the import the tree is left on the imported category.
                Assert.Equal("Salário Mensal", Ui.Find<TreeView>(view, "treeView").SelectedNode.Text);
                Assert.Equal(3, Grid(view).RowCount);
                // A tax of the month is split in proportion to the imported sheets' salaries.
                var tributo = new TributoSobreFolhaDTO { IdEmpresa = 1, MesDeCompetencia = DateTime.Today.Month, AnoDeCompetencia = DateTime.Today.Year };
                var editor = new TributoSobreFolhaViewModel(new FolhaWpfTests.EscolheReceitas("1082"), tributo);
                editor.AdicionaItens();
                editor.Itens[0].Valor = 100m;
                // The split must finish without any dialog.
                Assert.Empty(Ui.Answering(editor.RateiaProporcionalAosSalarios));
                // Both imported sheets are on cost centre 1, so the whole 100 falls to it.
                Assert.Equal(new[] { (1, 100m) }, tributo.Itens[0].Rateios.Select(r => (r.IdCentroDeCustos, r.Valor)));
            });
        }

        [Fact]
        public void SageFileBecomesASheetOfItsEntries()
        {
            // Sage amounts are in hundredths, as the assertions show: 300000 becomes 3000, 267000
            // becomes 2670 and 33000 becomes 330. The blank line does not yield an item.
            var arquivo = Arquivo(".txt",
                "1|301126|401|0|300000|1|\"Salários do mês\"|1|0",
                "1|301126|0|220|267000|1|\"Líquido\"|1|0",
                "",
                "1|301126|0|221|33000|1|\"INSS\"|1|0");
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                var respostas = Ui.Answering(() => Clica(view, "miImportarSage"), EscolheArquivo(arquivo), f =>
                {
                    var vm = ((FolhaDePagamentoView)f).ViewModel;
                    vm.Folha.IdCentroDeCusto = 1;
                    foreach (var favorecido in vm.Favorecidos) favorecido.VencimentoFormatado = "20/12/2026";
                    vm.GeraHistorico();
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                // Two forms: the file dialog and the sheet editor filled from the file.
                Assert.Equal(2, respostas.Count);
                var folha = ErpServer.Lista<FolhaDePagamentoDTO>().Single(f => f.Id > 1);
                // The date 301126 in the lines gives a reference date of 1 November 2026 and an
                // entry date of 30 November 2026.
                Assert.Equal((new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "Salário Mensal"), (folha.DataDeReferencia, folha.DataDeLancamento, folha.Categoria));
                // The 3000 debit balances the credits 2670 + 330.
                Assert.Equal(new[] { (12, "DEBITO", 3000m), (10, "CREDITO", 2670m), (15, "CREDITO", 330m) }, folha.Itens.Select(i => (i.IdContaContabil, i.Natureza, i.Valor)));
                Assert.Equal(330m, folha.Compromissos.Single(c => c.IdFornecedor == 7).Valor);
                Assert.Equal(3, Grid(view).RowCount);
            });
        }

        [Fact]
        public void DominioFileByCostCentreBecomesABalancedSheet()
        {
            // One amount uses a decimal point and the other a comma; both must be read as
            // decimals.
            var arquivo = Arquivo(".txt",
                "1|301126|5003|5002|240.50|0|FGTS do mês",
                "1|301126|5003|5001|100,25|0|INSS patronal");
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                var respostas = Ui.Answering(() => Clica(view, "miImportarDominioPorCentroDeCustos"), EscolheArquivo(arquivo), f =>
                {
                    var vm = ((FolhaDePagamentoView)f).ViewModel;
                    vm.Folha.IdCentroDeCusto = 1;
                    foreach (var favorecido in vm.Favorecidos) favorecido.VencimentoFormatado = "20/12/2026";
                    vm.GeraHistorico();
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                Assert.Equal(2, respostas.Count);
                var folha = ErpServer.Lista<FolhaDePagamentoDTO>().Single(f => f.Id > 1);
                // Each line becomes a debit and a credit of the same value, so the sheet balances.
                Assert.Equal(new[] { (17, "DEBITO", 240.5m), (16, "CREDITO", 240.5m), (17, "DEBITO", 100.25m), (15, "CREDITO", 100.25m) },
                    folha.Itens.Select(i => (i.IdContaContabil, i.Natureza, i.Valor)));
                // The debits add up to 240,50 + 100,25 = 340,75.
                Assert.Equal(340.75m, folha.ValorTotalDosDebitos);
            });
        }
    }
}
