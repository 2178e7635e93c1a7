/*
 * Compares the bound value with ComparedTo through Comparer and returns a boxed bool for the
 * relation named by Operator. Comparer and Operator must be set before the first conversion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class ComparisonConverter<T> : IValueConverter
{
    public string? Operator { get; set; }
    public IComparer<T>? Comparer { get; set; }
    public T? ComparedTo { get; set; }

    public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        // A value that is not a T, including null, is compared as default(T). For int, "5" or null
        // compares as 0.
        var valueAsT = default(T);
        if (argValue is T v)
        {
            valueAsT = v;
        }

        var compareValue = this.Comparer!.Compare(valueAsT, this.ComparedTo);

        // Operator is matched case-insensitively, so "GE", "ge" and ">=" all test compareValue >=
        // 0. For example, value 10 with ComparedTo 10 gives true. Unknown names throw
        // NotSupportedException.
        return this.Operator!.ToLower() switch
        {
            "==" or "equal" => compareValue == 0,
            "!=" or "notequal" => compareValue != 0,
            "lt" or "lessthan" or "<" => compareValue < 0,
            "le" or "<=" or "let" or "lessorequal" or "lessorequalthan" => compareValue <= 0,
            "gt" or "greaterthan" or ">" => compareValue > 0,
            "ge" or ">=" or "get" or "greaterorequal" or "greaterorequalthan" => compareValue >= 0,
            _ => throw new NotSupportedException("Operator not supported!")
        };
    }

    public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
    {
        throw new NotImplementedException();
    }
}
