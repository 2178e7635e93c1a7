/*
 * Comparison converter for doubles that presets Comparer to the default double comparer.
 */
using System.Collections.Generic;

namespace GARTARO.C1.UI.Framework.ValueConverters.Generic;

public class DoubleComparisonConverter: ComparisonConverter<double>
{
    public DoubleComparisonConverter()
    {
        this.Comparer = Comparer<double>.Default;
    }
}
