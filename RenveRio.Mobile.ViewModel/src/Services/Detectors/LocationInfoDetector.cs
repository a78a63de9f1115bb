/*
 * Treats a scanned code as a location-info code when it appears in the remotely configured list,
 * then opens the location finder search filtered to the Special filter group. The scanned value
 * only selects this detector; UseCode does not pass it on.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class LocationInfoDetector(IServiceProvider serviceProvider) : ILocationInfoDetector
{
    private readonly ITranslationService _translationService = serviceProvider.GetRequiredService<ITranslationService>();
    private readonly INavigationService _navigationService = serviceProvider.GetRequiredService<INavigationService>();
    private readonly ITracker _tracker = serviceProvider.GetRequiredService<ITracker>();
    private readonly IRemoteConfig _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
    private readonly ILocationServiceModel _standortServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();

    public string Title => _translationService.Translate("SpecialCode");

    public bool IsValidCode(string code)
    {
        // Trimming lets a code with surrounding whitespace still match a list entry; a null code
        // stays null and fails the whitespace check below.
        var trimmedCode = code?.Trim();

        // The app config is read on every call rather than cached, and a null list makes every
        // code invalid.
        var locationInfoCodes = _remoteConfig.GetAppConfig().LocationInfoCodes;
        return locationInfoCodes != null && !string.IsNullOrWhiteSpace(trimmedCode) && locationInfoCodes.Contains(trimmedCode);
    }

    public async Task UseCode(string code)
    {
        _tracker.TrackEvent("scanner", "scan", "detector-location-info", Title, "scanner-codes");

        // Filters come from the location service model's keys for FilterGroupType.Special, and
        // FilterGroup is set to that same group.
        await _navigationService.NavigateTo(
            new NavigationMessage(
                "location-finder-search",
                new LocationSearchPageParameters
                {
                    Filters = _standortServiceModel?.FilterKeysForCategory(FilterGroupType.Special),
                    FilterGroup = FilterGroupType.Special,
                }));
    }
}
