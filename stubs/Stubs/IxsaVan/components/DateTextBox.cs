// Stand-in for the framework's date box: a panel holding a TextBox (TextBox property) that
// takes a date typed as dd/MM/yyyy.
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class DateTextBox : UserControl
    {
        public DateTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Height = TextBox.Height;
        }

        public TextBox TextBox { get; }
    }
}

namespace GRBase.components
{
    public class DateTextBox : IxsaVan.components.DateTextBox { }
}
