/*
 * Turns a width and a height from a MultiBinding into the Point at their center. It returns null
 * unless exactly two doubles arrive.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class SizeToCenterConverter : IMultiValueConverter
{
    public object? Convert(object[] argValues, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        if (argValues.Length != 2)
        {
            return null;
        }

        // An int, null or UnsetValue in either slot yields null.
        if (argValues[0] is not double || argValues[1] is not double)
        {
            return null;
        }

        var width = (double)argValues[0];
        var height = (double)argValues[1];

        // Example: width 200 and height 100 give Point(100, 50).
        return new Point(width / 2, height / 2);
    }

    public object[] ConvertBack(object argValue, Type[] argTargetTypes, object argParameter, CultureInfo argCulture)
    {
        throw new NotImplementedException();
    }
}
