// Stand-in for the framework's date box: a panel holding a TextBox (TextBox property) that
// takes a date typed as dd/MM/yyyy, with a button that opens a calendar.
using System;
using System.Globalization;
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

        /// <summary>
        /// A month's days as buttons, from the typed date's month (or today's), with buttons to the
        /// months before and after; a day clicked is the date. Mono's MonthCalendar draws no day
        /// grid at most font sizes, so none is used.
        /// </summary>
        private void abreCalendario()
        {
            var mes = DateTime.TryParseExact(TextBox.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out var data) ? data : DateTime.Today;
            mes = new DateTime(mes.Year, mes.Month, 1);
            using (var form = new Form { Name = "calendario", Text = "Data", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var anterior = new Button { Name = "btMesAnterior", Text = "<", Width = 30 };
                var titulo = new Label { Name = "lbMes", Width = 150, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
                var seguinte = new Button { Name = "btMesSeguinte", Text = ">", Width = 30 };
                var topo = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                topo.Controls.AddRange(new Control[] { anterior, titulo, seguinte });
                var dias = new TableLayoutPanel { ColumnCount = 7, AutoSize = true };
                void mostra()
                {
                    titulo.Text = mes.ToString("MMMM yyyy");
                    while (dias.Controls.Count > 0)
                        dias.Controls[0].Dispose();
                    foreach (var nome in CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames)
                        dias.Controls.Add(new Label { Text = nome, Width = 30, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
                    for (var vazio = 0; vazio < (int)mes.DayOfWeek; vazio++)
                        dias.Controls.Add(new Label { Width = 30 });
                    for (var dia = mes; dia.Month == mes.Month; dia = dia.AddDays(1))
                    {
                        var escolhido = dia;
                        var botao = new Button { Name = "dia" + dia.Day, Text = dia.Day.ToString(), Width = 30 };
                        botao.Click += (s, e) => { data = escolhido; form.DialogResult = DialogResult.OK; };
                        dias.Controls.Add(botao);
                    }
                }
                anterior.Click += (s, e) => { mes = mes.AddMonths(-1); mostra(); };
                seguinte.Click += (s, e) => { mes = mes.AddMonths(1); mostra(); };
                mostra();
                var painel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                painel.Controls.AddRange(new Control[] { topo, dias });
                form.Controls.Add(painel);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    TextBox.Text = data.ToString("dd/MM/yyyy");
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
