/*
 * Interface pairing five font settings with a Measure method that returns a Size for a string,
 * taking a DependencyObject alongside it.
 */
using System.Windows;
using System.Windows.Media;

namespace GARTARO.C1.UI.Framework.Utilities.Rendering
{
    /// <summary>
    /// Simple utility for measuring text width.
    /// </summary>
    public interface IMeasureString
    {
        double FontSize { get; set; }
        FontFamily FontFamily { get; set; }
        FontWeight FontWeight { get; set; }
        FontStretch FontStretch { get; set; }
        FontStyle FontStyle { get; set; }
        Size Measure(string argText, DependencyObject argDependencyObject);
    }
}
