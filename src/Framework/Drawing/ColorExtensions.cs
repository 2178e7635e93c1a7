/*
 * Copies the alpha, red, green and blue bytes of a System.Drawing colour unchanged into a WPF
 * colour.
 */
namespace GARTARO.C1.Framework.Drawing
{
    public static class ColorExtensions
    {
        public static System.Windows.Media.Color ToWpfColor(this System.Drawing.Color argColor)
        {
            return System.Windows.Media.Color.FromArgb(argColor.A, argColor.R, argColor.G, argColor.B);
        }
    }
}
