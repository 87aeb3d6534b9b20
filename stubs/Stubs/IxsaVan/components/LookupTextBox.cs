// Stand-in for the framework's lookup box: a text box in which the user types part of a name
// and picks one record of the data source (records with an Id and a Nome, or lookup items with
// an Id and a Descricao), or a button that opens a list to choose from; the picked record's id
// is SelectedId.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class LookupTextBox : UserControl
    {
        private readonly Button lista = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };
        private int? selectedId;

        public LookupTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Height = TextBox.Height;
            Controls.Add(TextBox);
            Controls.Add(lista);
            // Enter looks up what was typed (it is not the form's accept key), and so does leaving the
            // box with a text other than the picked record's name.
            TextBox.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) e.IsInputKey = true; };
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Localiza(TextBox.Text); };
            TextBox.Leave += (s, e) =>
            {
                var escolhido = registroDe(SelectedId);
                if (!string.IsNullOrWhiteSpace(TextBox.Text) && (escolhido == null || nome(escolhido) != TextBox.Text)) Localiza(TextBox.Text);
            };
            lista.Click += (s, e) => escolhe();
        }

        public TextBox TextBox { get; }

        public object DataSource { get; set; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; }
        public Control NextControl { get; set; }

        public event EventHandler SelectedIdChanged;

        [Bindable(true)]
        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value)
                    return;
                selectedId = value;
                // The new id is handed on before the name is shown, so that the source has it when
                // the name's binding makes the form read the source's bindings again.
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
                var registro = registroDe(value);
                if (registro != null) TextBox.Text = nome(registro);
            }
        }

        /// <summary>Selects the first record whose name contains the text typed.</summary>
        public void Localiza(string texto)
        {
            var registro = registros().FirstOrDefault(r => (nome(r) ?? "").IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
            if (registro == null)
                return;
            TextBox.Text = nome(registro);
            SelectedId = id(registro);
            NextControl?.Focus();
        }

        private void escolhe()
        {
            var itens = registros().ToList();
            if (itens.Count == 0) return;
            using (var form = new Form { Text = "Selecione", Width = 320, Height = Math.Max(LookupHeight, 200), StartPosition = FormStartPosition.CenterParent })
            {
                var listBox = new ListBox { Dock = DockStyle.Fill, DataSource = itens.Select(nome).ToList() };
                listBox.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(listBox);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(this) != DialogResult.OK || listBox.SelectedIndex < 0) return;
                var escolhido = itens[listBox.SelectedIndex];
                SelectedId = id(escolhido);
                TextBox.Text = nome(escolhido);
                foreach (Binding binding in DataBindings) binding.WriteValue();
            }
            NextControl?.Focus();
        }

        private IEnumerable registrosBrutos() => DataSource as IEnumerable ?? new object[0];

        private System.Collections.Generic.IEnumerable<object> registros() => registrosBrutos().Cast<object>();

        private object registroDe(int? valor) => registros().FirstOrDefault(r => id(r) == valor);

        private static int? id(object registro) => registro.GetType().GetProperty("Id")?.GetValue(registro) as int?;

        private static string nome(object registro) =>
            (registro.GetType().GetProperty("Nome") ?? registro.GetType().GetProperty("Descricao") ?? registro.GetType().GetProperty("Text"))?.GetValue(registro)?.ToString();
    }
}

namespace GRBase.components
{
    public class LookupTextBox : IxsaVan.components.LookupTextBox { }
}
