// Stand-in for the framework's selectable list with its factory: checked options by id or caption.
using System.Collections.Generic;
using System.Linq;

namespace Domain.selectable
{
    public class SelectableList : ExtendedSelectableList
    {
        public void ApplySelectedIds(IEnumerable<int> ids)
        {
            foreach (var item in this)
                item.Selected = ids != null && ids.Contains(item.Id);
        }

        public void ApplySelectedCaptions(IEnumerable<string> captions)
        {
            foreach (var item in this)
                item.Selected = captions != null && captions.Contains(item.Caption);
        }
    }

    public class SelectableListFactory
    {
        public SelectableList Cria<T>(IEnumerable<T> itens)
        {
            var lista = new SelectableList();
            lista.AddRange(new ExtendedSelectableListFactory().Create(itens));
            return lista;
        }
    }
}
