/*
 * Wraps the house service API. Each request method passes the call through and rethrows any
 * failure, reporting it to ExtendedTracker unless it is a circuit-breaker isolation or, for
 * orders, a cancellation. Only the service list is cached; execution days and orders are fetched
 * on each call. CheckHasHouseService needs a signed-in user before it reads the service list.
 * ResetServiceModel clears both the cached list and CurrentOrder, so the next GetServices goes to
 * the API again.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.HouseService;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

namespace RenveRio.Mobile.Business.Models.HouseService;

/// <summary>
/// Doorstep services of the signed-in user: the services of the contract, the execution days and
/// the orders. The order being put together in the flow is held in <see cref="CurrentOrder"/>.
/// </summary>
public class HouseServiceModel : BaseServiceModel, IHouseServiceModel
{
    private readonly IHouseServiceApi _houseServiceApi;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<HouseServiceModel> _logger;
    /// <summary>
    /// A single cached service list, stored without an explicit key; ResetServiceModel is the only
    /// method here that removes it.
    /// </summary>
    private readonly ICache<ServiceList> _serviceListCache;

    /// <summary>
    /// Holds the order built across the flow's steps; this class never reads it and only
    /// ResetServiceModel clears it.
    /// </summary>
    public DomicileServiceOrder CurrentOrder { get; set; }

    public HouseServiceModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
    {
    }

    public HouseServiceModel(IServiceProvider serviceProvider, IBarrel? barrel) : base(serviceProvider)
    {
        _houseServiceApi = serviceProvider.GetRequiredService<IHouseServiceApi>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logger = serviceProvider.GetRequiredService<ILogger<HouseServiceModel>>();
        // The cache-lock flag comes from the remote config at construction only.
        _serviceListCache = new AppCache<ServiceList>(CacheType.HouseServiceList, _remoteConfig.GetAppConfig().IsCacheLockEnabled, barrel);
    }

    /// <summary>
    /// Only a signed-in user with at least one service in the contract has house services.
    /// </summary>
    public async Task<bool> CheckHasHouseService()
    {
        // A null profile returns false before the service list is requested.
        var userProfile = await KlpUserService.CurrentUserInfo();
        if (userProfile is null)
        {
            return false;
        }

        // Errors from GetServices are not caught here and reach the caller. A null list, null
        // Services or an empty list all give false.
        var serviceList = await GetServices();
        return serviceList?.Services?.Any() == true;
    }

    public Task ResetServiceModel()
    {
        CurrentOrder = null;
        // Removing the cached list makes the next GetServices fetch from the API.
        _serviceListCache.Remove();
        return Task.CompletedTask;
    }

    public async Task<ServiceList> GetServices()
    {
        try
        {
            // The expiry minutes are read from the remote config on every call.
            return await _serviceListCache.GetOrFetchObjectAsync(
                () => _houseServiceApi.GetServices(),
                cacheExpirationInMinutes: _remoteConfig.GetAppConfig().HouseServiceListCacheTimeMinutes);
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // A circuit the breaker holds isolated is passed on untracked; every other exception
            // is tracked and then rethrown unchanged.
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    public async Task<ExecutionDayList> GetExecutionDays()
    {
        try
        {
            // Not cached, so GetNextExecutionDay also triggers a request each time.
            return await _houseServiceApi.GetExecutionDays();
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
    /// The earliest execution day that can still be ordered, i.e. whose order deadline has not
    /// passed. Null when there is none.
    /// </summary>
    public async Task<ExecutionDayType> GetNextExecutionDay()
    {
        var executionDays = await GetExecutionDays();
        // DateTimeOffsetProvider.Now.DateTime drops the offset, leaving the clock time the
        // deadlines are compared with.
        var now = DateTimeOffsetProvider.Now.DateTime;

        // Days without ExecutionDay are skipped, and a day with no deadline always qualifies. With
        // day A (deadline passed) and day B (no deadline), B is returned even if A is earlier. The
        // result is null when the response or its list is null or no day qualifies.
        return executionDays?.ExecutionDays?
            .Where(day => day.ExecutionDay.HasValue)
            .Where(day => day.ExecutionDayValidBefore is null || day.ExecutionDayValidBefore > now)
            .OrderBy(day => day.ExecutionDay)
            .FirstOrDefault();
    }

    public async Task<DomicileServiceOrderList> GetOrders(int? limit, int? offset, DomicileServiceOrderStatus? status,
        CancellationToken? cancellationToken = null)
    {
        try
        {
            return await _houseServiceApi.GetOrders(limit, offset, status, cancellationToken);
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (OperationCanceledException)
        {
            // A cancelled request passes through untracked, like an isolated circuit.
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    public async Task<DomicileServiceOrder> CreateOrder(DomicileServiceOrder domicileServiceOrder)
    {
        // The parameter check runs before the try, so whatever it throws is not tracked.
        CheckParameter(nameof(domicileServiceOrder), domicileServiceOrder);
        try
        {
            var order = await _houseServiceApi.CreateOrder(domicileServiceOrder);
            // Logs only that an order was created, not its contents.
            _logger.LogInformation("House service order created");
            return order;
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

    public async Task DeleteOrder(string orderId)
    {
        // As in CreateOrder, an invalid id fails before the API is called and is not tracked.
        CheckParameter(nameof(orderId), orderId);
        try
        {
            await _houseServiceApi.DeleteOrder(orderId);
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

    public async Task<DomicileServiceOrder> GetOrder(string orderId)
    {
        CheckParameter(nameof(orderId), orderId);
        try
        {
            return await _houseServiceApi.GetOrder(orderId);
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
}
