// Stand-in for the framework's observable collection for WPF grids: add, sort by property name
// (again by the same name reverses the order) and search, keeping the last rows (totals) fixed.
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

        public ListSortDirection? SortDirection { get; private set; }

        public void AddItem(T item)
        {
            dadosOriginais.Add(item);
            Add(item);
        }

        protected override void ClearItems()
        {
            dadosOriginais.Clear();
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

        public void Sort(string nomeDaPropriedade)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(nomeDaPropriedade, true);
            if (propriedade == null)
                return;
            SortDirection = ordem == nomeDaPropriedade && SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            ordem = nomeDaPropriedade;
            List<T> ordena(IEnumerable<T> itens) => SortDirection == ListSortDirection.Ascending
                ? itens.OrderBy(i => propriedade.GetValue(i)).ToList() : itens.OrderByDescending(i => propriedade.GetValue(i)).ToList();
            dadosOriginais = ordena(dadosOriginais);
            mostra(ordena(Items));
        }

        /// <summary>
        /// Shows the items in which some property's text contains the text searched for; the
        /// last linhasFixas items (totals) always stay at the end.
        /// </summary>
        public void Search(string texto, int linhasFixas = 0)
        {
            var fixas = dadosOriginais.Skip(Math.Max(0, dadosOriginais.Count - linhasFixas)).ToList();
            var demais = dadosOriginais.Take(dadosOriginais.Count - fixas.Count);
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            var encontrados = string.IsNullOrWhiteSpace(texto) ? demais.ToList()
                : demais.Where(i => propriedades.Any(p => p.GetValue(i)?.ToString().IndexOf(texto.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            mostra(encontrados.Concat(fixas));
        }
    }
}
