/*
 * Declares asynchronous data and cache resets plus a synchronous ResetBarrelCache.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IAppResetService
{
    public Task ResetAppData(bool isLanguageSupported);
    public Task ResetCache();
    public void ResetBarrelCache();
}
