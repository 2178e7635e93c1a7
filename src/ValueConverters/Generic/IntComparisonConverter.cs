/*
 * Comparison converter for ints that presets Comparer to the default int comparer.
 */
using System.Collections.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class IntComparisonConverter : ComparisonConverter<int>
{
    public IntComparisonConverter()
    {
        this.Comparer = Comparer<int>.Default;
    }
}
