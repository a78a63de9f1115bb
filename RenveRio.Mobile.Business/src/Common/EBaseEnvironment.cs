namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// The back-end environment a build of the app works against.
/// </summary>
public enum EBaseEnvironment
{
    DEV,
    INT,
    PREVIEW,
    PROD
}
