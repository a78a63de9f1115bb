/*
 * Loads the queues of a branch from scanned QR code info and lets a signed-in user request a
 * ticket from one of them. LoadCommand stores the info and checks sign-in. It then either fills
 * the login prompt texts or fetches the branch and splits its queues into priority and regular
 * collections. OpenQueueCommand depends on the branch and info kept by an earlier load: it
 * requests a ticket and then navigates to the root. LoginLogoutCommand opens a login modal whose
 * pending navigation points back to this page with the same info.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Parameters;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Polly.CircuitBreaker;
using DynamicData.Kernel;
using RenveRio.Mobile.ViewModel.Navigation;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.CustomerIdentification;

public partial class BranchCounterSelectionViewModel : BaseViewModel
{
    private readonly IBranchCounterModel _branchCounterModel;
    private readonly IAppStateService _appStateService;
    private readonly ITracker _tracker;

    /// <summary>
    /// Set on every load, even when the info is incomplete, and reused by both the ticket request
    /// and the login navigation.
    /// </summary>
    private QrCodeInfo? _loadedQueueInfo;
    /// <summary>
    /// Cleared on each early exit of a load, and while it is null OpenQueue does nothing.
    /// </summary>
    private Branch? _loadedBranch;
    [Reactive] private string _loginAndNextText;
    [Reactive] private string _loginNeededMessage;
    [Reactive] private bool _loginNeeded;
    [Reactive] private IReadOnlyCollection<Queue>? _regularQueues;
    [Reactive] private IReadOnlyCollection<Queue>? _priorityQueues;

    [Reactive] private ReactiveCommand<QrCodeInfo, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Queue, Unit> _openQueueCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loginLogoutCommand;

    public BranchCounterSelectionViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _branchCounterModel = serviceProvider.GetRequiredService<IBranchCounterModel>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        LoadCommand = CreateCommandFromTask<QrCodeInfo>(LoadAsync);
        // IsBusy reflects only whether a load is running, not ticket requests or login.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);

        OpenQueueCommand = CreateCommandFromTask<Queue>(OpenQueue);
        LoginLogoutCommand = CreateCommandFromTask(PerformLoginLogout);
    }

    private async Task PerformLoginLogout()
    {
        // Built at click time, so it carries whatever info the latest load stored.
        var navigationMessage =
                new NavigationMessage(
                    "crmpk",
                    new CustomerIdentificationPageMessage(
                        pageKey: "branch-counter-selection",
                        parameters: new BranchCounterSelectionParameters { Info = _loadedQueueInfo })
                );

        await OpenModal("no-way-page", NoWayPageType.Login, isAnimated: false, canCloseModal: true,
            pendingNavigation: navigationMessage);
    }

    private async Task OpenQueue(Queue? queue)
    {
        if (queue is null || _loadedBranch is null)
        {
            return;
        }

        // Sign-in is checked again at click time; a signed-out user gets no ticket and no
        // navigation.
        var isSignedIn = await _appStateService.IsUserSignedIn();

        if (!isSignedIn)
        {
            return;
        }

        // The tracking label joins the branch code and the queue short name with a dot, e.g.
        // branch "B12" and queue "A" give "B12.A".
        _tracker!.TrackPrimaryButtonClick("get_ticket", $"{_loadedQueueInfo?.BranchCode}.{queue.ShortName}", "branch-counter-selection");

        await _branchCounterModel.RequestTicket(_loadedQueueInfo!, queue);
        await NavigateToRoot(isAnimated: true, showDashboard: EDashboardTab.DashboardOverview);
    }

    private async Task LoadAsync(QrCodeInfo? info)
    {
        _loadedQueueInfo = info;

        // Incomplete info clears the branch but leaves the queue collections and login flags from
        // any earlier load untouched.
        if (info?.BranchCode is null || info?.QrCodeLocationId is null)
        {
            _loadedBranch = null;
            return;
        }

        var isSignedIn = await _appStateService.IsUserSignedIn();
        LoginNeeded = !isSignedIn;
        
        if (LoginNeeded)
        {
            LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessage");
            LoginAndNextText = TranslationService.Translate("McsLoginAndNext");

            _loadedBranch = null;
            return;
        }

        // Only Polly's isolated-circuit exception is caught; the queue collections then keep their
        // earlier values, and other exceptions escape the command.
        try
        {
            _loadedBranch = await _branchCounterModel.LoadBranchByCodeAsync(info);

            // Grouping by IsPriority gives at most two keys, true and false; a missing key leaves
            // that collection empty, e.g. all regular queues give an empty PriorityQueues.
            var partitionedQueues = _loadedBranch.Queues.GroupBy(p => p.IsPriority).ToDictionary(p => p.Key);
            PriorityQueues = partitionedQueues.TryGetValue(true, out var priorityQueues) ? priorityQueues.AsList() : [];
            RegularQueues = partitionedQueues.TryGetValue(false, out var regularQueues) ? regularQueues.AsList() : [];
        }
        catch (IsolatedCircuitException)
        {
        }
    }
}
