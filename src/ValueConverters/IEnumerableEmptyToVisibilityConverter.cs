/*
 * Maps an enumerable to one visibility when it is null or empty and to another when it has
 * elements; any non-IEnumerable source is treated like an empty one.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using GARTARO.C1.Framework.Collections;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(IEnumerable), typeof(Visibility))]
    public class IEnumerableEmptyToVisibilityConverter : IValueConverter
    {
        public Visibility NullOrEmpty { get; set; } = Visibility.Collapsed;
        /// <summary>
        /// With no initializer this stays Visible, the enum default, unless set.
        /// </summary>
        public Visibility WithElements { get; set; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return !(argValue is IEnumerable valueAsCollection) || valueAsCollection.IsNullOrEmpty() ? NullOrEmpty : WithElements;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
