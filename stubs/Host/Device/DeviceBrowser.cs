// Host/device stand-in: the phone's browser, app launcher and maps app. They print the address they are
// given; for a sign-in the browser itself walks the identity provider's redirects with plain HTTP GETs
// (no redirect following by the HTTP stack) until the provider sends it to the app's callback address,
// and hands that address back to the app as the web authenticator result.
using System.Globalization;
using System.Net;
using System.Reflection;
using Microsoft.Maui.Authentication;

namespace RenveRio.Host.Device;

/// <summary>
/// The system browser: shows (prints) the pages the app opens.
/// </summary>
public sealed class DeviceBrowser : IBrowser
{
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        ArgumentNullException.ThrowIfNull(uri);
        DeviceOutput.Write("browser", uri.AbsoluteUri);
        return Task.FromResult(true);
    }
}

/// <summary>
/// Opens addresses and files in the app that handles them: web pages in the browser, mailto: in the
/// mail app, tel: in the dialer, geo: in the maps app.
/// </summary>
public sealed class DeviceLauncher : ILauncher
{
    private static readonly Dictionary<string, string> Handlers = new(StringComparer.OrdinalIgnoreCase)
    {
        ["http"] = "browser",
        ["https"] = "browser",
        ["mailto"] = "email",
        ["tel"] = "dialer",
        ["sms"] = "messages",
        ["geo"] = "maps",
        ["market"] = "store",
    };

    public Task<bool> CanOpenAsync(Uri uri)
    {
        ArgumentNullException.ThrowIfNull(uri);
        return Task.FromResult(Handlers.ContainsKey(uri.Scheme));
    }

    public async Task<bool> OpenAsync(Uri uri)
    {
        if (!await CanOpenAsync(uri))
        {
            throw new FeatureNotSupportedException($"No app on the device opens {uri.Scheme}: addresses.");
        }
        DeviceOutput.Write(Handlers[uri.Scheme], uri.OriginalString);
        return true;
    }

    public Task<bool> OpenAsync(OpenFileRequest request)
    {
        ArgumentNullException.ThrowIfNull(request?.File);
        DeviceOutput.Write("open-file", $"{request.Title} {request.File.FullPath}".Trim());
        return Task.FromResult(true);
    }

    public async Task<bool> TryOpenAsync(Uri uri) => await CanOpenAsync(uri) && await OpenAsync(uri);
}

/// <summary>
/// The maps app: shows (prints) the place it is asked to show.
/// </summary>
public sealed class DeviceMap : IMap
{
    public Task OpenAsync(double latitude, double longitude, MapLaunchOptions options)
    {
        DeviceOutput.Write("maps", string.Create(CultureInfo.InvariantCulture, $"{latitude},{longitude} {options?.Name}").Trim());
        return Task.CompletedTask;
    }

    public Task OpenAsync(Placemark placemark, MapLaunchOptions options)
    {
        ArgumentNullException.ThrowIfNull(placemark);
        var address = string.Join(", ", new[] { placemark.Thoroughfare, placemark.PostalCode, placemark.Locality, placemark.CountryName }
            .Where(part => !string.IsNullOrWhiteSpace(part)));
        DeviceOutput.Write("maps", $"{address} {options?.Name}".Trim());
        return Task.CompletedTask;
    }

    public async Task<bool> TryOpenAsync(double latitude, double longitude, MapLaunchOptions options)
    {
        await OpenAsync(latitude, longitude, options);
        return true;
    }

    public async Task<bool> TryOpenAsync(Placemark placemark, MapLaunchOptions options)
    {
        await OpenAsync(placemark, options);
        return true;
    }
}

/// <summary>
/// Sign-in in the browser: opens the start address and follows the provider's redirects until one leads
/// to the callback address, whose query and fragment become the result. A page that does not redirect
/// would need a person to fill it in; the browser is then closed, which the app sees as a cancel.
/// </summary>
public sealed class DeviceWebAuthenticator : IWebAuthenticator
{
    private const int MaxRedirects = 20;

