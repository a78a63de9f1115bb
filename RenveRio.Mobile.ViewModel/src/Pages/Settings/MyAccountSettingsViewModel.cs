/*
 * Drives the account settings page: it loads the signed-in user's profile and pick-post customer
 * profile, shows a formatted address, and lets the user edit the pick-post ID, handicap flag and
 * active flag. LoadCommand is the entry point. When no user is returned, the page switches to the
 * login view state. Otherwise it fills the editable properties from the customer profile and
 * builds the activation toggle section. Edits to the handicap or active flag, and ID changes, go
 * through SavePickPostCustomerCommand, which sends the profile back to the hub service and
 * refreshes the editable properties from its response.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Hub.Dto;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.Business.Services.Hub.Exceptions;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Validator;
using Refit;
using ReactiveUI;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Pages.Settings
{
    public partial class MyAccountSettingsViewModel : BaseViewModel
    {
        #region UI bindable properities

        [Reactive] private PostUserProfile? _userProfile;
        [Reactive] private PickPostCustomerProfile? _pickPostCustomerProfile;
        [Reactive] private string? _userAddress;
        [Reactive] private string? _dalmeNix24PickPostIdEditable;
        [Reactive] private bool _dalmeNix24PickPostCustomerHandicap;
        [Reactive] private bool _dalmeNix24PickPostActive;
        [Reactive] private bool _isAccountSettingsVisible;
        [Reactive] private bool _dalmeNix24PickPostIdInputValid;
        [Reactive] private ReactiveCommand<Unit, Unit>? _loadCommand;
        [Reactive] private ReactiveCommand<Unit, Unit>? _loginCommand;
        [Reactive] private ReactiveCommand<Unit, Unit>? _notifyMoveCommand;
        [Reactive] private ReactiveCommand<Unit, Unit>? _accountSettingsCommand;
        [Reactive] private ReactiveCommand<bool, Unit>? _savePickPostCustomerCommand;

        /// <summary>
        /// Edit cell for the pick-post ID. Its validator accepts 6 to 8 letters or digits that
        /// contain two consecutive letters somewhere: "AB1234" passes, but "A1B234" fails.
        /// </summary>
        public EntryCellViewModel DalmeNix24PickPostIdEntryCellViewModel { get; set; }
        [Reactive] private ObservableCollection<SettingsToggleSectionViewModel>? _dalmeNix24PickPostSections = new();
        /// <summary>
        /// Switched between "SettingsActive" and "Login" by Load, depending on whether a user
        /// profile was found.
        /// </summary>
        [Reactive] private string _currentViewState = "SettingsActive";

        #endregion

        #region Properties

        private readonly IKlpUserService _klpUserService;
        private readonly IPopupService _popupService;
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<MyAccountSettingsViewModel> _logger;
        private readonly string _accountSettingsUrl;

        #endregion

        #region Constructor

        public MyAccountSettingsViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
            _popupService = serviceProvider.GetRequiredService<IPopupService>();
            _logger = serviceProvider.GetRequiredService<ILogger<MyAccountSettingsViewModel>>();

            // Commands
            LoadCommand = CreateCommandFromTask(Load);
            // IsBusy follows only the load command, so saves and browser actions do not mark the
            // page busy.
            LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
            LoginCommand = CreateCommandFromTask(OpenLoginPageAsync);
            NotifyMoveCommand = CreateCommandFromTask(OpenNotifyMoveAsync);
            AccountSettingsCommand = CreateCommandFromTask(OpenAccountSettings);
            SavePickPostCustomerCommand = ReactiveCommand.CreateFromTask<bool>(SavePickPostCustomer)
                .DisposeWith(SubscriptionDisposables)
                .DisposeWith(SubscriptionDisposables);

            _accountSettingsUrl = cbc.GetUrl("AccountSettings", ".ctor");
            // The account settings entry is shown only when a non-blank URL was configured;
            // OpenAccountSettings checks the same condition again before acting.
            IsAccountSettingsVisible = !string.IsNullOrWhiteSpace(_accountSettingsUrl);
            DalmeNix24PickPostIdInputValid = true;

            DalmeNix24PickPostIdEntryCellViewModel = new EntryCellViewModel(
                serviceProvider: serviceProvider,
                title: TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostUserIdTitle"),
                inputParentViewModel: this,
                validator: new RegexValidator(serviceProvider, "^(?=.*[a-zA-Z]{2,})[a-zA-Z0-9]{6,8}$", TranslationService.Translate("MyAccountSettingsDalmeNix24PickPostUserIdInvalidText")),
                longTitle: true,
                alwaysShowError: true);

            SetupObservables();
        }

        #endregion

        #region Private Methods

        private void SetupObservables()
        {
            // Mirrors the cell's validity into a bindable flag, including the false set by the
            // duplicate-ID handler below.
            DalmeNix24PickPostIdEntryCellViewModel
                .ObservableForProperty(x => x.InputIsValid)
                .Subscribe(value => DalmeNix24PickPostIdInputValid = value.Value)
                .DisposeWith(SubscriptionDisposables);
            
            this
                .ObservableForProperty(x => x.DalmeNix24PickPostCustomerHandicap)
                .Subscribe(change =>
                {
                    // Saves only when the flag differs from the loaded profile.
                    // UpdatePickPostCustomer assigns the profile before the flag, so refreshing
                    // from the server sees equal values and does not trigger another save.
                    if (change.Sender.PickPostCustomerProfile?.Handicap != change.Value)
                    {
                        SavePickPostCustomerCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
                    }
                })
                .DisposeWith(SubscriptionDisposables);
        }

        #endregion

        #region Load Personal & DalmeNix24

        private async Task Load()
        {
            try
            {
                // A null result means no signed-in user, which shows the login state instead of
                // loading customer data.
                UserProfile = await _klpUserService.CurrentUserInfo();

                if (UserProfile != null)
                {
                    CurrentViewState = "SettingsActive";
                    // The customer profile must be applied before SetupSwitchViewModel, which
                    // reads PickPostCustomerProfile.Active for the toggle's starting value. Any
                    // exception from these calls is logged by the catch and leaves the page partly
                    // filled.
                    UpdatePickPostCustomer(await HubService.GetPickPostCustomerProfile()!);
                    EvaluateUserAddress(UserProfile!);
                    SetupSwitchViewModel();
                }
                else
                {
                    CurrentViewState = "Login";
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, $"Error in {nameof(Load)}");
            }
        }

        /// <summary>
        /// Builds one line per available part. For example, a name with a street and "8000 Town"
        /// gives three lines, while a missing street gives two, with no blank line.
        /// </summary>
        private void EvaluateUserAddress(PostUserProfile userProfile)
        {
            UserAddress = "";
            UserAddress = userProfile.Fullname ?? "";
            UserAddress += !string.IsNullOrWhiteSpace(userProfile.Address?.StreetAddress)
                ? Environment.NewLine + userProfile.Address.StreetAddress
                : "";
            UserAddress += !string.IsNullOrWhiteSpace(userProfile.Address?.PostalCodeLocality)
                ? Environment.NewLine + userProfile.Address.PostalCodeLocality
                : "";
        }

        private void UpdatePickPostCustomer(PickPostCustomerProfile customerProfile)
        {
            // Assigned before the editable fields so the handicap observer compares against this
            // new profile, not the previous one.
            PickPostCustomerProfile = customerProfile;
            DalmeNix24PickPostIdEditable = customerProfile.CustomerNumber;
            DalmeNix24PickPostCustomerHandicap = customerProfile.Handicap;
            DalmeNix24PickPostActive = customerProfile.Active;
        }

        private void SetupSwitchViewModel()
        {
            var activateDalmeNix24PickPost =
                TranslationService.Translate("MyAccountSettingsActivateDalmeNix24PickPost");
            var section = new SettingsToggleSectionViewModel(null, activateDalmeNix24PickPost,
                PickPostCustomerProfile?.Active == true, true);
            // Clearing first keeps a single section when Load runs again.
            DalmeNix24PickPostSections!.Clear();
            DalmeNix24PickPostSections!.Add(section);
            // Each user toggle changes Active and saves immediately.
            section.ObservableForProperty(p => p.IsSelected)
                .Subscribe(async isEnabled => { ConfigurePickPostCustomerActive(isEnabled.Value); });
        }

        /// <summary>
        /// Runs only when a profile is loaded and the ID cell validates. An invalid ID therefore
        /// also blocks saving handicap or active changes.
        /// </summary>
        private async Task SavePickPostCustomer(bool isIdChange = false)
        {
            if (PickPostCustomerProfile != null && DalmeNix24PickPostIdEntryCellViewModel.Validate())
            {
                // Only ID changes show the cell's loading indicator; handicap and active saves
                // pass false.
                DalmeNix24PickPostIdEntryCellViewModel.IsLoading = isIdChange;
                // This is the same object as PickPostCustomerProfile, so the edited ID and
                // handicap stay on the loaded profile whether or not the request succeeds.
                var customerProfileToSave = PickPostCustomerProfile;
                customerProfileToSave.CustomerNumber = DalmeNix24PickPostIdEditable!;
                customerProfileToSave.Handicap = DalmeNix24PickPostCustomerHandicap;

                try
                {
                    // The server's response replaces the local profile and resets the editable
                    // fields to the values it returned.
                    UpdatePickPostCustomer(await HubService.PutPickPostCustomerProfile(customerProfileToSave)!);
                    DalmeNix24PickPostIdEntryCellViewModel.IsLoading = false;
                }
                catch (Exception exception)
                {
                    DalmeNix24PickPostIdEntryCellViewModel.IsLoading = false;
                    HandlePickPostCustomerSaveException(exception);
                }
            }
        }

        private void HandlePickPostCustomerSaveException(Exception exception)
        {
            // API errors with a known code are shown to the user without logging. Other exceptions
            // are logged before the generic toast.
            if (exception is PickPostCustomerApiException pickPostCustomerApiException)
            {
                switch (pickPostCustomerApiException.ErrorCode)
                {
                    case PickPostCustomerErrorCode.Duplicate:
                        // Marking the cell invalid shows the duplicate message next to the ID and,
                        // through the SetupObservables subscription, clears
                        // DalmeNix24PickPostIdInputValid.
                        DalmeNix24PickPostIdEntryCellViewModel.InputIsValid = false;
                        DalmeNix24PickPostIdEntryCellViewModel.ErrorText =
                            TranslationService.Translate(
                                "MyAccountSettingsDalmeNix24PickPostIdAlreadyExistsErrorText");
                        break;
                    default:
                        DisplayGenericErrorToast();
                        break;
                }
            }
            else
            {
                _logger.LogError(exception, $"Error in {nameof(SavePickPostCustomer)}");
                DisplayGenericErrorToast();
            }
        }

        private void DisplayGenericErrorToast()
        {
            // Error toast that closes after 5 seconds.
            _popupService.DisplayToast(new ToastMessage(
                title: TranslationService.Translate("MyAccountSettingsGenericErrorText"),
                closeTimeSpanSeconds: 5,
                toastType: ToastType.Error
            ));
        }

        private void ConfigurePickPostCustomerActive(bool isActive)
        {
            // Without a loaded profile the toggle change is not saved and DalmeNix24PickPostActive
            // stays unchanged.
            if (PickPostCustomerProfile != null)
            {
                // Active is written straight onto the profile because SavePickPostCustomer copies
                // only the ID and handicap from the editable fields.
                PickPostCustomerProfile.Active = isActive;
                DalmeNix24PickPostActive = isActive;
                SavePickPostCustomerCommand!.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
            }
        }
        

        #endregion

        #region Various browser URLs

        private async Task OpenNotifyMoveAsync()
        {
            // Records the button click before opening the external page.
            Tracker.TrackSecondaryButtonClick("notify-move",
                TranslationService.Translate("AccountSettingsButton"), "account-card");
            await PlatformFeatures.OpenURL(cbc.GetUrl("NotifyMoveUrl", nameof(OpenNotifyMoveAsync)), true);
        }

        private async Task OpenAccountSettings()
        {
            if (!string.IsNullOrWhiteSpace(_accountSettingsUrl))
            {
                Tracker.TrackSecondaryButtonClick("open-account-settings",
                    TranslationService.Translate("AccountSettingsButton"), "account-card");
                // The browser opens only after the user confirms the dialog. Cancelling does
                // nothing further.
                var openPageConfirmed = await DialogService.DisplayAlert(string.Empty,
                    TranslationService.Translate("AccountSettingsInfo"),
                    TranslationService.Translate("AccountSettingsNext"),
                    TranslationService.Translate("Cancel"));
                if (openPageConfirmed)
                {
                    var currentLanguageCode = CurrentAppContext.TwoLetterISOLanguageName;
                    // The target URL is encoded so that its own query characters stay inside the
                    // targetURL parameter of the outer login URL.
                    var encodedTargetUrl = System.Web.HttpUtility.UrlEncode(_accountSettingsUrl);
                    // Wraps the account settings page in a login redirect that carries the app's
                    // current two-letter language code.
                    var loginUrl =
                        $"https://account.example/idp/?login&targetURL={encodedTargetUrl}&lang={currentLanguageCode}&service=&renverio=true&inMobileApp=true&inIframe=false";
                    await PlatformFeatures.OpenURL(loginUrl, false);
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Opens the login flow as a modal page of the AutoLogin type.
        /// </summary>
        private async Task OpenLoginPageAsync()
            => await OpenModal("no-way-page", NoWayPageType.AutoLogin, false, true, true, true, false, null);

        #endregion
    }
}
