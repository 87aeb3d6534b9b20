// Stand-in for the framework's date box: a text box for dd/MM/yyyy dates (TextBox) with a
// calendar button that fills it.
using System;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class DateTextBox : UserControl
    {
        private readonly Button calendario = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };

        public DateTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Controls.Add(TextBox);
            Controls.Add(calendario);
            Height = 21;
            calendario.Click += (s, e) =>
            {
                var seletor = new MonthCalendar { MaxSelectionCount = 1 };
                using (var form = new Form { Text = "Data", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
                {
                    form.Controls.Add(seletor);
                    seletor.DateSelected += (o, a) => form.DialogResult = DialogResult.OK;
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                }
                TextBox.Text = seletor.SelectionStart.ToString("dd/MM/yyyy");
                foreach (Binding binding in TextBox.DataBindings) binding.WriteValue();
            };
        }

        public TextBox TextBox { get; }
    }
}

namespace GRBase.components
{
    public class DateTextBox : IxsaVan.components.DateTextBox { }
}
