/*
 * Maps each Visibility state to another through protected virtual properties that subclasses
 * override. With the defaults, Visible becomes Collapsed, while Hidden and Collapsed become
 * Visible, because the unset properties hold Visible, the enum's zero value. Back conversion
 * always throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(Visibility), typeof(Visibility))]
    public class VisibilityToVisibilityConverter : IValueConverter
    {
        protected virtual Visibility ValueForVisible { get; } = Visibility.Collapsed;

        protected virtual Visibility ValueForHidden { get; }

        protected virtual Visibility ValueForCollapsed { get; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Null or a non-Visibility value is treated like Visible, so with the defaults it
            // yields Collapsed.
            if (!(argValue is Visibility visibility))
            {
                return this.ValueForVisible;
            }

            if (visibility == Visibility.Visible)
            {
                return this.ValueForVisible;
            }
            else if (visibility == Visibility.Hidden)
            {
                return this.ValueForHidden;
            }
            else
            {
                return this.ValueForCollapsed;
            }
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new InvalidOperationException("VisibilityToVisibilityConverter does not support back conversion");
        }
    }
}
