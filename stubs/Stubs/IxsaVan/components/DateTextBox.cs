// Stand-in for the framework's date box: a text box (TextBox, bound by the screens) for a
// dd/MM/yyyy date, with a button that opens a calendar.
using System;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class DateTextBox : UserControl
    {
        public DateTextBox()
        {
            Height = 21;
            var botao = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };
            TextBox.Dock = DockStyle.Fill;
            Controls.Add(TextBox);
            Controls.Add(botao);
            botao.Click += (s, e) =>
            {
                var calendario = new MonthCalendar { MaxSelectionCount = 1 };
                if (DateTime.TryParse(TextBox.Text, out var data))
                    calendario.SetDate(data);
                using (var form = new Form { Text = "Data", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, AutoSize = true })
                {
                    form.Controls.Add(calendario);
                    calendario.DateSelected += (s2, e2) => form.DialogResult = DialogResult.OK;
                    if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        TextBox.Text = calendario.SelectionStart.ToString("dd/MM/yyyy");
                        foreach (Binding binding in TextBox.DataBindings)
                            binding.WriteValue();
                    }
                }
            };
        }

        public TextBox TextBox { get; } = new TextBox();
    }
}

namespace GRBase.components
{
    public class DateTextBox : IxsaVan.components.DateTextBox { }
}
