/*
 * Collection helpers: one registers a collection for cross-thread access under a lock on the
 * collection, the other appends only items not yet present.
 */
using System.Diagnostics.CodeAnalysis;

namespace RenveRio.Mobile.ViewModel.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class EnumerableExtensions
	{

		public static void MakeThreadSafe<T>(this IEnumerable<T> src, object context = null)
		{
			BindingBase.EnableCollectionSynchronization(src, context, (collection, _, method, _) =>
			{
				lock (collection)
				{
					method?.Invoke();
				}
			});
		}

		public static IList<T> AddUnique<T>(this IList<T> self, IEnumerable<T> items)
		{
			// Each item is checked against the list as it grows, so duplicates within items are
			// added once.
			foreach (var item in items)
				if (!self.Contains(item))
					self.Add(item);
			return self;
		}
	}
}
