/*
 * Supplies Hidden as ValueForTrue and Visible as ValueForFalse to the BooleanStringConverter base,
 * the reverse of BooleanStringToVisibilityHidden.
 */
using System.Windows;
using System.Windows.Data;
using GARTARO.C1.UI.Framework.ValueConverters.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BooleanStringToVisibilityHiddenInverted : BooleanStringConverter
    {
        protected override object ValueForTrue => Visibility.Hidden;
        protected override object ValueForFalse => Visibility.Visible;
    }
}
