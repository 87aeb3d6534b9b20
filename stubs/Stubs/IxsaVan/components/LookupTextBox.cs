// Stand-in for the framework's lookup box: a text box showing the chosen item's description and
// a button that lists the items of DataSource to choose one; SelectedId is the chosen item's id.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;
using Presentation.Infra.Lookup;

namespace IxsaVan.components
{
    public class LookupTextBox : UserControl
    {
        private int selectedId;
        private readonly Button botao = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };

        public LookupTextBox()
        {
            Height = 21;
            TextBox.Dock = DockStyle.Fill;
            TextBox.ReadOnly = true;
            Controls.Add(TextBox);
            Controls.Add(botao);
            botao.Click += (s, e) => Seleciona();
            TextBox.DoubleClick += (s, e) => Seleciona();
        }

        public TextBox TextBox { get; } = new TextBox();

        public IEnumerable DataSource { get; set; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; }
        public Control NextControl { get; set; }

        public event EventHandler SelectedIdChanged;

        public int SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value) return;
                selectedId = value;
                var item = Itens.FirstOrDefault(i => i.Id == value);
                if (item != null)
                    TextBox.Text = item.Descricao;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private LookupItem[] Itens => (DataSource ?? new LookupItem[0]).OfType<LookupItem>().ToArray();

        /// <summary>Lists the items; the chosen one becomes the selected id.</summary>
        public void Seleciona()
        {
            if (!Enabled) return;
            var opcoes = Itens.Select(i => new SelectableItem(false, i.Id, i.Descricao, i)).ToList();
            using (var selecao = new IxsaVan.generico.Views.SelecionaItemView("Seleção", opcoes))
            {
                if (selecao.ShowDialog(FindForm()) != DialogResult.OK || selecao.ItemSelecionado == null)
                    return;
                TextBox.Text = selecao.ItemSelecionado.Caption;
                SelectedId = selecao.ItemSelecionado.Id;
            }
            NextControl?.Focus();
        }
    }
}

namespace GRBase.components
{
    public class LookupTextBox : IxsaVan.components.LookupTextBox { }
}
