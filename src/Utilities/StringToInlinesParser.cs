/*
 * Turns a string with ** markers into WPF Runs and makes each segment that sits between a pair of
 * markers bold.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace GARTARO.C1.UI.Framework.Utilities;

public static class StringToInlinesParser
{
    private const string c_boldMarkup = "**";

    public static IList<Inline> GetInlinesFromString(string argStringToParse)
    {
        var result = new List<Inline>();
        var stringParts = argStringToParse.Split(c_boldMarkup);
        for (var i = 0; i < stringParts.Length; i++)
        {
            Run run = new(stringParts[i]);
            // Split alternates between outside and inside. For example, "a **b** c" gives "a ",
            // "b", " c", so the odd indexes are bold, and an unclosed "x **y" bolds "y".
            if (i % 2 != 0)
            {
                run.FontWeight = FontWeights.Bold;
            }

            result.Add(run);
        }

        return result;
    }
}
