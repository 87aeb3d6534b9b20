// Stand-in for the client's blank image (a transparent bitmap for image cells without an icon).
using System.Drawing;

namespace Presentation.Infra.Images
{
    public static class TransparentBitmap
    {
        public static Bitmap Bitmap { get; } = new Bitmap(16, 16);
    }
}
