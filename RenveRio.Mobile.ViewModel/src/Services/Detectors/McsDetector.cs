/*
 * Detects return labels by a prefix taken from the remote app config and opens the "mcs" modal on
 * its "return-label" page with the full scanned code. The prefix is fetched once in the
 * constructor, so IsValidCode compares against the value configured when this detector was
 * created.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class McsDetector : IMcsDetector
{
    private readonly IRemoteConfig _remoteConfig;
    private readonly ITranslationService _translationService;
    private readonly INavigationService _navigationService;
    private readonly ITracker _tracker;

    private readonly string _mcsReturnLabelPrefix;

    public string Title => _translationService.Translate("McsDetectorTitle");

    public McsDetector(IServiceProvider serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        _mcsReturnLabelPrefix = _remoteConfig.GetAppConfig().McsReturnLabelPrefix;
    }

    /// <summary>
    /// The prefix test ignores case, so with a prefix such as "ab" both "AB123" and "ab123" pass; a
    /// null code yields false through the null-conditional and ??.
    /// </summary>
    public bool IsValidCode(string code) => code?.StartsWith(_mcsReturnLabelPrefix, StringComparison.InvariantCultureIgnoreCase) ?? false;

    public async Task UseCode(string code)
    {
        _tracker.TrackEvent("scanner", "scan", "detector-mcs", Title, "scanner-codes");

        // The code is passed unchanged, prefix included, inside McsReturnLabelMessage.
        await _navigationService.OpenModal(new NavigationModalMessage("mcs", new McsPageMessage("return-label", new McsReturnLabelMessage(code))));
    }
}
