using System;
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// To reduce requests or replace default mock data by customers which received data of server, there exists AppCache 
/// </summary>
public interface ICache<T>
{
    string Name();

    /// <summary>
    /// The default expiry of 1440 minutes is 24 hours, the same as OverrideObjectAsync.
    /// </summary>
    Task<T> GetOrFetchObjectAsync(Func<Task<T>> fetchFunc, string name = null, int cacheExpirationInMinutes = 1440);

    void Remove(string name = null);

    Task OverrideObjectAsync(T obj, string name = null, int cacheExpirationInMinutes = 1440);
}
