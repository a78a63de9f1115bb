/*
 * Handles scanned web links that are not one of the excluded carrier pages. After a code passes
 * IsValidCode, UseCode trims it and parses it through IUrlChecker. It then opens the URL directly
 * when its domain is known, or asks the user first in a confirmation dialog. Nothing happens when
 * the text cannot be parsed as a URL.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class ScannedUrlDetector : IScannedUrlDetector
{
    private readonly ILogger<ScannedUrlDetector> _logger;
    private readonly IDialogService _dialogService;
    private readonly IPlatformFeatures _platformFeatures;
    private readonly ITranslationService _translationService;
    private readonly Business.Utilities.IUrlChecker _urlChecker;

    public ScannedUrlDetector(IServiceProvider serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<ScannedUrlDetector>>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _urlChecker = serviceProvider.GetRequiredService<Business.Utilities.IUrlChecker>();
    }

    public string Title => _translationService.Translate("Webseite");

    public bool IsValidCode(string code)
    {
        // "http" also covers "https", since the check is a case-insensitive prefix test; a value
        // with leading whitespace fails because IsValidCode does not trim.
        string[] allowedSchemes = new[] { "http", "www" };
        string[] excludedUrls = new[] { "www.carrier.example/avis", "service.carrier.example/pickup/", "service.carrier.example/ekp-web/", "www.carrier.example/track", "www.carrier.example/parcel-tracking", "/e-ticket" };
        return !string.IsNullOrWhiteSpace(code) && allowedSchemes.Any(scheme => code.StartsWith(scheme, StringComparison.InvariantCultureIgnoreCase)) && !excludedUrls.Any(url => code.Contains(url, StringComparison.InvariantCultureIgnoreCase));
    }

    public async Task UseCode(string code)
    {
        code = code.Trim();

        _logger.LogDebug("Detector '{Title}': Code {code} is an URL", Title, code);

        // Task.Yield hands control back to the caller first, so the rest of UseCode runs as a
        // continuation.
        await Task.Yield();

        if (_urlChecker.TryParseUrl(code, out Uri uri))
        {
            var isKnownDomain = _urlChecker.IsKnownSafeDomain(uri);

            var shortURL = code.TruncateWithEllipsis(35);

            // The || short-circuits, so the dialog, titled with the URL cut to 35 characters,
            // appears only for unknown domains.
            if (isKnownDomain || await _dialogService.DisplayAlert(shortURL, _translationService.Translate("OpenScannedUrlMessage"), _translationService.Translate("Open"), _translationService.Translate("Cancel")))
            {
                // Known domains open with external set to true; URLs the user confirmed open with
                // external set to false.
                await _platformFeatures.OpenURL(_urlChecker.TransformUrlSchema(uri).AbsoluteUri, external: isKnownDomain);
            }
        }
    }
}
