namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// Asks the app to start over: the app builds its main page anew, e.g. after a sign-in or when
/// onboarding ends.
/// </summary>
public record RestartMessage;
