using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace GARTARO.C1.Framework.Collections
{
    /// <summary>
    /// Watches one collection and its items: passes on the collection's changes, and the changes of
    /// the one named property of any item that the collection holds.
    /// </summary>
    public class CollectionItemPropertyChangedMonitor<TCollection, TItem>
        where TCollection : class, IEnumerable<TItem>, INotifyCollectionChanged
        where TItem : INotifyPropertyChanged
    {
        private readonly string m_propertyName;

        private readonly List<TItem> m_watchedItems = new List<TItem>();

        private TCollection m_collectionToMonitor;

        public CollectionItemPropertyChangedMonitor(string argPropertyName)
        {
            m_propertyName = argPropertyName;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler ItemPropertyChangedEvent;

        public TCollection CollectionToMonitor
        {
            get { return m_collectionToMonitor; }
            set
            {
                if (ReferenceEquals(value, m_collectionToMonitor))
                {
                    return;
                }

                if (m_collectionToMonitor != null)
                {
                    m_collectionToMonitor.CollectionChanged -= OnCollectionChanged;
                }

                m_collectionToMonitor = value;

                if (m_collectionToMonitor != null)
                {
                    m_collectionToMonitor.CollectionChanged += OnCollectionChanged;
                }

                WatchCollectionItems();
            }
        }

        private void OnCollectionChanged(object argSender, NotifyCollectionChangedEventArgs argEventArgs)
        {
            WatchCollectionItems();
            CollectionChanged?.Invoke(argSender, argEventArgs);
        }

        /// <summary>
        /// Drops every watched item and watches the items the collection holds now, so that items
        /// removed by a Reset, which the event does not list, are dropped too.
        /// </summary>
        private void WatchCollectionItems()
        {
            foreach (TItem item in m_watchedItems)
            {
                item.PropertyChanged -= OnItemPropertyChanged;
            }

            m_watchedItems.Clear();

            if (m_collectionToMonitor != null)
            {
                m_watchedItems.AddRange(m_collectionToMonitor);
            }

            foreach (TItem item in m_watchedItems)
            {
                item.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object argSender, PropertyChangedEventArgs argEventArgs)
        {
            if (argEventArgs.PropertyName == m_propertyName)
            {
                ItemPropertyChangedEvent?.Invoke(argSender, argEventArgs);
            }
        }
    }
}
