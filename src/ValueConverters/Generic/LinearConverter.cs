using System;
using System.Globalization;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

// Converter, which takes a source value and converts it to a target value by applying the linear function
// y = Slope * x + Offset. Default values for Slope and Offset are 1.0 and 0.0, respectively.
// This class is meant to be used together with a decimal textbox whilst a float value has to be entered!
[ValueConversion(typeof(float), typeof(decimal))]
public class LinearConverter : IValueConverter
{
    public decimal Slope { get; set; } = 1;

    public decimal Offset { get; set; }

    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        return argValue is float value ? (decimal)value * this.Slope + this.Offset : decimal.Zero;
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        return argValue is decimal value ? (float)((value - this.Offset) / this.Slope) : 0f;
    }
}
