// Stand-in for the framework's selection dialogs: a plain list with a search box, OK and Cancel.
// One item is chosen, or several are checked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace IxsaVan.selecao.Views
{
    public class SelecaoView : Form
    {
        private readonly List<SelectableItem> itens;
        private readonly bool multipla;
        private readonly TextBox tbLocalizar = new TextBox { Dock = DockStyle.Top };
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };

        public SelecaoView(string titulo, IEnumerable<SelectableItem> itens, bool multipla)
        {
            this.itens = itens.ToList();
            this.multipla = multipla;
            Text = titulo;
            Width = 480;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.None, Dock = DockStyle.Right };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var botoes = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            botoes.Controls.Add(btOk);
            botoes.Controls.Add(btCancelar);
            Controls.Add(lista);
            Controls.Add(tbLocalizar);
            Controls.Add(botoes);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            btOk.Click += (s, e) => Confirma();
            lista.DoubleClick += (s, e) => { if (!multipla) Confirma(); };
            lista.ItemCheck += (s, e) =>
            {
                // Mono raises ItemCheck for the items that Mostra adds checked: not a user's choice.
                if (mostrando)
                    return;
                var item = (SelectableItem)lista.Items[e.Index];
                item.Selected = e.NewValue == CheckState.Checked;
                if (!multipla && item.Selected)
                    foreach (var outro in this.itens.Where(i => i != item))
                        outro.Selected = false;
                if (!multipla && item.Selected)
                    BeginInvoke((Action)Mostra);
            };
            tbLocalizar.TextChanged += (s, e) => Mostra();
            Mostra();
        }

        public SelectableItem ItemSelecionado { get; private set; }

        public List<SelectableItem> ItensSelecionados => itens.Where(i => i.Selected).ToList();

        /// <summary>The items shown, narrowed by the search box.</summary>
        public List<SelectableItem> ItensVisiveis => lista.Items.Cast<SelectableItem>().ToList();

        public void Localiza(string texto) => tbLocalizar.Text = texto;

        /// <summary>Chooses the item shown at the given position (single choice) or toggles its check.</summary>
        public void Marca(int indice) => lista.SetItemChecked(indice, !lista.GetItemChecked(indice));

        private bool mostrando;

        private void Mostra()
        {
            mostrando = true;
            lista.BeginUpdate();
            lista.Items.Clear();
            foreach (var item in itens.Where(i => (i.Caption ?? "").IndexOf(tbLocalizar.Text, StringComparison.OrdinalIgnoreCase) >= 0))
                lista.Items.Add(item, item.Selected);
            lista.EndUpdate();
            mostrando = false;
        }

        public void Confirma()
        {
            ItemSelecionado = itens.FirstOrDefault(i => i.Selected)
                ?? (lista.SelectedItem as SelectableItem);
            if (!multipla && ItemSelecionado == null)
                return;
            DialogResult = DialogResult.OK;
        }
    }

}

namespace IxsaVan.generico.Views
{
    using IxsaVan.selecao.Views;

    public class SelecionaItemView : SelecaoView
    {
        public SelecionaItemView(string titulo, IEnumerable<SelectableItem> itens, bool permiteNulo = false, bool mostraCodigo = false)
            : base(titulo, itens.Select(i => { i.Selected = false; return i; }), false) { }
    }

    public class SelecionaMultiplosItensView : SelecaoView
    {
        public SelecionaMultiplosItensView(string titulo, IEnumerable<SelectableItem> itens, bool exigeSelecao = false)
            : base(titulo, itens, true) { }
    }

}

namespace IxsaVan.selecao.Views
{
    using IxsaVan.generico.Views;

    /// <summary>A selection dialog over records: the chosen record is read back typed.</summary>
    public class SelecaoDeRegistroView<T> : SelecionaItemView
    {
        public SelecaoDeRegistroView(string titulo, IEnumerable<T> registros)
            : base(titulo, new ExtendedSelectableListFactory().Create(registros)) { }

        protected T RegistroSelecionado => ItemSelecionado == null ? default(T) : (T)ItemSelecionado.Item;
    }
}
