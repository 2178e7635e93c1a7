/*
 * Picks nearest-neighbor bitmap scaling when the face focus option is Zoom and linear scaling for
 * every other option.
 */
using GARTARO.C1.ViewModels.Culling;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(FaceFocusOptions), typeof(BitmapScalingMode))]
    public class FaceZoomOptionToBitmapScaling : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (!(argValue is FaceFocusOptions focusOption))
            {
                // UnsetValue makes the binding use its FallbackValue, or the property's default,
                // for null or wrong-typed input.
                return DependencyProperty.UnsetValue;
            }

            return focusOption == FaceFocusOptions.Zoom ? BitmapScalingMode.NearestNeighbor : BitmapScalingMode.Linear;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
