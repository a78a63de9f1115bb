namespace RenveRio.Mobile.Business.Models.Onboarding;

/// <summary>
/// The pages of the onboarding, in the order they are shown.
/// </summary>
public enum OnboardingPageType
{
    Information,
    ScanPage,
    Login,
    PushNotifications,
    Locations
}
