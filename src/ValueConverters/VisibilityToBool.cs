/*
 * Maps each Visibility state to its own configurable bool. All three default to false, so at least
 * one must be set to get a true result.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class VisibilityToBool : IValueConverter
    {
        public bool ValueForVisible { get; set; }
        public bool ValueForHidden { get; set; }
        public bool ValueForCollapsed { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or a non-Visibility value always yields false and ignores the configured
            // values.
            if (!(value is Visibility visibility))
            {
                return false;
            }

            if (visibility == Visibility.Visible)
            {
                return ValueForVisible;
            }
            else if (visibility == Visibility.Hidden)
            {
                return ValueForHidden;
            }
            else
            {
                // Any value other than Visible or Hidden, in practice Collapsed, takes
                // ValueForCollapsed.
                return ValueForCollapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
