/*
 * Fixes MultiBooleanOperationConverter with Visibility as its first type argument, passing true,
 * Visible, Collapsed and the Any mode to its constructor.
 */
using System.Windows;
using GARTARO.C1.UI.Framework.ValueConverters.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class MultiBoolToVisibilityConverter : MultiBooleanOperationConverter<Visibility, bool>
    {
        public MultiBoolToVisibilityConverter() : base(true, Visibility.Visible, Visibility.Collapsed, MultiBooleanConverterOperationModeMode.Any)
        {
        }
    }
}
