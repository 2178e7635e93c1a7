using System;
using System.Windows.Controls.Primitives;
using GARTARO.C1.Framework;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class TabPanelEx : TabPanel
    {
        protected override System.Windows.Size ArrangeOverride(System.Windows.Size argSize)
        {
            // It seems that we are occasionally getting problems
            // if tabs are added too fast. Do ASAP tells us
            // that we may be out of sync with the underlying uielement tree
            // so simple catch exception and ignore it.
            try
            {
                return base.ArrangeOverride(argSize);
            }
            catch (IndexOutOfRangeException exception)
            {
                Log.LogException(
                                Log.TraceLevel.Info,
                                Log.TraceTag.Any,
                                exception,
                                "IndexOutOfRangeException caught in TabPanelEx.ArrangeOverride!");
            }

            return argSize;
        }
    }
}
