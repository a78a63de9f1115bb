using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.LiveTracking;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;
using Refit;

namespace RenveRio.Mobile.Business.LiveTracking;

/// <summary>
/// Reads the live position of a mailpiece on its delivery tour from the live tracking service.
/// </summary>
public class LiveTrackingServiceModel : BaseServiceModel, ILiveTrackingServiceModel
{
    private readonly IAkzLiveTrackingApi _liveTrackingApi;
    private readonly ILogger<LiveTrackingServiceModel> _logger;

    public LiveTrackingServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _liveTrackingApi = serviceProvider.GetRequiredService<IAkzLiveTrackingApi>();
        _logger = serviceProvider.GetRequiredService<ILogger<LiveTrackingServiceModel>>();
    }

    /// <summary>
    /// An ApiException is passed on to the caller, which treats 401 and 404 as "no live tracking
    /// for this mailpiece"; only other failures are tracked.
    /// </summary>
    public async Task<MailpieceStatus> GetMailpieceStatus(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        try
        {
            var status = await _liveTrackingApi.GetMailpieceStatus(mailpieceId);
            // The screens name the states the service sends by what they show: the courier on
            // the map once the tour has a position, else waiting for one.
            status.TrackingStatus = status.TrackingStatus switch
            {
                TrackingStatus.INSIDE_WINDOW or TrackingStatus.OUTSIDE_WINDOW => status.CurrentPosition is null ? TrackingStatus.WAITING_FOR_LOCATION : TrackingStatus.READY,
                TrackingStatus.STOP_COMPLETED => TrackingStatus.DELIVERED,
                TrackingStatus.NOTIFIED_FOR_PICKUP => TrackingStatus.NOT_AVAILABLE,
                TrackingStatus.LIVETRACKING_UNAVAILABLE => TrackingStatus.NO_LOCATION,
                var other => other
            };
            return status;
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException e) when (e.StatusCode is System.Net.HttpStatusCode.NotFound or System.Net.HttpStatusCode.Unauthorized)
        {
            _logger.LogInformation("No live tracking for mailpiece: {StatusCode}", e.StatusCode);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }
}
