// Host/device stand-in: the platform's web view. It loads a web view's address over HTTP, raises the
// web view's Navigating and Navigated as Android's web view client does, and keeps the text and links of
// the page it shows for the screen.
using System.Collections;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using RenveRio.Mobile.Device;
using RenveRio.Mobile.Ui.Extensions;

namespace RenveRio.Host;

/// <summary>
/// The pages the app's web views show.
/// </summary>
internal sealed class WebPages
{
    // The web views keep their cookies in the device's cookie store, as Android's cookie manager is the app's.
    private static readonly HttpClient Http = new(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = DeviceCookieStoreService.Cookies });
    private readonly ConditionalWeakTable<WebView, Shown> _pages = new();

    /// <summary>
    /// Loads the web view's address now and each time it changes; once per web view.
    /// </summary>
    public void Watch(WebView view)
    {
        if (_pages.TryGetValue(view, out _))
        {
            return;
        }
        _pages.Add(view, new Shown());
        view.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(WebView.Source))
            {
                Open(view);
            }
        };
        Open(view);
    }

    /// <summary>
    /// What the web view shows: its address, then the page's text; a link's line has its address.
    /// </summary>
    public IEnumerable<(string Text, string? Link)> Lines(WebView view)
    {
        var page = _pages.GetOrCreateValue(view);
        return page.Url == null ? [("[web] (blank)", null)] : page.Lines.Prepend(($"[web] {page.Url}", null));
    }

    /// <summary>
    /// A tap on a link: the app sees Navigating first and may cancel it; else the web view loads the link.
    /// </summary>
    public void Follow(WebView view, string url)
    {
        if (!((IWebView)view).Navigating(WebNavigationEvent.NewPage, url))
        {
            _ = Load(view, url, null, url);
        }
    }

    /// <summary>
    /// The web view's source is loaded with the view's extra HTTP headers, as the app's Android mapping loads it.
    /// </summary>
    private void Open(WebView view)
    {
        if (view.Source is UrlWebViewSource { Url.Length: > 0 } source)
        {
            var headers = (WebViewExtensions.GetAdditionalHttpHeaders(view) ?? Array.Empty<object>()).Cast<object>()
                .Select(h => h is DictionaryEntry d ? new KeyValuePair<string, string>((string)d.Key, d.Value as string ?? "") : (KeyValuePair<string, string>)h);
            _ = Load(view, source.Url, headers.ToList(), null);
        }
    }

    /// <summary>
    /// Loads <paramref name="url"/>: each redirect is a navigation the app may cancel; the page starts
    /// (Navigating, unless already asked for this address) once it answers, and Navigated follows.
    /// A newer load of the same web view makes an older one stop.
    /// </summary>
    private async Task Load(WebView view, string url, List<KeyValuePair<string, string>>? headers, string? asked)
    {
        var page = _pages.GetOrCreateValue(view);
        var load = ++page.Load;
        var controller = (IWebView)view;
        // The platform's web view loads after the source is set, never within the setter.
        await Task.Yield();
        for (var hops = 0; hops < 20; hops++)
        {
            List<(string, string?)> lines;
            var result = WebNavigationResult.Success;
            if (!url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
            {
                (lines, result) = ([("net::ERR_UNKNOWN_URL_SCHEME", null)], WebNavigationResult.Failure);
            }
            else
            {
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                headers?.ForEach(h => request.Headers.TryAddWithoutValidation(h.Key, h.Value));
                try
                {
                    using var response = await Http.SendAsync(request);
                    if (load != page.Load)
                    {
                        return;
                    }
                    if ((int)response.StatusCode is >= 300 and < 400 && response.Headers.Location is { } location)
                    {
                        url = new Uri(new Uri(url), location).ToString();
                        headers = null;
                        if (controller.Navigating(WebNavigationEvent.NewPage, url))
                        {
                            return;
                        }
                        asked = url;
                        continue;
                    }
                    lines = Parse(await response.Content.ReadAsStringAsync(), url);
                }
                catch (HttpRequestException e)
                {
                    (lines, result) = ([($"net::ERR_CONNECTION_REFUSED {e.Message}", null)], WebNavigationResult.Failure);
                }
            }
            if (load != page.Load || (asked != url && controller.Navigating(WebNavigationEvent.NewPage, url)))
            {
                return;
            }
            (page.Url, page.Lines) = (url, lines);
            controller.Navigated(WebNavigationEvent.NewPage, url, result);
            return;
        }
    }

    /// <summary>
    /// The page's text, a line per block, and its links, a line each with the address they point to.
    /// </summary>
    private static List<(string, string?)> Parse(string html, string url)
    {
        var lines = new List<(string, string?)>();
        var words = new StringBuilder();
        void Flush()
        {
            if (Text(words.ToString()) is { Length: > 0 } line)
            {
                lines.Add((line, null));
            }
            words.Clear();
        }
        html = Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>|<!--.*?-->", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        foreach (Match token in Regex.Matches(html, @"<a\b[^>]*>.*?</a\s*>|<[^>]*>|[^<]+", RegexOptions.Singleline | RegexOptions.IgnoreCase))
        {
            if (Regex.Match(token.Value, @"^<a\b[^>]*?\bhref\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))", RegexOptions.IgnoreCase) is { Success: true } link)
            {
                Flush();
                var href = WebUtility.HtmlDecode(link.Groups[1].Value + link.Groups[2].Value + link.Groups[3].Value);
                var target = Uri.TryCreate(new Uri(url), href, out var absolute) ? absolute.ToString() : href;
                lines.Add(($"[link] {(Text(Regex.Replace(token.Value, "<[^>]*>", " ")) is { Length: > 0 } label ? label : target)}", target));
            }
            else if (!token.Value.StartsWith('<'))
            {
                words.Append(token.Value);
            }
            else if (Regex.IsMatch(token.Value, @"^</?(p|div|br|h\d|li|tr|table|ul|ol|section|article|header|footer|form|button|title)\b", RegexOptions.IgnoreCase))
            {
                Flush();
            }
        }
        Flush();
        return lines;
    }

    private static string Text(string html) => WebUtility.HtmlDecode(Regex.Replace(html, @"\s+", " ")).Trim();

    private sealed class Shown
    {
        public int Load;
        public string? Url;
        public List<(string, string?)> Lines = [];
    }
}
