using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.Activity;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;

namespace RenveRio.Mobile.Business.Models.Activity;

/// <summary>
/// The user's recent activities in one list, newest first: codes bought in the app (mobile code
/// service), pick-at-home orders and house service orders. Open activities are the valid codes and
/// the orders still running; completed ones are the expired codes and closed orders.
/// </summary>
public class ActivityServiceModel : BaseServiceModel, IActivityServiceModel
{
    private readonly IMcsServiceModel _mcsServiceModel;
    private readonly IPickAtHomeV2ServiceModel _pickAtHomeV2ServiceModel;
    private readonly IHouseServiceModel _houseServiceModel;
    private readonly ILogger<ActivityServiceModel> _logger;

    public ActivityServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _mcsServiceModel = serviceProvider.GetRequiredService<IMcsServiceModel>();
        _pickAtHomeV2ServiceModel = serviceProvider.GetRequiredService<IPickAtHomeV2ServiceModel>();
        _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        _logger = serviceProvider.GetRequiredService<ILogger<ActivityServiceModel>>();
    }

    /// <summary>
    /// One page of the merged list. Pages count from 1; a page size of 0 returns everything. A
    /// source that fails is left out, so the others still show; only when every source fails does
    /// the first failure reach the caller. Without a signed-in user there are no activities.
    /// </summary>
    public async Task<IEnumerable<ActivityItem>> GetActivities(int pageSize = 0, int pageNumber = 0, ActivityStatus? activityStatus = null, CancellationToken? cancellationToken = null)
    {
        var userProfile = await KlpUserService.CurrentUserInfo();
        if (userProfile is null)
        {
            return [];
        }

        var sources = new[]
        {
            GetMailpieceActivities(activityStatus, cancellationToken),
            GetPickAtHomeActivities(userProfile.Sub.ToString(), activityStatus, cancellationToken),
            GetHouseServiceActivities(activityStatus, cancellationToken),
        };

        var results = new List<(DateTime? Date, ActivityItem Item)>();
        var failures = new List<Exception>();
        foreach (var source in sources)
        {
            try
            {
                results.AddRange(await source);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "An activity source could not be loaded");
                failures.Add(e);
            }
        }

        if (failures.Count == sources.Length)
        {
            throw failures[0];
        }

        IEnumerable<ActivityItem> ordered = results
            .OrderByDescending(result => result.Date ?? DateTime.MinValue)
            .Select(result => result.Item);

        if (pageSize > 0)
        {
            ordered = ordered.Skip(Math.Max(0, pageNumber - 1) * pageSize).Take(pageSize);
        }

        return ordered.ToList();
    }

    /// <summary>
    /// Codes that belong to a pick-at-home collection are left out; their order stands for them.
    /// </summary>
    private async Task<IEnumerable<(DateTime?, ActivityItem)>> GetMailpieceActivities(ActivityStatus? activityStatus, CancellationToken? cancellationToken)
    {
        ValidityStatus? validityStatus = activityStatus switch
        {
            ActivityStatus.Open => ValidityStatus.VALID,
            ActivityStatus.Completed => ValidityStatus.EXPIRED,
            _ => null,
        };

        var mailpieces = await _mcsServiceModel.GetMailPieces(null, null, null, null, validityStatus, null, Filter.COLLECTION_ORDER, cancellationToken);
        return (mailpieces ?? []).Select(mailpiece => (mailpiece.Activation?.ActiveFrom, new ActivityItem { MailpieceData = mailpiece }));
    }

    private async Task<IEnumerable<(DateTime?, ActivityItem)>> GetPickAtHomeActivities(string userProfileId, ActivityStatus? activityStatus, CancellationToken? cancellationToken)
    {
        FilterStateType? state = activityStatus switch
        {
            ActivityStatus.Open => FilterStateType.OPEN,
            ActivityStatus.Completed => FilterStateType.COMPLETED,
            _ => null,
        };

        var orders = await _pickAtHomeV2ServiceModel.GetOrders(userProfileId, state: state, cancellationToken: cancellationToken);
        return (orders ?? []).Select(order => (order.Creation?.ToDateTime(TimeOnly.MinValue), new ActivityItem { Order = order }));
    }

    /// <summary>
    /// Only users with house services have house service orders to show.
    /// </summary>
    private async Task<IEnumerable<(DateTime?, ActivityItem)>> GetHouseServiceActivities(ActivityStatus? activityStatus, CancellationToken? cancellationToken)
    {
        if (!await _houseServiceModel.CheckHasHouseService())
        {
            return [];
        }

        DomicileServiceOrderStatus? status = activityStatus switch
        {
            ActivityStatus.Open => DomicileServiceOrderStatus.OPEN,
            ActivityStatus.Completed => DomicileServiceOrderStatus.CLOSED,
            _ => null,
        };

        var orders = await _houseServiceModel.GetOrders(null, null, status, cancellationToken);
        return (orders?.Orders ?? []).Select(order => (order.CreationTimestamp, new ActivityItem { DomicileOrder = order }));
    }
}
