/*
 * Sequence helpers: synchronous and awaited loops over each element, and an async projection that
 * keeps no more than a set number of selector tasks running at once.
 */
namespace RenveRio.Mobile.Business.Extensions;

public static class IEnumerableExtensions
{
    public static void ForEach<T>(this IEnumerable<T> sequence, Action<T> action)
    {
        if (sequence == null)
        {
            throw new ArgumentNullException(nameof(sequence));
        }

        if (action == null)
        {
            throw new ArgumentNullException(nameof(action));
        }

        foreach (var value in sequence)
        {
            action(value);
        }
    }

    public static async Task ForEachAsync<T>(this IEnumerable<T> sequence, Func<T, Task> func)
    {
        if (sequence == null)
        {
            throw new ArgumentNullException(nameof(sequence));
        }

        if (func == null)
        {
            throw new ArgumentNullException(nameof(func));
        }

        // Elements are handled one after another; func is called for the next element only after
        // the previous task has completed.
        foreach (var value in sequence)
        {
            await func(value);
        }
    }

    public static async Task<IEnumerable<TResult>> SelectAsync<TSource, TResult>(this TSource[] source, Func<TSource, Task<TResult>> selector, int maxDegreesOfParallelism = 4)
    {
        var partitionTasks = await SelectAsync(source.ToList(), selector, maxDegreesOfParallelism);
        return partitionTasks;
    }

    public static async Task<IEnumerable<TResult>> SelectAsync<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, Task<TResult>> selector, int maxDegreesOfParallelism = 4)
    {
        var results = new List<TResult>();
        var activeTasks = new HashSet<Task<TResult>>();
        // Results come back in completion order, not input order. With the default limit of 4 and
        // 10 elements, starting the 4th task waits for one to finish, each later start waits
        // again, and 3 tasks are left for the final wait.
        foreach (TSource element in source)
        {
            // An exception thrown synchronously by selector propagates at once.
            activeTasks.Add(selector(element));
            if (activeTasks.Count >= maxDegreesOfParallelism)
            {
                var completedTask = await Task.WhenAny(activeTasks);
                activeTasks.Remove(completedTask);
                results.Add(completedTask.Result);
            }
        }
        // The null filter applies only to these final results; results collected inside the loop
        // are kept as they are.
        results.AddRange((await Task.WhenAll(activeTasks)).Where(x=>x is not null));
        return results;
    }
}
