/*
 * Multiplies the source by the converter parameter, both read as doubles with the invariant
 * culture, so 200 with the parameter "0.25" gives 50.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using GARTARO.C1.Framework;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class PercentFromValueConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            try
            {
                argValue = System.Convert.ToDouble(argValue, CultureInfo.InvariantCulture) * System.Convert.ToDouble(argParameter, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                // If either operand cannot be converted, the failure is logged and the original
                // value is returned unchanged.
                Log.LogException(Log.TraceLevel.Info, Log.TraceTag.Unknown, ex, "Convert thrown excepction. The value will fallback to default binded value");
            }
            return argValue;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            return DependencyProperty.UnsetValue; // No back conversion
        }
    }
}
