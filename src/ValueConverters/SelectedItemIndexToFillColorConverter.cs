/*
 * Returns brushes[0] when every int among the bound values is the same, and brushes[1] when any of
 * them differ. The brush array is passed as the converter parameter.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;

namespace GARTARO.C1.UI.Framework.ValueConverters;

public class SelectedItemIndexToFillColorConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (parameter is Brush[] brushes)
        {
            // Non-int values are dropped, so [2, 2, "x"] gives brushes[0] and [2, 3] gives
            // brushes[1]. With no ints at all, Any is false, so the result is brushes[0].
            var indexes = values.OfType<int>().ToList();
            return indexes.Any(i => i != indexes[0]) ? brushes[1] : brushes[0];
        }

        return new SolidColorBrush(Color.FromRgb(1, 1, 1));
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
