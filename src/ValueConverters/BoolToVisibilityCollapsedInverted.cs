/*
 * Supplies Collapsed as ValueForTrue and Visible as ValueForFalse to the BoolConverter base, the
 * reverse of BoolToVisibilityCollapsed.
 */
using System.Windows;
using System.Windows.Data;
using GARTARO.C1.UI.Framework.ValueConverters.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BoolToVisibilityCollapsedInverted : BoolConverter
    {
        protected override object ValueForTrue => Visibility.Collapsed;
        protected override object ValueForFalse => Visibility.Visible;
    }
}
