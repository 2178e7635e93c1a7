/*
 * Converts an enum to the binding's target type, and converts an integral value back to the target
 * enum type. It returns null when the relevant side is not an enum.
 */
using System;
using System.Globalization;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class IntToEnumConverter : IValueConverter
{
    public object? Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // GetType is called on argValue, so a null source throws.
        return argValue.GetType().IsEnum ? System.Convert.ChangeType(argValue, argTargetType) : null;
    }

    public object? ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // Enum.ToObject accepts any integral value. For example, 2 becomes the enum value whose
        // underlying number is 2, even if no member defines it.
        return argTargetType.IsEnum ? Enum.ToObject(argTargetType, argValue) : null;
    }
}
