/*
 * Turns a nesting level into a left margin of 19 units per level, so level 2 gives a left
 * thickness of 38 and zero on the other sides.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class LevelToIndentConverter : IValueConverter
    {
        private const double c_indentSize = 19;

        public object Convert(object argValue, Type argType, object argParameter, CultureInfo argCulture)
        {
            // The source must be a boxed int, or the cast throws.
            return new Thickness((int)argValue * c_indentSize, 0, 0, 0);
        }

        public object ConvertBack(object argValue, Type argType, object argParameter, CultureInfo argCulture)
        {
            throw new NotSupportedException("LevelToIndentConverter does not implement ConvertBack!");
        }
    }
}
