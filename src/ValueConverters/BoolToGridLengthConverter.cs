/*
 * Picks one of two configurable grid lengths for a bool source, so a row or column can be sized by
 * a flag; non-bool values, null included, give null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class BoolToGridLengthConverter : IValueConverter
    {
        /// <summary>
        /// Both lengths are meant to be set from XAML; an unset one keeps the default value of
        /// GridLength.
        /// </summary>
        public GridLength GridLengthWhenTrue { get; set; }

        public GridLength GridLengthWhenFalse { get; set; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (!(argValue is bool value))
            {
                return null;
            }

            return value ? GridLengthWhenTrue : GridLengthWhenFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
