/*
 * Keeps a fixed minimum and maximum and clamps values through ComparableExtensions.Clamp. The
 * constructor does not check that Minimum ≤ Maximum.
 */
using System;

namespace GARTARO.C1.Framework
{
    public class Clamper<T> where T : IComparable<T>
    {
        public Clamper(T argMinimum, T argMaximum)
        {
            Minimum = argMinimum;
            Maximum = argMaximum;
        }

        public T Minimum { get; }

        public T Maximum { get; }

        public T Clamp(T argValue)
        {
            return argValue.Clamp(Minimum, Maximum);
        }
    }
}
