/*
 * Returns VisibilityBelow for a double at or below Threshold and VisibilityAbove for anything
 * higher.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class PercentageToVisibilityConverter: IValueConverter
{
    public double Threshold { get; set; }

    public Visibility VisibilityBelow { get; set; } = Visibility.Hidden;

    /// <summary>
    /// The default is Visible, the zero value of Visibility. So with Threshold 0, a value of 0
    /// gives Hidden and 0.1 gives Visible.
    /// </summary>
    public Visibility VisibilityAbove { get; set; }

    
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only a boxed double qualifies; an int or a string yields UnsetValue.
        if (!(value is double percentage))
        {
            return DependencyProperty.UnsetValue;
        }
        
        return percentage <= this.Threshold? this.VisibilityBelow : this.VisibilityAbove;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
