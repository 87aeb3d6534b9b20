// Stand-in for the framework's binding list: a BindingList that the grids bind to, with
// bulk replacement and sorting by property name.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Type
{
    public partial class ExtendedBindingList<T> : BindingList<T>, ITypedList
    {
        /// <summary>
        /// The items' properties are those of T, as .NET reads them from the list's type: Mono
        /// reads them from the first item's type, so a list whose first item is its totals row (of
        /// a derived type) shows each bound column another property's value.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) =>
            TypeDescriptor.GetProperties(typeof(T), new System.Attribute[] { BrowsableAttribute.Yes });

        public string GetListName(PropertyDescriptor[] listAccessors) => typeof(T).Name;

        private List<T> dadosOriginais = new List<T>();
        private string ordem;
        private ListSortDirection direcao;

        public ExtendedBindingList() { }

        public ExtendedBindingList(IEnumerable<T> itens) : base(itens.ToList()) { dadosOriginais = this.ToList(); }

        public void AddItem(T item)
        {
            dadosOriginais.Add(item);
            Add(item);
        }

        public void RemoveItem(T item)
        {
            dadosOriginais.Remove(item);
            Remove(item);
        }

        /// <summary>The items as last loaded, before any Search narrowed the list.</summary>
        public List<T> OriginalData => dadosOriginais.ToList();

        public void ReplaceOriginalData(IEnumerable<T> itens) => dadosOriginais = itens.ToList();

        /// <summary>
        /// Shows only the loaded items in which some property's text contains the text searched
        /// for, ignoring case; an empty text shows them all.
        /// </summary>
        public void Search(string texto)
        {
            var propriedades = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>().ToList();
            var encontrados = string.IsNullOrWhiteSpace(texto) ? dadosOriginais
                : semTotais(dadosOriginais).Where(i => propriedades.Any(p =>
                    p.GetValue(i)?.ToString().IndexOf(texto.Trim(), System.StringComparison.OrdinalIgnoreCase) >= 0)).Concat(totais(dadosOriginais)).ToList();
            var avisar = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            ClearItems();
            foreach (var item in encontrados)
                Add(item);
            RaiseListChangedEvents = avisar;
            if (avisar)
                ResetBindings();
        }

        /// <summary>
        /// The lists put their totals row last, as an item of a type derived from the list's own:
        /// a search keeps it and a sort leaves it last (here and in ExtendedObservableCollection).
        /// </summary>
        internal static List<T> totais(List<T> itens) =>
            itens.Skip(itens.Count - 1).Where(i => i != null && i.GetType() != typeof(T)).ToList();

        internal static IEnumerable<T> semTotais(List<T> itens) => itens.Take(itens.Count - totais(itens).Count);

        /// <summary>As Search, but a text shorter than tamanhoMinimo shows all the items.</summary>
        public void Search(string texto, int tamanhoMinimo) =>
            Search((texto ?? string.Empty).Trim().Length < tamanhoMinimo ? string.Empty : texto);

        /// <summary>The index of the last item (-1 when empty).</summary>
        public int LastIndex => Count - 1;

        /// <summary>Inserts the item at the index, in the loaded items too.</summary>
        public void InsertNewItem(int indice, T item)
        {
            var original = indice < Count ? dadosOriginais.IndexOf(this[indice]) : dadosOriginais.Count;
            dadosOriginais.Insert(original < 0 ? dadosOriginais.Count : original, item);
            Insert(indice, item);
        }

        public void AddRange(IEnumerable<T> itens)
        {
            RaiseListChangedEvents = false;
            foreach (var item in itens)
                AddItem(item);
            RaiseListChangedEvents = true;
            ResetBindings();
        }

        public void Add(IEnumerable<T> itens) => AddRange(itens);

        /// <summary>Inserts the item at the position given, among the shown and the loaded items.</summary>

        public void ClearAll()
        {
            dadosOriginais.Clear();
            Clear();
        }

        public void Replace(IEnumerable<T> itens)
        {
            var novos = itens.ToList();
            RaiseListChangedEvents = false;
            ClearAll();
            foreach (var item in novos)
                AddItem(item);
            RaiseListChangedEvents = true;
            ResetBindings();
        }

        /// <summary>Sorts by the named property; sorting again by the same one reverses the order.</summary>
        public void Sort(string nomeDaPropriedade)
        {
            var direcaoNova = ordem == nomeDaPropriedade && direcao == ListSortDirection.Ascending
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            Sort(nomeDaPropriedade, direcaoNova);
        }

        public void Sort(string nomeDaPropriedade, System.Windows.Forms.SortOrder ordem) =>
            Sort(nomeDaPropriedade, ordem == System.Windows.Forms.SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

        public void Sort(string nomeDaPropriedade, ListSortDirection direcao)
        {
            var propriedade = TypeDescriptor.GetProperties(typeof(T)).Find(nomeDaPropriedade, true);
            if (propriedade == null)
                return;
            ordem = nomeDaPropriedade;
            this.direcao = direcao;
            List<T> ordena(List<T> itens) => (direcao == ListSortDirection.Ascending
                ? semTotais(itens).OrderBy(i => propriedade.GetValue(i))
                : semTotais(itens).OrderByDescending(i => propriedade.GetValue(i))).Concat(totais(itens)).ToList();
            dadosOriginais = ordena(dadosOriginais);
            var visiveis = ordena(this.ToList());
            RaiseListChangedEvents = false;
            ClearItems();
            foreach (var item in visiveis)
                Add(item);
            RaiseListChangedEvents = true;
            ResetBindings();
        }
    }

    /// <summary>Checks the indexes of the rows chosen on a grid.</summary>
    public static class ValidadorDeIndices
    {
        /// <summary>
        /// No index, or one outside 0..ultimoIndice, throws ArgumentOutOfRangeException (callers
        /// take it as "nothing chosen"); with apenasUm, more than one index is refused.
        /// </summary>
        public static void Valida(this IEnumerable<int> indices, int ultimoIndice = int.MaxValue, bool apenasUm = false)
        {
            var lista = indices?.ToList() ?? new List<int>();
            if (!lista.Any() || lista.Any(i => i < 0 || i > ultimoIndice))
                throw new System.ArgumentOutOfRangeException(nameof(indices), "Nenhum registro selecionado!");
            if (apenasUm && lista.Count > 1)
                throw new System.Exception("Selecione apenas um registro!");
        }
    }
}
