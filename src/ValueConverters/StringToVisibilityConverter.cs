/*
 * Shows an element only when the bound string equals ValueForVisible exactly, and collapses it in
 * every other case.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(string), typeof(Visibility))]
    public class StringToVisibilityConverter : IValueConverter
    {
        public string? ValueForVisible
        {
            get;
            set;
        }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Null and non-string values collapse the element.
            if (!(argValue is string targetString)) return Visibility.Collapsed;

            // The CurrentCulture comparison is case-sensitive, so "Open" does not match "open".
            // While ValueForVisible is null, no string matches and the result is always Collapsed.
            return string.Equals(targetString, this.ValueForVisible, StringComparison.CurrentCulture)
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
