/*
 * Builds a GradientStopCollection from an HsvGradientExtension and an optional step count in a
 * multi-binding. The static GenerateGradientStops does the work and can also be called directly:
 * it asks HSVGradientBrush for an interpolated color list and turns each color and position into a
 * WPF GradientStop.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using GARTARO.C1.Framework.Drawing;
using GARTARO.C1.UI.Framework.Controls;
using GARTARO.C1.UI.Framework.MarkupExtensions;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class GradientStopsFromHsvConverter : IMultiValueConverter
    {
        /// <summary>
        /// The fewest steps ever passed to the interpolation; smaller requests are raised to this.
        /// </summary>
        private const int c_minimumSteps = 2;

        public object Convert(object[] argValues, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (argValues != null && argValues.Length < 1)
                return null;

            var hsv = argValues[0] as HsvGradientExtension;
            if (hsv == null)
                return null;
            // The step count is read only when the second value is a double, and the cast below
            // truncates it: 5.8 gives 5 steps, while a boxed int falls back to 2.
            var steps = argValues.Length >= 2 && argValues[1] is double d ? d : c_minimumSteps;

            return GenerateGradientStops(hsv.H1, hsv.H2, hsv.S1, hsv.S2, hsv.V1, hsv.V2, (int)steps);
        }
        
        public object[] ConvertBack(object argValue, Type[] argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new InvalidOperationException("GradientStopsFromHsvConverter doesn't implement ConvertBack!");
        }

        public static GradientStopCollection GenerateGradientStops(float argH1, float argH2, float argS1, float argS2, float argV1, float argV2, int argSteps = c_minimumSteps)
        {
            var result = new GradientStopCollection();
            // Saturation and value arrive on a 0 to 100 scale and are divided by 100, so an S1 of
            // 50 is passed as 0.5; hue passes through unchanged.
            var colorBlend = HSVGradientBrush.CreateInterpolatedColorList(argH1, argH2, argS1 / 100f, argS2 / 100f, argV1 / 100f, argV2 / 100f, argSteps < c_minimumSteps ? c_minimumSteps : argSteps);
            if (colorBlend?.Colors != null && colorBlend.Positions != null)
            {
                for (var i = 0; i < colorBlend.Colors.Length; i++)
                {
                    // Each color is paired with the position at the same index in the blend.
                    result.Add(new GradientStop(colorBlend.Colors[i].ToWpfColor(), colorBlend.Positions[i]));
                }
            }

            return result;
        }
    }
}
