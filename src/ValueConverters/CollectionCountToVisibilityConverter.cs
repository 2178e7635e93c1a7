/*
 * Chooses a visibility by comparing a collection's Count with a minimum taken from the converter
 * parameter; a null or non-ICollection source counts as below the minimum.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(ICollection), typeof(Visibility))]
    public class CollectionCountToVisibilityConverter : IValueConverter
    {
        public Visibility VisibilityWhenLessThanCount { get; set; } = Visibility.Collapsed;
        /// <summary>
        /// With no initializer this keeps the enum default, Visible.
        /// </summary>
        public Visibility VisibilityWhenGreaterOrEqualToCount { get; set; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            ICollection valueAsCollection = argValue as ICollection;
            // Only a boxed int parameter is used; anything else, such as a string, gives a minimum
            // of 0, so any non-null collection meets it. Example: Count 2 with parameter 3 gives
            // VisibilityWhenLessThanCount.
            int requiredCount = argParameter is int parameter ? parameter : 0;

            if (valueAsCollection == null || valueAsCollection.Count < requiredCount)
                return VisibilityWhenLessThanCount;
            return VisibilityWhenGreaterOrEqualToCount;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotSupportedException("CollectionCountToVisibilityConverter doesn't implement ConvertBack!");
        }
    }
}
