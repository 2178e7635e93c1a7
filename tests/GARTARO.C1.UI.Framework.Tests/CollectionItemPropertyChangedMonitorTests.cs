/*
 * Tests the monitor with a bare INotifyPropertyChanged item type, counting the two forwarded
 * events in fields hooked up by the constructor. xUnit creates a new instance for each test, so
 * both counts start at zero.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using GARTARO.C1.Framework.Collections;
using Xunit;

namespace GARTARO.C1.UI.Framework.Tests
{
    public class CollectionItemPropertyChangedMonitorTests
    {
        /// <summary>
        /// Only changes to "Width" are forwarded, so Raise("Height") must count nothing.
        /// </summary>
        private readonly CollectionItemPropertyChangedMonitor<ObservableCollection<Item>, Item> m_monitor =
            new CollectionItemPropertyChangedMonitor<ObservableCollection<Item>, Item>("Width");

        private int m_itemEvents;

        private int m_collectionEvents;

        public CollectionItemPropertyChangedMonitorTests()
        {
            m_monitor.ItemPropertyChangedEvent += (o, e) => m_itemEvents++;
            m_monitor.CollectionChanged += (o, e) => m_collectionEvents++;
        }

        [Fact]
        public void OnlyTheNamedPropertyRaisesTheEvent()
        {
            var item = new Item();
            m_monitor.CollectionToMonitor = new ObservableCollection<Item> { item };

            item.Raise("Height");
            Assert.Equal(0, m_itemEvents);

            item.Raise("Width");
            Assert.Equal(1, m_itemEvents);
        }

        [Fact]
        public void AddedItemsAreWatchedAndRemovedOrClearedItemsAreNot()
        {
            var removed = new Item();
            var cleared = new Item();
            var collection = new ObservableCollection<Item> { removed, cleared };
            m_monitor.CollectionToMonitor = collection;

            var added = new Item();
            collection.Add(added);
            added.Raise("Width");
            Assert.Equal(1, m_itemEvents);

            // The removed item is unsubscribed because the monitor re-scans the collection after
            // every change.
            collection.Remove(removed);
            removed.Raise("Width");
            collection.Clear();
            cleared.Raise("Width");
            // After Clear, the re-scan finds no items, so even the item added earlier raises no
            // counted event.
            added.Raise("Width");
            Assert.Equal(1, m_itemEvents);
            // The three collection events are the Add, the Remove and the Reset that Clear raises.
            Assert.Equal(3, m_collectionEvents);
        }

        [Fact]
        public void SwitchingCollectionsDropsTheOldOne()
        {
            var oldItem = new Item();
            var oldCollection = new ObservableCollection<Item> { oldItem };
            m_monitor.CollectionToMonitor = oldCollection;
            m_monitor.CollectionToMonitor = new ObservableCollection<Item>();

            // Replacing the collection unhooks the old collection and its items, so neither the
            // old item's change nor the old collection's Add is counted.
            oldItem.Raise("Width");
            oldCollection.Add(new Item());
            Assert.Equal(0, m_itemEvents);
            Assert.Equal(0, m_collectionEvents);
        }

        [Fact]
        public void SettingTheSameCollectionTwiceRaisesOnce()
        {
            var item = new Item();
            var collection = new ObservableCollection<Item> { item };
            m_monitor.CollectionToMonitor = collection;
            // The same reference returns early from the setter, so handlers are not attached
            // twice. A second subscription would make each count 2 instead of 1.
            m_monitor.CollectionToMonitor = collection;

            item.Raise("Width");
            collection.Add(new Item());
            Assert.Equal(1, m_itemEvents);
            Assert.Equal(1, m_collectionEvents);
        }

        public class Item : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public void Raise(string argPropertyName)
            {
                // Sends the item itself as the sender, as the monitor passes the sender on
                // unchanged.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(argPropertyName));
            }
        }
    }
}
