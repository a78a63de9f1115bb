/*
 * Declares device registration by push token, topic and subscription management, language and
 * channel updates, and syncing with the backend. It extends IAppReset, so implementations must
 * also fulfil that contract.
 */
using RenveRio.Mobile.Business.Services.Notifica;

namespace RenveRio.Mobile.Business.Abstraction
{
    public interface IPushModel : IAppReset
    {
        public Task<bool> RegisterDevice(string pushToken);
        public Task<bool> UnregisterDevice();
        public Task UpdateDevice(string pushToken);
        public Task<IReadOnlyList<PushTopic>> GetTopics();
        public Task<IList<PushTopic>> GetSubscriptions();
        public Task SetPushEnabledForPushTopicId(PushTopic pushTopic, bool enable);
        public Task DeactivateAllPrivateTopics();
        public Task UpdateLanguage();
        public Task SetDefaultPushChannels();
        public Task SyncWithBackend();
    }
}
