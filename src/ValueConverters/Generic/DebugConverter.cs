using System;
using System.Globalization;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

// Keine Ahnung, was das tut - scheint nur ein Debug Werkzeug zu sein
public class DebugConverter : IValueConverter
{
    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        return argValue;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        return argValue;
    }
}
