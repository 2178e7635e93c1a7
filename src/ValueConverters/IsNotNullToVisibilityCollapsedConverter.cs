/*
 * Keeps the not-null check but overrides the null result from Hidden to Collapsed, so the target
 * takes no layout space.
 */
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(object), typeof(Visibility))]
    public class IsNotNullToVisibilityCollapsedConverter : IsNotNullToVisibilityConverter
    {
        protected override Visibility ValueForFalse { get; } = Visibility.Collapsed;
    }
}
