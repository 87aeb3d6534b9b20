// Stand-in for the framework's selectable lists: the items that the selection dialogs show,
// each with an Id, a Caption and a Selected mark.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Domain.selectable
{
    public class SelectableItem
    {
        public SelectableItem() { }

        public SelectableItem(bool selected, int id, string caption, object item = null)
        {
            Selected = selected;
            Id = id;
            Caption = caption;
            Item = item;
        }

        public bool Selected { get; set; }
        public int Id { get; set; }
        public string Caption { get; set; }

        [Browsable(false)]
        public object Item { get; set; }

        public override string ToString() => Caption;
    }

    public class ExtendedSelectableList : List<SelectableItem>
    {
        public void AddItem(SelectableItem item) => Add(item);

        public List<int> SelectedIds() => this.Where(i => i.Selected).Select(i => i.Id).ToList();

        public List<string> SelectedCaptions() => this.Where(i => i.Selected).Select(i => i.Caption).ToList();
    }

    /// <summary>Builds a selectable list from records with an Id and a Nome (or from strings).</summary>
    public class ExtendedSelectableListFactory
    {
        public ExtendedSelectableList Create<T>(IEnumerable<T> itens, List<int> idsSelecionados = null)
        {
            var lista = new ExtendedSelectableList();
            var indice = 0;
            foreach (var item in itens)
            {
                var tipo = item.GetType();
                var id = tipo.GetProperty("Id")?.GetValue(item) is int valor ? valor : indice;
                var caption = item is string texto ? texto
                    : (tipo.GetProperty("Nome")?.GetValue(item) ?? tipo.GetProperty("Descricao")?.GetValue(item) ?? item)?.ToString();
                lista.Add(new SelectableItem(idsSelecionados != null && idsSelecionados.Contains(id), id, caption, item));
                indice++;
            }
            return lista;
        }
    }
}
