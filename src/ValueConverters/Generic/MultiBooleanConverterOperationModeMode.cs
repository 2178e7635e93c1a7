/*
 * Two-valued enum choosing between the All and Any modes.
 */
namespace GARTARO.C1.UI.Framework.ValueConverters.Generic
{
    public enum MultiBooleanConverterOperationModeMode
    {
        All,
        Any
    }
}
