// Stand-in for the framework's node of a WPF tree bound to a view model: its text, level, data,
// parent, children, font and whether it is expanded or selected.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Presentation.Infra.Tree
{
    public class TreeItem : INotifyPropertyChanged
    {
        private bool isExpanded;
        private bool isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Texto { get; set; }
        public int Nivel { get; set; }
        public object Dados { get; set; }
        public TreeItem Parent { get; set; }
        public ObservableCollection<TreeItem> Nodes { get; set; } = new ObservableCollection<TreeItem>();
        public string FontWeight { get; set; }
        public string FontSize { get; set; }

        public bool IsExpanded
        {
            get => isExpanded;
            set { isExpanded = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpanded))); }
        }

        public bool IsSelected
        {
            get => isSelected;
            set { isSelected = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected))); }
        }

        public override string ToString() => Texto;
    }
}
