/*
 * Declares separate asynchronous resets for stored data and for the cache.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Abstraction
{
    public interface IAppReset
    {
        public Task ResetData();
        public Task ResetCache();
    }
}
