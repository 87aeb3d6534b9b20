// Stand-in for the framework's lookup box: a text box in which the user types part of a name
// and picks one record of the data source (records with an Id and a Nome) from a list; the
// picked record's id is SelectedId.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class LookupTextBox : UserControl
    {
        private readonly ListBox lista = new ListBox { Visible = false };
        private int? selectedId;

        public LookupTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Top };
            Height = TextBox.Height;
            Controls.Add(TextBox);
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Localiza(TextBox.Text); };
            TextBox.Leave += (s, e) => { if (SelectedId == null && !string.IsNullOrWhiteSpace(TextBox.Text)) Localiza(TextBox.Text); };
        }

        public TextBox TextBox { get; }

        public object DataSource { get; set; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; }
        public Control NextControl { get; set; }

        public event EventHandler SelectedIdChanged;

        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value)
                    return;
                selectedId = value;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Selects the first record whose name contains the text typed.</summary>
        public void Localiza(string texto)
        {
            var registro = registros().FirstOrDefault(r => (nome(r) ?? "").IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
            if (registro == null)
                return;
            TextBox.Text = nome(registro);
            SelectedId = (int)registro.GetType().GetProperty("Id").GetValue(registro);
            NextControl?.Focus();
        }

        private IEnumerable registrosBrutos() => DataSource as IEnumerable ?? new object[0];

        private System.Collections.Generic.IEnumerable<object> registros() => registrosBrutos().Cast<object>();

        private static string nome(object registro) =>
            (registro.GetType().GetProperty("Nome") ?? registro.GetType().GetProperty("Text"))?.GetValue(registro)?.ToString();
    }
}

namespace GRBase.components
{
    public class LookupTextBox : IxsaVan.components.LookupTextBox { }
}
