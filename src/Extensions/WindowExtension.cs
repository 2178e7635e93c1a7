/*
 * Flips whether the window is kept above windows that are not topmost.
 */
using System.Windows;

namespace GARTARO.C1.UI.Framework.Extensions
{
  public static class WindowExtension
  {
    public static void ToggleTopmost(this Window argWindow)
    {
      argWindow.Topmost = !argWindow.Topmost;
    }
  }
}
