/*
 * Chooses TrueReturnValue or FalseReturnValue by checking the MultiBinding values against
 * TrueValueEquivalent. In All mode a single mismatch gives FalseReturnValue, and in Any mode a
 * single match gives TrueReturnValue. The constructor supplies every setting, with All as the
 * default mode, and all of them stay settable afterwards.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

/// <summary>
/// Multi operation boolean which also converts value to another format
/// e.g.: [True|false],[True|false],..] => OperationTrueValueEquvalent => OperationTrueReturnValue/OperationFalseReturnValue
/// </summary>
/// <typeparam name="T1">Type for returning when conditions are true</typeparam>
/// <typeparam name="T2">True equivalent type</typeparam>
public class MultiBooleanOperationConverter<T1, T2> : IMultiValueConverter
{
    public MultiBooleanConverterOperationModeMode WorkMode { get; set; }
    public T2 TrueValueEquivalent { get; set; }
    public T1 TrueReturnValue { get; set; }
    public T1 FalseReturnValue { get; set; }


    public MultiBooleanOperationConverter(T2 trueValueEquivalent, T1 trueReturnValue,
        T1 falseReturnValue,
        MultiBooleanConverterOperationModeMode multiBooleanConverterOperationModeMode =
            MultiBooleanConverterOperationModeMode.All)
    {
        this.TrueValueEquivalent = trueValueEquivalent;
        this.TrueReturnValue = trueReturnValue;
        this.FalseReturnValue = falseReturnValue;
        this.WorkMode = multiBooleanConverterOperationModeMode;
    }

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // A null array gives FalseReturnValue in every mode.
        if (values == null)
        {
            return this.FalseReturnValue;
        }

        var hasAny = false;
        // ReSharper disable once ForeachCanBePartlyConvertedToQueryUsingAnotherGetEnumerator
        foreach (var currentObject in values)
        {
            // The static object.Equals compares by value, so a boxed true equals a
            // TrueValueEquivalent of true even when they are different instances.
            var equals = Equals(this.TrueValueEquivalent, currentObject);
            if (equals)
            {
                hasAny = true;
                if (this.WorkMode == MultiBooleanConverterOperationModeMode.Any)
                {
                    return this.TrueReturnValue;
                }
            }
            else
            {
                if (this.WorkMode == MultiBooleanConverterOperationModeMode.All)
                {
                    return this.FalseReturnValue;
                }
            }
        }

        // All mode reaches this point only when every value matched, which includes an empty
        // array; for example, [true, true] with equivalent true gives TrueReturnValue. Any other
        // mode ends with hasAny, so [false, false] in Any mode gives FalseReturnValue.
        if (this.WorkMode == MultiBooleanConverterOperationModeMode.All)
        {
            return this.TrueReturnValue;
        }
        else
        {
            return hasAny ? this.TrueReturnValue : this.FalseReturnValue;
        }
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new InvalidOperationException("Reverse conversion is not possible");
    }
}
