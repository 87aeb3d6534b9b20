// Stand-in for the framework's lookup box: a text box that shows the name of the chosen item of
// its DataSource (lookup items with Id and Descricao) and a button that opens a list to choose
// from. SelectedId is the chosen item's id.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Presentation.Infra.Lookup;

namespace IxsaVan.components
{
    public class LookupTextBox : UserControl
    {
        private readonly Button lista = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };
        private int? selectedId;

        public event EventHandler SelectedIdChanged;

        public LookupTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
            Controls.Add(TextBox);
            Controls.Add(lista);
            Height = 21;
            lista.Click += (s, e) => escolhe();
        }

        public TextBox TextBox { get; }
        public IEnumerable DataSource { get; set; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; }
        public Control NextControl { get; set; }

        [Bindable(true)]
        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value) return;
                selectedId = value;
                var item = DataSource?.OfType<LookupItem>().FirstOrDefault(i => i.Id == value);
                if (item != null) TextBox.Text = item.Descricao;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void escolhe()
        {
            var itens = DataSource?.OfType<LookupItem>().ToList();
            if (itens == null || itens.Count == 0) return;
            using (var form = new Form { Text = "Selecione", Width = 320, Height = Math.Max(LookupHeight, 200), StartPosition = FormStartPosition.CenterParent })
            {
                var listBox = new ListBox { Dock = DockStyle.Fill, DataSource = itens, DisplayMember = "Descricao" };
                listBox.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(listBox);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(this) != DialogResult.OK || listBox.SelectedItem == null) return;
                var escolhido = (LookupItem)listBox.SelectedItem;
                SelectedId = escolhido.Id;
                TextBox.Text = escolhido.Descricao;
                foreach (Binding binding in DataBindings) binding.WriteValue();
            }
            NextControl?.Focus();
        }
    }
}

namespace GRBase.components
{
    public class LookupTextBox : IxsaVan.components.LookupTextBox { }
}
