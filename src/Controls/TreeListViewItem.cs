/*
 * Tree item that reports its nesting depth and gives its own children TreeListViewItem containers,
 * so Level can walk up through the parents.
 */
using System.Windows;
using System.Windows.Controls;

namespace GARTARO.C1.UI.Framework.Controls
{
    public class TreeListViewItem : TreeViewItem
    {
        public int Level
        {
            get
            {
                // -1 means not yet computed; after the first read the value is cached. An item
                // whose owner is not a TreeListViewItem gets 0, and its children get 1.
                if (m_level != -1)
                {
                    return m_level;
                }

                TreeListViewItem parent = ItemsControl.ItemsControlFromItemContainer(this) as TreeListViewItem;
                m_level = parent != null ? parent.Level + 1 : 0;
                return m_level;
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TreeListViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeListViewItem;
        }

        private int m_level = -1;
    }
}
