/*
 * Tests whether the source is an instance of the Type given as converter parameter, counting
 * derived types and implemented interfaces; the constructor is private, so the shared Instance is
 * the only object.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class IsOfTypeConverter : IValueConverter
    {
        private IsOfTypeConverter()
        {
        }

        public static IValueConverter Instance { get; } = new IsOfTypeConverter();

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // A missing or non-Type parameter throws instead of returning false.
            if (!(argParameter is Type type))
                throw new ArgumentException(nameof(argParameter));

            if (argValue == null)
                return false;

            return type.IsInstanceOfType(argValue);
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new InvalidOperationException("Reverse conversion is not supported");
        }
    }
}
