// Stand-in for the framework's filter button: a link showing the filter's text (Text, a label that
// screens bind) and a close mark that clears the filter.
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

        public FilterButton()
        {
            var painel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Dock = DockStyle.Fill };
            var fechar = new LinkLabel { Text = "x", AutoSize = true, Name = "btFechar" };
            Text.LinkClicked += (s, e) => TextClick?.Invoke(this, EventArgs.Empty);
            fechar.LinkClicked += (s, e) => CloseIconClick?.Invoke(this, EventArgs.Empty);
            painel.Controls.Add(Text);
            painel.Controls.Add(fechar);
            Controls.Add(painel);
        }

        public new LinkLabel Text { get; } = new LinkLabel { AutoSize = true, Name = "lbTexto" };

        public void PerformTextClick() => TextClick?.Invoke(this, EventArgs.Empty);

        public void PerformCloseIconClick() => CloseIconClick?.Invoke(this, EventArgs.Empty);
    }
}

namespace GRBase.components
{
    public class FilterButton : IxsaVan.components.FilterButton { }
}
