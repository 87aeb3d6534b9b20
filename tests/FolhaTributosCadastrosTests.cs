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
            CacheLocal.EventosDeFolha = null;
            CacheLocal.ParametrosDeFolhaDePagamento = null;
            var main = new MainWindow();
            main.Show();
            var itens = main.MainMenuStrip.Items.Cast<ToolStripItem>().ToList().OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().ToList()).ToList();
            itens.First(i => i.Text == "Folhas de pagamento").PerformClick();
            Ui.Pump();
            return (FolhasDePagamentoView)main.MdiChildren.Single();
        }

        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);

        private static DataGridView Grid(Form f) => Ui.Find<DataGridView>(f, "grid");

        private static void Clica(Form f, string nome) =>
            Campo<ToolStripItem>(f, nome).PerformClick();

        private static void SelecionaLinha(DataGridView grid, int linha)
        {
            grid.ClearSelection();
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
                Assert.Equal("2026", arvore.Nodes[0].Nodes[0].Text);
                view.SelecionaNode(2026, 11, "Salário Mensal");
                Ui.Pump();
                var grid = Grid(view);
                Assert.Equal(2, grid.RowCount); // the sheet and the summary row
                Assert.Equal("João da Silva", grid.Rows[0].Cells["NomeDoFuncionario"].Value);
                SelecionaLinha(grid, 0);
                FolhaDePagamentoView aberta = null;
                var proventos = 0;
                Ui.Answering(() => Clica(view, "mnConsultar"), f =>
                {
                    aberta = (FolhaDePagamentoView)f;
                    Ui.Pump();
                    proventos = Ui.Find<DataGridView>(f, "gridProventos").RowCount;
                    Assert.False(Ui.Find<Button>(f, "btSalvar").Visible);
                    f.Close();
                });
                Assert.NotNull(aberta);
                Assert.Equal(1, proventos);
            });
        }

        [Fact]
        public void IncludedSheetIsSavedWithItsEntryAndPayablesAndShownInTheTree()
        {
            Ui.Run(() =>
            {
                var view = AbreFolhas();
                view.SelecionaNode(2026, 11, "Salário Mensal");
                var vencimento = DateTime.Today.AddDays(10).ToString("dd/MM/yyyy");
                var respostas = Ui.Answering(() => Clica(view, "btIncluirFolha"), f =>
                {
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
                    vm.Recalcula();
                    foreach (var favorecido in vm.Favorecidos) favorecido.VencimentoFormatado = vencimento;
                    Ui.Find<Button>(f, "btGerarHistorico").PerformClick();
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                Assert.Single(respostas);
                var salva = ErpServer.Lista<FolhaDePagamentoDTO>().Single(f => f.IdFuncionario == 6);
                Assert.Equal(1780m, salva.ValorTotalLiquido);
                Assert.Equal("Folha de pagamento - Salário Mensal - Maria Souza - 11/2026", salva.Historico);
                Assert.Equal(new[] { (6, 1780m), (7, 220m) }, salva.Compromissos.Select(c => (c.IdFornecedor, c.Valor)).OrderBy(c => c.Item1));
                var lancamento = ErpServer.Lista<LancamentoContabilDTO>().Single(l => l.Origem == "Folha Pgto" && l.IdOrigem == salva.Id);
                Assert.Equal(2000m, lancamento.Valor);
                Assert.Equal(3, Grid(view).RowCount);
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
                    vm.Folha.Proventos[0].Valor = 3500m;
                    Ui.Find<Button>(f, "btSalvar").PerformClick();
                });
                Assert.Equal(3170m, ErpServer.Consulta<FolhaDePagamentoDTO>(1).ValorTotalLiquido);
                Assert.Equal(3500m, ErpServer.Consulta<LancamentoContabilDTO>(1).Valor);
                Assert.Equal(3170m, Grid(view).Rows[0].Cells["ValorTotalLiquido"].Value);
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
                    vm.Folha.Itens[0].ValorDebito = 1m;
                    vm.Folha.CalculaTotalDosItens();
                    f.BeginInvoke(new Action(() => Ui.Find<Button>(f, "btSalvar").PerformClick()));
                }, mensagem =>
                {
                    mensagem.DialogResult = DialogResult.OK;
                    folha.BeginInvoke(new Action(folha.Close));
                });
                Assert.Equal(2, respostas.Count); // the sheet and the error message
                Assert.Equal(3000m, ErpServer.Consulta<LancamentoContabilDTO>(1).Valor);
            });
        }
    }
}
