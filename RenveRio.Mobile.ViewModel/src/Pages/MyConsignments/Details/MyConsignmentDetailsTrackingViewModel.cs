using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Extensions;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public class MyConsignmentDetailsTrackingViewModel : BaseViewModel
{
    [Reactive] private ReactiveCommand<Unit, Unit> _toggleShowMoreCommand;
    [Reactive] private ReactiveCommand<MailpieceCompactDetail, Unit> _refreshDataCommand;
    [Reactive] private bool _isTrackerExpanded;
    [Reactive] private bool _isExpandable;
    [Reactive] private bool _isViewVisible;
    [Reactive] private DynamicData.Binding.ObservableCollectionExtended<MyConsignmentsEventGroupCellViewModel> _groupedEvents = new();

    public MyConsignmentDetailsTrackingViewModel(IServiceProvider serviceProvider, MailpieceCompactDetail mailpieceCompactDetail) : base(serviceProvider)
    {
        // This runs before the commands are created, since UpdateData does not use them.
        UpdateData(mailpieceCompactDetail);

        // The toggle is enabled only while IsExpandable is true, and it follows later refreshes.
        var canToggleShowMore = this.WhenAnyValue(x => x.IsExpandable);

        ToggleShowMoreCommand = ReactiveCommand.Create(ToggleShowMore, canToggleShowMore)
            .DisposeWith(SubscriptionDisposables);

        // Failures inside the command go to the shared exception handler.
        ToggleShowMoreCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        RefreshDataCommand = ReactiveCommand.Create<MailpieceCompactDetail>(UpdateData)
            .DisposeWith(SubscriptionDisposables);

        RefreshDataCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        // UpdateData has already applied the collapsed view, so it is applied again once expanded.
        // This path skips ToggleShowMore, so it is not logged for analytics.
        if (IsExpandable && PlatformFeatures.IsScreenReaderEnabled())
        {
            IsTrackerExpanded = true;
            HandleDisplayedEvents();
        }
    }

    /// <summary>
    /// Gets or sets a collection of grouped events detailing the tracking of the consignment.
    /// </summary>
    /// <remarks>
    /// This property holds a collection of events grouped by specific criteria, enabling better organization and retrieval of related tracking information for display purposes.
    /// </remarks>
    /// <value>
    /// An <see cref="DynamicData.Binding.ObservableCollectionExtended{MyConsignmentsEventGroupCellViewModel}"/> providing structured, grouped event data for consignment tracking purposes.
    /// </value>
    public DynamicData.Binding.ObservableCollectionExtended<MyConsignmentsEventGroupCellViewModel> GroupedEvents
    {
        get => _groupedEvents;
        set => this.RaiseAndSetIfChanged(ref _groupedEvents, value);
    }

    /// <summary>
    /// Gets or sets the command responsible for toggling the visibility of additional tracking details within the consignment details view.
    /// </summary>
    /// <remarks>
    /// This property manages the user interaction for toggling the expandability of the tracking details section.
    /// </remarks>
    /// <value>
    /// An instance of <see cref="ReactiveUI.ReactiveCommand{Unit,Unit}"/> that handles the logic for expanding or collapsing the tracking details section.
    /// </value>
    public ReactiveCommand<Unit, Unit> ToggleShowMoreCommand
    {
        get => _toggleShowMoreCommand;
        set => this.RaiseAndSetIfChanged(ref _toggleShowMoreCommand, value);
    }

    /// <summary>
    /// Gets or sets the command responsible for refreshing the mail piece tracking data displayed in the view model.
    /// </summary>
    /// <remarks>
    /// This property is associated with a reactive command that triggers the reload of compact tracking details for a mail piece.
    /// The command executes actions that update data within the view model, reflecting any changes in the mail piece's tracking events.
    /// </remarks>
    /// <value>
    /// A <see cref="ReactiveUI.ReactiveCommand{MailpieceCompactDetail,Unit}"/> instance, which provides the mechanism to refresh tracking data.
    /// </value>
    public ReactiveCommand<MailpieceCompactDetail, Unit> RefreshDataCommand
    {
        get => _refreshDataCommand;
        set => this.RaiseAndSetIfChanged(ref _refreshDataCommand, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the tracker section is expanded or collapsed in the consignment tracking view.
    /// </summary>
    /// <remarks>
    /// Determines the visibility of additional tracking event details in the consignment tracking section.
    /// </remarks>
    /// <value>
    /// <c>true</c> if the tracker is expanded; otherwise, <c>false</c>.
    /// </value>
    public bool IsTrackerExpanded
    {
        get => _isTrackerExpanded;
        set => this.RaiseAndSetIfChanged(ref _isTrackerExpanded, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the tracker can be expanded to show additional tracking details.
    /// </summary>
    /// <remarks>
    /// This property determines if there is more tracking information available that can be viewed by expanding the view.
    /// </remarks>
    /// <value>
    /// <c>true</c> if there is additional tracking information available to expand; otherwise, <c>false</c>.
    /// </value>
    public bool IsExpandable
    {
        get => _isExpandable;
        set => this.RaiseAndSetIfChanged(ref _isExpandable, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the tracking view is visible.
    /// </summary>
    /// <remarks>
    /// This property determines whether the tracking details view is displayed to the user.
    /// </remarks>
    /// <value>
    /// <c>true</c> if the tracking view is visible; otherwise, <c>false</c>.
    /// </value>
    public bool IsViewVisible
    {
        get => _isViewVisible;
        set => this.RaiseAndSetIfChanged(ref _isViewVisible, value);
    }

    private void UpdateData(MailpieceCompactDetail mailpieceCompact)
    {
        // Expanding needs at least two events. A null detail or null event list gives false, which
        // also disables the toggle command.
        IsExpandable = mailpieceCompact?.Events?.Count > 1;

        IsViewVisible = mailpieceCompact?.Events?.Any() == true;

        // Clearing before regrouping keeps a refresh from appending duplicate groups. An empty or
        // null event list leaves the collection empty.
        GroupedEvents.Clear();

        // Events whose timestamps fall on the same calendar day share one group, keyed by the
        // short weekday plus the long date. GroupBy keeps groups in order of first appearance and
        // cells in input order, so the first and last markers below follow the order of the
        // incoming events.
        mailpieceCompact?.Events?.GroupBy(mailpieceEventSummary => $"{mailpieceEventSummary?.Timestamp:ddd}. {mailpieceEventSummary?.Timestamp:dd. MMMM yyyy}",
                mailpieceEventSummary => new MyConsignmentsEventCellViewModel(ServiceProvider, mailpieceEventSummary), (key, viewModel) => new MyConsignmentsEventGroupCellViewModel(ServiceProvider, key, viewModel))
            ?.ForEach(groupedEvent => GroupedEvents.Add(groupedEvent));

        // The null-forgiving accesses below depend on at least one group existing.
        if (GroupedEvents.Any())
        {
            GroupedEvents.FirstOrDefault()!.IsFirstGroup = true;
            if (GroupedEvents.FirstOrDefault()?.EventCellViewModels?.Any() == true)
            {
                GroupedEvents.FirstOrDefault()!.EventCellViewModels.FirstOrDefault()!.IsFirstEvent = true;
                GroupedEvents.LastOrDefault()!.EventCellViewModels.LastOrDefault()!.IsLastEvent = true;
            }
            // Refreshing keeps the current expanded or collapsed state, because IsTrackerExpanded
            // is not reset here.
            HandleDisplayedEvents();
        }
    }

    private void ToggleShowMore()
    {
        // The state is flipped before logging so that the tracked action and label describe the
        // new state.
        IsTrackerExpanded = !IsTrackerExpanded;

        Tracker.TrackEvent("button_click", "expander", IsTrackerExpanded ? "expand" : "collapse",
            TranslationService.Translate(IsTrackerExpanded ? "MyConsignmentDetailsShowMore" : "MyConsignmentDetailsShowLess"), "mys-shipment-details");

        HandleDisplayedEvents();
    }

    private void HandleDisplayedEvents()
    {
        // Every cell first takes the expanded state. When collapsed, only the first cell of the
        // first group is shown again. For example, three events on two days give two groups, and
        // collapsed shows one cell.
        GroupedEvents.ForEach(groupedEvent => groupedEvent.SetAllCellsVisibility(IsTrackerExpanded));

        if (!IsTrackerExpanded && GroupedEvents.Any())
        {
            GroupedEvents.FirstOrDefault()!.SetFirstCellVisibility(true);
            GroupedEvents.FirstOrDefault()!.IsVisible = true;
        }
    }
}
