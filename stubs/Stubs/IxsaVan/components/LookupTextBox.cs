// Stand-in for the framework's lookup box: a TextBox whose text is matched against a list of
// LookupItems (DataSource); SelectedId is the id of the item whose Descricao the text holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Presentation.Infra.Lookup;

namespace IxsaVan.components
{
    public class LookupTextBox : UserControl, INotifyPropertyChanged
    {
        private int? selectedId;
        private IEnumerable<LookupItem> dataSource;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler SelectedIdChanged;

        public LookupTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            TextBox.Validated += (s, e) =>
            {
                var item = Itens.FirstOrDefault(i => string.Equals(i.Descricao, TextBox.Text, StringComparison.OrdinalIgnoreCase));
                SelectedId = item?.Id ?? (IsNullableId ? (int?)null : 0);
            };
            Controls.Add(TextBox);
            Height = TextBox.Height;
        }

        public TextBox TextBox { get; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; }
        public Control NextControl { get; set; }

        private IEnumerable<LookupItem> Itens => dataSource ?? Enumerable.Empty<LookupItem>();

        public IEnumerable<LookupItem> DataSource
        {
            get => dataSource;
            set => dataSource = value;
        }

        [Bindable(true)]
        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value) return;
                selectedId = value;
                var item = Itens.FirstOrDefault(i => i.Id == value);
                if (item != null) TextBox.Text = item.Descricao;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedId)));
            }
        }
    }
}

namespace GRBase.components
{
    public class LookupTextBox : IxsaVan.components.LookupTextBox { }
}
