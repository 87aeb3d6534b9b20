// Stand-in for MaterialSkin (not served for net48 here): the skin manager the screens set up
// and the card and button they place, as plain Windows Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState { HOVER, DOWN, OUT }
    public enum Primary { Blue600, Blue700 }
    public enum Accent { LightBlue200 }
    public enum TextShade { WHITE, BLACK }

    public class ColorScheme
    {
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade) { }
    }

    /// <summary>The shared theme of the skinned controls; plain controls keep their own look.</summary>
    public class MaterialSkinManager
    {
        public enum Themes { LIGHT, DARK }
        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();
        public Themes Theme { get; set; }
        public ColorScheme ColorScheme { get; set; }
    }
}

namespace MaterialSkin.Controls
{
    /// <summary>A card: a plain panel.</summary>
    public class MaterialCard : Panel
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        /// <summary>
        /// Draws the card with the controls on it, as .NET's DrawToBitmap does: Mono's draws a
        /// control alone, so a picture of the card came out blank.
        /// </summary>
        public new void DrawToBitmap(Bitmap bitmap, Rectangle destino)
        {
            base.DrawToBitmap(bitmap, destino);
            desenhaFilhos(this, bitmap, destino.Location);
        }

        private static void desenhaFilhos(Control pai, Bitmap bitmap, Point origem)
        {
            // The first control is the topmost one, so it is drawn last.
            for (var i = pai.Controls.Count - 1; i >= 0; i--)
            {
                var filho = pai.Controls[i];
                if (!filho.Visible) continue;
                var posicao = new Point(origem.X + filho.Left, origem.Y + filho.Top);
                filho.DrawToBitmap(bitmap, new Rectangle(posicao, filho.Size));
                desenhaFilhos(filho, bitmap, posicao);
            }
        }
    }

    /// <summary>A flat button that shows its icon.</summary>
    public class MaterialButton : Button
    {
        public enum MaterialButtonType { Text, Outlined, Contained }
        public int Depth { get; set; }
        public bool DrawShadows { get; set; }
        public bool HighEmphasis { get; set; }
        public bool UseAccentColor { get; set; }
        public MouseState MouseState { get; set; }
        public MaterialButtonType Type { get; set; }
        public Image Icon { get => Image; set => Image = value; }
    }
}
