/*
 * Parses URL strings, checks their scheme, upgrades http to https and matches hosts against
 * trusted domains taken from the remote app configuration. Every public check goes through
 * TryGetUri, which accepts absolute URIs and otherwise lets UriBuilder complete a bare string.
 * Domain trust compares only the last two DNS labels of the host, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Services
{
    public class UrlChecker
    {
        /// <summary>
        /// Trusted domains are read from remote config on first use only and then cached for the
        /// lifetime of this instance, so later config changes are not picked up.
        /// </summary>
        readonly Lazy<IReadOnlyList<string>> _trustedDomains;

        IReadOnlyList<string> TrustedDomains => _trustedDomains.Value;

        public UrlChecker(IRemoteConfig remoteConfig)
        {
            _trustedDomains = new Lazy<IReadOnlyList<string>>(() => remoteConfig.GetAppConfig().TrustedDomains);
        }

        public bool IsKnownSafeDomain(string url)
        {
            // Hosts that are IP addresses or otherwise not DNS names, and strings that cannot be
            // parsed, are never trusted.
            if (TryGetUri(url, out var uri) && uri.HostNameType == UriHostNameType.Dns)
            {
                var domain = GetBaseDomain(uri.DnsSafeHost);
                return TrustedDomains.Contains(domain, StringComparer.InvariantCultureIgnoreCase);
            }

            return false;
        }

        public bool IsHttps(string url)
        {
            if (!TryGetUri(url, out var uri))
                throw new ArgumentException(url, nameof(url));

            return uri.Scheme == Uri.UriSchemeHttps;
        }

        public bool IsHttp(string url)
        {
            if (!TryGetUri(url, out var uri))
                throw new ArgumentException(url, nameof(url));

            return uri.Scheme == Uri.UriSchemeHttp;
        }

        public Uri TransformUrlSchema(string url)
        {
            if (!TryGetUri(url, out var uri))
                throw new ArgumentException(url, nameof(url));

            // if it is http or https, make it https
            if (uri.Scheme.EndsWith(Uri.UriSchemeHttp, StringComparison.CurrentCultureIgnoreCase)
                || uri.Scheme.EndsWith(Uri.UriSchemeHttps, StringComparison.CurrentCultureIgnoreCase))
            {
                var urlBuilder = new UriBuilder(uri);
                var defaultPort = urlBuilder.Uri.IsDefaultPort;
                urlBuilder.Scheme = Uri.UriSchemeHttps;
                urlBuilder.Port = defaultPort ? -1 : uri.Port;
                return urlBuilder.Uri;
            }

            return uri;
        }

        public bool TryGetUri(string url, [MaybeNullWhen(false)] out Uri uri)
        {
            try
            {
                if (Uri.TryCreate(url, UriKind.Absolute, out uri))
                    return true;

                uri = new UriBuilder(url).Uri;

                return true;
            }
            catch (Exception)
            {
            }

            uri = default;

            return false;
        }

        string GetBaseDomain(string domainName)
        {
            var split = domainName.Split('.');
            if (split == null || split.Length < 2)
            {
                return domainName;
            }

            var list = new List<string>(split);
            list.RemoveRange(0, split.Length - 2);
            return list[0] + "." + list[1];
        }

        /// <summary>
        /// Removes query parameters from a URL
        /// Returns an empty string if the URL is null or empty
        /// </summary>
        public static string RemoveQueryParameters(string url)
        {
            if (!string.IsNullOrEmpty(url))
                return url.Split('?')[0];
            else
                return string.Empty;
        }
    }
}
