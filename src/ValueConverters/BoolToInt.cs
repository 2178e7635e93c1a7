using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(bool), typeof(int))]
    public class BoolToInt : IValueConverter
    {
        public int ValueForTrue { get; set; }
        public int ValueForFalse { get; set; }

        /// <summary>
        /// Converts the source to the destination type. When value is true, returns ValueForTrue.
        /// Otherwise, returns ValueForFalse.
        /// </summary>
        /// <param name="argValue">The source value.</param>
        /// <param name="argTargetType">The destination type.</param>
        /// <param name="argParameter">An optional value ignored in this value converter.</param>
        /// <param name="argCulture">The culture used to perform the operation.</param>
        /// <returns>The destination value.</returns>
        public object Convert(object argValue, Type argTargetType, object argParameter,
            CultureInfo argCulture)
        {
            return (bool)argValue ? ValueForTrue : ValueForFalse;
        }

        /// <summary>
        /// Converts the destination value back to the value type.
        /// </summary>
        /// <param name="argValue">The destination value.</param>
        /// <param name="argTargetType">The type of value we want. This should always be bool.</param>
        /// <param name="argParameter">An optional value ignored in this value converter.</param>
        /// <param name="argCulture">The culture used to perform the operation.</param>
        /// <returns>The source value.</returns>
        public object ConvertBack(object argValue, Type argTargetType, object argParameter,
            CultureInfo argCulture)
        {
            if (argValue == null)
                return DependencyProperty.UnsetValue;

            if ((int)argValue == ValueForTrue)
                return true;

            if ((int)argValue == ValueForFalse)
                return false;

            return DependencyProperty.UnsetValue;
        }
    }
}
