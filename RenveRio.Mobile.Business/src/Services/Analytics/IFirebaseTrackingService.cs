namespace RenveRio.Mobile.Business.Services.Analytics;

/// <summary>
/// The Firebase analytics back end.
/// </summary>
public interface IFirebaseTrackingService : ITrackingService
{
}
