/*
 * Drives a multi-page app update info flow. The constructor orders the migration steps by version,
 * turns each step into a page and wires the two buttons to commands. When a page is shown,
 * UpdateContent fills the title, info list and buttons. If the step has actions, they are consumed
 * one at a time through the shared _openActions/_currentAction queue, and each action type assigns
 * its own button handlers. A press runs its handler; when that returns true, or there is no
 * handler, the flow moves to the next action, or after the last one to the next page, storing the
 * step's version in settings. Dismiss reports completion, awaits the caller's callback and then
 * replays any pending navigation.
 */
using System.Reactive;
using System.Reactive.Disposables;
using DynamicData;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration.Enum;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;
using ActionType = RenveRio.Mobile.Business.Services.Hub.Dto.Migration.Enum.ActionType;

namespace RenveRio.Mobile.ViewModel.Pages;

public partial class AppUpdateInfoViewModel : BaseIndicatorViewModel
{
    private readonly IEnumerable<MigrationStep> _migrationSteps;

    #region Properties

    [Reactive] private string _title;
    [Reactive] private ObservableCollectionExtended<MigrationInfo> _migrationInfos = new();
    [Reactive] private string _migrationActionInfoText;
    [Reactive] private string _primaryButtonText;
    [Reactive] private string _secondaryButtonText;
    [Reactive] private bool _isPrimaryCommandBusy;
    [Reactive] private bool _isSecondaryCommandBusy;
    [Reactive] private ReactiveCommand<Unit, Unit> _primaryButtonCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _secondaryButtonCommand;
    private Func<Task<bool>> _primaryButtonAction;
    private Func<Task<bool>> _secondaryButtonAction;
    private IEnumerable<MigrationAction> _completedActions;
    private IEnumerable<MigrationAction> _openActions;
    private MigrationAction _currentAction;
    private readonly IAppStateService _appStateService;
    private readonly ISettingsService _settingsService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IUrlDetector _urlDetector;
    private readonly ICmsService _cmsService;
    private readonly NavigationMessage _pendingNavigationMessage;
    private readonly Func<Task> _onCompleteAction;
    #endregion

