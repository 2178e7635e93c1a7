/*
 * Shows the target for a non-null source and hides it, keeping its layout space, for null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(object), typeof(Visibility))]
    public class IsNotNullToVisibilityConverter : IValueConverter
    {
        protected Visibility ValueForTrue { get; } = Visibility.Visible;
        /// <summary>
        /// This is virtual so subclasses can change the null case, as the Collapsed variant does;
        /// ValueForTrue stays fixed at Visible.
        /// </summary>
        protected virtual Visibility ValueForFalse { get; } = Visibility.Hidden;

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return argValue != null ? ValueForTrue : ValueForFalse;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new InvalidOperationException("back conversion is not supported");
        }
    }
}
