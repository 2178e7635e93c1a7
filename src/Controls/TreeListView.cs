/*
 * TreeView with a GridViewColumnCollection shared by its rows, whose stretchable columns are
 * fitted to the control's width by a ColumnStretcher; items get TreeListViewItem containers.
 */
using System.Windows;
using System.Windows.Controls;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class TreeListView : TreeView
    {
        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();

        public TreeListView()
        {
            m_columnStretcher = new ColumnStretcher(this, () => Columns);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TreeListViewItem();
        }

        /// <summary>
        /// Items that already are TreeListViewItem are used as their own containers; anything else
        /// is wrapped.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeListViewItem;
        }

        private ColumnStretcher m_columnStretcher;
    }
}
