// Stand-in for the framework's SelectableList: the options of an auto-filter or a selection,
// each with its Selected flag.
using System.Collections.Generic;
using System.Linq;

namespace Domain.selectable
{
    public class SelectableList : List<SelectableItem>
    {
        public SelectableList() { }

        public SelectableList(IEnumerable<SelectableItem> itens) : base(itens) { }

        /// <summary>A copy whose items are new objects, so changing it leaves this list as it is.</summary>
        public SelectableList Clone() => new SelectableList(this.Select(i => new SelectableItem(i.Selected, i.Id, i.Caption, i.Item)));

        /// <summary>Puts copies of the items of origem into destino, keeping destino's instance.</summary>
        public static void Copy(SelectableList origem, SelectableList destino)
        {
            var copia = origem.Clone();
            destino.Clear();
            destino.AddRange(copia);
        }
    }
}
