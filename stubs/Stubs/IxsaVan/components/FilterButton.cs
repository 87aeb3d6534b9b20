// Stand-in for the framework's filter button: the filter's description (Text) that opens its
// editor when clicked (TextClick), and a close mark that clears it (CloseIconClick).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class FilterButton : UserControl
    {
        private readonly Button texto = new Button { Name = "texto", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlatStyle = FlatStyle.Flat, Dock = DockStyle.Fill };
        private readonly Button fechar = new Button { Name = "fechar", Text = "x", Width = 22, FlatStyle = FlatStyle.Flat, Dock = DockStyle.Right };

        public delegate void TextClickHandler(object sender, EventArgs e);
        public delegate void CloseIconClickHandler(object sender, EventArgs e);

        public event TextClickHandler TextClick;
        public event CloseIconClickHandler CloseIconClick;

        public FilterButton()
        {
            Height = 24;
            Controls.Add(texto);
            Controls.Add(fechar);
            texto.Click += (s, e) => TextClick?.Invoke(this, e);
            fechar.Click += (s, e) => CloseIconClick?.Invoke(this, e);
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override string Text
        {
            get => texto.Text;
            set { texto.Text = value; Width = TextRenderer.MeasureText(value ?? string.Empty, texto.Font).Width + fechar.Width + 20; OnTextChanged(EventArgs.Empty); }
        }

        public void PerformTextClick() => TextClick?.Invoke(this, EventArgs.Empty);

        public void PerformCloseIconClick() => CloseIconClick?.Invoke(this, EventArgs.Empty);
    }
}

namespace GRBase.components
{
    public class FilterButton : IxsaVan.components.FilterButton { }
}
