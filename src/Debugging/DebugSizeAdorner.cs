/*
 * Adorner that draws an outline around its element and the element's rounded render size, for
 * example "120 x 81", centred on a dark rounded label. All drawing resources are static and shared
 * by every instance. The element's current RenderSize is read on each render.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace GARTARO.C1.UI.Framework.Debugging
{
  public class DebugSizeAdorner : Adorner
  {
    private static readonly Brush s_brush = new SolidColorBrush(Colors.DarkOrange.WithAlpha(100));

    private static readonly Pen s_pen = new Pen(s_brush, 2);

    private static readonly Typeface s_typeface = new Typeface(new FontFamily("Segoe UI"),
                                                               FontStyles.Normal,
                                                               FontWeights.Normal,
                                                               FontStretches.Normal);

    private static readonly Brush s_bgBrush = new SolidColorBrush(Colors.Black.WithAlpha(150));

    public DebugSizeAdorner(UIElement argAdornedElement)
      : base(argAdornedElement)
    {
      // Keeps the adorner from taking mouse input or focus away from the element it covers.
      IsHitTestVisible = false;
      Focusable = false;
    }

    /// <inheritdoc />
    protected override void OnRender(DrawingContext argDrawingContext)
    {
      base.OnRender(argDrawingContext);

      var size = AdornedElement.RenderSize;
      // The pen is 2 wide, so the rectangle starts at (1, 1) to keep the outer half of the stroke
      // inside the element at the top and left.
      var halfThick = s_pen.Thickness / 2.0;
      argDrawingContext.DrawRectangle(null,
                                      s_pen,
                                      new Rect(halfThick,
                                               halfThick,
                                               size.Width - halfThick,
                                               size.Height - halfThick));

      // Math.Round rounds halves to even, so a width of 120.5 shows as 120. PixelsPerDip keeps the
      // text sized correctly at the current DPI.
      var formatted = new FormattedText($"{Math.Round(size.Width)} x {Math.Round(size.Height)}",
                                        CultureInfo.InvariantCulture,
                                        FlowDirection.LeftToRight,
                                        s_typeface,
                                        emSize: 24,
                                        s_brush,
                                        VisualTreeHelper.GetDpi(this).PixelsPerDip);

      // Centres the text. For example, a 200 wide element with 80 wide text gives difX 60, and the
      // label below spans 50 to 150, leaving 10 on each side.
      var difX = (size.Width - formatted.Width) / 2;
      var difY = (size.Height - formatted.Height) / 2;

      const double HOR_MARGIN = 10.0;
      const double VER_MARGIN = 0.0;

      var pointX = difX - HOR_MARGIN;
      // The label box sits 2 below the text origin and is exactly as tall as the text.
      var pointY = difY - VER_MARGIN + 2;

      argDrawingContext.DrawRoundedRectangle(s_bgBrush,
                                             null,
                                             new Rect(pointX,
                                                      pointY,
                                                      formatted.Width + HOR_MARGIN * 2,
                                                      formatted.Height + VER_MARGIN * 2),
                                             10.0,
                                             10.0);

      argDrawingContext.DrawText(formatted, new Point(difX, difY));
    }
  }
}
