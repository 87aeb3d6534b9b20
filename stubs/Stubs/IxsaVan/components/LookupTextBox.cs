// Stand-in for the UI framework's lookup box: a text box (TextBox) with a drop-down list of the
// DataSource's items; picking one sets SelectedId and shows its text.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Presentation.Infra.Lookup;

namespace IxsaVan.components
{
    public class LookupTextBox : UserControl
    {
        private readonly ComboBox lista = new ComboBox { Dock = DockStyle.Right, Width = 20, DropDownStyle = ComboBoxStyle.DropDownList, DropDownWidth = 200 };
        private int? selectedId;
        private IList dataSource;

        public event EventHandler SelectedIdChanged;

        public LookupTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Controls.Add(lista);
            Height = TextBox.PreferredHeight;
            lista.SelectionChangeCommitted += (s, e) =>
            {
                if (lista.SelectedItem is LookupItem item)
                    SelectedId = item.Id;
            };
        }

        public TextBox TextBox { get; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; }
        public Control NextControl { get; set; }

        public IList DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                lista.Items.Clear();
                if (value != null)
                    lista.Items.AddRange(value.Cast<object>().ToArray());
            }
        }

        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value) return;
                selectedId = value;
                var item = dataSource?.OfType<LookupItem>().FirstOrDefault(i => i.Id == value);
                if (item != null) TextBox.Text = item.Descricao;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace GRBase.components
{
    public class LookupTextBox : IxsaVan.components.LookupTextBox { }
}
