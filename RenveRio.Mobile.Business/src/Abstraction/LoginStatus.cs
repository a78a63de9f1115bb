namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// The stored sign-in state. Undefined is the zero default before anything was stored; only
/// AccountMode counts as signed in and uses authorization-code tokens.
/// </summary>
public enum LoginStatus
{
    Undefined,
    AnonymousMode,
    AccountMode,
    LoggedOut,
    NeedsRefresh
}
