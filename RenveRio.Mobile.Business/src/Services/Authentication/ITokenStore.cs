namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Where the signed-in account and its tokens are kept between app starts.
/// </summary>
public interface ITokenStore : IAccountService
{
}
