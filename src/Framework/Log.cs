/*
 * Writes an exception to the System.Diagnostics.Trace listeners, with its level, tag and message
 * on one line and the exception's ToString on the next.
 */
using System;

namespace GARTARO.C1.Framework
{
    public static class Log
    {
        public enum TraceLevel
        {
            Info
        }

        public enum TraceTag
        {
            Any,
            Unknown
        }

        public static void LogException(TraceLevel argLevel, TraceTag argTag, Exception argException, string argMessage)
        {
            System.Diagnostics.Trace.WriteLine($"{argLevel} [{argTag}] {argMessage}{Environment.NewLine}{argException}");
        }
    }
}
