/*
 * Returns a copy of the colour with the given alpha and the RGB channels unchanged.
 */
using System.Windows.Media;

namespace GARTARO.C1.UI.Framework.Debugging
{
  public static class ColorEx
  {
    public static Color WithAlpha(this Color argColor, byte argAlpha)
    {
      return Color.FromArgb(argAlpha, argColor.R, argColor.G, argColor.B);
    }
  }
}
