// Stand-in for the framework's DateTextBox: a text box for a date (dd/MM/yyyy) with a calendar
// button that writes the picked date into the text.
using System;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class DateTextBox : UserControl
    {
        private readonly MonthCalendar calendario = new MonthCalendar { MaxSelectionCount = 1 };
        private Form popup;

        public DateTextBox()
        {
            Height = 21;
            TextBox = new TextBox { Dock = DockStyle.Fill };
            var botao = new Button { Text = "…", Dock = DockStyle.Right, Width = 22 };
            botao.Click += (s, e) => mostraCalendario();
            calendario.DateSelected += (s, e) =>
            {
                TextBox.Text = e.Start.ToString("dd/MM/yyyy");
                popup?.Close();
            };
            Controls.Add(TextBox);
            Controls.Add(botao);
        }

        public TextBox TextBox { get; }

        private void mostraCalendario()
        {
            popup = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, AutoSize = true };
            popup.Controls.Add(calendario);
            popup.Location = PointToScreen(new System.Drawing.Point(0, Height));
            popup.Deactivate += (s, e) => popup.Close();
            popup.FormClosed += (s, e) => popup.Controls.Remove(calendario);
            popup.Show(FindForm());
        }
    }
}

namespace GRBase.components
{
    public class DateTextBox : IxsaVan.components.DateTextBox { }
}
