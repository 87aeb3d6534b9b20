// Stand-in for the framework's numeric text box: a TextBox that takes digits and, as its
// settings allow, a decimal separator, a minus sign, group separators and spaces.
using System.Globalization;
using System.Windows.Forms;

namespace IxsaVan.components
{
    public class NumericTextBox : TextBox
    {
        public int AllowedDecimalPlaces { get; set; }
        public bool AllowGroupSeparator { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var formato = CultureInfo.CurrentCulture.NumberFormat;
            var c = e.KeyChar.ToString();
            var aceito = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (AllowedDecimalPlaces > 0 && c == formato.NumberDecimalSeparator && !Text.Contains(c))
                || (AllowNegative && c == formato.NegativeSign && SelectionStart == 0)
                || (AllowGroupSeparator && c == formato.NumberGroupSeparator)
                || (AllowSpace && e.KeyChar == ' ');
            if (!aceito)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

namespace GRBase.components
{
    public class NumericTextBox : IxsaVan.components.NumericTextBox { }
}
