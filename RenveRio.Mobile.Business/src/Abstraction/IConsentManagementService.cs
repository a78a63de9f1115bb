namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Provides helpers for consent management. 
/// </summary>
public interface IConsentManagementService
{
    /// <summary>
    /// Indicates, that the user needs to take a decision on the consent.
    /// </summary>
    bool IsConsentRequired();

    /// <summary>
    /// Starting the consent dialogs.
    /// </summary>
    /// <param name="forceCollect">Forces the collection of consent. </param>
    void StartConsentManagement(bool forceCollect = false);

    /// <summary>
    /// Clears the consents and the session of the user.
    /// </summary>
    void ClearUserSession();
}
