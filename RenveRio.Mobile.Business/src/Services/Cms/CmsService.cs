/*
 * Serves CMS content: the dashboard for the current language, platform and width, the raw bytes
 * behind a CMS URL, and web view URLs that carry the current theme. Remote config supplies the
 * URLs and theme parameter names, and the API client makes the calls. Byte fetches wrap any
 * failure in BusinessException, while web view URLs report failures to the tracker and come back
 * empty.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using System.Web;
using System.Net.Http;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using Platform = RenveRio.Mobile.Business.Common.Platform;

namespace RenveRio.Mobile.Business.Services.Cms;

public class CmsService : ICmsService
{
    private readonly ICurrentAppContext _currentAppContext;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ICmsServiceApi _apiService;
    private readonly ITracker _tracker;

    /// <summary>
    /// Any platform other than iOS or Android throws PlatformNotSupportedException when a dashboard
    /// is requested.
    /// </summary>
    private string CurrentPlatform => _currentAppContext.Platform switch
    {
        Platform.Ios => "ios",
        Platform.Android => "aos",
        _ => throw new PlatformNotSupportedException()
    };

    /// <summary>
    /// GetRequiredService throws if any of the four services is not registered.
    /// </summary>
    public CmsService(IServiceProvider serviceProvider)
    {
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _apiService = serviceProvider.GetRequiredService<ICmsServiceApi>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
    }

    public Task<Dashboard> GetDashboardAsync(double width)
    {
        // Math.Round rounds halves to even, so 1500.5 becomes 1500 and passes, while 1500.6
        // becomes 1501 and throws.
        var roundedWidth = (int)Math.Round(width);

        if (roundedWidth is < 0 or > 1500)
        {
            throw new ArgumentOutOfRangeException(nameof(width), roundedWidth, "value must be 0 or <= 1500");
        }

        return _apiService.GetDashboardAsync(_currentAppContext.TwoLetterISOLanguageName, CurrentPlatform, roundedWidth);
    }

    public async Task<byte[]> GetDataFromUrlAsync(string url)
    {
        var result = await GetDataInternalAsync(url);
        return result;
    }

    public string GetUrl(string key, string caller = "-") => _remoteConfig.GetUrl(key, caller);

    public string GetCmsWebViewUrl(string cmsPagePath)
    {
        try
        {
            var uriBuilder = new UriBuilder(cmsPagePath);
            var queryString = HttpUtility.ParseQueryString(uriBuilder.Query);
            // Replaces any existing theme parameter and keeps the other query parameters.
            queryString[_remoteConfig.GetAppConfig().CmsThemeQueryParameterName] = GetCurrentTheme();
            uriBuilder.Query = queryString.ToString();

            return uriBuilder.Uri.ToString();
        }
        catch (Exception ex)
        {
            _tracker.TrackException(ex);
        }

        return string.Empty;
    }

    private string GetCurrentTheme()
    {
        var appConfig = _remoteConfig.GetAppConfig();
        // A null application or any non-dark theme gives the light value.
        return Microsoft.Maui.Controls.Application.Current?.RequestedTheme switch
        {
            AppTheme.Dark => appConfig.CmsThemeQueryParameterDark,
            _ => appConfig.CmsThemeQueryParameterLight
        };
    }

    private async Task<byte[]> GetDataInternalAsync(string url)
    {
        try
        {
            // Only the path and query are sent, without the leading slash: a path and query of
            // /img/a.png?w=2 becomes img/a.png?w=2.
            var uri = new Uri(url).PathAndQuery;

            if (uri.StartsWith("/"))
            {
                uri = uri.Substring(1);
            }

            var content = await _apiService.GetData(uri);
            return await content.ReadAsByteArrayAsync();
        }
        catch (WebException ex)
        {
            // Network failures get a connection message; any other failure, such as a null or
            // malformed url, is wrapped with a generic message.
            throw new BusinessException("Could not connect to Url. Please connect to internet and try again", ex);
        }
        catch (Exception ex)
        {
            throw new BusinessException("CmsRestService", ex);
        }
    }
}
