/*
 * Shows the target when at least one bound value is a non-empty enumerable, and returns
 * NullOrEmpty when the array is null or every value is null, empty or not enumerable.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using GARTARO.C1.Framework.Collections;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class IEnumerableEmptyToVisibilityMultiConverter : IMultiValueConverter
    {
        public Visibility NullOrEmpty { get; set; } = Visibility.Collapsed;
        public Visibility WithElements { get; set; }

        public object Convert(object[] argValues, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Any stops at the first non-empty collection, so later values are not examined.
            return argValues == null || !argValues.Any(c => c is IEnumerable valueAsCollection && !valueAsCollection.IsNullOrEmpty()) ? NullOrEmpty : WithElements;
        }

        public object[] ConvertBack(object argValue, Type[] argTargetTypes, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
