/*
 * Dispatches scanned links by prefix: "tel:" goes to the phone dialer and "mailto:" to the
 * launcher. Other parseable URLs go to the in-app web view, to a feedback URL enriched with app
 * and device details, or to the platform URL opener. Known-safe URLs skip the confirmation dialog
 * that ConfirmOpenUrl shows for the rest. Compared with ScannedUrlDetector, this detector also
 * accepts the internal-http, external-http, feedback-http, tel: and mailto: prefixes, and excludes
 * fewer carrier fragments.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class UrlDetector : IUrlDetector
{
    private readonly ITranslationService _translationService;
    private readonly ILogger<UrlDetector> _logger;
    private readonly IPlatformFeatures _platformFeatures;
    private readonly INavigationService _navigationService;
    private readonly IDialogService _dialogService;
    private readonly IAppInfo _appInfo;
    private readonly IDeviceInfo _deviceInfo;
    private readonly ILauncher _launcher;
    private readonly IPhoneDialer _phoneDialer;
    private readonly Business.Utilities.IUrlChecker _urlChecker;

    public UrlDetector(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _logger = serviceProvider.GetRequiredService<ILogger<UrlDetector>>();
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _launcher = serviceProvider.GetRequiredService<ILauncher>();
        _phoneDialer = serviceProvider.GetRequiredService<IPhoneDialer>();
        _appInfo = serviceProvider.GetRequiredService<IAppInfo>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        _urlChecker = serviceProvider.GetRequiredService<Business.Utilities.IUrlChecker>();
    }

    public string Title => _translationService.Translate("Webseite");

    public bool IsValidCode(string code)
    {
        // Prefix tests ignore case; "http" also matches "https", and the custom prefixes are
        // matched before any parsing.
        string[] allowedSchemes = ["http", "www", "internal-http", "external-http", "feedback-http", "tel:", "mailto:"];

        string[] excludedUrls = ["www.carrier.example/avis", "/e-ticket"];

        return !string.IsNullOrWhiteSpace(code) && allowedSchemes.Any(scheme => code.StartsWith(scheme, StringComparison.InvariantCultureIgnoreCase)) && !excludedUrls.Any(url => code.Contains(url, StringComparison.InvariantCultureIgnoreCase));
    }

    public async Task UseCode(string code)
    {
        code = code.Trim();

        _logger.LogDebug("Detector '{Title}': Code {code} is an URL", Title, code);

        await Task.Yield();

        if (code.StartsWith("tel:", StringComparison.InvariantCultureIgnoreCase))
        {
            // Strips the four characters of "tel:", so "tel:0123456" dials "0123456".
            var number = code[4..];
            _phoneDialer.Open(number);
        }
        else if (code.StartsWith("mailto:", StringComparison.InvariantCultureIgnoreCase))
        {
            await _launcher.TryOpenAsync(new Uri(code));
        }
        else if (_urlChecker.TryParseUrl(code, out var uri))
        {
            // This check uses the string form of the code, not the parsed Uri.
            var isKnownUrl = _urlChecker.IsKnownSafeDomain(code);

            var openInApp = uri.Scheme.StartsWith("internal-http", StringComparison.InvariantCultureIgnoreCase);

            // The web view is used only for known URLs that are either internal-http or plain
            // http/https, and the URL passes through TransformUrlSchema first.
            if (isKnownUrl && (openInApp || _urlChecker.IsHttp(code) || _urlChecker.IsHttps(code)))
            {
                await _navigationService.NavigateTo(new NavigationMessage("webview", new WebViewPageParameters { Url = _urlChecker.TransformUrlSchema(code).AbsoluteUri }));
            }
            else if (uri.Scheme.StartsWith("feedback-http", StringComparison.InvariantCultureIgnoreCase))
            {
                var feedbackUrl = CreateFeedbackUrl(code);
                if (isKnownUrl || await ConfirmOpenUrl(feedbackUrl))
                {
                    await _platformFeatures.OpenURL(feedbackUrl, external: isKnownUrl);
                }
            }
            else
            {
                if (isKnownUrl || await ConfirmOpenUrl(code))
                {
                    await _platformFeatures.OpenURL(_urlChecker.TransformUrlSchema(code).AbsoluteUri, external: isKnownUrl);
                }
            }
        }
    }

    /// <summary>
    /// Uses the URL cut to 35 characters as the dialog title; the returned bool decides whether the
    /// caller opens the URL.
    /// </summary>
    private Task<bool> ConfirmOpenUrl(string url) =>
        _dialogService.DisplayAlert(url.TruncateWithEllipsis(35), _translationService.Translate("OpenScannedUrlMessage"), _translationService.Translate("Open"), _translationService.Translate("Cancel"));

    private string CreateFeedbackUrl(string code)
    {
        var state = code[9..];
        var version = "a=" + WebUtility.UrlEncode(_appInfo.VersionString);
        // Platform and OS version are each URL-encoded and joined with no separator into the
        // single b value.
        var os = "b=" + WebUtility.UrlEncode(_deviceInfo.Platform.ToString()) + WebUtility.UrlEncode(_deviceInfo.VersionString);
        var device = "c=" + WebUtility.UrlEncode(_deviceInfo.Model);

        var feedbackURL = $"{state}?{version}&{os}&{device}";

        return feedbackURL;
    }
}
