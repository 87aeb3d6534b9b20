// Stand-in for the framework's lookup items: an Id and a Text for combo boxes, built from
// records with an Id and a name (Nome, Numero, AnoFormatado or Descricao).
using System.Collections.Generic;
using System.Linq;

namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public LookupItem() { }
        public LookupItem(int id, string text) { Id = id; Text = text; }
        public int Id { get; set; }
        public string Text { get; set; }
        public override string ToString() => Text;
    }

    public class LookupItemsFactory
    {
        public List<LookupItem> Cria<T>(IEnumerable<T> registros) =>
            (registros ?? Enumerable.Empty<T>()).Select(r =>
            {
                var tipo = r.GetType();
                var id = tipo.GetProperty("Id")?.GetValue(r) is int valor ? valor : 0;
                var texto = new[] { "Nome", "Numero", "AnoFormatado", "Descricao", "Text" }
                    .Select(n => tipo.GetProperty(n)?.GetValue(r)).FirstOrDefault(v => v != null)?.ToString();
                return new LookupItem(id, texto);
            }).ToList();
    }
}
