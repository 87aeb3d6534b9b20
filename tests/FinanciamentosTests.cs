using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using PelvoVo.Views;
using WebserviceClients;
using Xunit;

namespace PelvoVo.Tests
{
    public class FinanciamentosTests
    {
        private static Form AbreDoMenu(string texto)
        {
            var main = new MainWindow();
            main.Show();
            var item = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == texto);
            var dialogos = Ui.Answering(() => { item.PerformClick(); Ui.Pump(); });
            Assert.True(dialogos.Count == 0, string.Join(" | ", dialogos));
            return main.MdiChildren.Last();
        }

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
                Assert.Equal(new[] { "Agropecuária Horizonte", "Matriz Agro" }, new[] { no.Parent.Text, no.Parent.Parent.Text });
                Assert.Equal("CCB 2026-001", Ui.Find<Label>(tela, "lbNumeroDoContrato").Text);
                Assert.True(Ui.Find<Control>(tela, "cardContrato").Visible);
            });
        }
    }
}
