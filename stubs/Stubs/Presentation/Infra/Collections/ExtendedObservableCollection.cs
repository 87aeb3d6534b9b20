// Stand-in for the framework's observable collection for WPF grids: items added with AddItem
// are kept as the loaded data, which Search narrows and Sort orders by property name.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Presentation.Infra.Collections
{
    public class ExtendedObservableCollection<T> : ObservableCollection<T>
    {
        private List<T> dadosOriginais = new List<T>();
        private string ordem;

        public ListSortDirection SortDirection { get; private set; }

        public void AddItem(T item)
        {
            dadosOriginais.Add(item);
            Add(item);
        }

        public void ClearAll()
        {
            dadosOriginais.Clear();
            Clear();
        }

        public void Replace(IEnumerable<T> itens) => mostra(itens.ToList());

        public void ResetBindings() =>
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));

        /// <summary>Shows only the loaded items in which some property's text contains the text; empty shows all.</summary>
        public void Search(string texto)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            mostra(string.IsNullOrWhiteSpace(texto) ? dadosOriginais
                : dadosOriginais.Where(i => propriedades.Any(p =>
                    p.GetValue(i)?.ToString().IndexOf(texto.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)).ToList());
        }

        /// <summary>
        /// The index of the first item at or after inicio+1 in which some property's text contains
        /// the text, or -1.
        /// </summary>
        public int Find(string texto, int inicio)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            for (var i = Math.Max(0, inicio + 1); i < Count; i++)
                if (!string.IsNullOrEmpty(texto) && propriedades.Any(p => p.GetValue(this[i])?.ToString().IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0))
                    return i;
            return -1;
        }

        /// <summary>Sorts by the named property; sorting again by the same one reverses the order.</summary>
        public void Sort(string nomeDaPropriedade)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(nomeDaPropriedade, true);
            if (propriedade == null)
                return;
            SortDirection = ordem == nomeDaPropriedade && SortDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            ordem = nomeDaPropriedade;
            List<T> ordena(IEnumerable<T> itens) => SortDirection == ListSortDirection.Ascending
                ? itens.OrderBy(i => propriedade.GetValue(i)).ToList()
                : itens.OrderByDescending(i => propriedade.GetValue(i)).ToList();
            dadosOriginais = ordena(dadosOriginais);
            mostra(ordena(this));
        }

        private void mostra(List<T> itens)
        {
            Items.Clear();
            foreach (var item in itens)
                Items.Add(item);
            ResetBindings();
        }
    }
}
