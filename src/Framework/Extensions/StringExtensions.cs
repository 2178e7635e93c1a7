/*
 * Upper-cases only the first character using current-culture rules. An empty string comes back as
 * it is, and null throws at Length.
 */
namespace GARTARO.C1.Framework.Extensions
{
    public static class StringExtensions
    {
        public static string UpperFirstChar(this string argValue)
        {
            if (argValue.Length == 0)
            {
                return argValue;
            }

            return char.ToUpper(argValue[0]) + argValue.Substring(1);
        }
    }
}
