/*
 * Wraps a bool in a ValidationResult whose validity is the bool compared with ValueForValid and
 * whose error content is the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(bool), typeof(ValidationResult))]
    public class BoolToValidationResultConverter : IValueConverter
    {
        /// <summary>
        /// Set this to false to invert the rule, so that a source of false yields a valid result.
        /// </summary>
        public bool ValueForValid { get; set; } = true;

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // A non-bool source, null included, gives an invalid result carrying a fixed message.
            if (!(argValue is bool value))
                return new ValidationResult(false, "BoolToValidationResult can only convert from bool to ValidationResult!");

            return new ValidationResult(value == ValueForValid, argParameter);
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotSupportedException("BoolToValidationResultConverter doesn't implement ConvertBack!");
        }
    }
}
