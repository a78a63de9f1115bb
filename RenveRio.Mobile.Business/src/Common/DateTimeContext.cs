using System;
using System.Threading;

namespace RenveRio.Mobile.Business.Common
{
    /// <summary>
    /// Fixes the clock that DateTimeProvider and DateTimeOffsetProvider read, for the code that runs
    /// (also asynchronously) until the context is disposed; contexts nest, and disposing one restores
    /// the one before.
    /// </summary>
    public sealed class DateTimeContext : IDisposable
    {
        private static readonly AsyncLocal<DateTimeContext> _current = new();

        private readonly DateTimeContext _previous;

        /// <summary>
        /// The innermost context in force, or null when the system clock applies.
        /// </summary>
        public static DateTimeContext Current => _current.Value;

        public DateTimeOffset ContextDateTimeOffsetNow { get; }

        public DateTimeOffset ContextDateTimeOffsetUtcNow { get; }

        public DateTimeContext(DateTimeOffset now)
        {
            ContextDateTimeOffsetNow = now.ToLocalTime();
            ContextDateTimeOffsetUtcNow = now.ToUniversalTime();
            _previous = _current.Value;
            _current.Value = this;
        }

        public void Dispose()
        {
            _current.Value = _previous;
        }
    }
}
