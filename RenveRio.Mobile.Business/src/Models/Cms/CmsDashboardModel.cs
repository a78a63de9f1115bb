using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using MonkeyCache.FileStore;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Models.Cms;

/// <summary>
/// Dashboard content from the CMS. The dashboard is cached per language and image width for the
/// time the remote config sets, and the messages the user closed are remembered, so the top
/// message skips them.
/// </summary>
public class CmsDashboardModel : ICmsDashboardModel
{
    private const string MessageHistoryKey = "CMS_MESSAGE_HISTORY";
    /// <summary>
    /// At most this many closed messages are remembered; the oldest go first.
    /// </summary>
    private const int MaxStoredMessages = 10;

    private readonly ICmsService _cmsService;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<CmsDashboardModel> _logger;
    private readonly IBarrel _barrel;
    private readonly ICache<Dashboard> _dashboardCache;

    public CmsDashboardModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
    {
    }

    public CmsDashboardModel(IServiceProvider serviceProvider, IBarrel? barrel)
    {
        _cmsService = serviceProvider.GetRequiredService<ICmsService>();
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logger = serviceProvider.GetRequiredService<ILogger<CmsDashboardModel>>();
        _barrel = barrel ?? Barrel.Current;
        _dashboardCache = new AppCache<Dashboard>(CacheType.CmsDashboard, _remoteConfig.GetAppConfig().IsCacheLockEnabled, _barrel);
    }

    /// <summary>Gets the CMS dashboard content.</summary>
    /// <param name="imageWidth">Width in pixels of where the image will be displayed.</param>
    public async ValueTask<Dashboard> GetDashboardAsync(double imageWidth = 0)
    {
        var width = (int)Math.Round(imageWidth);
        var name = $"{_currentAppContext.TwoLetterISOLanguageName}_{width}";
        return await _dashboardCache.GetOrFetchObjectAsync(
            () => _cmsService.GetDashboardAsync(width),
            name,
            _remoteConfig.GetAppConfig().CmsDashboardCacheTimeMinutes);
    }

    public Task<byte[]> GetDataFromUrlAsync(string url) => _cmsService.GetDataFromUrlAsync(url);

    /// <summary>
    /// Gets the top most visible <see cref="Message"/>: a disruption before any promotion, and in
    /// dashboard order otherwise. Null when no message is left to show.
    /// </summary>
    public async ValueTask<Message> GetTopMessageAsync(double imageWidth = 0)
    {
        var dashboard = await GetDashboardAsync(imageWidth);
        var history = LoadHistory();
        var visible = dashboard?.Messages?.Where(message => IsMessageVisible(message, history)).ToList();

        return visible is { Count: > 0 } ? visible.MinBy(x => MessageType.Disruption.Equals(x.MessageType) ? 0 : 1) : null;
    }

    /// <summary>
    /// Remembers the message as read. Marking it again only renews its timestamp.
    /// </summary>
    public void MarkMessageAsRead(Message message)
    {
        if (message == null)
        {
            return;
        }

        var hash = Hashing.Md5Base64Encoded(message);
        var history = LoadHistory();
        var stored = history.FirstOrDefault(item => item.Hash == hash);
        if (stored != null)
        {
            stored.TimeStamp = DateTimeOffsetProvider.UtcNow;
        }
        else
        {
            history = history.Skip(Math.Max(0, history.Count - (MaxStoredMessages - 1))).ToList();
            history.Add(new StoredMessage(hash, DateTimeOffsetProvider.UtcNow));
        }

        SaveHistory(history);
    }

    /// <summary>
    /// An unread message is visible. A read one comes back only when it is a disruption read more
    /// than the disruption interval ago.
    /// </summary>
    private bool IsMessageVisible(Message message, IReadOnlyCollection<StoredMessage> history)
    {
        var hash = Hashing.Md5Base64Encoded(message);
        var marked = history.FirstOrDefault(item => item.Hash == hash);

        return marked == null || (HasTimestampExpired(marked) && MessageType.Disruption.Equals(message.MessageType));
    }

    private bool HasTimestampExpired(StoredMessage marked)
    {
        var intervalDays = _remoteConfig.GetAppConfig().DisruptionWidgetIntervalDays;
        return marked.TimeStamp.AddDays(intervalDays) <= DateTimeOffsetProvider.UtcNow;
    }

    private List<StoredMessage> LoadHistory()
    {
        try
        {
            return _barrel.Exists(MessageHistoryKey)
                ? _barrel.Get<List<StoredMessage>>(MessageHistoryKey) ?? []
                : [];
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Message history could not be read");
            return [];
        }
    }

    private void SaveHistory(List<StoredMessage> history)
    {
        try
        {
            if (_barrel.Exists(MessageHistoryKey))
            {
                _barrel.Empty(MessageHistoryKey);
            }

            _barrel.Add(MessageHistoryKey, history, TimeSpan.MaxValue);
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Message history could not be saved");
        }
    }
}
