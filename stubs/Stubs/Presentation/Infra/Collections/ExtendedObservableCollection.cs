// Stand-in for the framework's observable list that the WPF grids bind to: items added
// through AddItem are kept, Search shows only the items whose properties contain a text, and
// Sort orders by a property, reversing on a second call.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Presentation.Infra.Collections
{
    public class ExtendedObservableCollection<T> : ObservableCollection<T>
    {
        private readonly List<T> todos = new List<T>();
        private string ordem;

        public ListSortDirection? SortDirection { get; private set; }

        public void AddItem(T item)
        {
            todos.Add(item);
            Add(item);
        }

        protected override void ClearItems()
        {
            todos.Clear();
            base.ClearItems();
        }

        private void mostra(IEnumerable<T> itens)
        {
            var lista = itens.ToList();
            Items.Clear();
            foreach (var item in lista)
                Items.Add(item);
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
        }

        public void Search(string texto)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            mostra(string.IsNullOrWhiteSpace(texto) ? todos : todos.Where(i => propriedades.Any(p =>
                p.GetValue(i)?.ToString().IndexOf(texto.Trim(), System.StringComparison.OrdinalIgnoreCase) >= 0)));
        }

        public void Sort(string nomeDaPropriedade)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(nomeDaPropriedade, true);
            if (propriedade == null) return;
            SortDirection = ordem == nomeDaPropriedade && SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            ordem = nomeDaPropriedade;
            mostra(SortDirection == ListSortDirection.Ascending ? this.OrderBy(i => propriedade.GetValue(i)) : this.OrderByDescending(i => propriedade.GetValue(i)));
        }
    }
}
