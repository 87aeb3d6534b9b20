using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using PelvoVo.ViewModels;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class TesourariaTests
    {
        private static MovimentacoesFinanceirasView abreMovimentacoes(MainWindow main)
        {
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Movimentações financeiras");
            var dialogos = Ui.Answering(() => { item.PerformClick(); Ui.Pump(); });
            Assert.Empty(dialogos);
            return main.MdiChildren.OfType<MovimentacoesFinanceirasView>().Single();
        }

        private static MovimentacoesFinanceirasViewModel vm(MovimentacoesFinanceirasView view) =>
            (MovimentacoesFinanceirasViewModel)typeof(MovimentacoesFinanceirasView).GetField("viewModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);

        private static void digita(Form f, string nome, string texto)
        {
            var caixa = f.Controls.Find(nome, true).OfType<TextBox>().FirstOrDefault();
            if (caixa == null)
            {
                f.DialogResult = DialogResult.Cancel;
                return;
            }
            caixa.Text = texto;
            caixa.DataBindings[0].WriteValue();
        }

        private static void clica(Form f, string nome)
        {
            f.Controls.Find(nome, true).OfType<Button>().FirstOrDefault()?.PerformClick();
        }

        [Fact]
        public void ImplantacaoDeSaldoEntraNoExtratoDaConta()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                var view = abreMovimentacoes(main);
                var modelo = vm(view);
                Assert.Equal("BB Movimento", modelo.NomeDaConta);
                var d1 = Ui.Answering(() => modelo.ImplantaSaldo(), f =>
                {
                    digita(f, "Valor", "1000");
                    clica(f, "btSalvar");
                });
                Assert.Single(d1);
                var itens = modelo.Itens.ToList();
                Assert.Equal(new[] { "SALDO ANTERIOR", "IMPLANTAÇÃO DE SALDO" }, itens.Select(i => i.Descricao));
                Assert.Equal(1000m, itens[1].ValorEntrada);
                Assert.Equal(1000m, itens[1].ValorSaldo);
                Assert.Equal(2, Ui.Find<DataGridView>(view, "grid").RowCount);
            });
        }
    }
}
