/*
 * Two-valued enum naming the AND and OR combining modes.
 */
namespace GARTARO.C1.UI.Framework.ValueConverters.Generic
{
    public enum BOp
    {
        AND,
        OR
    }
}
