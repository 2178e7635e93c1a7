/*
 * Wraps a decimal hue in an HsvGradientExtension, using fixed values for the other components; a
 * non-decimal source gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using GARTARO.C1.UI.Framework.MarkupExtensions;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class HueToHsvGradientConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (!(argValue is decimal hue))
                return null;

            // The extension takes floats, so the decimal is narrowed first.
            var hueValue = (float)hue;

            return new HsvGradientExtension(hueValue, hueValue, 0f, 100f, 70f, 70f);
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new InvalidOperationException("HueToHsvGradientConverter doesn't implement ConvertBack!");
        }
    }
}
