// Stand-in for the framework's filter button: a caption that opens the filter's choice when
// clicked and a close mark that drops the filter. Its Text is the caption control, to which the
// screens bind the filter's description.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class FilterButton : UserControl
    {
        public delegate void TextClickHandler(object sender, EventArgs e);
        public delegate void CloseIconClickHandler(object sender, EventArgs e);

        public event TextClickHandler TextClick;
        public event CloseIconClickHandler CloseIconClick;

        private readonly Label fechar = new Label { Text = "×", AutoSize = true, Dock = DockStyle.Right, Cursor = Cursors.Hand, Padding = new Padding(2, 4, 2, 0) };

        public FilterButton()
        {
            Text = new Label { AutoSize = true, Dock = DockStyle.Fill, Cursor = Cursors.Hand, Padding = new Padding(4, 4, 2, 0), MaximumSize = new Size(400, 0) };
            BorderStyle = BorderStyle.FixedSingle;
            Text.Click += (s, e) => TextClick?.Invoke(this, e);
            fechar.Click += (s, e) => CloseIconClick?.Invoke(this, e);
            Controls.Add(Text);
            Controls.Add(fechar);
            Height = 30;
        }

        public new Label Text { get; }

        public void PerformTextClick() => TextClick?.Invoke(this, EventArgs.Empty);

        public void PerformCloseIconClick() => CloseIconClick?.Invoke(this, EventArgs.Empty);
    }
}

namespace GRBase.components
{
    public class FilterButton : IxsaVan.components.FilterButton { }
}
