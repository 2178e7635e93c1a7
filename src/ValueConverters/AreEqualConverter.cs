/*
 * Reports, for a multi-binding, whether every bound value equals the first one, giving false when
 * fewer than two values arrive; conversion back throws an InvalidOperationException.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class AreEqualConverter : IMultiValueConverter
    {
        public object Convert(object[] argValues, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (argValues == null || argValues.Length < 2) // All fields are mandatory, return false in this case
                return false;

            // object.Equals handles nulls, so two nulls count as equal; the values 3, 3, 3 give
            // true, while 3, 3, 4 give false.
            return argValues.Skip(1).All(v => Equals(argValues[0], v));
        }

        public object[] ConvertBack(object argValue, Type[] argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new InvalidOperationException("AreEqualConverter doesn't implement ConvertBack!");
        }
    }
}
