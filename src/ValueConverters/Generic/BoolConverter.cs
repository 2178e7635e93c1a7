/*
 * Abstract base that maps a bool to one of two objects supplied by subclasses. ConvertBack maps
 * those same objects back to true or false.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

// ReSharper disable ArrangeStaticMemberQualifier

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic
{
    public abstract class BoolConverter : IValueConverter
    {
        protected abstract object ValueForTrue { get; }

        protected abstract object ValueForFalse { get; }

        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Null or any other non-bool throws an ArgumentException; there is no fallback value.
            if (!(argValue is Boolean value))
            {
                throw new ArgumentException("Value must be a boolean", nameof(argValue));
            }

            return value ? this.ValueForTrue : this.ValueForFalse;
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            // Matching is by reference identity, so a round trip works only if the getter returns
            // the same object every time. Any other value yields DependencyProperty.UnsetValue.
            if (ReferenceEquals(argValue, this.ValueForTrue))
            {
                return true;
            }

            if (ReferenceEquals(argValue, this.ValueForFalse))
            {
                return false;
            }

            return DependencyProperty.UnsetValue;
        }
    }
}
