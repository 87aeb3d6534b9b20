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
        private static ToolStripItem ItemDoMenu(MainWindow main, string texto) =>
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == texto);

        private static Form AbreDoMenu(string texto)
        {
            var main = new MainWindow();
            main.Show();
            var dialogos = Ui.Answering(() => { ItemDoMenu(main, texto).PerformClick(); Ui.Pump(); });
            Assert.True(dialogos.Count == 0, string.Join(" | ", dialogos));
            return main.MdiChildren.Last();
        }

        [Fact]
        public void AdiantamentosAFornecedoresListsAccountBalancesWithTotal()
        {
            Ui.Run(() =>
            {
                var tela = AbreDoMenu("Adiantamentos a fornecedores");
                var grid = Ui.Find<DataGridView>(tela, "grid");
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(6000m, (decimal)grid.Rows[0].Cells["Saldo"].Value);
                Assert.Equal(6000m, (decimal)grid.Rows[2].Cells["Saldo"].Value);
            });
        }
    }
}
