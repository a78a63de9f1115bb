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
    Backend,

    // The session ended and the user chose to sign in again
    SessionExpired,

    // The token refresh was refused (invalid_grant)
    InvalidGrant,

    // The tokens were revoked
    Revoked,

    // The user went to the login instead of staying signed in
    LoginRedirect,

    // The user chose to use the app without signing in
    LimitedUse
}
