// Stand-in for the framework's filter button: a label showing the filter's text (click to change
// it) and a close mark (click to clear it), side by side.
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

        private readonly LinkLabel lbTexto = new LinkLabel { AutoSize = true, Dock = DockStyle.Left, Padding = new Padding(4, 6, 0, 0) };
        private readonly LinkLabel lbFechar = new LinkLabel { AutoSize = true, Text = "x", Dock = DockStyle.Left, Padding = new Padding(2, 6, 4, 0) };

        public FilterButton()
        {
            AutoSize = true;
            Controls.Add(lbFechar);
            Controls.Add(lbTexto);
            lbTexto.Click += (s, e) => OnTextClick();
            lbFechar.Click += (s, e) => OnCloseIconClick();
        }

        public override string Text
        {
            get => lbTexto.Text;
            set => lbTexto.Text = value;
        }

        public bool IsCloseIconVisible
        {
            get => lbFechar.Visible;
            set => lbFechar.Visible = value;
        }

        public void OnTextClick() => TextClick?.Invoke(this, EventArgs.Empty);

        public void OnCloseIconClick() => CloseIconClick?.Invoke(this, EventArgs.Empty);
    }
}

namespace GRBase.components
{
    public class FilterButton : IxsaVan.components.FilterButton { }
}
