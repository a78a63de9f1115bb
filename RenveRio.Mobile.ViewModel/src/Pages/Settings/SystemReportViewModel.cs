/*
 * Backs the system report screen in settings. Building the view model immediately runs Load, which
 * fills the version, device and push fields. The share command gathers diagnostics text and opens
 * the platform share sheet. The easter-egg command counts taps while the AppIcons feature is
 * enabled; three taps inside a two-second window close the modal and open a bottom sheet of app
 * logos. The logo picked there is applied by a one-shot OnBottomSheetPopped handler, which also
 * broadcasts a LogoEasterEggMessages over the messenger.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Utilities;
using ReactiveUI;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Collections.ObjectModel;
using System.Reactive;
using RenveRio.Mobile.Business.Models;

namespace RenveRio.Mobile.ViewModel.Pages.Settings
{
    public partial class SystemReportViewModel : BaseViewModel
    {
        private readonly ISettingsService _settingsService;
        private readonly IBottomSheetService _bottomSheetService;
        private readonly IAppLogoService _appLogoService;
        private readonly IMessenger _messengerService;
        private readonly FeedbackHelper _feedbackHelper;
        private readonly IAppInfo _appInfo;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IPushNotification _pushNotification;
        private readonly IRemoteConfig _remoteConfig;

        /// <summary>
        /// Counts easter-egg taps in the current two-second window; it goes back to 0 when the
        /// window's timer fires or when the third tap opens the logo picker.
        /// </summary>
        protected int ClickCount { get; set; }
        /// <summary>
        /// Stays true while a reset timer is pending, so repeated taps start only one timer.
        /// </summary>
        private bool IsTimerSet;

        /// <summary>
        /// Fields marked [Reactive] are read and written through same-named PascalCase properties,
        /// such as LoadCommand, OSVersion and PushDeviceId, as the constructor and Load show.
        /// </summary>
        [Reactive]
        private ReactiveCommand<Unit, Unit> _loadCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _shareCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _easterEggCommand;

        [Reactive]
        private string _applicationVersion;

        [Reactive]
        private string _smartphoneType;

        [Reactive]
        private string _oSVersion;

        [Reactive]
        private string _pushDeviceId;

        [Reactive]
        private string _pushToken;

        public SystemReportViewModel(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            NavigationButtonGlyph = "G";
            IsTimerSet = false;

            _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
            _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
            _appLogoService = serviceProvider.GetRequiredService<IAppLogoService>();
            _messengerService = serviceProvider.GetRequiredService<IMessenger>();
            _appInfo = serviceProvider.GetRequiredService<IAppInfo>();
            _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
            _pushNotification = serviceProvider.GetRequiredService<IPushNotification>();
            // FeedbackHelper is created here from the service provider instead of being resolved
            // as a registered service.
            _feedbackHelper = new FeedbackHelper(ServiceProvider);
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

            LoadCommand = ReactiveCommand.CreateFromTask(Load)
                .DisposeWith(SubscriptionDisposables);

            // Each command's ThrownExceptions is subscribed so a failing task goes to
            // HandleExceptionAsync; without a subscriber, ReactiveUI would pass the error to its
            // default exception handler.
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            ShareCommand = ReactiveCommand.CreateFromTask(ShareDiagnostics)
                .DisposeWith(SubscriptionDisposables);

            ShareCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            EasterEggCommand = ReactiveCommand.CreateFromTask(OpenEasterEgg)
                .DisposeWith(SubscriptionDisposables);

            EasterEggCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // ReactiveCommand.Execute returns a cold observable, so the empty Subscribe is what
            // actually starts Load.
            LoadCommand.Execute().Subscribe();
        }

        private async Task Load()
        {
            char buildEnvShort = FeedbackHelper.GetBuildEnvironmentShort();
            // For example, version "1.2.3", build "456" and build-environment character c produce
            // "1.2.3 (456) c".
            ApplicationVersion = $"{_appInfo.VersionString} ({_appInfo.BuildString}) {buildEnvShort}";
            SmartphoneType = _deviceInfo.Manufacturer + " " + _deviceInfo.Model;
            OSVersion = $"{_deviceInfo.Version}";
            // The token is read once at load time; this class never refreshes it later.
            PushToken = _pushNotification.Token;

            var pushDeviceId = await _settingsService.GetPushDeviceId();

            // Guid.Empty is treated as "no push device id", so PushDeviceId keeps its earlier
            // value instead of showing an all-zero id.
            if (pushDeviceId != Guid.Empty)
            {
                PushDeviceId = pushDeviceId.ToString();
            }
        }

        private async Task ShareDiagnostics()
        {
            char buildEnvShort = FeedbackHelper.GetBuildEnvironmentShort();
            string context = await _feedbackHelper.GetDiagnosticsInfos(buildEnvShort, true);

            await Share.RequestAsync(new ShareTextRequest
            {
                Title = TranslationService.Translate("SystemReportTitle"),
                Text = context
            });
        }

        private async Task OpenEasterEgg()
        {
            // While the feature flag is off, taps are ignored entirely and neither the counter nor
            // the timer is touched.
            if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.AppIcons))
            {
                ClickCount++;

                // Trace: the first tap sets ClickCount to 1 and starts the timer, and the second
                // sets it to 2. The third sets it to 3, which exceeds 2, so the modal closes, the
                // picker opens and the count resets. If the timer fires first, the count goes back
                // to 0 and the sequence starts over.
                if (ClickCount > 2)
                {
                    await CloseModal();
                    await ShowBottomUpChangeLogo();
                    ClickCount = 0;
                }

                if (!IsTimerSet)
                {
                    IsTimerSet = true;
                    // Returning false from the callback stops the timer after its single tick, so
                    // the window lasts two seconds from the tap that started it.
                    Dispatcher.StartTimer(TimeSpan.FromSeconds(2), () =>
                    {
                        IsTimerSet = false;
                        ClickCount = 0;
                        return false;
                    });
                }
            }
        }

        protected override async Task NavigationButtonClicked()
        {
            await CloseModal();
        }

        private async Task ShowBottomUpChangeLogo()
        {
            Tracker.TrackView("EasterEgg", new Dictionary<string, object>() { { "page-referrer", "settings" } });

            // Each option shows Title as its label, uses Glyph from the logo service as its image,
            // and carries an AppLogo Value, which the popped handler casts back to AppLogo.
            var items = new ObservableCollection<OptionItem>
            {
                new OptionItem { Title = "2023", Value = AppLogo.New2023, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New2023), IsImage = true},
                new OptionItem { Title = "1998", Value = AppLogo.New1998, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New1998), IsImage = true},
                new OptionItem { Title = "1994", Value = AppLogo.New1994, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New1994), IsImage = true},
                new OptionItem { Title = "1982", Value = AppLogo.New1982, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New1982), IsImage = true},
                new OptionItem { Title = "1941", Value = AppLogo.New1941, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New1941), IsImage = true},
                new OptionItem { Title = "1932", Value = AppLogo.New1932, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New1932), IsImage = true},
                new OptionItem { Title = "1849", Value = AppLogo.New1849, Glyph = _appLogoService.GetAppLogoByEnum(AppLogo.New1849), IsImage = true},
            };

            var viewModel = new BottomSheetOptionPickerViewModel(ServiceProvider)
            {
                Description = TranslationService.Translate("EasterEggLogoDescription"),
                InfoUrl = Business.Constants.UrlConstants.GetUrl("EasterEggLogoInformationUrl", nameof(ShowBottomUpChangeLogo)),
                InfoText = TranslationService.Translate("EasterEggLogoInformationText"),
                SelectedValue = _settingsService.SelectedEasterEggAppIcon,
            };

            foreach (var item in items)
            {
                viewModel.AddOrUpdateOptionItem(item.Title, default, item.Value, item.Glyph, item.IsImage);
            }

            var message = new BottomSheetMessage((BottomSheetConstants)"bottomsheet-option-picker", TranslationService.Translate("EasterEggLogoPageTitle"), DetentDefinition.FULL, default, false, false, true, true, AnalyticsPageName)
            {
                IsCancelable = true,
                Parameter = viewModel
            };

            await _bottomSheetService.DisplayBottomUp(message);

            // The handler is attached only after DisplayBottomUp completes, and it detaches itself
            // on the first pop, so repeated openings never stack handlers.
            _bottomSheetService.OnBottomSheetPopped += BottomSheetService_OnBottomSheetPopped;
        }

        private void BottomSheetService_OnBottomSheetPopped(object sender, object e)
        {
            _bottomSheetService.OnBottomSheetPopped -= BottomSheetService_OnBottomSheetPopped;

            // A null value is ignored and nothing changes; any other value must be an AppLogo,
            // because it is cast directly before being applied.
            if (e != null)
            {
                Tracker.TrackIconButtonClick("set_logo", $"set_logo_{e}", "dashboard-menu", null);
                _appLogoService.SetAppLogo((AppLogo)e);
                // After the logo is set, other recipients on the messenger are told that an
                // easter-egg logo was chosen.
                _messengerService.Send(new LogoEasterEggMessages(true));
            }
        }
    }
}
