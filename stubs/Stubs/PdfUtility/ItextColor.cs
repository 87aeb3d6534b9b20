// Stand-in for the colour class of the older iTextSharp API (iTextSharp.text.Color), which the LGPL
// port names BaseColor: the same colours under the old name.
namespace iTextSharp.text
{
    public class Color : BaseColor
    {
        public Color(int red, int green, int blue) : base(red, green, blue) { }

        public new static readonly Color BLACK = new Color(0, 0, 0);
        public new static readonly Color WHITE = new Color(255, 255, 255);
    }
}
