/*
 * Tests any non-generic sequence for null or no elements by asking its enumerator for at most one
 * element, without counting.
 */
using System;
using System.Collections;

namespace GARTARO.C1.Framework.Collections
{
    public static class EnumerableExtensions
    {
        public static bool IsNullOrEmpty(this IEnumerable argSequence)
        {
            if (argSequence == null)
            {
                return true;
            }

            // Enumerators of generic sequences are usually disposable, so the finally block
            // disposes them after the single MoveNext.
            IEnumerator enumerator = argSequence.GetEnumerator();
            try
            {
                return !enumerator.MoveNext();
            }
            finally
            {
                (enumerator as IDisposable)?.Dispose();
            }
        }
    }
}
