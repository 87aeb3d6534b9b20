// Stand-in for the framework's FilterButton: a filter's description that can be clicked, with a
// close icon that clears the filter.
using System;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class FilterButton : FlowLayoutPanel
    {
        public delegate void TextClickHandler(object sender, EventArgs e);
        public delegate void CloseIconClickHandler(object sender, EventArgs e);

        public event TextClickHandler TextClick;
        public event CloseIconClickHandler CloseIconClick;

        public FilterButton()
        {
            AutoSize = true;
            WrapContents = false;
            Text = new Label { AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(3, 8, 0, 3) };
            CloseIcon = new Label { Text = "×", AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(0, 8, 3, 3) };
            Text.Click += (s, e) => TextClick?.Invoke(this, e);
            CloseIcon.Click += (s, e) => CloseIconClick?.Invoke(this, e);
            Controls.Add(Text);
            Controls.Add(CloseIcon);
        }

        /// <summary>The description's label (bound by the screens).</summary>
        public new Label Text { get; }

        public Label CloseIcon { get; }
    }
}

namespace GRBase.components
{
    public class FilterButton : IxsaVan.components.FilterButton { }
}
