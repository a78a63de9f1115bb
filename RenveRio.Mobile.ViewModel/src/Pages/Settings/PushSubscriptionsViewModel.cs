/*
 * Drives the push-notification settings page: it works out whether device push is active, loads
 * push topics from the push model, groups them into sections of toggles, and turns each toggle
 * change into a backend subscription call. Load is the shared refresh step, and both commands end
 * by calling it. Load sets MainPushIsChecked before it calls PopulateSettingsGroups, and that
 * value decides which list is fetched and whether the toggles can be changed.
 * SubscriptionDisposables owns the two commands, the IsBusy binding and every toggle's change
 * subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using DynamicData;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Notifica;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using Refit;
using Post.Mobile.CommunityToolkit.Attributes;
using System.Net;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public partial class PushSubscriptionsViewModel : BaseViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit> _allowPushCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _pushRepairCommand;

    [Reactive]
    private ObservableCollection<PushTopicSection> _settingsGroups = new();

    [Reactive]
    private bool _isLoadingIndicatorVisible;

    [Reactive]
    private bool _mainPushIsChecked;

    [Reactive]
    private bool _mainPushIsEnabled;

    [Reactive]
    private bool _errorTextIsVisible;

    /// <summary>
    /// True for the whole registration, including the reload that Load performs in the finally
    /// block.
    /// </summary>
    [Reactive]
    private bool _isRegistering;

    /// <summary>
    /// Built once in the constructor and passed to the permission manager on every StartAsync call;
    /// it returns the boolean result of the alert dialog.
    /// </summary>
    private Func<Task<bool>> _systemPushSettingsNotificationAction;

    private readonly IPushPermissionManager _pushPermissionManager;
    private readonly IAppStateService _appStateService;
    private readonly ISettingsService _settingsService;
    private readonly IDevicePushService _devicePushService;
    private readonly IPushModel _pushModel;
    private readonly ILogger<PushSubscriptionsViewModel> _logger;
    private readonly IPushNotification _pushNotification;

    public PushSubscriptionsViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _devicePushService = serviceProvider.GetRequiredService<IDevicePushService>();
        _pushModel = serviceProvider.GetRequiredService<IPushModel>();
        _logger = serviceProvider.GetRequiredService<ILogger<PushSubscriptionsViewModel>>();
        _pushPermissionManager = serviceProvider.GetRequiredService<IPushPermissionManager>();
        _pushNotification = serviceProvider.GetRequiredService<IPushNotification>();

        AllowPushCommand = ReactiveCommand.CreateFromTask(async _ => await RegisterForPushNotifications())
            .DisposeWith(SubscriptionDisposables);

        PushRepairCommand = ReactiveCommand.CreateFromTask(async _ => await RepairPushNotifications())
            .DisposeWith(SubscriptionDisposables);

        // IsBusy follows only the repair command; the allow command reports progress through
        // IsRegistering instead.
        PushRepairCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);

        SetSystemPushSettingsNotificationAction();
    }

    public async Task Load()
    {
        // The permission manager gets the resume signal first; if it is still busy afterwards,
        // Load returns and leaves the switch state and the groups as they were.
        _pushPermissionManager.OnResume?.Invoke(this, null);

        if (_pushPermissionManager.IsBusy) return;

        var pushDeviceId = await _settingsService.GetPushDeviceId();
        var isPushEnabled = await _devicePushService.IsPushEnabled();
        // Push counts as on only when the device reports push enabled and a non-empty device id is
        // stored; for example, enabled with Guid.Empty gives false, so the main switch stays
        // unchecked and stays enabled for another attempt.
        MainPushIsChecked = isPushEnabled && !Guid.Empty.Equals(pushDeviceId);
        MainPushIsEnabled = !MainPushIsChecked;

        // The groups are cleared before the await, so the list is empty while topics load;
        // failures caught in PopulateSettingsGroups add an empty list.
        SettingsGroups.Clear();
        SettingsGroups.AddRange(await PopulateSettingsGroups());
    }

    private void SetSystemPushSettingsNotificationAction()
    {
        _systemPushSettingsNotificationAction = () => DialogService.DisplayAlert(
            TranslationService.Translate("EnablePushAlert_TitleLabelText"),
            TranslationService.Translate("EnablePushAlert_MessageLabelText"),
            TranslationService.Translate("EnablePushAlert_ToSettingsButtonText"),
            TranslationService.Translate("EnablePushAlert_CancelButtonText"));
    }

    /// <summary>
    /// A Refit validation error with HTTP 400 whose problem body carries status 404 offers address
    /// verification, a plain 404 reloads the groups, and every other error goes to the general
    /// service handler.
    /// </summary>
    private async Task HandleUpdateServiceException(Exception exception)
    {
        switch (exception)
        {
            case ValidationApiException { StatusCode: HttpStatusCode.BadRequest } validationApiException when validationApiException.Content?.Status.Equals(404) is true:
                var newServiceAddressAvailabilityConfirmed = await DialogService.DisplayAlert(
                    TranslationService.Translate("Settings_PushError_Title"),
                    TranslationService.Translate("Settings_PushError_Text"),
                    TranslationService.Translate("Settings_PushError_CheckButtonText"),
                    TranslationService.Translate("Settings_PushError_CancelButtonText"));
                if (newServiceAddressAvailabilityConfirmed) await OpenAddressVerification();
                break;
            case ApiException { StatusCode: HttpStatusCode.NotFound }:
                SettingsGroups.Clear();
                SettingsGroups.AddRange(await PopulateSettingsGroups());
                break;
            default:
                await HandleServiceException(exception);
                break;
        }
    }

    private async Task RegisterForPushNotifications()
    {
        IsRegistering = true;

        try
        {
            await _pushPermissionManager.StartAsync(_systemPushSettingsNotificationAction, 300);
        }
        catch (Exception e)
        {
            // The error is only logged; the finally block still reloads, so the switch shows the
            // device's real state afterwards.
            _logger.LogError($"Error during RegisterForPushNotifications : {e}");
        }
        finally
        {
            await Load();
            IsRegistering = false;
        }
    }

    /// <summary>
    /// Repair has two stages: the backend unregistration first, where an open circuit breaker is
    /// ignored and other errors are tracked, and then the local unregistration and re-registration,
    /// which always runs; a success or error alert follows, then a reload.
    /// </summary>
    private async Task RepairPushNotifications()
    {
        try
        {
            await _pushModel.UnregisterDevice();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
        }

        try
        {
            _pushNotification.UnregisterForPushNotifications();
            await _pushPermissionManager.StartAsync(_systemPushSettingsNotificationAction, 300);

            await DialogService.DisplayAlert(
                TranslationService.Translate("Settings_PushRepairButton_Title"),
                TranslationService.Translate("Settings_PushSuccess_Repair_Text"),
                TranslationService.Translate("Ok"));
        }
        catch
        {
            await DialogService.DisplayAlert(
                TranslationService.Translate("Settings_PushRepairButton_Title"),
                TranslationService.Translate("Settings_PushError_Repair_Text"),
                TranslationService.Translate("Ok"));
        }

        await Load();
    }

    private async Task<IList<PushTopicSection>> PopulateSettingsGroups()
    {
        try
        {
            // With push off, all topics are fetched and their toggles are disabled; with push on,
            // the user's subscriptions are fetched, their toggles are enabled and the loading
            // indicator is shown.
            var readOnly = !MainPushIsChecked;
            ErrorTextIsVisible = false;
            IsLoadingIndicatorVisible = !readOnly;

            IEnumerable<PushTopic> pushTopics = readOnly
                ? await _pushModel.GetTopics()
                : await _pushModel.GetSubscriptions();

            // Example: topics with group keys B, A, B become two sections, A with one toggle and B
            // with two; each section's title comes from the first item's GroupDisplayName, or is
            // empty.
            return pushTopics
                .OrderBy(x => x.GroupKey)
                .GroupBy(x => x.GroupKey)
                .Select(g => new PushTopicSection(
                    g.FirstOrDefault()?.GroupDisplayName ?? string.Empty,
                    g.Select(x => CreateSettingsToggleSectionViewModel(x, !readOnly)).ToList()))
                .ToList();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // An open circuit breaker shows the error text without going through the general
            // service handler.
            IsLoadingIndicatorVisible = false;
            ErrorTextIsVisible = true;
            return Enumerable.Empty<PushTopicSection>().ToList();
        }
        catch (Exception exception)
        {
            IsLoadingIndicatorVisible = false;
            // Other errors go to the general handler first; the error text appears only after that
            // handler returns.
            await HandleServiceException(exception);
            ErrorTextIsVisible = true;
            return Enumerable.Empty<PushTopicSection>().ToList();
        }
        finally
        {
            // Clears the indicator on the success path as well, since only the catch blocks clear
            // it themselves.
            IsLoadingIndicatorVisible = false;
        }
    }

    public SettingsToggleSectionViewModel CreateSettingsToggleSectionViewModel(PushTopic pushTopic, bool isEnabled)
    {
        // A null Active value starts the toggle unselected.
        var viewModel = new SettingsToggleSectionViewModel(
            pushTopic.DisplayName,
            pushTopic.DisplayDescription,
            pushTopic.Active.GetValueOrDefault(),
            isEnabled);

        // Each toggle reacts to its own IsSelected changes. While one change is handled, this
        // toggle's observeSwitchChanged is false, so the code's own resets of IsSelected (to false, or back
        // to the old value) do not start another round.
        var observeSwitchChanged = true;
        viewModel.ObservableForProperty(x => x.IsSelected)
            .Where(_ => observeSwitchChanged)
            .Subscribe(async void (newValue) =>
            {
                try
                {
                    observeSwitchChanged = false;
                    // The toggle is disabled while the change is handled, and the finally block
                    // enables it again.
                    viewModel.IsEnabled = false;

                    // The checks run in order: a secured topic without sign-in opens login, then
                    // preconditions reset the switch and show the dialog, then a stored device id
                    // sends the change to the backend; otherwise the switch is reset.
                    if (await NeedsLogin(pushTopic))
                    {
                        await HandleLogin();
                    }
                    else if (pushTopic.Preconditions?.Any() == true)
                    {
                        viewModel.IsSelected = false;
                        await HandlePreconditions(pushTopic.Preconditions);
                    }
                    else if (!Guid.Empty.Equals(await _settingsService.GetPushDeviceId()))
                    {
                        await _pushModel.SetPushEnabledForPushTopicId(pushTopic, newValue.Value);
                    }
                    else
                    {
                        // Yielding moves the reset to false into a later continuation instead of
                        // running it inside the property-change notification.
                        await Task.Yield();
                        viewModel.IsSelected = false;
                    }
                }
                catch (Polly.CircuitBreaker.IsolatedCircuitException)
                {
                }
                catch (Exception exception)
                {
                    // The switch goes back to its value before the change; for example, a failed
                    // switch-on sets it to false again.
                    viewModel.IsSelected = !newValue.Value;
                    await HandleUpdateServiceException(exception);
                }
                finally
                {
                    viewModel.IsEnabled = true;
                    observeSwitchChanged = true;
                }
            })
            .DisposeWith(SubscriptionDisposables);

        return viewModel;
    }

    private async Task<bool> NeedsLogin(PushTopic pushTopic)
    {
        // A topic whose Secured value is false or null never needs a login.
        if (!pushTopic.Secured.GetValueOrDefault()) return false;
        var isUserSignedIn = await _appStateService.IsUserSignedIn();
        return !isUserSignedIn;
    }

    private async Task HandleLogin()
    {
        var navigationMessage = new NavigationMessage("settings-push-subscription");
        await OpenModal("no-way-page", NoWayPageType.Login, false, true, true, true, false, navigationMessage);
    }

    private async Task HandlePreconditions(IList<PushPrecondition> preconditions)
    {
        // Only the first precondition whose ActionType is exactly WEBVIEW is shown; if none
        // matches, no dialog appears.
        var precondition = preconditions.FirstOrDefault(x => "WEBVIEW".Equals(x.ActionType));
        if (precondition is null) return;

        var isAlertConfirmed = await DialogService.DisplayAlert(
            precondition.Title,
            precondition.Description,
            TranslationService.Translate("Settings_PushError_CheckButtonText"),
            TranslationService.Translate("Settings_PushError_CancelButtonText"));

        // The precondition's own ActionTarget is opened, so the default login link is not built.
        if (isAlertConfirmed) await OpenAddressVerification(precondition.ActionTarget);
    }

    private async Task OpenAddressVerification(string? serviceUrl = null)
    {
        // Without a URL, a login link is built that carries the URL-encoded target and the app's
        // two-letter language code.
        if (serviceUrl == null)
        {
            var lang = CurrentAppContext.TwoLetterISOLanguageName;
            var targetUrl = System.Web.HttpUtility.UrlEncode(cbc.GetUrl("Auth_MyConsignmentsAddressTemplate", nameof(OpenAddressVerification)));
            serviceUrl = $"https://account.login.example/idp/?login&targetURL={targetUrl}&lang={lang}&service=&renverio=true&inMobileApp=true&inIframe=false";
        }

        await PlatformFeatures.OpenURL(serviceUrl, false);
    }
}
