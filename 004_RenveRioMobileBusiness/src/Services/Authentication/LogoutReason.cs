namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Records why a session ended.
/// </summary>
public enum LogoutReason
{
    // Not determined
    Unknown,

    // End user logout
    UserAction,

    // Lost access
    MissingOrInvalidToken,

    /// <summary>
    /// The session was ended from the backend side.
    /// </summary>
    Backend
}
