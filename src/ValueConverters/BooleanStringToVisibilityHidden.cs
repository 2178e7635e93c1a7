/*
 * Supplies Visible as ValueForTrue and Hidden as ValueForFalse to the BooleanStringConverter base,
 * adding no other members.
 */
using System.Windows;
using System.Windows.Data;
using GARTARO.C1.UI.Framework.ValueConverters.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BooleanStringToVisibilityHidden : BooleanStringConverter
    {
        protected override object ValueForTrue => Visibility.Visible;
        protected override object ValueForFalse => Visibility.Hidden;
    }
}
