// Stand-in for the client's shared fonts.
using System.Drawing;

namespace Facilities.classes
{
    public static class Fontes
    {
        public static Font Bold { get; } = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
        public static Font Regular { get; } = SystemFonts.DefaultFont;
    }
}
