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

    // The names the screens use for an end user logout
    User = UserAction,
    UserLogout = UserAction,
    UserRequested = UserAction,

    /// <summary>
    /// The refresh token was refused (invalid_grant), revoked, or the session ran out.
    /// </summary>
    InvalidGrant,
    Revoked,
    SessionExpired,

    /// <summary>
    /// The user's profile no longer exists.
    /// </summary>
    ProfileDeleted,

    /// <summary>
    /// An app update moved to new client ids, which needs a new sign-in.
    /// </summary>
    ClientMigration,

    /// <summary>
    /// Signed out to sign in again, or to go on with limited use.
    /// </summary>
    LoginRedirect,
    LimitedUse
}
