/*
 * Reads a branch's queues, issues waiting tickets for a branch counter, and turns e-ticket links
 * into the branch code and location that a ticket request needs. Before calling the service,
 * RequestTicket checks the ticket stored in the barrel and the in-memory time of the last request.
 * A newly issued ticket is stored under one fixed key, so each new ticket replaces the previous
 * one, and it is then announced through NewTicketIssued.
 */
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using MonkeyCache.FileStore;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.CustomerIdentification;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

namespace RenveRio.Mobile.Business.Models.CustomerIdentification;

/// <summary>
/// Branch counter queue: reads a branch's queues and draws a waiting ticket. The ticket is kept
/// until it expires, so the dashboard widget shows it again after a restart.
/// </summary>
public class BranchCounterModel : BaseServiceModel, IBranchCounterModel
{
    private const string TicketKey = "BRANCH_COUNTER_TICKET";
    /// <summary>
    /// Last path segment of the branch e-ticket links, e.g. https://web.courier.example/de/standorte/filialen/e-ticket.
    /// </summary>
    private const string ETicketSegment = "e-ticket";
    private const string BranchCodeParameter = "branchCode";
    private const string LocationIdParameter = "qrCodeLocationId";

    private readonly IBranchCounterService _branchCounterService;
    private readonly ILogger<BranchCounterModel> _logger;
    private readonly IBarrel _barrel;
    /// <summary>
    /// Set only after a ticket was issued successfully, and kept only in memory. After a restart it
    /// is null, and the lifted comparison in RequestTicket is then false, so the first request
    /// always goes to the service.
    /// </summary>
    private DateTimeOffset? _lastTicketRequest;

    public event Action<Ticket> NewTicketIssued;

    /// <summary>
    /// A ticket is drawn at most once per this interval; a second tap within it gets the same
    /// ticket back.
    /// </summary>
    public TimeSpan RequestRate { get; } = TimeSpan.FromSeconds(30);

    public BranchCounterModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
    {
    }

    public BranchCounterModel(IServiceProvider serviceProvider, IBarrel? barrel) : base(serviceProvider)
    {
        _branchCounterService = serviceProvider.GetRequiredService<IBranchCounterService>();
        _logger = serviceProvider.GetRequiredService<ILogger<BranchCounterModel>>();
        _barrel = barrel ?? Barrel.Current;
    }

    public async Task<Branch> LoadBranchByCodeAsync(QrCodeInfo info)
    {
        // The info check comes first, because reading info.BranchCode on a null info would throw
        // before its own check.
        CheckParameter(nameof(info), info);
        CheckParameter(nameof(info.BranchCode), info.BranchCode);
        try
        {
            // The theme is Dark only when the running app reports the dark theme; no app or any
            // other theme gives Light.
            var theme = Application.Current?.RequestedTheme == AppTheme.Dark ? AppTheme.Dark : AppTheme.Light;
            return await _branchCounterService.GetBranch(info.BranchCode, theme);
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Reads the branch from an e-ticket link such as
    /// .../e-ticket?branchCode=3000&amp;qrCodeLocationId=A1. Any other link gives null.
    /// </summary>
    public QrCodeInfo ExtractBranchInfoFromUri(Uri uri)
    {
        // Uri.Segments throws on a relative URI, so null and relative links are turned away before
        // it is read.
        if (uri is null || !uri.IsAbsoluteUri)
        {
            return null;
        }

        // A segment keeps its trailing slash, so .../e-ticket/ gives "e-ticket/", which the trim
        // turns into "e-ticket"; the match then ignores case.
        var lastSegment = uri.Segments.LastOrDefault()?.Trim('/');
        if (!string.Equals(lastSegment, ETicketSegment, StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }

        var query = HttpUtility.ParseQueryString(uri.Query);
        var branchCode = query.Get(BranchCodeParameter);
        if (string.IsNullOrWhiteSpace(branchCode))
        {
            return null;
        }

        // The location is optional; a missing, empty or blank value becomes null.
        var locationId = query.Get(LocationIdParameter);
        return new QrCodeInfo
        {
            BranchCode = branchCode,
            QrCodeLocationId = string.IsNullOrWhiteSpace(locationId) ? null : locationId,
        };
    }

    public async Task<Ticket> RequestTicket(QrCodeInfo info, Queue queue)
    {
        CheckParameter(nameof(info), info);
        CheckParameter(nameof(queue), queue);

        var storedTicket = LoadStoredTicket();
        // For the same queue within RequestRate of the last issue, the stored ticket is returned
        // without a service call. Example: issued at t = 0 s and tapped again at t = 20 s gives 0
        // + 30 > 20, so the same ticket comes back; at t = 31 s a new ticket is drawn. A different
        // queue always draws a new ticket.
        if (storedTicket != null && storedTicket.QueueShortName == queue.ShortName
            && _lastTicketRequest?.Add(RequestRate) > DateTimeOffsetProvider.UtcNow)
        {
            return storedTicket;
        }

        try
        {
            var ticket = await _branchCounterService.IssueTicket(new IssueTicket
            {
                BranchCode = info.BranchCode,
                QueueShortName = queue.ShortName,
                QrCodeLocationId = info.QrCodeLocationId,
            });
            _lastTicketRequest = DateTimeOffsetProvider.UtcNow;

            // The ticket is stored before the event is raised, so a handler that calls
            // LoadStoredTicket already sees the new ticket.
            StoreTicket(ticket);
            NewTicketIssued?.Invoke(ticket);
            return ticket;
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// The stored ticket while it is valid, otherwise null.
    /// </summary>
    public Ticket LoadStoredTicket()
    {
        try
        {
            if (!_barrel.Exists(TicketKey))
            {
                return null;
            }

            var ticket = _barrel.Get<Ticket>(TicketKey);
            // The ticket's own ExpiresAt also decides validity, so a ticket past it is not
            // returned even while its barrel entry remains.
            return ticket != null && ticket.ExpiresAt > DateTimeOffsetProvider.UtcNow ? ticket : null;
        }
        catch (Exception e)
        {
            // A read failure is logged and treated as no ticket, so RequestTicket issues a new one
            // instead of failing.
            _logger.LogWarning(e, "Stored ticket could not be read");
            return null;
        }
    }

    private void StoreTicket(Ticket ticket)
    {
        try
        {
            if (_barrel.Exists(TicketKey))
            {
                _barrel.Empty(TicketKey);
            }

            // The old entry is removed first, and the new entry lives exactly as long as the
            // ticket: a ticket expiring in ten minutes is kept for ten minutes. A ticket whose
            // span is zero or negative leaves nothing stored.
            var expireIn = ticket.ExpiresAt - DateTimeOffsetProvider.UtcNow;
            if (expireIn > TimeSpan.Zero)
            {
                _barrel.Add(TicketKey, ticket, expireIn);
            }
        }
        catch (Exception e)
        {
            // Storing is best effort: the failure is logged, and the issued ticket is still
            // announced and returned.
            _logger.LogWarning(e, "Ticket could not be stored");
        }
    }
}
