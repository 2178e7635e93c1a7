/*
 * ListView whose GridView columns are fitted to its width by a ColumnStretcher; the columns are
 * read from View on each pass.
 */
using System.Windows.Controls;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class ColumnStretchingListView : ListView
    {
        private ColumnStretcher m_columnStretcher;

        public ColumnStretchingListView()
        {
            m_columnStretcher = new ColumnStretcher(this, () =>
                {
                    return (View as GridView)?.Columns;
                });
        }
    }
}
