// Stand-in for the MaterialDesign WPF theme library (not served for net48 here): the hint text,
// the icon control (its Kind's name as text) and the elevation setting that PelvoVo's XAML and
// code use, as plain WPF pieces. Kept in this XAML assembly: WPF types stay out of Stubs.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]

namespace MaterialDesignThemes.Wpf
{
    /// <summary>The hint shown in an empty text box (kept as the control's tooltip here).</summary>
    public static class HintAssist
    {
        public static readonly DependencyProperty HintProperty = DependencyProperty.RegisterAttached(
            "Hint", typeof(object), typeof(HintAssist),
            new PropertyMetadata(null, (d, e) => { if (d is FrameworkElement f) f.ToolTip = e.NewValue; }));

        public static void SetHint(DependencyObject element, object value) => element.SetValue(HintProperty, value);

        public static object GetHint(DependencyObject element) => element.GetValue(HintProperty);
    }

    /// <summary>An icon: shows the icon's kind name as text.</summary>
    public class PackIcon : ContentControl
    {
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register(
            "Kind", typeof(string), typeof(PackIcon),
            new PropertyMetadata(null, (d, e) => ((PackIcon)d).Content = e.NewValue));

        public string Kind
        {
            get => (string)GetValue(KindProperty);
            set => SetValue(KindProperty, value);
        }
    }

    public enum Elevation { Dp0, Dp1, Dp2, Dp3, Dp4, Dp6, Dp8, Dp12, Dp16, Dp24 }

    /// <summary>The shadow depth of a window or card (no visual effect here).</summary>
    public static class ElevationAssist
    {
        public static readonly DependencyProperty ElevationProperty = DependencyProperty.RegisterAttached(
            "Elevation", typeof(Elevation), typeof(ElevationAssist), new PropertyMetadata(Elevation.Dp0));

        public static void SetElevation(DependencyObject element, Elevation value) => element.SetValue(ElevationProperty, value);

        public static Elevation GetElevation(DependencyObject element) => (Elevation)element.GetValue(ElevationProperty);
    }
}
