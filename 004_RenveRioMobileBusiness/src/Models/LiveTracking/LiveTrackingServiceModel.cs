using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.LiveTracking;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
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
            return await _liveTrackingApi.GetMailpieceStatus(mailpieceId);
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
