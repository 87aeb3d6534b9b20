// Stand-in for the client's lookup lists: the items that a LookupTextBox offers, each with an
// Id and a description, built from records with an Id.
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

    public class LookupItemsFactory
    {
        /// <summary>One item per record: its Id and its text (ToString).</summary>
        public List<LookupItem> Cria<T>(IEnumerable<T> itens) =>
            itens.Select(i => new LookupItem { Id = (int)typeof(T).GetProperty("Id").GetValue(i), Descricao = i.ToString(), Item = i }).ToList();
    }
}
