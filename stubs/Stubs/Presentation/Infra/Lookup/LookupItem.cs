// Stand-in for the framework's lookup items: an Id and a Descricao made from records with an Id
// and a name (Nome, AnoFormatado or Descricao).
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
            (itens ?? Enumerable.Empty<T>()).Select(i =>
            {
                var tipo = i.GetType();
                var id = tipo.GetProperty("Id")?.GetValue(i) is int valor ? valor : 0;
                var descricao = (tipo.GetProperty("AnoFormatado")?.GetValue(i) ?? tipo.GetProperty("Nome")?.GetValue(i)
                    ?? tipo.GetProperty("Descricao")?.GetValue(i) ?? i)?.ToString();
                return new LookupItem(id, descricao);
            }).ToList();
    }
}
