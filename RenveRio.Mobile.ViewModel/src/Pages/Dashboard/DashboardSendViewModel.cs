/*
 * Builds the send dashboard's tile list and turns each tile tap into a tracking event followed by
 * navigation. The constructor resolves its services, wraps the five navigation methods as
 * commands, creates the card container and fills it. ReloadLanguage rebuilds every card, so titles
 * and subtitles are translated again. Each navigation method first reports the menu selection to
 * the tracker, sometimes sets an interaction type on a service model resolved from the provider,
 * and then opens a route with an optional page message.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Dashboard;

public partial class DashboardSendViewModel : BaseDashboardViewModel
{
    /// <summary>
    /// One command per dashboard tile, each created from a Navigate method in the constructor and
    /// attached to its card by LoadCards.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _openMcsLetter;

    [Reactive] private ReactiveCommand<Unit, Unit> _openMcsPickAtHome;

    [Reactive] private ReactiveCommand<Unit, Unit> _openPickAtHome;

    [Reactive] private ReactiveCommand<Unit, Unit> _openDalmeNix24;

    [Reactive] private ReactiveCommand<Unit, Unit> _openZipCodeSearch;

    /// <summary>
    /// Holds the cards shown on the page; it is created once and refilled in place by LoadCards.
    /// </summary>
    [Reactive] private DashboardCardViewModel _dashboardCards;

    /// <summary>
    /// Used only by the letter flow to check whether a user is signed in.
    /// </summary>
    private readonly IAppStateService _appStateService;

    /// <summary>
    /// Read only for the flag that lets the letter flow skip its entry page.
    /// </summary>
    private readonly ISettingsService _settingsService;

    private readonly ILogger<DashboardSendViewModel> _logger;

    public DashboardSendViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _logger = serviceProvider.GetRequiredService<ILogger<DashboardSendViewModel>>();
        // The commands must be assigned before LoadCards runs, because each card stores the
        // command value it sees at that moment; a card built earlier would hold null.
        OpenMcsLetter = CreateCommandFromTask(NavigateToMcsLetter);
        OpenMcsPickAtHome = CreateCommandFromTask(NavigateToMcsPickAtHome);
        OpenPickAtHome = CreateCommandFromTask(NavigateToPickAtHome);
        OpenDalmeNix24 = CreateCommandFromTask(NavigateToDalmeNix24);
        OpenZipCodeSearch = CreateCommandFromTask(NavigateToZipCodeSearch);
        DashboardCards = new DashboardCardViewModel(ServiceProvider);
        LoadCards();
    }

    public override void ReloadLanguage()
    {
        // A language change rebuilds the cards, since titles and subtitles are translated only
        // when a card is created.
        LoadCards();
    }

    private void LoadCards()
    {
        // Clearing first keeps repeated loads from stacking duplicate tiles.
        DashboardCards.Cards.Clear();
        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.TileMcsLetter,
            Glyph = "Ĳ",
            Title = TranslationService.Translate("McsLetterWidgetTitle"),
            Subtitle = TranslationService.Translate("McsLetterWidgetText"),
            Command = OpenMcsLetter
        });
        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.TileMcsPickAtHome,
            Glyph = "ĳ",
            Title = TranslationService.Translate("McsPickAtHomeWidgetTitle"),
            Subtitle = TranslationService.Translate("McsPickAtHomeWidgetText"),
            Command = OpenMcsPickAtHome
        });
        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.TilePickAtHome,
            Glyph = "p",
            Title = TranslationService.Translate("PickAtHomeWidgetTitle"),
            Subtitle = TranslationService.Translate("PickAtHomeWidgetText"),
            Command = OpenPickAtHome
        });
        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.TileDalmeNix24,
            Glyph = "õ",
            Title = TranslationService.Translate("DalmeNixSendWidgetTitle"),
            Subtitle = TranslationService.Translate("DalmeNixSendWidgetText"),
            Command = OpenDalmeNix24
        });
        DashboardCards.AddCard(new DashboardCard
        {
            Identifier = EFeatureIdentifier.TileZipCodeSearch,
            Glyph = "ñ",
            Title = TranslationService.Translate("WidgetPostleitzahlTitle"),
            Subtitle = TranslationService.Translate("WidgetPostleitzahlText"),
            Command = OpenZipCodeSearch
        });
        // Set only after all five cards have been added.
        DashboardCards.Refresh = true;
    }

    private async Task NavigateToMcsLetter()
    {
        Tracker.TrackSelectMenu(
            "online_services_card",
            "tile_mcs_letter",
            TranslationService.Translate("McsLetterWidgetTitle").ToLowerInvariant(),
            "dashboard-send");

        var mcsService = ServiceProvider.GetRequiredService<IMcsServiceModel>();
        // The interaction type is set on the resolved model before the route opens; the parcel
        // flow sets Parcel the same way.
        mcsService.InteractionType = EMcsInteractiontype.Brief;
        var hubService = ServiceProvider.GetRequiredService<IHubServiceModel>();
        try
        {
            var isSignedIn = await _appStateService.IsUserSignedIn();
            // Because the check short-circuits, GetLetterUserType is called only for a signed-in
            // user. A signed-out user, or a signed-in user whose type is Private, needs a login.
            var loginNeeded = !isSignedIn || await mcsService.GetLetterUserType() is EUserType.Private;
            var flowDeactivated = await HubService.IsFlowDeactivated(ServiceType.Franking);
            // The configuration page opens only when all three conditions hold: a signed-in
            // non-private user, franking not deactivated, and the skip flag set. For example, a
            // signed-in business user with the flag set still gets the entry page if franking is
            // deactivated.
            if (!loginNeeded && !flowDeactivated && _settingsService.DontShowLetterEntryPageAgain)
            {
                await NavigateTo("mcs",
                    new McsPageMessage("stamp-configuration"));
            }
            else
            {
                await NavigateTo("mcs",
                    new McsPageMessage("stamp-entry"));
            }
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            // Any other failure is logged, and the method returns without navigating.
            _logger.LogError(ex, "Login-Error in NavigateToMcsLetter()");
        }
    }

    private async Task NavigateToMcsPickAtHome()
    {
        Tracker.TrackSelectMenu(
            "online_services_card",
            "tile_mcs_pick_at_home",
            TranslationService.Translate("McsPickAtHomeWidgetTitle").ToLowerInvariant(),
            "dashboard-send");
        var mcsService = ServiceProvider.GetRequiredService<IMcsServiceModel>();
        mcsService.InteractionType = EMcsInteractiontype.Parcel;

        await NavigateTo(
            "mcs",
            new McsPageMessage("parcel-entry")
        );
    }

    private async Task NavigateToPickAtHome()
    {
        // The combined flags let the scanner target both parcels and letters. The same value is
        // sent to the tracker as scanning_types.
        var scannerMode = ScanningTargets.Parcel | ScanningTargets.Letter;
        Tracker.TrackSelectMenu(
            "online_services_card",
            "tile_pick_at_home",
            TranslationService.Translate("PickAtHomeWidgetTitle").ToLowerInvariant(),
            "dashboard-send",
            additionalInfo: new Dictionary<string, object> { { "scanning_types", scannerMode } });

        await OpenScanner(scannerMode);
    }

    private Task NavigateToDalmeNix24()
    {
        Tracker.TrackSelectMenu(
            "online_services_card",
            "tile_dalmenix_24",
            TranslationService.Translate("DalmeNixSendWidgetTitle").ToLowerInvariant(),
            "dashboard-send");
        // An unregistered model throws InvalidOperationException whose message is the interface
        // name, rather than returning null.
        var dalmeNixService = ServiceProvider.GetService<IDalmeNixServiceModel>()
                            ?? throw new InvalidOperationException(nameof(IDalmeNixServiceModel));
        dalmeNixService.InteractionType = EDalmeNixInteractiontype.User;

        return NavigateTo(
            "mp24",
            new DalmeNixPageMessage("info-page"));
    }

    private Task NavigateToZipCodeSearch()
    {
        Tracker.TrackSelectMenu("online_services_card", "tile_zip_code_search",
            TranslationService.Translate("WidgetPostleitzahlTitle").ToLowerInvariant(), "dashboard-send");
        // Zip code search still sets the DalmeNix interaction type to User before navigating,
        // using the same resolve-or-throw pattern as the DalmeNix tile.
        var dalmeNixService = ServiceProvider.GetService<IDalmeNixServiceModel>()
                            ?? throw new InvalidOperationException(nameof(IDalmeNixServiceModel));
        dalmeNixService.InteractionType = EDalmeNixInteractiontype.User;
        // No page message is passed, unlike the other routes.
        return NavigateTo("zip-code-search");
    }
}
