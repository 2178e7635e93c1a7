using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    /// <summary>
    /// Inverts a given boolean value.
    /// </summary>
    [ValueConversion(typeof(bool), typeof(bool))]
    public class InvertBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Converts the source to the destination type. Inverts the input value.
        /// </summary>
        /// <param name="value">The source value.</param>
        /// <param name="targetType">The destination type.</param>
        /// <param name="parameter">An optional value ignored in this value converter.</param>
        /// <param name="culture">The culture used to perform the operation.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        /// <summary>
        /// Converts the destination value back to the source type. Inverts the input value.
        /// </summary>
        /// <param name="value">The destination value.</param>
        /// <param name="targetType">The source type.</param>
        /// <param name="parameter">An optional value ignored in this value converter.</param>
        /// <param name="culture">The culture used to perform the operation.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
