/*
 * Checks that the main window, an MDI container, opens the Contas correntes screen from the first
 * menu entry with that text, modally, and that its grid then shows six rows of the seed data
 * Ui.Run loads.
 */
using System.Linq;
using System.Windows.Forms;
using PelvoVo.Views;
using Xunit;

namespace PelvoVo.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensContasCorrentesFromItsMenu()
        {
            Ui.Run(() =>
            {
                var main = new MainWindow();
                main.Show();
                Assert.True(main.IsMdiContainer);
                var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == "Contas correntes");
                ContasCorrentesView aberta = null;
                var linhas = 0;
                Ui.Answering(item.PerformClick, f =>
                {
                    aberta = f as ContasCorrentesView;
                    // The grid fills through bindings, so messages are pumped before rows are
                    // counted.
                    Ui.Pump();
                    linhas = Ui.Find<DataGridView>(f, "grid").RowCount;
                    // Closing the view lets PerformClick return.
                    f.Close();
                });
                Assert.NotNull(aberta);
                Assert.Equal(6, linhas);
            });
        }
    }
}
