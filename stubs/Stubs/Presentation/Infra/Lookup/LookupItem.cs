// Stand-in for the framework's lookup items: what a LookupTextBox lists (an id and a description).
using System.Collections.Generic;
using System.Linq;

namespace Presentation.Infra.Lookup
{
    public class LookupItem
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public object Item { get; set; }
        public override string ToString() => Descricao;
    }

    /// <summary>Builds lookup items from records with an Id and a Nome (or Descricao).</summary>
    public class LookupItemsFactory
    {
        public List<LookupItem> Cria<T>(IEnumerable<T> registros) =>
            registros.Select(r => new LookupItem
            {
                Id = (int)typeof(T).GetProperty("Id").GetValue(r),
                Descricao = (typeof(T).GetProperty("Nome") ?? typeof(T).GetProperty("Descricao"))?.GetValue(r)?.ToString(),
                Item = r
            }).ToList();
    }
}
