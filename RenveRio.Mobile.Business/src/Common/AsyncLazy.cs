using System.Runtime.CompilerServices;

namespace RenveRio.Mobile.Business.Common
{
    /// <summary>
    /// Lazy initialization with asynchronous support that ensures initialization occurs on a background thread and only once.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <remarks>
    /// https://stackoverflow.com/questions/28278033/is-there-an-asynchronous-equivalent-to-lazyt
    /// </remarks>
    public class AsyncLazy<T> : Lazy<Task<T>>
    {
        /// <summary>
        /// The factory runs once, on the thread pool. A thrown exception stays cached in the
        /// faulted task.
        /// </summary>
        public AsyncLazy(Func<T> valueFactory) :
            base(() => Task.Factory.StartNew(valueFactory))
        { }

        /// <summary>
        /// Unwrap makes awaiting yield T instead of the inner Task&lt;T&gt;.
        /// </summary>
        public AsyncLazy(Func<Task<T>> taskFactory) :
            base(() => Task.Factory.StartNew(taskFactory).Unwrap())
        { }

        /// <summary>
        /// Lets the instance itself be awaited, which triggers creation on first use.
        /// </summary>
        public TaskAwaiter<T> GetAwaiter() { return Value.GetAwaiter(); }
    }
}
