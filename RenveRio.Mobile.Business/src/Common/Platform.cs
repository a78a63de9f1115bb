namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// The operating system the app runs on. Ios is the name the CMS code uses for iOS.
/// </summary>
public enum Platform
{
    Unknown,
    Android,
    iOS,
    Ios = iOS
}
