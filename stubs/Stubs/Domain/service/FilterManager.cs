// Stand-in for the framework's column auto-filter: for each property the distinct values of the
// loaded rows are offered; the rows shown are those whose values are all among the ones checked.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.selectable;

namespace Domain.service
{
    public class FilterManager<T>
    {
        private List<T> dadosOriginais;
        private Dictionary<string, SelectableList> opcoes = new Dictionary<string, SelectableList>();

        public FilterManager() : this(new List<T>()) { }

        public FilterManager(List<T> dados)
        {
            dadosOriginais = dados.ToList();
            FilteredData = dadosOriginais.ToList();
        }

        public IEnumerable<T> FilteredData { get; private set; }

        private static string texto(T item, string propriedade) =>
            TypeDescriptor.GetProperties(typeof(T)).Find(propriedade, true)?.GetValue(item)?.ToString() ?? "";

        /// <summary>The distinct values of the property, checked when they are shown.</summary>
        public SelectableList GetOptions(string propriedade)
        {
            var valores = dadosOriginais.Select(i => texto(i, propriedade)).Distinct().OrderBy(v => v).ToList();
            opcoes.TryGetValue(propriedade, out var atuais);
            var lista = new SelectableList();
            var indice = 0;
            foreach (var valor in valores)
                lista.Add(new SelectableItem(atuais == null || atuais.Any(o => o.Selected && o.Caption == valor), indice++, valor));
            opcoes[propriedade] = lista;
            return lista;
        }

        public bool IsFiltered(string propriedade) => opcoes.TryGetValue(propriedade, out var lista) && lista.Any(o => !o.Selected);

        public void ApplyFilters() =>
            FilteredData = dadosOriginais.Where(i => opcoes.All(o => o.Value.Any(v => v.Selected && v.Caption == texto(i, o.Key)))).ToList();

        public void ReplaceOriginalData(List<T> dados)
        {
            dadosOriginais = dados.ToList();
            ApplyFilters();
        }

        public FilterManager<T> Clone()
        {
            var clone = new FilterManager<T>(dadosOriginais);
            foreach (var o in opcoes)
            {
                var lista = new SelectableList();
                lista.AddRange(o.Value.Select(v => new SelectableItem(v.Selected, v.Id, v.Caption)));
                clone.opcoes[o.Key] = lista;
            }
            return clone;
        }

        public static void Copy(FilterManager<T> origem, FilterManager<T> destino) => destino.opcoes = origem.Clone().opcoes;
    }
}
