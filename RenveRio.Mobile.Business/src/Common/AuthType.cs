namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// How a web page opened in the app is authenticated.
/// </summary>
public enum AuthType
{
    /// <summary>Opened without a user.</summary>
    ANONYMOUS,

    /// <summary>The page is the identity provider's login, which returns to the target address.</summary>
    Login,

    /// <summary>The page is opened after a login on the given host.</summary>
    PostLoginMES,

    /// <summary>The user's access token is sent in the Authorization header.</summary>
    Token
}
