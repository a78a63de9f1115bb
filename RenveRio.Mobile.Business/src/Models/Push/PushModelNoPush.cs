/*
 * Implements the same push and reset interfaces as PushModel with no effect. Every member
 * completes at once without calling a backend or touching settings. Registration and
 * unregistration report false, and both topic queries return new empty lists. RegisterDevice
 * defaults pushToken to null, so callers using this class can call it with no argument.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Notifica;

namespace RenveRio.Mobile.Business.Models.Push;

public class PushModelNoPush : IPushModel, IAppReset
{
    public Task<bool> RegisterDevice(string pushToken = null)
    {
        return Task.FromResult(false);
    }

    public Task<bool> UnregisterDevice()
    {
        return Task.FromResult(false);
    }

    public Task UpdateDevice(string pushToken)
    {
        return Task.CompletedTask;
    }

    public Task UpdateLanguage()
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Task.FromResult is awaited only to fit the async signature; each call returns a new empty
    /// list.
    /// </summary>
    public async Task<IReadOnlyList<PushTopic>> GetTopics()
    {
        var topics = new List<PushTopic>();
        return await Task.FromResult(topics);
    }

    public async Task<IList<PushTopic>> GetSubscriptions()
    {
        var topics = new List<PushTopic>();
        return await Task.FromResult(topics);
    }

    public Task SetPushEnabledForPushTopicId(PushTopic pushTopic, bool enable)
    {
        return Task.CompletedTask;
    }

    public Task DeactivateAllPrivateTopics()
    {
        return Task.CompletedTask;
    }

    public Task SetDefaultPushChannels()
    {
        return Task.CompletedTask;
    }

    public Task SyncWithBackend()
    {
        return Task.CompletedTask;
    }

    public Task ResetData()
    {
        return Task.CompletedTask;
    }

    public Task ResetCache()
    {
        return Task.CompletedTask;
    }
}
