using RenveRio.Mobile.Business.Services.Analytics;
using Splat;

namespace RenveRio.Mobile.Business.Extensions;

public static class ExceptionExtensions
{
    /// <summary>
    /// Reports the exception to the crash and analytics back end of the app, for code that has no
    /// tracker at hand; does nothing before the app has registered one.
    /// </summary>
    public static void TrackException(this Exception exception, Dictionary<string, object> data = null)
    {
        Locator.Current.GetService<IExtendedTracker>()?.TrackException(exception, data);
    }
}
