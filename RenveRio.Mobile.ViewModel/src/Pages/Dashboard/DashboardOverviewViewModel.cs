/*
 * A view model for the dashboard overview page that builds three commands from async methods: a
 * rating check, an all-target scanner launch, and a bottom sheet for picking the app logo. Its
 * services are resolved from the service provider in the constructor and then shared by those
 * methods. The logo flow has two steps: ShowBottomUpChangeLogo fills an option picker, displays it
 * and then attaches a handler to the bottom sheet service. The handler,
 * BottomSheetService_OnBottomSheetPopped, detaches itself, and if a value came back it tracks the
 * choice, applies the logo and broadcasts a LogoEasterEggMessages.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Collections.ObjectModel;
using System.Reactive;

namespace RenveRio.Mobile.ViewModel.Pages.Dashboard;

public partial class DashboardOverviewViewModel : BaseDashboardViewModel
{
    private readonly IAppUsageService _appUsageService;

    private readonly IRemoteConfig _remoteConfig;

    private readonly IBottomSheetService _bottomSheetService;

    private readonly ISettingsService _settingsService;

    private readonly IAppLogoService _appLogoService;

    private readonly IMessenger _messengerService;

    private readonly IConsentManagementService _consentManagementService;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _checkRatingCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openScannerCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _showBottomUpCommand;

    public DashboardOverviewViewModel(
		IAppUsageService appUsageService,
		IRemoteConfig remoteConfig,
		IServiceProvider serviceProvider)
        : base(serviceProvider)
	{
        _appUsageService = appUsageService;
		_remoteConfig = remoteConfig;
        // These services are pulled from the provider rather than injected, so a missing
        // registration throws when the view model is constructed instead of later, when a command
        // first runs.
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _appLogoService = serviceProvider.GetRequiredService<IAppLogoService>();
        _messengerService = serviceProvider.GetRequiredService<IMessenger>();
        _consentManagementService = serviceProvider.GetRequiredService<IConsentManagementService>();

        CheckRatingCommand = CreateCommandFromTask(CheckRating);
        OpenScannerCommand = CreateCommandFromTask(OpenScanner);
        _showBottomUpCommand = CreateCommandFromTask(ShowBottomUpChangeLogo);
    }


    /// <summary>
    /// Records the floating-button click with the scanning targets in its extra data, then passes
    /// the same targets to the OpenScanner overload that takes them.
    /// </summary>
    protected async Task OpenScanner()
    {
        var scanningTargets = ScanningTargets.All;
        Tracker.TrackEvent(
            "button_click",
            "floating",
            "open-scanner",
            $"{TranslationService.Translate("ListScannerFloatingButtonText")}",
            "dashboard-overview", new Dictionary<string, object>()
            {
                {"scanning_types", scanningTargets}
            }
        );
        await OpenScanner( scanningTargets );
    }

    private async Task CheckRating()
    {
        var isFeedbackEnabled = _remoteConfig.GetAppConfig().IsFeedbackEnabled;
        // The && short-circuits, so TriggerUserVisit is only awaited when feedback is enabled, and
        // any visit bookkeeping it does is skipped otherwise.
        if (isFeedbackEnabled && await _appUsageService.TriggerUserVisit())
        {
            // The popup is allowed unless both of these hold: the consent-gating feature flag is
            // on and consent is still required. For example, with the flag on and consent
            // required, this evaluates to false || false, and no popup appears.
            var showRatingPopup =
                !_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.ShowRatingIfUserHasGivenConsent)
                || !_consentManagementService.IsConsentRequired();

            if (showRatingPopup)
            {
                // The popup has no close button and a tap on the background does not close it.
                await PopupService.DisplayPopup(new PopupMessage(
                    "FeedbackRatingPopup",
                    showCloseButton: false,
                    closeOnBackground: false
                )
                {
                    Title = TranslationService.Translate("FeedbackRatingPopupTitle")
                });
            }
        }
    }

    private async Task ShowBottomUpChangeLogo()
    {
        Tracker.TrackView("EasterEgg", new Dictionary<string, object>()
        {
            {"page-referrer", "dashboard"}
        });

        // Each option's Value is an AppLogo member, and that value is what the pop handler later
        // casts back. The Glyph is the image the logo service returns for the same member.
        var items = new ObservableCollection<OptionItem>()
        {
            new OptionItem()
            {
                Title = $"2023",
                Value = AppLogo.Default2023,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default2023),
                IsImage = true
            },
            new OptionItem()
            {
                Title =  $"1998",
                Value = AppLogo.Default1998,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default1998),
                IsImage = true
            },
            new OptionItem()
            {
                Title =  $"1994",
                Value = AppLogo.Default1994,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default1994),
                IsImage = true
            },
            new OptionItem()
            {
                Title =  $"1982",
                Value = AppLogo.Default1982,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default1982),
                IsImage = true
            },
            new OptionItem()
            {
                Title =  $"1941",
                Value = AppLogo.Default1941,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default1941),
                IsImage = true
            },
            new OptionItem()
            {
                Title =  $"1932",
                Value = AppLogo.Default1932,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default1932),
                IsImage = true
            },
            new OptionItem()
            {
                Title =  $"1849",
                Value = AppLogo.Default1849,
                Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.Default1849),
                IsImage = true
            },
        };
        // SelectedValue is seeded from the stored easter-egg icon setting, so the picker opens on
        // the logo chosen earlier.
        var vm = new BottomSheetOptionPickerViewModel(ServiceProvider)
        {
            Description = TranslationService.Translate("EasterEggLogoDescription"),
            InfoUrl = cbc.GetUrl("EasterEggLogoInformationUrl", "ShowBottomUpChangeLogo"),
            InfoText = TranslationService.Translate("EasterEggLogoInformationText"),
            SelectedValue = _settingsService.SelectedEasterEggAppIcon
        };

        // Items are copied into the picker in list order, newest title first, with null for the
        // second argument of each entry.
        foreach (var item in items)
        {
            vm.AddOrUpdateOptionItem(item.Title, null, item.Value, item.Glyph, item.IsImage);
        }

        // Cancelability is passed to the constructor and set again in the initializer. The picker
        // view model goes in through Parameter, because the constructor argument is null.
        BottomSheetMessage message = new BottomSheetMessage(
            (BottomSheetConstants)"bottomsheet-option-picker",
            TranslationService.Translate("EasterEggLogoPageTitle"),
            DetentDefinition.FULL,
            parameter: null,
            isCancelable: true,
            screenName: "dashboard-overview"
        )
        {
            IsCancelable = true,
            Parameter = vm
        };

        await _bottomSheetService.DisplayBottomUp(message);
        // The handler is attached only after DisplayBottomUp returns. Because it removes itself on
        // its first call, each display adds a single subscription that serves one pop.
        _bottomSheetService.OnBottomSheetPopped += BottomSheetService_OnBottomSheetPopped;
    }

        private void BottomSheetService_OnBottomSheetPopped(object? sender, object? e)
    {
        // Detaching first makes the handler run at most once per subscription, even if the service
        // raises the event again for an unrelated sheet.
        _bottomSheetService.OnBottomSheetPopped -= BottomSheetService_OnBottomSheetPopped;

        // A null value leaves the logo unchanged: nothing is tracked, set or sent.
        if (e is not null)
        {
            Tracker.TrackIconButtonClick(
                "set_logo",
                $"set_logo_{e}",
                "dashboard-overview"
            );

            // The cast expects the popped value to be one of the AppLogo values given as option
            // values above. A value of an unrelated type throws InvalidCastException here.
            _appLogoService.SetAppLogo((AppLogo)e);
            // After the logo is applied, the message is sent with true through the shared
            // messenger so that other subscribers can react to the change.
            _messengerService.Send(new LogoEasterEggMessages(true));
        }
    }
}
