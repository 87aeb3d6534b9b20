// Stand-in for the framework's column preferences: which grid columns a user hides on each
// screen, kept for the run, and the dialog that chooses them.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class PreferenciasDeColunasCache
    {
        private static readonly Dictionary<string, HashSet<string>> colunasOcultas = new Dictionary<string, HashSet<string>>();

        public static void AplicaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            if (!colunasOcultas.TryGetValue(nomeDaTela, out var ocultas))
                return;
            foreach (DataGridViewColumn coluna in colunas)
                coluna.Visible = !ocultas.Contains(coluna.Name);
        }

        public static void SalvaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas) =>
            colunasOcultas[nomeDaTela] = new HashSet<string>(colunas.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Name));

        /// <summary>
        /// The same for a WPF grid (System.Windows.Controls.DataGrid), whose columns are known by
        /// their headers. (Typed object, with no lambda over WPF types, so that this assembly's
        /// types can be listed where WPF is missing, as the server stand-in does under Mono.)
        /// </summary>
        public static void AplicaPreferencias(string nomeDaTela, object gridWpf)
        {
            if (!colunasOcultas.TryGetValue(nomeDaTela, out var ocultas))
                return;
            foreach (var coluna in ((System.Windows.Controls.DataGrid)gridWpf).Columns)
                coluna.Visibility = ocultas.Contains(coluna.Header?.ToString()) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
        }

        public static void SalvaPreferencias(string nomeDaTela, object gridWpf)
        {
            var ocultas = new HashSet<string>();
            foreach (var coluna in ((System.Windows.Controls.DataGrid)gridWpf).Columns)
                if (coluna.Visibility != System.Windows.Visibility.Visible)
                    ocultas.Add(coluna.Header?.ToString());
            colunasOcultas[nomeDaTela] = ocultas;
        }
    }

    public class FSelecionaColunas : Form
    {
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public FSelecionaColunas(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            Text = "Seleção de colunas";
            Width = 360;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            var todas = colunas.Cast<DataGridViewColumn>().Where(c => !string.IsNullOrEmpty(c.HeaderText)).ToList();
            foreach (var coluna in todas)
                lista.Items.Add(coluna.HeaderText.Replace(System.Environment.NewLine, " "), coluna.Visible);
            var btOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            btOk.Click += (s, e) =>
            {
                for (var i = 0; i < todas.Count; i++)
                    todas[i].Visible = lista.GetItemChecked(i);
                PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, colunas);
                DialogResult = DialogResult.OK;
            };
            Controls.Add(lista);
            Controls.Add(btOk);
            AcceptButton = btOk;
        }

        public CheckedListBox Colunas => lista;
    }
}
