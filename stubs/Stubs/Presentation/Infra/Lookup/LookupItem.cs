// Stand-in for the framework's lookup items: an Id and a Descricao built from records with
// an Id and a Nome (or Descricao).
using System.Collections.Generic;
using System.Linq;

namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public LookupItem() { }
        public LookupItem(int id, string descricao) { Id = id; Descricao = descricao; }
        public int Id { get; set; }
        public string Descricao { get; set; }
        public override string ToString() => Descricao;
    }

    public class LookupItemsFactory
    {
        public List<LookupItem> Cria<T>(IEnumerable<T> itens) =>
            itens.Select(i => new LookupItem(
                (int)(typeof(T).GetProperty("Id")?.GetValue(i) ?? 0),
                (typeof(T).GetProperty("Nome")?.GetValue(i) ?? typeof(T).GetProperty("Descricao")?.GetValue(i))?.ToString())).ToList();
    }
}
