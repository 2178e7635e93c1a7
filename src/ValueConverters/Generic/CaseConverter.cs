/*
 * One-way converter that lower- or upper-cases a string according to Casing, using the
 * current-culture rules of ToLower and ToUpper.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

[ValueConversion(typeof(string), typeof(string))]
public class CaseConverter : IValueConverter
{
    public CharacterCasing Casing { get; set; } = CharacterCasing.Normal;

    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // The as cast turns non-string input into null. So even with Casing Normal, an int or any
        // other object comes out as null instead of unchanged.
        var stringValue = argValue as string;

        return this.Casing switch
        {
            CharacterCasing.Lower => stringValue?.ToLower(),
            CharacterCasing.Upper => stringValue?.ToUpper(),
            CharacterCasing.Normal or _ => stringValue
        };
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new NotSupportedException("CaseConverter does not implement ConvertBack!");
    }
}
