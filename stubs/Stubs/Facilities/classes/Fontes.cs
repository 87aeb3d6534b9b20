// Stand-in for the framework's grid fonts: the regular and bold fonts that screens paint rows with.
using System.Drawing;

namespace Facilities.classes
{
    public static class Fontes
    {
        public static readonly Font Regular = new Font("Tahoma", 8.25f, FontStyle.Regular);
        public static readonly Font Bold = new Font("Tahoma", 8.25f, FontStyle.Bold);
    }
}
