/*
 * Recognises video web stamp codes and opens a video page for them in the user's language. The
 * page address comes from a remote-config URL template filled with the current two-letter language
 * code and the scanned code.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class VideoWebStampDetector : IVideoWebStampDetector
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IPlatformFeatures _platformFeatures;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ITranslationService _translationService;

    /// <summary>
    /// Matches "7568015" followed by exactly 81 digits, 88 characters in total.
    /// </summary>
    private string WebStampPattern { get; } = @"^7568015[0-9]{81}$";

    public VideoWebStampDetector(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
    }

    public string Title => _translationService.Translate("VideoWebStamp");

    public bool IsValidCode(string code) => code != null && new Regex(WebStampPattern, RegexOptions.None, Constants.RegexTimeoutInSeconds).Match(code).Success;

    public async Task UseCode(string code)
    {
        await Task.Yield();

        // The app context is resolved on each call, so the language in effect when the code is
        // used is the one taken.
        var currentAppContext = _serviceProvider.GetRequiredService<ICurrentAppContext>();

        var currentLanguage = currentAppContext.TwoLetterISOLanguageName;

        var videoUrlBase = _remoteConfig.GetUrl("VideoWebStampBaseUrl", "UseCode");
        // The template's {0} receives the language code and {1} the scanned code.
        var url = string.Format(videoUrlBase, currentLanguage, code);

        // Passes false as the second argument of OpenURL.
        await _platformFeatures.OpenURL(url, false);
    }
}
