// Stand-in for the framework's date box: a text box for a typed date (dd/MM/yyyy) with a button
// that opens a calendar.
using System;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class DateTextBox : UserControl
    {
        private readonly Button btCalendario = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };

        public DateTextBox()
        {
            TextBox = new TextBox { Dock = DockStyle.Fill };
            Height = TextBox.Height;
            Controls.Add(TextBox);
            Controls.Add(btCalendario);
            btCalendario.Click += (s, e) => abreCalendario();
        }

        /// <summary>The text box that holds the typed date; bindings go to its Text.</summary>
        public TextBox TextBox { get; }

        public override string Text
        {
            get => TextBox.Text;
            set => TextBox.Text = value;
        }

        private void abreCalendario()
        {
            using (var form = new Form { Text = "Data", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, AutoSize = true })
            {
                var calendario = new MonthCalendar { MaxSelectionCount = 1 };
                calendario.DateSelected += (s, e) => { form.DialogResult = DialogResult.OK; };
                form.Controls.Add(calendario);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    TextBox.Text = calendario.SelectionStart.ToString("dd/MM/yyyy");
                    foreach (Binding binding in TextBox.DataBindings)
                        binding.WriteValue();
                }
            }
        }
    }
}

namespace GRBase.components
{
    public class DateTextBox : IxsaVan.components.DateTextBox { }
}
