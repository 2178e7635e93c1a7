using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic
{
    public abstract class BooleanStringConverter : IValueConverter
    {
        protected abstract object ValueForTrue { get; }

        protected abstract object ValueForFalse { get; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // This code will produce even for argValue == null.
            var isSuccessful = Boolean.TryParse(argValue?.ToString(), out var parsedValue);

            if (!isSuccessful)
            {
                // NOTE: As we can't throw an exception in cases where the initial parsing fails
                // and return false in every other case doesn't feel right, we return the value
                // for false into this.
                return this.ValueForFalse;
            }

            return parsedValue ? this.ValueForTrue : this.ValueForFalse;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (ReferenceEquals(argValue, this.ValueForTrue))
            {
                return bool.TrueString;
            }

            if (ReferenceEquals(argValue, this.ValueForFalse))
            {
                return bool.FalseString;
            }

            return DependencyProperty.UnsetValue;
        }
    }
}
