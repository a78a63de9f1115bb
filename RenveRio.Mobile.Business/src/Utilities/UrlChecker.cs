/*
 * Parses URLs, checks a host's last two labels against the remotely configured trusted domains,
 * tests for http or https and upgrades http URLs to https. The trusted list is read once, on first
 * use, and kept for the instance's lifetime. String overloads go through TryParseUrl. Unparsable
 * text makes IsKnownSafeDomain return false, while the scheme methods throw ArgumentException.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Utilities;

public class UrlChecker : IUrlChecker
{
    private readonly Lazy<IReadOnlyList<string>> _trustedDomains;
    private readonly ILogger<UrlChecker> _logger;

    private IReadOnlyList<string> TrustedDomains => _trustedDomains.Value;

    public UrlChecker(
        IRemoteConfig remoteConfig,
        ILogger<UrlChecker> logger)
    {
        _trustedDomains = new Lazy<IReadOnlyList<string>>(() => remoteConfig.GetAppConfig().TrustedDomains);
        _logger = logger;
    }

    public bool IsKnownSafeDomain(string url)
    {
        return TryParseUrl(url, out var uri) && IsKnownSafeDomain(uri);
    }

    /// <summary>
    /// IP hosts never match. A DNS host is first reduced to its base domain, then looked up
    /// case-insensitively.
    /// </summary>
    public bool IsKnownSafeDomain(Uri url)
    {
        return url.HostNameType == UriHostNameType.Dns &&
               TrustedDomains.Contains(GetBaseDomain(url.DnsSafeHost), StringComparer.InvariantCultureIgnoreCase);
    }

    public bool IsHttps(string url)
    {
        if (!TryParseUrl(url, out var uri))
        {
            throw new ArgumentException(url, nameof(url));
        }

        return IsHttps(uri);
    }

    public bool IsHttps(Uri url)
    {
        return url.Scheme == Uri.UriSchemeHttps;
    }

    public bool IsHttp(string url)
    {
        if (!TryParseUrl(url, out var uri))
        {
            throw new ArgumentException(url, nameof(url));
        }

        return IsHttp(uri);
    }

    public bool IsHttp(Uri url)
    {
        return url.Scheme == Uri.UriSchemeHttp;
    }

    public Uri TransformUrlSchema(string url)
    {
        if (!TryParseUrl(url, out var uri))
        {
            throw new ArgumentException(url, nameof(url));
        }

        return TransformUrlSchema(uri);
    }

    public Uri TransformUrlSchema(Uri url)
    {
        if (url.Scheme.EndsWith(Uri.UriSchemeHttp, StringComparison.CurrentCultureIgnoreCase) ||
            url.Scheme.EndsWith(Uri.UriSchemeHttps, StringComparison.CurrentCultureIgnoreCase))
        {
            var uriBuilder = new UriBuilder(url);
            var isDefaultPort = uriBuilder.Uri.IsDefaultPort;
            uriBuilder.Scheme = Uri.UriSchemeHttps;

            // the original url could have been configured with a port for the specific scheme
            uriBuilder.Port = isDefaultPort ? -1 : url.Port;
            return uriBuilder.Uri;
        }

        return url;
    }

    public bool TryParseUrl(string url, [NotNullWhen(true)] out Uri uri)
    {
        try
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out var absoluteUri))
            {
                uri = absoluteUri;
                return true;
            }

            // try again, but first prepend the url with a http scheme
            uri = new UriBuilder(url).Uri;
            return true;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Error in {nameof(TryParseUrl)}()");
        }

        uri = null;
        return false;
    }

    public string RemoveQueryParameters(string url)
    {
        if (!string.IsNullOrEmpty(url))
        {
            // Keeps everything before the first '?', so "a?b=1" gives "a".
            var pos = url.Split('?')[0];
            return pos;
        }

        return string.Empty;
    }

    private static string GetBaseDomain(string domainName)
    {
        var split = domainName.Split('.');
        if (split == null || split.Length < 2)
        {
            return domainName;
        }

        var items = new List<string>(split);
        var n = split.Length - 2;
        items.RemoveRange(0, n);
        return items[0] + '.' + items[1];
    }
}
