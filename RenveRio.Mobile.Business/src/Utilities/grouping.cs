/*
 * Observable collection tagged with a key. The items are added through Items, so that initial fill
 * raises no change notifications.
 */
using System.Collections.ObjectModel;

namespace RenveRio.Mobile.Business.Utilities
{
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }

        public Grouping(K key, IEnumerable<T> items)
        {
            Key = key;
            foreach (var item in items)
            {
                Items.Add(item);
            }
        }
    }
}
