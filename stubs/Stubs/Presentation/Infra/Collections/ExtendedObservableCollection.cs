// Stand-in for the framework's observable collection for WPF grids: items added one by one,
// a search over the loaded items, and sorting by property name; a totals row kept last, as in
// ExtendedBindingList.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Infra.Type;

namespace Presentation.Infra.Collections
{
    public class ExtendedObservableCollection<T> : ObservableCollection<T>
    {
        private List<T> dadosOriginais = new List<T>();

        public ListSortDirection SortDirection { get; private set; } = ListSortDirection.Ascending;

        public void AddItem(T item)
        {
            dadosOriginais.Add(item);
            Add(item);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
        }

        public new void Clear()
        {
            dadosOriginais.Clear();
            base.Clear();
        }

        public void ClearAll() => Clear();

        /// <summary>The index of the last item (-1 when empty).</summary>
        public int LastIndex => Count - 1;

        /// <summary>Inserts the item at the index, in the loaded items too.</summary>
        public void InsertNewItem(int indice, T item)
        {
            var original = indice < Count ? dadosOriginais.IndexOf(this[indice]) : dadosOriginais.Count;
            dadosOriginais.Insert(original < 0 ? dadosOriginais.Count : original, item);
            Insert(indice, item);
        }

        /// <summary>
        /// The index of the first item after indiceInicial in which some property's text contains
        /// the text (ignoring case), or -1.
        /// </summary>
        public int Find(string texto, int indiceInicial)
        {
            if (string.IsNullOrWhiteSpace(texto)) return -1;
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            for (var i = indiceInicial + 1; i < Count; i++)
                if (this[i] != null && propriedades.Any(p => p.GetValue(this[i])?.ToString().IndexOf(texto.Trim(), System.StringComparison.OrdinalIgnoreCase) >= 0))
                    return i;
            return -1;
        }

        /// <summary>
        /// Shows the items given in place of the ones shown: when they are all among the loaded
        /// items, those stay loaded (a filter); otherwise the items given are loaded in their place.
        /// </summary>
        public void Replace(IEnumerable<T> itens)
        {
            var lista = itens.ToList();
            if (!lista.All(dadosOriginais.Contains))
                dadosOriginais = new List<T>(lista);
            base.ClearItems();
            foreach (var item in lista)
                Add(item);
        }

        /// <summary>Removes the item from the loaded items and from those shown.</summary>
        public void RemoveItem(T item)
        {
            dadosOriginais.Remove(item);
            Remove(item);
        }

        /// <summary>Shows only the loaded items in which one of the properties named contains the text, ignoring case.</summary>
        public void Search(List<string> nomesDasPropriedades, string texto)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().Where(p => nomesDasPropriedades.Contains(p.Name)).ToList();
            var encontrados = string.IsNullOrWhiteSpace(texto) ? dadosOriginais
                : dadosOriginais.Where(i => i != null && propriedades.Any(p =>
                    p.GetValue(i)?.ToString().IndexOf(texto.Trim(), System.StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            base.ClearItems();
            foreach (var item in encontrados)
                Add(item);
        }

        /// <summary>Shows only the loaded items in which some property's text contains the text, ignoring case.</summary>
        public void Search(string texto)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            var encontrados = string.IsNullOrWhiteSpace(texto) ? dadosOriginais
                : ExtendedBindingList<T>.semTotais(dadosOriginais).Where(i => i != null && propriedades.Any(p =>
                    p.GetValue(i)?.ToString().IndexOf(texto.Trim(), System.StringComparison.OrdinalIgnoreCase) >= 0)).Concat(ExtendedBindingList<T>.totais(dadosOriginais)).ToList();
            base.ClearItems();
            foreach (var item in encontrados)
                Add(item);
        }

        public void Sort(string nomeDaPropriedade, ListSortDirection direcao)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(nomeDaPropriedade, true);
            if (propriedade == null)
                return;
            SortDirection = direcao;
            var ordenados = (direcao == ListSortDirection.Ascending
                ? ExtendedBindingList<T>.semTotais(this.ToList()).OrderBy(i => propriedade.GetValue(i))
                : ExtendedBindingList<T>.semTotais(this.ToList()).OrderByDescending(i => propriedade.GetValue(i))).Concat(ExtendedBindingList<T>.totais(this.ToList())).ToList();
            base.ClearItems();
            foreach (var item in ordenados)
                Add(item);
        }

        private string ordem;

        /// <summary>Sorts by the property; sorting again by the same one reverses the order.</summary>
        public void Sort(string nomeDaPropriedade)
        {
            var direcao = ordem == nomeDaPropriedade && SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            ordem = nomeDaPropriedade;
            Sort(nomeDaPropriedade, direcao);
        }

        /// <summary>As Search, keeping the last linhasFixas loaded items (totals) at the end whatever the text.</summary>
        public void Search(string texto, int linhasFixas)
        {
            var fixas = dadosOriginais.Skip(System.Math.Max(0, dadosOriginais.Count - linhasFixas)).ToList();
            Search(texto);
            foreach (var item in fixas)
            {
                Remove(item);
                Add(item);
            }
        }
    }
}