    public Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions) =>
        AuthenticateAsync(webAuthenticatorOptions, CancellationToken.None);

    public Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions, CancellationToken cancellationToken)
    {
        ArgumentNullException.ThrowIfNull(webAuthenticatorOptions);
        return AuthenticateAsync(webAuthenticatorOptions.Url!, webAuthenticatorOptions.CallbackUrl!, cancellationToken);
    }

    public async Task<WebAuthenticatorResult> AuthenticateAsync(Uri url, Uri callbackUrl, CancellationToken cancellationToken)
    {
        ArgumentNullException.ThrowIfNull(url);
        ArgumentNullException.ThrowIfNull(callbackUrl);
        using var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
        using var http = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(30) };
        var address = url;
        for (var hop = 0; hop <= MaxRedirects; hop++)
        {
            DeviceOutput.Write("browser", address.AbsoluteUri);
            using var response = await http.GetAsync(address, cancellationToken);
            var location = response.Headers.Location;
            if ((int)response.StatusCode is < 300 or >= 400 || location == null)
            {
                DeviceOutput.Write("browser", $"{(int)response.StatusCode} at {address.Host}: no redirect to the app; the browser is closed");
                throw new TaskCanceledException("The sign-in page was closed before it returned to the app.");
            }
            address = location.IsAbsoluteUri ? location : new Uri(address, location);
            if (IsCallback(address, callbackUrl))
            {
                DeviceOutput.Write("browser", $"back to the app: {address.GetLeftPart(UriPartial.Path)}");
                return new WebAuthenticatorResult(address);
            }
        }
        throw new HttpRequestException($"More than {MaxRedirects} redirects from {url.Host}.");
    }

    private static bool IsCallback(Uri address, Uri callbackUrl) =>
        string.Equals(address.Scheme, callbackUrl.Scheme, StringComparison.OrdinalIgnoreCase)
        && address.AbsoluteUri.StartsWith(callbackUrl.GetLeftPart(UriPartial.Path), StringComparison.OrdinalIgnoreCase);
}

/// <summary>
/// Lets the device's web authenticator stand behind an app's own web authenticator interface, whatever
/// its options and result types: the options give Url and CallbackUrl, the result gets the properties.
/// </summary>
public class WebAuthenticatorBridge : DispatchProxy
{
    private DeviceWebAuthenticator _device = null!;

    public static object Create(Type authenticatorInterface, DeviceWebAuthenticator device)
    {
        var proxy = DispatchProxy.Create(authenticatorInterface, typeof(WebAuthenticatorBridge));
        ((WebAuthenticatorBridge)proxy)._device = device;
        return proxy;
    }

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        if (targetMethod?.Name != nameof(IWebAuthenticator.AuthenticateAsync) || args is not { Length: > 0 } || args[0] is not { } options)
        {
            throw new NotSupportedException($"The device's web authenticator has no {targetMethod?.Name}.");
        }
        var url = (Uri)options.GetType().GetProperty("Url")!.GetValue(options)!;
        var callbackUrl = (Uri)options.GetType().GetProperty("CallbackUrl")!.GetValue(options)!;
        var token = args.OfType<CancellationToken>().FirstOrDefault();
        var result = _device.AuthenticateAsync(url, callbackUrl, token);
        var resultType = targetMethod.ReturnType.GetGenericArguments()[0];
        if (resultType == typeof(WebAuthenticatorResult))
        {
            return result;
        }
        return typeof(WebAuthenticatorBridge).GetMethod(nameof(Convert), BindingFlags.NonPublic | BindingFlags.Static)!
            .MakeGenericMethod(resultType).Invoke(null, [result]);
    }

    private static async Task<T> Convert<T>(Task<WebAuthenticatorResult> result)
    {
        var device = await result;
        var converted = typeof(T).GetConstructor([typeof(Uri)]) is { } fromUri
            ? (T)fromUri.Invoke([device.CallbackUri])
            : Activator.CreateInstance<T>();
        if (typeof(T).GetProperty("Properties")?.GetValue(converted) is IDictionary<string, string> properties && properties.Count == 0)
        {
            foreach (var pair in device.Properties)
            {
                properties[pair.Key] = pair.Value;
            }
        }
        return converted;
    }
}
