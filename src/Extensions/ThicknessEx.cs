/*
 * Sums opposite sides of a Thickness; for example, Left 4 and Right 6 give a Horizontal of 10.
 */
using System.Windows;

namespace GARTARO.C1.UI.Framework.Extensions
{
  public static class ThicknessEx
  {
    public static double Horizontal(this Thickness argThickness)
    {
      return argThickness.Left + argThickness.Right;
    }
    
    public static double Vertical(this Thickness argThickness)
    {
      return argThickness.Top + argThickness.Bottom;
    }
  }
}
