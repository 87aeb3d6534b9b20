// Stand-in for the UI framework's date box: a text box (TextBox) for a typed date, read with
// FormatAndParseNull into Value.
using System;
using System.Windows.Forms;
using Infra.TypeExtension;

namespace IxsaVan.components
{
    public class DateTextBox : UserControl
    {
        public DateTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Height = TextBox.PreferredHeight;
        }

        public TextBox TextBox { get; }

        public DateTime? Value
        {
            get => TextBox.Text.FormatAndParseNull();
            set => TextBox.Text = value?.ToString("dd/MM/yyyy") ?? "";
        }
    }
}

namespace GRBase.components
{
    public class DateTextBox : IxsaVan.components.DateTextBox { }
}
