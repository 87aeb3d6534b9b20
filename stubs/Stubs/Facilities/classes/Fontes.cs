// Stand-in for the client's shared fonts.
using System.Drawing;

namespace Facilities.classes
{
    public static class Fontes
    {
        public static readonly Font Bold = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
    }
}
