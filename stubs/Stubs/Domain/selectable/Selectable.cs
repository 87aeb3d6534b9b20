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

        /// <summary>The item under the name some callers use.</summary>
        [Browsable(false)]
        public object Objeto { get => Item; set => Item = value; }

        public override string ToString() => Caption;
    }

    public class ExtendedSelectableList : List<SelectableItem>
    {
        /// <summary>Raised by ResetBindings: the controls that show the list read it again.</summary>
        public event System.EventHandler BindingsReset;

        public List<int> SelectedIds() => this.Where(i => i.Selected).Select(i => i.Id).ToList();

        /// <summary>Marks exactly the items whose ids are given.</summary>
        public void ApplySelectedIds(IEnumerable<int> ids)
        {
            var lista = ids?.ToList() ?? new List<int>();
            foreach (var item in this)
                item.Selected = lista.Contains(item.Id);
        }

        public void ApplySelection(bool selected)
        {
            foreach (var item in this)
                item.Selected = selected;
        }

        /// <summary>Inverts the mark of every item.</summary>
        public void ComuteSelection()
        {
            foreach (var item in this)
                item.Selected = !item.Selected;
        }

        public void Replace(IEnumerable<SelectableItem> itens)
        {
            var novos = itens.ToList();
            Clear();
            AddRange(novos);
        }

        public void AddItem(SelectableItem item) => Add(item);

        public void ResetBindings() => BindingsReset?.Invoke(this, System.EventArgs.Empty);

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

    /// <summary>A plain list of selectable items.</summary>
    public class SelectableList : ExtendedSelectableList
    {
        public SelectableList() { }

        public SelectableList(IEnumerable<SelectableItem> itens) { AddRange(itens); }

        /// <summary>A copy whose items are new objects, so changing it leaves this list as it is.</summary>
        public SelectableList Clone() => new SelectableList(this.Select(i => new SelectableItem(i.Selected, i.Id, i.Caption, i.Item)));

        /// <summary>Puts copies of the items of origem into destino, keeping destino's instance.</summary>
        public static void Copy(SelectableList origem, SelectableList destino)
        {
            var copia = origem.Clone();
            destino.Clear();
            destino.AddRange(copia);
        }

        public void ApplySelectedCaptions(IEnumerable<string> captions)
        {
            foreach (var item in this)
                item.Selected = captions != null && captions.Contains(item.Caption);
        }
    }

    /// <summary>Builds a selectable list from records with an Id and a Nome.</summary>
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
