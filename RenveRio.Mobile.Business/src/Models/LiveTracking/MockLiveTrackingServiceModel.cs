using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;

namespace RenveRio.Mobile.Business.LiveTracking;

/// <summary>
/// Developer mock of <see cref="ILiveTrackingServiceModel"/>, used in mock mode. It simulates a
/// delivery tour per mailpiece: each request moves the vehicle one waypoint closer to the
/// destination until the stop is completed.
/// </summary>
public class MockLiveTrackingServiceModel : ILiveTrackingServiceModel
{
    /// <summary>
    /// Number of requests from the start of the tour to the destination.
    /// </summary>
    public int SimulationSteps { get; set; } = 8;

    /// <summary>
    /// Position of the simulated depot and of the destination, as longitude and latitude.
    /// </summary>
    public Coordinates SimulationStart { get; set; } = new(7.4474, 46.9480);
    public Coordinates SimulationDestination { get; set; } = new(7.4386, 46.9511);

    private readonly Dictionary<string, int> _progress = new();

    public MockLiveTrackingServiceModel(IServiceProvider serviceProvider)
    {
    }

    public Task<MailpieceStatus> GetMailpieceStatus(string mailpieceId)
    {
        ArgumentException.ThrowIfNullOrEmpty(mailpieceId);

        lock (_progress)
        {
            var step = _progress.TryGetValue(mailpieceId, out var current) ? current + 1 : 0;
            _progress[mailpieceId] = step;

            var route = Enumerable.Range(0, SimulationSteps + 1).Select(Interpolate).ToList();
            var position = route[Math.Min(step, SimulationSteps)];
            var status = step >= SimulationSteps ? TrackingStatus.DELIVERED : TrackingStatus.READY;

            return Task.FromResult(new MailpieceStatus
            {
                MailpieceId = mailpieceId,
                TrackingStatus = status,
                Destination = SimulationDestination,
                CurrentPosition = position,
                RemainingWayPoints = route.Skip(Math.Min(step, SimulationSteps) + 1).ToList(),
                DisplayTexts = new DisplayTexts
                {
                    Title = status.ToString(),
                    StatusText = $"{Math.Max(0, SimulationSteps - step)}/{SimulationSteps}",
                },
            });
        }
    }

    private Coordinates Interpolate(int step)
    {
        var fraction = SimulationSteps == 0 ? 1d : (double)step / SimulationSteps;
        return new Coordinates(
            SimulationStart.Longitude + (SimulationDestination.Longitude - SimulationStart.Longitude) * fraction,
            SimulationStart.Latitude + (SimulationDestination.Latitude - SimulationStart.Latitude) * fraction);
    }
}
