namespace RenveRio.Mobile.Business.Services;

/// <summary>
/// The user's rating of the app from the rating popup.
/// </summary>
public interface IRatingService
{
    int Rating { get; }

    void RateApp(int rating);
}