    public AppUpdateInfoViewModel(IServiceProvider serviceProvider, AppUpdateInfoMessage message, NavigationMessage pendingNavigationMessage = null) : base(serviceProvider)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();
        _cmsService = serviceProvider.GetRequiredService<ICmsService>();
        _pendingNavigationMessage = pendingNavigationMessage;
        _onCompleteAction = message.OnCompleteAction;
        // Must be assigned before CreateDefaultPages on the next line, which reads this field. For
        // example, steps with versions 3, 1, 2 become pages in the order 1, 2, 3.
        _migrationSteps = message.MigrationResponse.MigrationSteps.OrderBy(steps => steps.MigrationVersion);
        Pages = CreateDefaultPages();
        // Starts the tracked process at position "0"; later progress events use the 1-based page
        // position.
        Tracker.TrackProcess("process_app_update", "process_start", "0", "appupdate-start", "appupdate-start", null);
        PrimaryButtonCommand = CreateCommandFromTask(PrimaryButtonAction);
        SecondaryButtonCommand = CreateCommandFromTask(SecondaryButtonAction);
    }

    protected override Task UpdateContent(IBaseIndicatorPageConfiguration currentPage)
    {
        if (currentPage is not AppUpdateInfoPageConfiguration pageConfiguration)
        {
            return Task.CompletedTask;
        }

        var migrationStep = pageConfiguration.MigrationStep;
        Title = migrationStep.Title;

        // Suspending notifications turns the Clear and AddRange into one collection change, so the
        // bound list redraws once rather than once per item.
        using (MigrationInfos.SuspendNotifications())
        {
            MigrationInfos.Clear();
            MigrationInfos.AddRange(migrationStep.Infos);
        }

        // Clears text left over from the previous page; SetupActions then sets it again from the
        // first action.
        MigrationActionInfoText = null;
        var hasAnyActions = migrationStep.Actions.Any();

        if (hasAnyActions)
        {
            SetupActions(migrationStep.Actions);
        }
        else
        {
            MigrationActionInfoText = null;
            PrimaryButtonText = TranslationService.Translate("AppUpdateInfoNextAction");
            SecondaryButtonText = null;
            _primaryButtonAction = null;
            _secondaryButtonAction = null;
        }

        return Task.CompletedTask;
    }

    #region Action Handling

    /// <summary>
    /// The step's actions become the queue; SetNextAction pops the first one, so the buttons always
    /// reflect the head action.
    /// </summary>
    private void SetupActions(IEnumerable<MigrationAction> actions)
    {
        _openActions = actions;
        SetNextAction();
    }

    /// <summary>
    /// A handler that returns false keeps the current action in place, so the user stays on it;
    /// pressing the button without a handler always advances.
    /// </summary>
    private async Task SecondaryButtonAction()
    {
        IsSecondaryCommandBusy = true;
        var success = true;

        if (_secondaryButtonAction != null)
        {
            var result = await _secondaryButtonAction.Invoke();
            success = result;
        }

        if (success)
        {
            await SetCurrentActionToCompleted();
        }

        IsSecondaryCommandBusy = false;
    }

    private async Task PrimaryButtonAction()
    {
        IsPrimaryCommandBusy = true;
        var success = true;

        if (_primaryButtonAction != null)
        {
            var result = await _primaryButtonAction.Invoke();
            success = result;
        }

        if (success)
        {
            await SetCurrentActionToCompleted();
        }

        IsPrimaryCommandBusy = false;
    }

    /// <summary>
    /// With actions still open, the next one becomes current on the same page; once the queue is
    /// null or empty, the page is finished and navigation moves on.
    /// </summary>
    private async Task SetCurrentActionToCompleted()
    {
        if (_currentAction != null)
        {
            _completedActions = _completedActions?.Append(_currentAction);
        }

        if (_openActions?.Any() == true)
        {
            SetNextAction();
        }
        else
        {
            await NavigateToNext();
        }
    }

    protected override Task NavigateToNext()
    {
        // Only indicator pages built from migration steps are tracked and recorded; any other
        // configuration navigates without either.
        if (GetCurrentConfig() is AppUpdateInfoPageConfiguration config)
        {
            Tracker.TrackProcess(
                "process_app_update",
                "process_progress",
                $"{Position + 1}",
                config.MigrationStep.Title ?? "n/a",
                config.MigrationStep.Title ?? string.Empty,
                null);

            // A null stored list counts as empty. The version is appended without removing
            // duplicates, and only the newest 100 entries are kept; for example, 100 stored
            // versions plus this one drop the oldest.
            _settingsService.StoredMigrationInfoVersions = (_settingsService.StoredMigrationInfoVersions ?? []).Append(config.MigrationStep.MigrationVersion).TakeLast(100).ToArray();
        }

        return base.NavigateToNext();
    }

    /// <summary>
    /// Pops the head of the queue. With two or more items the rest stays as the Skip(1) view; with
    /// one or none the queue becomes null. For example, [A,B,C] gives current A and open [B,C],
    /// while [C] gives current C and open null.
    /// </summary>
    private void SetNextAction()
    {
        _currentAction = _openActions?.FirstOrDefault();
        _openActions = _openActions?.Count() >= 2 ? _openActions.Skip(1) : null;

        SetupCurrentAction();
    }

    private void SetupCurrentAction()
    {
        MigrationActionInfoText = _currentAction?.InfoText;

        // A null current action falls through to the default setup.
        switch (_currentAction?.ActionType)
        {
            case ActionType.Login:
                SetupLoginAction();
                break;
            case ActionType.AdvertisingNewsPage:
                SetupAdvertisingNewsAction();
                break;
            default:
                SetupDefaultAction();
                break;
        }
    }

    /// <summary>
    /// Clears both handlers, so either button simply completes the current action.
    /// </summary>
    private void SetupDefaultAction()
    {
        SecondaryButtonText = null;
        MigrationActionInfoText = _currentAction?.InfoText;
        PrimaryButtonText = _currentAction?.PrimaryActionDescription;
        SecondaryButtonText = _currentAction?.SecondaryActionDescription;
        _primaryButtonAction = null;
        _secondaryButtonAction = null;
    }

    private void SetupAdvertisingNewsAction()
    {
        PrimaryButtonText = _currentAction?.PrimaryActionDescription;
        SecondaryButtonText = _currentAction?.SecondaryActionDescription;
        // The primary button turns advertising on, tracks the click and returns true, so the
        // action completes.
        _primaryButtonAction = () => Task.FromResult(TrackingForAdvertising());
        _secondaryButtonAction = PerformAdvertisingNewsAction;
    }

    /// <summary>
    /// Always returns false. The secondary button opens the news page when the detector accepts the
    /// URL, but the current action stays, so the user must still use the primary button to
    /// continue.
    /// </summary>
    private async Task<bool> PerformAdvertisingNewsAction()
    {
        var advertisingNewsUrl = _cmsService.GetCmsWebViewUrl(_remoteConfig.GetUrl("AdvertisingNewsCmsUrl", nameof(PerformAdvertisingNewsAction)));

        // With no detector, or a URL it rejects, nothing is opened.
        if (_urlDetector?.IsValidCode(advertisingNewsUrl) ?? false)
        {
            await Task.Yield();
            await _urlDetector.UseCode(advertisingNewsUrl);
        }

        return false;
    }

    private bool TrackingForAdvertising()
    {
        _settingsService.IsAdvertisingEnabled = true;

        if (GetCurrentConfig() is AppUpdateInfoPageConfiguration config)
        {
            Tracker.TrackEvent(
                "button_click",
                "primary",
                "advertising",
                config.MigrationStep.Title,
                "app-update-info",
                new Dictionary<string, object> { { "selection", "on" } });
        }

        return true;
    }

    /// <summary>
    /// The primary button logs out and then logs in, advancing only if the login succeeds. The
    /// secondary button logs out and always advances.
    /// </summary>
    private void SetupLoginAction()
    {
        PrimaryButtonText = _currentAction?.PrimaryActionDescription;
        SecondaryButtonText = _currentAction?.SecondaryActionDescription;
        _primaryButtonAction = PerformLoginAction;
        _secondaryButtonAction = PerformLogoutAction;
    }

    private async Task<bool> PerformLoginAction()
    {
        // Logging out first means the login starts from a signed-out state.
        await PerformLogoutAction();
        var loginResult = await _appStateService.PerformAppLogin(false, "app-update");
        return loginResult;
    }

    private async Task<bool> PerformLogoutAction()
    {
        await _appStateService.PerformAppLogout(true, LogoutReason.UserLogout, true);
        return true;
    }

    #endregion

    /// <summary>
    /// Completion is tracked with the 1-based position of the page the user was on.
    /// </summary>
    protected override async Task Dismiss()
    {
        Tracker.TrackProcess(
            "process_app_update",
            "process_complete",
            $"{Position + 1}",
            "appupdate-complete",
            TranslationService.Translate("Close"),
            null);

        await _onCompleteAction();

        // Pending navigation is replayed only after the caller's callback has finished; it is
        // marked to start from the root and is dispatched through the dispatcher.
        if (_pendingNavigationMessage != null)
        {
            await Task.Delay(300);
            _pendingNavigationMessage.FromRoot = true;
            await Dispatcher.DispatchAsync(() => _navigationService.NavigateTo(_pendingNavigationMessage));
        }
    }

    /// <summary>
    /// One page per step, in ascending version order; ToList runs the lazy ordering once.
    /// </summary>
    protected override IReadOnlyCollection<IBaseIndicatorPageConfiguration> CreateDefaultPages()
    {
        return _migrationSteps
                .Select(step => new AppUpdateInfoPageConfiguration(step))
                .ToList();
    }
}
