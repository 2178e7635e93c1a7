/*
 * Attached DebugSize property that adds or removes a DebugSizeAdorner on a FrameworkElement. The
 * change callback applies the value at once when an adorner layer is found, and otherwise waits
 * for the element's Loaded event. Both paths end in AttachAdorner, which reads the property's
 * current value rather than the one that triggered the call.
 */
namespace GARTARO.C1.UI.Framework.Debugging
{
  using System;
  using System.Linq;
  using System.Windows;
  using System.Windows.Documents;

  public class VisualDebug
  {
    public static readonly DependencyProperty DebugSizeProperty =
      DependencyProperty.RegisterAttached("DebugSize",
                                          typeof(bool),
                                          typeof(VisualDebug),
                                          new PropertyMetadata(false, OnDebugSizeChanged));

    public static bool GetDebugSize(DependencyObject obj)
    {
      return (bool)obj.GetValue(DebugSizeProperty);
    }

    public static void SetDebugSize(DependencyObject obj, bool value)
    {
      obj.SetValue(DebugSizeProperty, value);
    }

    private static void OnDebugSizeChanged(DependencyObject argOwner, DependencyPropertyChangedEventArgs argEventArgs)
    {
      var element = argOwner as FrameworkElement;
      if (element == null)
        return;

      var adLay = AdornerLayer.GetAdornerLayer(element);

      if (adLay == null)
      {
        element.Loaded += Element_Loaded;
      }
      else
      {
        AttachAdorner(element);
      }
    }

    /// <summary>
    /// Unsubscribes itself, so the adorner is attached on the first load and not on every later
    /// Loaded.
    /// </summary>
    private static void Element_Loaded(Object argSender, RoutedEventArgs argEventArgs)
    {
      var element = argSender as FrameworkElement;

      if (element == null)
        return;

      element.Loaded -= Element_Loaded;

      AttachAdorner(element);
    }

    private static void AttachAdorner(FrameworkElement argElement)
    {
      var adLay = AdornerLayer.GetAdornerLayer(argElement);

      // With still no adorner layer (for example, no AdornerDecorator above the element), the
      // property has no visible effect.
      if (adLay == null)
        return;

      // GetAdorners returns null when the element has no adorners, hence the null-conditional.
      // This lookup is what keeps at most one DebugSizeAdorner per element.
      var debugAdorner = adLay.GetAdorners(argElement)?.Where(a => a is DebugSizeAdorner).FirstOrDefault();

      if (!(argElement.GetValue(DebugSizeProperty) is bool flag))
        return;

      if (flag)
      {
        if (debugAdorner != null)
          return;

        debugAdorner = new DebugSizeAdorner(argElement);

        adLay.Add(debugAdorner);
        return;
      }

      if (debugAdorner == null)
        return;

      adLay.Remove(debugAdorner);
    }
  }
}
