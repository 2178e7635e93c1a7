using System;

namespace GARTARO.C1.Framework
{
    public static class ComparableExtensions
    {
        /// <summary>
        /// Returns argMin when argValue lies below it, argMax when argValue lies above it, and argValue otherwise.
        /// </summary>
        public static T Clamp<T>(this T argValue, T argMin, T argMax) where T : IComparable<T>
        {
            if (argValue.CompareTo(argMin) < 0)
            {
                return argMin;
            }

            return argValue.CompareTo(argMax) > 0 ? argMax : argValue;
        }
    }
}
