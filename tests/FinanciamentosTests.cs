/*
 * Exercises the financing contracts, reference rates, financing report and employee-advance
 * balance end to end, through the WinForms screens opened from MainWindow and through their view
 * models. Each test runs its body inside Ui.Run, and Ui.Answering handles the dialogs an action
 * opens, giving each answer the form it should respond to. AbreDoMenu opens a screen and fails if
 * opening it showed any dialog; SelecionaContrato then walks the contract tree; NovoContrato
 * builds a filled contract view model that several tests change and save. Results are read back
 * from the screens or from ErpServer, and the assertions take its seeded data, such as contract
 * CCB 2026-001 and payable NF 77, as given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.Caches;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class FinanciamentosTests
    {
        /// <summary>
        /// Opens a main window, finds the entry among the drop-down items of every top-level menu
        /// (one level deep only) and clicks it. Returns the newest MDI child, which is the screen
        /// the click opened; First throws if no entry has that text.
        /// </summary>
        private static Form AbreDoMenu(string texto)
        {
            var main = new MainWindow();
            main.Show();
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == texto);
            // The click and the message pump run under Ui.Answering with no answers, so any dialog
            // shown while the screen loads is collected; a non-empty list fails the test and names
            // the dialogs separated by " | ".
            var dialogos = Ui.Answering(() => { item.PerformClick(); Ui.Pump(); });
            Assert.True(dialogos.Count == 0, string.Join(" | ", dialogos));
            return main.MdiChildren.Last();
        }

        /// <summary>
        /// Looks for the contract three levels under the tree's first root node: root, then
        /// company, then supplier, then contract nodes titled "year - number". Selecting it and
        /// pumping messages lets the screen's selection handler fill the contract card before the
        /// caller reads its labels.
        /// </summary>
        private static TreeNode SelecionaContrato(Form tela, string texto)
        {
            var arvore = Ui.Find<TreeView>(tela, "treeView");
            var no = arvore.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(e => e.Nodes.Cast<TreeNode>()).SelectMany(f => f.Nodes.Cast<TreeNode>()).First(n => n.Text == texto);
            arvore.SelectedNode = no;
            Ui.Pump();
            return no;
        }

        [Fact]
        public void ContratosDeFinanciamentoShowsTheTreeAndTheSelectedContract()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Contratos de financiamento");
                var no = SelecionaContrato(tela, "2026 - CCB 2026-001");
                // The node's parent is the supplier and its grandparent the company, so this
                // checks where the contract was placed in the tree.
                Assert.Equal(new[] { "Agropecuária Horizonte", "Matriz Agro" }, new[] { no.Parent.Text, no.Parent.Parent.Text });
                Assert.Equal("CCB 2026-001", Ui.Find<Label>(tela, "lbNumeroDoContrato").Text);
                Assert.True(Ui.Find<Control>(tela, "cardContrato").Visible);
            });
        }

        [Fact]
        public void ContratoIsExportedToPdf()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Contratos de financiamento");
                SelecionaContrato(tela, "2026 - CCB 2026-001");
                // The export ends with a message box closed with OK; its single text ends with
                // "Arquivo gravado em " followed by the file path, so the last piece of the split
                // is the path.
                var mensagens = Ui.Answering(() => Ui.Find<Button>(tela, "btExportarContratoParaPdf").PerformClick(), Ui.Close(DialogResult.OK));
                var caminho = mensagens.Single().Split(new[] { "Arquivo gravado em " }, StringSplitOptions.None).Last();
                // A PDF file starts with the ASCII bytes "%PDF".
                Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(caminho).Take(4).ToArray()));
                // The picture of the card shows its contents (dark texts, the blue header), not a white page.
                var leitor = new iTextSharp.text.pdf.PdfReader(caminho);
                // Every object number from 1 to XrefSize - 1 is read and only streams are kept;
                // the first one with an SMask entry is taken as the card's image, since it carries
                // a transparency mask.
                var imagem = Enumerable.Range(1, leitor.XrefSize - 1).Select(leitor.GetPdfObject).OfType<iTextSharp.text.pdf.PrStream>()
                    .First(o => o.Contains(iTextSharp.text.pdf.PdfName.Smask));
                // GetStreamBytes returns the decoded bytes; more than a thousand of them under 128
                // means many dark samples, which a picture of light pixels only would not have.
                Assert.True(iTextSharp.text.pdf.PdfReader.GetStreamBytes(imagem).Count(b => b < 128) > 1000);
            });
        }

        /// <summary>A new contract as IncluiContrato builds it, filled in as a user fills in the WPF dialog.</summary>
        private static ContratoDeFinanciamentoViewModel NovoContrato(string numero)
        {
            // Each nested part of the DTO gets its own object, most of them empty, with the
            // currency Real (id 1) and the reference rate FIXO (id 3) given ids; the view model's
            // setters below fill in the rest.
            var contrato = new ContratoDeFinanciamentoDTO
            {
                ContaCredito = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
                ContaDebitoCapital = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
                ContaDebitoProvisaoJuros = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
                Empresa = new ContratoDeFinanciamentoDTO.EmpresaDTO(),
                Fornecedor = new ContratoDeFinanciamentoDTO.FornecedorDTO(),
                Moeda = new ContratoDeFinanciamentoDTO.MoedaDTO { Id = 1, Nome = "Real", Simbolo = "R$" },
                Parcelas = new List<ContratoDeFinanciamentoDTO.ParcelaDTO>(),
                UnidadeDeNegocio = new ContratoDeFinanciamentoDTO.UnidadeDeNegocioDTO(),
                TaxaReferencial = new ContratoDeFinanciamentoDTO.TaxaReferencialDTO { Id = 3, Nome = "FIXO" }
            };
            // The initializer runs after the constructor and sets the properties in the order
            // written, ending in a SAC plan of 2 annual instalments for 100,000.00 at 10% a year,
            // first due 10/03/2027, with accounts 4, 13 and 9.
            return new ContratoDeFinanciamentoViewModel(contrato)
            {
                NumeroDoContrato = numero,
                DataDaContratacao = "10/03/2026",
                IdEmpresa = 1,
                IdFornecedor = 2,
                Objeto = "Custeio de milho",
                SistemaDeAmortizacao = Constants.VO.SistemaDeAmortizacaoVO.Sac.Codigo,
                FrequenciaAmortizacoes = "Anual",
                NumeroDeParcelas = 2,
                TaxaAnualDeJuros = 10m,
                DataDoPrimeiroVencimento = "10/03/2027",
                ValorTomado = 100000m,
                IdContaDebitoCapital = 4,
                IdContaDebitoProvisaoJuros = 13,
                IdContaCredito = 9
            };
        }

        [Fact]
        public void NovoContratoComputesTheSacPlanIsSavedAndListedInTheTree()
        {
            Ui.Run(() =>
            {
                var vm = NovoContrato("CCB 2026-002");
                // Rows with a null Parcela are not instalments; the last row of vm.Parcelas is one
                // of them and holds the total, as the check on 100,000.00 below shows.
                var parcelas = vm.Parcelas.Where(p => p.Parcela != null).ToList();
                Assert.Equal(new[] { "10/03/2027", "10/03/2028" }, parcelas.Select(p => p.DataDeVencimento));
                // SAC divides the 100,000.00 evenly, 100,000 / 2 = 50,000.00 per instalment;
                // interest on the first is 10% of the full 100,000.00, giving 10,000.00 and a
                // payment of 60,000.00, and after the second the balance is 0.
                Assert.Equal(new[] { 50000m, 50000m }, parcelas.Select(p => p.ValorDaAmortizacao));
                Assert.Equal(10000m, parcelas[0].ValorDosJuros);
                Assert.Equal(60000m, parcelas[0].ValorDaPrestacao);
                Assert.Equal(0m, parcelas[1].ValorDoSaldoDevedor);
                Assert.Equal(100000m, vm.Parcelas.Last().ValorDaAmortizacao);
                // Salva returns true once the contract is stored, after which the contracts screen
                // lists it under the same company and supplier as CCB 2026-001.
                Assert.True(vm.Salva());

                var tela = AbreDoMenu("Contratos de financiamento");
                SelecionaContrato(tela, "2026 - CCB 2026-002");
                // The label holds the amount as text, parsed back to compare with the 100,000.00
                // borrowed; supplier id 2 shows as Agropecuária Horizonte.
                Assert.Equal(100000m, decimal.Parse(Ui.Find<Label>(tela, "lbValorTomado").Text));
                Assert.Equal("Agropecuária Horizonte", Ui.Find<Label>(tela, "lbNomeDoFornecedor").Text);
            });
        }

        [Fact]
        public void MonthlyInstalmentsFromThe31stFallOnEachMonthsLastDay()
        {
            Ui.Run(() =>
            {
                var vm = NovoContrato("CCB 2026-006");
                // Frequencies and count are set before the first due date, so the date is applied
                // to a monthly plan of 4 instalments.
                vm.FrequenciaAmortizacoes = "Mensal";
                vm.FrequenciaPgtoJuros = "Mensal";
                vm.NumeroDeParcelas = 4;
                vm.DataDoPrimeiroVencimento = "31/01/2027";
                // From the 31st each later date falls on that month's last day: 28/02 in 2027,
                // which is not a leap year, then back to 31/03 rather than carrying the 28
                // forward.
                Assert.Equal(new[] { "31/01/2027", "28/02/2027", "31/03/2027", "30/04/2027" },
                    vm.Parcelas.Where(p => p.Parcela != null).Select(p => p.DataDeVencimento));
            });
        }

        [Fact]
        public void DueDateTypedUnderPriceIsKeptWhenSwitchingBackToSac()
        {
            Ui.Run(() =>
            {
                var vm = NovoContrato("CCB 2026-007");
                // The due date is typed while PRICE is chosen; after switching back to SAC the
                // plan is again two equal amortizations of 50,000.00 and the contract still saves.
                vm.SistemaDeAmortizacao = Constants.VO.SistemaDeAmortizacaoVO.Price.Codigo;
                vm.DataDoPrimeiroVencimento = "10/06/2027";
                vm.SistemaDeAmortizacao = Constants.VO.SistemaDeAmortizacaoVO.Sac.Codigo;
                var parcelas = vm.Parcelas.Where(p => p.Parcela != null).ToList();
                Assert.Equal(new[] { 50000m, 50000m }, parcelas.Select(p => p.ValorDaAmortizacao));
                Assert.True(vm.Salva());
            });
        }

        [Fact]
        public void NovoContratoOnThePricePlanPaysEqualInstalments()
        {
            Ui.Run(() =>
            {
                var vm = NovoContrato("CCB 2026-005");
                // Price with 100,000.00 at 10% over 2 years: payment = 100,000 × 0.1 / (1 −
                // 1.1^−2) = 57,619.05. Year one pays 10,000.00 interest and 47,619.05 principal,
                // leaving 52,380.95; year two pays 10% of that, 5,238.10, plus the remaining
                // 52,380.95.
                vm.SistemaDeAmortizacao = Constants.VO.SistemaDeAmortizacaoVO.Price.Codigo;
                var parcelas = vm.Parcelas.Where(p => p.Parcela != null).ToList();
                Assert.Equal(new[] { 57619.05m, 57619.05m }, parcelas.Select(p => p.ValorDaPrestacao));
                Assert.Equal(new[] { 10000m, 5238.10m }, parcelas.Select(p => p.ValorDosJuros));
                Assert.Equal(new[] { 47619.05m, 52380.95m }, parcelas.Select(p => p.ValorDaAmortizacao));
                Assert.True(vm.Salva());
                // The stored contract carries the plan's code as the text "PRICE".
                Assert.Equal("PRICE", ErpServer.Lista<ContratoDeFinanciamentoDTO>().Last().SistemaDeAmortizacao);
            });
        }

        [Fact]
        public void ContratoRulesRefuseAUsedNumberAndMissingAccounts()
        {
            Ui.Run(() =>
            {
                // CCB 2026-001 already exists in the store and a credit account id of 0 counts as
                // missing, so Salva refuses with one error on each property and the store keeps
                // its single contract.
                var vm = NovoContrato("CCB 2026-001");
                vm.IdContaCredito = 0;
                Assert.False(vm.Salva());
                Assert.Equal(new[] { "Número já utilizado" }, vm.GetErrors(nameof(vm.NumeroDoContrato)).Cast<string>());
                Assert.Equal(new[] { "A conta é obrigatória" }, vm.GetErrors(nameof(vm.DescricaoContaCredito)).Cast<string>());
                Assert.Single(ErpServer.Lista<ContratoDeFinanciamentoDTO>());
            });
        }

        [Fact]
        public void CategoriaIsIncludedFromTheContractAndAUsedNameIsRefused()
        {
            Ui.Run(() =>
            {
                // The cached category list is cleared before the view model that uses it is built.
                CacheLocal.CategoriasDeFinanciamento = null;
                var vm = NovoContrato("CCB 2026-003");
                var nome = "Custeio";
                // EditaCategoria receives the new category and answers whether it was saved; the
                // lambda reads nome when it is called, so changing nome between calls changes the
                // name typed.
                vm.EditaCategoria = c => new CategoriaDeFinanciamentoViewModel(new GRBase.ViewServices(), c) { Nome = nome }.Salva();
                vm.IncluiCategoria();
                // "Custeio" is a name already in use, so the save is refused and no category is
                // chosen for the contract.
                Assert.Null(vm.IdCategoria);
                nome = "Comercializacao";
                vm.IncluiCategoria();
                // The accepted name gets id 3 and becomes the contract's category, and the saved
                // contract carries it by name.
                Assert.Equal(3, vm.IdCategoria);
                Assert.Equal("Comercializacao", ErpServer.Consulta<CategoriaDeFinanciamentoDTO>(3).Nome);
                Assert.True(vm.Salva());
                Assert.Equal("Comercializacao", ErpServer.Lista<ContratoDeFinanciamentoDTO>().Last().Categoria.Nome);
            });
        }

        [Fact]
        public void TaxasReferenciaisSavesANewValueThatTheContractTakes()
        {
            Ui.Run(() =>
            {
                var taxas = new TaxasReferenciaisViewModel();
                // The screen opens on reference rate 1 with its two stored values; IncluiValor
                // adds a row dated 01/12/2026 that then takes a rate of 10.15.
                Assert.Equal(1, taxas.IdTaxaReferencial);
                Assert.Equal(2, taxas.Valores.Count);
                taxas.IncluiValor();
                Assert.Equal("01/12/2026", taxas.Valores.Last().DataDeReferencia);
                taxas.Valores.Last().Taxa = 10.15m;
                Assert.True(taxas.Salva());

                var vm = NovoContrato("CCB 2026-004");
                vm.IdTaxaReferencial = 1;
                vm.AtribuirTaxaReferencialDeJuros();
                // The contract takes the latest value of rate 1 (10.15), and the effective rate
                // adds the contract's annual 10%: 10.15 + 10 = 20.15.
                Assert.Equal(10.15m, vm.TaxaReferencialDeJuros);
                Assert.Equal(20.15m, vm.TaxaEfetivaDeJuros);
            });
        }

        [Fact]
        public void TaxasReferenciaisRefusesARepeatedDateAndCancelDropsTheEdits()
        {
            Ui.Run(() =>
            {
                var taxas = new TaxasReferenciaisViewModel();
                taxas.IncluiValor();
                // Giving the new row the date of a stored value makes Salva fail and show a
                // message box naming the repeated date; Cancela then drops the unsaved row, and
                // the stored rate still has two values.
                taxas.Valores.Last().DataDeReferencia = "30/11/2026";
                var mensagens = Ui.Answering(() => Assert.False(taxas.Salva()), Ui.Close(DialogResult.OK));
                Assert.Contains("Data repetida: 30/11/2026", mensagens.Single());
                taxas.Cancela();
                Assert.Equal(2, taxas.Valores.Count);
                Assert.Equal(2, ErpServer.Consulta<TaxaReferencialDTO>(1).Valores.Count);
            });
        }

        private static void ClicaNaContaAPagar(Form contasAPagar, string documento, string item, params Action<Form>[] respostas)
        {
            // Finds the payable's row by document number, makes it the only selected row and the
            // current one, then clicks the screen's menu item named item, answering its dialogs
            // with respostas.
            var grid = Ui.Find<DataGridView>(contasAPagar, "grid");
            var linha = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["NumeroDocumento"].Value == documento);
            grid.ClearSelection();
            // CurrentCell only accepts a visible cell, so the first visible cell of the row is
            // used.
            grid.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            linha.Selected = true;
            // The menu item is read by reflection from the screen's non-public instance field of
            // that name.
            var menu = (ToolStripItem)contasAPagar.GetType().GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(contasAPagar);
            Ui.Answering(() => menu.PerformClick(), respostas);
        }

        [Fact]
        public void ContaAPagarLinkedToTheContractIsShownOpenedAndUnlinked()
        {
            Ui.Run(() =>
            {
                var contasAPagar = AbreDoMenu("Contas a pagar");
                // Linking opens a selection form; choosing its first list entry and confirming
                // links NF 77, stored as payable 3, to contract 1.
                ClicaNaContaAPagar(contasAPagar, "NF 77", "mnVincularContratoDeFinanciamento", f =>
                {
                    var selecao = (IxsaVan.selecao.Views.SelecaoView)f;
                    selecao.Controls.OfType<ListBox>().First().SelectedIndex = 0;
                    selecao.Confirma();
                });
                Assert.Equal(1, ErpServer.Consulta<ContaAPagar>(3).IdContratoDeFinanciamento);

                var tela = AbreDoMenu("Contratos de financiamento");
                SelecionaContrato(tela, "2026 - CCB 2026-001");
                var parcelas = Ui.Find<DataGridView>(tela, "gridParcelas");
                // The contract screen now lists the payable in its instalments grid, and the
                // second row shows a balance to pay of 800.00.
                Assert.Equal(2, parcelas.RowCount);
                Assert.Equal(800m, (decimal)parcelas.Rows[1].Cells["SaldoAPagar"].Value);
                // The grid's private cell-click handler is invoked for cell (0, 0) as a click
                // would; it opens FEditaContaAPagar, which the answer checks and closes, and
                // exactly one form must have opened.
                var aberta = Ui.Answering(() => tela.GetType().GetMethod("gridParcelas_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tela, new object[] { parcelas, new DataGridViewCellEventArgs(0, 0) }), f => { Assert.IsType<FEditaContaAPagar>(f); f.Close(); });
                Assert.Single(aberta);

                // Unlinking asks for confirmation, answered Yes; after a refresh the contract has
                // no payable left and the instalments grid is hidden.
                ClicaNaContaAPagar(contasAPagar, "NF 77", "mnDesvincularContratoDeFinanciamento", Ui.Close(DialogResult.Yes));
                Assert.Null(ErpServer.Consulta<ContaAPagar>(3).IdContratoDeFinanciamento);
                Ui.Find<Button>(tela, "btAtualizarContrato").PerformClick();
                Ui.Pump();
                Assert.False(Ui.Find<DataGridView>(tela, "gridParcelas").Visible);
            });
        }

        /// <summary>
        /// Implements the report's view: each option list the report offers is recorded in Opcoes,
        /// and Escolhe decides the answer, false by default.
        /// </summary>
        private class RelatorioView : IRelatorioDeFinanciamentosView
        {
            public List<SelectableList> Opcoes = new List<SelectableList>();
            public Func<SelectableList, bool> Escolhe = o => false;
            public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes) { Opcoes.Add(opcoes); return Escolhe(opcoes); }
        }

        [Fact]
        public void RelatorioDeFinanciamentosListsTheContractsPayablesDueInThePeriodWithTotals()
        {
            Ui.Run(() =>
            {
                // Links payable 3 to contract 1 through the webservice with the logged-in session,
                // instead of through the screen.
                WebserviceClients.Services.Financeiro3.VinculaContasAPagarAContratoDeFinanciamento(Facilities.classes.Login.SessionId, new List<int> { 3 }, 1);
                var vm = new RelatorioDeFinanciamentosViewModel(new RelatorioView());
                vm.DataDeVencimentoInicial = "01/01/2027";
                vm.DataDeVencimentoFinal = "31/12/2026";
                // A start date after the end date is an error; once the period is valid the report
                // holds one instalment and the totals row, both with 800.00 to pay.
                vm.AplicaFiltro();
                Assert.True(vm.HasErrors);
                vm.DataDeVencimentoFinal = "31/01/2027";
                vm.AplicaFiltro();
                Assert.False(vm.HasErrors);
                Assert.Equal(2, vm.Parcelas.Count);
                var parcela = vm.Parcelas[0];
                Assert.Equal(new[] { "CCB 2026-001", "Agropecuária Horizonte", "Matriz Agro", "Real" }, new[] { parcela.NumeroDoContrato, parcela.NomeDoFornecedor, parcela.NomeDaEmpresa, parcela.NomeDaMoeda });
                Assert.Equal(800m, parcela.SaldoAPagar);
                Assert.Equal(800m, vm.Parcelas[1].SaldoAPagar);
                // The credit account is shown as classification, name and id in parentheses.
                Assert.Equal("2.1.02.001 - Empréstimos e financiamentos (210)", parcela.DescricaoDaContaCredito);
            });
        }

        [Fact]
        public void RelatorioDeFinanciamentosAutoFilterKeepsTheTotalsRow()
        {
            Ui.Run(() =>
            {
                WebserviceClients.Services.Financeiro3.VinculaContasAPagarAContratoDeFinanciamento(Facilities.classes.Login.SessionId, new List<int> { 3 }, 1);
                var view = new RelatorioView();
                var vm = new RelatorioDeFinanciamentosViewModel(view) { DataDeVencimentoInicial = "01/01/2027", DataDeVencimentoFinal = "31/01/2027" };
                vm.AplicaFiltro();
                // With Escolhe still returning false the filter changes nothing: the instalment
                // and the closing totals row stay, and the column's filter mark is "Filter".
                vm.Filtra("NumeroDoContrato");
                Assert.Equal(2, vm.Parcelas.Count);
                Assert.IsType<RelatorioDeFinanciamentosViewModel.SumarioParcelasVM>(vm.Parcelas.Last());
                Assert.Equal("Filter", vm.KindFiltroNumeroDoContrato);
                // Unticking every option and confirming hides all instalments; only the totals row
                // remains, now summing to 0, and the mark becomes "FilterCheck".
                view.Escolhe = o => { foreach (var item in o) item.Selected = false; return true; };
                vm.Filtra("NumeroDoContrato");
                Assert.Single(vm.Parcelas);
                Assert.Equal(0m, vm.Parcelas[0].SaldoAPagar);
                Assert.Equal("FilterCheck", vm.KindFiltroNumeroDoContrato);
            });
        }

        [Fact]
        public void BalancoDeAdiantamentosAFuncionariosGivesEachEmployeesBalance()
        {
            Ui.Run(() =>
            {
                var vm = new BalancoDeAdiantamentosAFuncionariosViewModel(new GRBase.ViewServices()) { DataInicial = "01/11/2026", DataFinal = "31/12/2026" };
                vm.AplicaFiltro();
                // One row per employee plus a last row with no name holding the totals: opening
                // 1,000 + 0 = 1,000 and closing 600 + 300 = 900.
                Assert.Equal(new[] { "João da Silva", "Maria Souza", null }, vm.Itens.Select(i => i.NomeDoFuncionario));
                Assert.Equal(new[] { 1000m, 0m, 1000m }, vm.Itens.Select(i => i.SaldoInicial));
                Assert.Equal(new[] { 600m, 300m, 900m }, vm.Itens.Select(i => i.SaldoFinal));
            });
        }

        [Fact]
        public void BalancoDeAdiantamentosAFuncionariosReabreComAsEmpresasEscolhidas()
        {
            Ui.Run(() =>
            {
                var vm = new BalancoDeAdiantamentosAFuncionariosViewModel(new GRBase.ViewServices()) { DataInicial = "01/11/2026", DataFinal = "31/12/2026" };
                // the company selector ticks Filial Serviços only, which has no employee advances
                vm.IdsEmpresasSelecionadas = new List<int> { 2 };
                vm.AplicaFiltro();
                // Only one row is left, as the chosen company has no advances.
                Assert.Single(vm.Itens);
                // the screen opened again starts from the filter applied, as its view does
                var reaberto = new BalancoDeAdiantamentosAFuncionariosViewModel(new GRBase.ViewServices());
                reaberto.Atualiza();
                // Atualiza restores the company selection of the filter last applied, which gives
                // the same single row.
                Assert.Equal(new int[] { 2 }, reaberto.IdsEmpresasSelecionadas);
                Assert.Single(reaberto.Itens);
            });
        }

        [Fact]
        public void BalancoDeAdiantamentosAFuncionariosConsultaOsLancamentosDoFuncionario()
        {
            Ui.Run(() =>
            {
                var vm = new BalancoDeAdiantamentosAFuncionariosViewModel(new GRBase.ViewServices()) { DataInicial = "01/10/2026", DataFinal = "14/12/2026" };
                vm.AplicaFiltro();
                vm.ItensSelecionados = vm.Itens.Where(i => i.NomeDoFuncionario == "João da Silva").ToList();
                // "Consultar lançamentos" opens the razão as the screen's ApresentaRazao does
                DataGridView grid = null;
                // ConsultaLancamentos receives a function that shows the ledger dialog for the
                // form it builds; the answer keeps the dialog's grid and closes it, and the grid
                // is read afterwards.
                Ui.Answering(() => vm.ConsultaLancamentos(f => new RazaoDeClienteFornecedorView(f).ShowDialog() == DialogResult.OK),
                    razao => { grid = Ui.Find<DataGridView>(razao, "grid"); razao.Close(); });
                // The rows are the opening balance, a 1,000.00 debit, a 400.00 credit and the
                // totals, so the balance runs 0, 1,000, 600 and ends at 600.
                Assert.Equal(new object[] { null, 1000m, null, 1000m }, FluxoDeCaixaTests.Coluna(grid, "ValorDebito"));
                Assert.Equal(new object[] { null, null, 400m, 400m }, FluxoDeCaixaTests.Coluna(grid, "ValorCredito"));
                Assert.Equal(new object[] { 0m, 1000m, 600m, 600m }, FluxoDeCaixaTests.Coluna(grid, "ValorSaldo"));
            });
        }

        [Fact]
        public void AdiantamentoAFuncionarioFeitoNaTesourariaEntraNoBalanco()
        {
            Ui.Run(() =>
            {
                var movimentacoes = AbreDoMenu("Movimentações financeiras");
                // on the liability account, split in 3 instalments
                Ui.Answering(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find<Label>(movimentacoes, "lbNomeDaConta"), new object[] { EventArgs.Empty }),
                    c => { var selecao = (IxsaVan.selecao.Views.SelecaoView)c; selecao.Localiza("Financiamento custeio"); selecao.Marca(0); selecao.Confirma(); });
                // In the entry form the amount is typed with a decimal comma, and the favoured
                // party is picked with the only button beside NomeFavorecido.
                Ui.Answering(Ui.Item(movimentacoes, "btIncluir").PerformClick, f =>
                {
                    Ui.Digita(Ui.Find<TextBox>(f, "Valor"), "450,25");
                    Ui.Answering(Ui.Find<TextBox>(f, "NomeFavorecido").Parent.Controls.OfType<Button>().Single().PerformClick,
                        s => { var selecao = (IxsaVan.selecao.Views.SelecaoView)s; selecao.Localiza("Maria Souza"); selecao.Marca(0); selecao.Confirma(); });
                    Ui.Digita(Ui.Find<TextBox>(f, "Descricao"), "ADIANTAMENTO SALARIAL");
                    // the debit line "<INFORME A CONTA>" goes to Adiantamentos a funcionários
                    var partidas = Ui.Find<DataGridView>(f, "gridPartidas");
                    Ui.Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(partidas, new object[] { new DataGridViewCellEventArgs(0, 0) }),
                        c => { var selecao = (IxsaVan.selecao.Views.SelecaoView)c; selecao.Localiza("Adiantamentos a funcionários"); selecao.Marca(0); selecao.Confirma(); });
                    // Parcelar asks for the number of instalments; 3 splits the entry before it is
                    // saved.
                    Ui.Answering(Ui.Find<Button>(f, "btParcelar").PerformClick, p => { Ui.Digita(Ui.Find<NumericUpDown>(p, "nuParcelas"), "3"); Ui.Find<Button>(p, "btOK").PerformClick(); });
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                // Only the start date is set, to today, so the new movements fall in the period.
                var vm = new BalancoDeAdiantamentosAFuncionariosViewModel(new GRBase.ViewServices()) { DataInicial = DateTime.Today.ToString("dd/MM/yyyy") };
                vm.AplicaFiltro();
                // Three movements are stored on current account 6, yet Maria Souza's debits equal
                // the whole 450.25 typed.
                Assert.Equal(3, ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.IdContaCorrente == 6).Count);
                Assert.Equal(450.25m, vm.Itens.Single(i => i.NomeDoFuncionario == "Maria Souza").Debitos);
            });
        }
    }
}
