namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Is emitted when a user just gotten signed out.
/// </summary>
public record OnLoggedOutMessage(LogoutReason Reason);
