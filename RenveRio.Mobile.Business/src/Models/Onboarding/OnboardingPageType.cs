namespace RenveRio.Mobile.Business.Models.Onboarding;

/// <summary>
/// The steps of the onboarding, in the order they are shown.
/// </summary>
public enum OnboardingPageType
{
    Login,
    PushNotifications,
    Locations,
    ScanPage,
    Information
}
