/*
 * Attached property that, when true on a UIElement, marks its MouseUp events handled. Handlers
 * further along the bubbling route that do not ask for handled events then never see them. Setting
 * it back to false removes the handler again.
 */
namespace GARTARO.C1.UI.Framework.InputOverriding
{
  using System.Windows;
  using System.Windows.Input;

  public static class MouseEvents
  {
    public static readonly DependencyProperty MouseUpIsHandledProperty =
      DependencyProperty.RegisterAttached("MouseUpIsHandled",
                                          typeof(bool),
                                          typeof(MouseEvents),
                                          new PropertyMetadata(false, OnMouseUpIsHandledChanged));

    /// <summary>
    /// One shared delegate instance is both added and removed, which is what lets the -= in the
    /// change callback find the handler it added.
    /// </summary>
    public static MouseButtonEventHandler IgnoreMouseButtonEventHandler = (s, e) => { e.Handled = true; };

    public static bool GetMouseUpIsHandled(DependencyObject obj)
    {
      return (bool)obj.GetValue(MouseUpIsHandledProperty);
    }

    public static void SetMouseUpIsHandled(DependencyObject obj, bool value)
    {
      obj.SetValue(MouseUpIsHandledProperty, value);
    }

    private static void OnMouseUpIsHandledChanged(DependencyObject argSender, DependencyPropertyChangedEventArgs argEventArgs)
    {
      // Targets that are not UIElements are accepted but ignored.
      var target = argSender as UIElement;
      if (target == null)
        return;

      // The old value is unhooked before the new one is hooked, so repeated true/false changes
      // never leave more than one subscription.
      if ((bool)argEventArgs.OldValue)
      {
        target.MouseUp -= IgnoreMouseButtonEventHandler;
      }

      if ((bool)argEventArgs.NewValue)
      {
        target.MouseUp += IgnoreMouseButtonEventHandler;
      }
    }
  }
}
