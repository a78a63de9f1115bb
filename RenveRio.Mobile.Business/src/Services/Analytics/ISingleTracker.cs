using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Services.Analytics;

/// <summary>
/// One analytics back end; MultiTracker passes every call on to each of them.
/// </summary>
public interface ISingleTracker : ITracker
{
}
