/*
 * Dictionary whose Add evicts the oldest tracked key once MaxItemsToHold entries exist. The
 * default limit is 10 and 0 means no limit. With a limit of 2, adding a, b and c leaves b and c.
 */
namespace RenveRio.Mobile.Business.Utilities;

public class LimitedSizedDictionary<TKey, TValue> : Dictionary<TKey, TValue>
{
    public LimitedSizedDictionary() : this(10)
    {
    }

    public LimitedSizedDictionary(int maxItemsToHold)
    {
        MaxItemsToHold = maxItemsToHold;
    }

    private Queue<TKey> OrderedKeys { get; } = new Queue<TKey>();
    public int MaxItemsToHold { get; private set; }

    public new void Add(TKey key, TValue value)
    {
        if (!OrderedKeys.Contains(key))
        {
            OrderedKeys.Enqueue(key);
        }

        if (MaxItemsToHold != 0 && Count >= MaxItemsToHold)
        {
            Remove(OrderedKeys.Dequeue());
        }

        base.Add(key, value);
    }
}
