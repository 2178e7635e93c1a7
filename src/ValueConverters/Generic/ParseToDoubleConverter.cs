/*
 * Parses the bound value's text as a double in the invariant culture and falls back to
 * DefaultValue. For example, "12.5" gives 12.5 under any UI culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class ParseToDoubleConverter: IValueConverter
{
    public double DefaultValue { get; set; }

    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        double result = this.DefaultValue;
        // TryParse sets result to 0 on failure, which is why DefaultValue is assigned again. A
        // null argValue throws at ToString.
        if (!double.TryParse(argValue.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            result = this.DefaultValue;
        return result;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new NotImplementedException();
    }
}
