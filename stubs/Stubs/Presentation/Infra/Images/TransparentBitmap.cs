// Stand-in for the framework's image helpers: a blank transparent image for grid cells.
using System.Drawing;

namespace Presentation.Infra.Images
{
    public static class TransparentBitmap
    {
        public static Bitmap Bitmap => new Bitmap(16, 16);
    }
}
