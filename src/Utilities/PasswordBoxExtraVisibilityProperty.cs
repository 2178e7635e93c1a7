/*
 * Attached Visibility property named ExtraVisibility that XAML can set or read on any UIElement
 * through the static Get and Set accessors. Elements that never set it read Visible.
 */
using System.Windows;

namespace GARTARO.C1.UI.Framework.Utilities;

public class PasswordBoxExtraVisibilityProperty // This is a manual attached property for use in the XAML
{
    /// <summary>
    /// The registered name "ExtraVisibility" must match the suffix of GetExtraVisibility and
    /// SetExtraVisibility so that XAML can resolve the accessors.
    /// </summary>
    public static readonly DependencyProperty ExtraVisibilityProperty =
        DependencyProperty.RegisterAttached("ExtraVisibility", typeof(Visibility),
            typeof(PasswordBoxExtraVisibilityProperty),
            new FrameworkPropertyMetadata(Visibility.Visible));

    public static void SetExtraVisibility(UIElement element, Visibility value)
    {
        element.SetValue(ExtraVisibilityProperty, value);
    }

    public static Visibility GetExtraVisibility(UIElement element)
    {
        return (Visibility)element.GetValue(ExtraVisibilityProperty);
    }
}
