// Stand-in for the framework's column auto-filter: for each property, the distinct values of the
// loaded items as checkable options; the filtered data keeps the items whose values are checked.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.selectable;

namespace Presentation.Infra.Collections
{
    public class FilterManager<T>
    {
        private List<T> dadosOriginais = new List<T>();
        private readonly Dictionary<string, SelectableList> opcoes = new Dictionary<string, SelectableList>();

        public IEnumerable<T> FilteredData { get; private set; } = new List<T>();

        private static string texto(T item, string propriedade) =>
            TypeDescriptor.GetProperties(typeof(T)).Find(propriedade, false)?.GetValue(item)?.ToString() ?? "";

        public void ReplaceOriginalData(IEnumerable<T> itens)
        {
            dadosOriginais = itens.ToList();
            foreach (var propriedade in opcoes.Keys.ToList())
            {
                var desmarcados = opcoes[propriedade].Where(o => !o.Selected).Select(o => o.Caption).ToList();
                opcoes[propriedade] = cria(propriedade, desmarcados);
            }
            ApplyFilters();
        }

        private SelectableList cria(string propriedade, List<string> desmarcados)
        {
            var lista = new SelectableList();
            var id = 0;
            foreach (var valor in dadosOriginais.Select(i => texto(i, propriedade)).Distinct().OrderBy(v => v))
                lista.Add(new SelectableItem(!desmarcados.Contains(valor), id++, valor));
            return lista;
        }

        /// <summary>The options of the property (all checked at first); the caller checks and unchecks them in place.</summary>
        public SelectableList GetOptions(string propriedade)
        {
            if (!opcoes.TryGetValue(propriedade, out var lista))
                opcoes[propriedade] = lista = cria(propriedade, new List<string>());
            return lista;
        }

        public bool IsFiltered(string propriedade) => opcoes.TryGetValue(propriedade, out var lista) && lista.Any(o => !o.Selected);

        public void ApplyFilters() =>
            FilteredData = dadosOriginais.Where(i => opcoes.All(o => o.Value.Where(v => v.Selected).Any(v => v.Caption == texto(i, o.Key)))).ToList();
    }
}
