/*
 * Maps one bool, or a combination of bools from a MultiBinding, to the True or False object. The
 * multi form combines the values with AND unless the converter parameter is a BOp of OR, and it
 * stops as soon as the outcome is fixed. Non-bool input yields False in both forms instead of
 * throwing.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic
{
    /// <summary>
    /// A boolean value converter for use in MultiBindings that returns a value depending on the analyzed combination
    ///  of the bound boolean values.
    /// Partially inspired by this StackOverflow answer: http://stackoverflow.com/a/18493370
    /// </summary>
    public class BoolToAnyMultiConverter : IValueConverter, IMultiValueConverter
    {
        public object? True { get; set; }
        public object? False { get; set; }

        public object? Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Null or a non-bool yields False instead of an exception.
            if (!(argValue is Boolean value))
            {
                return False;
            }

            return value ? True : False;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (ReferenceEquals(argValue, True))
            {
                return true;
            }

            if (ReferenceEquals(argValue, False))
            {
                return false;
            }

            return DependencyProperty.UnsetValue;
        }

        public object? Convert(object[] argValues, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // A single non-bool element, such as DependencyProperty.UnsetValue, makes the whole
            // result False before any operator is applied.
            if (argValues.Any(v => v is not bool))
            {
                return this.False;
            }

            var op = argParameter is BOp op1 ? op1 : BOp.AND;

            // AND starts from true and OR starts from false. So an empty array gives True for AND
            // and False for OR.
            var booleanResult = op != BOp.OR;
            foreach (var booleanValue in argValues)
            {
                switch (op)
                {
                    case BOp.AND:
                        booleanResult &= (bool)booleanValue;
                        break;

                    case BOp.OR:
                        booleanResult |= (bool)booleanValue;
                        break;
                }

                // Short-circuit: with AND, [true, false, true] stops at the second element and
                // returns False. With OR, the same array stops at the first element and returns
                // True.
                if (op == BOp.AND && !booleanResult || op == BOp.OR && booleanResult)
                {
                    break;
                }
            }

            if (!booleanResult)
            {
                return this.False;
            }

            return this.True;
        }

        public object[] ConvertBack(object argValue, Type[] argTargetTypes, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
