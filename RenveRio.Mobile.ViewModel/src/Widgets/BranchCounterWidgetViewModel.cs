/*
 * Shows a branch counter queue ticket, with Ticket as the single source for everything displayed.
 * Ticket is set from the stored ticket on Load, set from the model's NewTicketIssued event, or
 * cleared by CloseWidgetCommand. A subscription copies its fields into the displayed properties,
 * or clears the dates when it becomes null.
 */
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Widgets;

public partial class BranchCounterWidgetViewModel : BaseWidgetViewModel
{
    private readonly IBranchCounterModel _branchCounterModel;

    [Reactive]
    private Ticket? _ticket;
    [Reactive]
    private string? _ticketNumber;
    [Reactive]
    private string? _queueName;
    [Reactive]
    private DateTimeOffset? _expiresAt;
    [Reactive]
    private DateTimeOffset? _issuedAt;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _closeWidgetCommand = default!;

    public BranchCounterWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _branchCounterModel = serviceProvider.GetRequiredService<IBranchCounterModel>();
        // The model event pushes each newly issued ticket straight into Ticket, replacing any
        // ticket shown without going through Load.
        _branchCounterModel.NewTicketIssued += OnNewTicketIssued;

        CloseWidgetCommand = CreateCommandFromTask(CloseWidget);

        // WhenAnyValue also emits the current Ticket on subscribe, so while it is still null,
        // ResetInfo runs once during construction.
        this.WhenAnyValue(p => p.Ticket)
            .Subscribe(ticket =>
            {
                if (ticket is null)
                {
                    ResetInfo();
                    return;
                }

                UpdateTicket(ticket);
            });
    }

    private void OnNewTicketIssued(Ticket ticket)
    {
        Ticket = ticket;
    }

    private void CloseWidget()
    {
        Ticket = null;
    }

    /// <summary>
    /// Completes synchronously. A null from LoadStoredTicket flows through the Ticket subscription
    /// into ResetInfo.
    /// </summary>
    public override Task Load()
    {
        Ticket = _branchCounterModel.LoadStoredTicket();
        return Task.CompletedTask;
    }

    private void UpdateTicket(Ticket ticket)
    {
        TicketNumber = ticket.Number;
        QueueName = ticket.QueueName;
        IssuedAt = ticket.IssuedAt;
        ExpiresAt = ticket.ExpiresAt;
    }

    private void ResetInfo()
    {
        IssuedAt = null;
        ExpiresAt = null;
    }
}
