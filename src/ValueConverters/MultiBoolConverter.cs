/*
 * Fixes the generic MultiBooleanOperationConverter to bool, passing true, true, false and the All
 * mode to its constructor.
 */
using GARTARO.C1.UI.Framework.ValueConverters.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
    public class MultiBoolConverter : MultiBooleanOperationConverter<bool, bool>
    {
        public MultiBoolConverter() : base(true, true, false, MultiBooleanConverterOperationModeMode.All)
        {
        }
    }
}
