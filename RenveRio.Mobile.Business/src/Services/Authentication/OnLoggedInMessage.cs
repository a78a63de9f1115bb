namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Is emitted when a user just gotten signed in.
/// </summary>
public record OnLoggedInMessage();
