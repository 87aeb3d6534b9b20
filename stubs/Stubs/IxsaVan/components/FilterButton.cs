// Stand-in for the framework's filter button: a link-like label that shows the filter's
// description (Text) and a small close icon that removes the filter, each raising its own event.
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

        private readonly FlowLayoutPanel painel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Dock = DockStyle.Fill };

        public FilterButton()
        {
            Text = new LinkLabel { AutoSize = true, Margin = new Padding(3, 8, 0, 3) };
            CloseIcon = new Label { Text = "×", AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(0, 8, 3, 3), ForeColor = Color.DimGray };
            Text.Click += (s, e) => TextClick?.Invoke(this, e);
            CloseIcon.Click += (s, e) => CloseIconClick?.Invoke(this, e);
            painel.Controls.Add(Text);
            painel.Controls.Add(CloseIcon);
            Controls.Add(painel);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>The label that shows the filter's description (bind its Text).</summary>
        public new Label Text { get; }

        public Label CloseIcon { get; }

        public void PerformTextClick() => TextClick?.Invoke(this, EventArgs.Empty);

        public void PerformCloseIconClick() => CloseIconClick?.Invoke(this, EventArgs.Empty);
    }
}

namespace GRBase.components
{
    public class FilterButton : IxsaVan.components.FilterButton { }
}
