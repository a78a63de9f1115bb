/*
 * Login and Logout, each awaited and answered by a FluentResults Result.
 */
using System.Threading.Tasks;
using FluentResults;

namespace RenveRio.Mobile.Business.Services.Authentication;

public interface ILoginService
{
    Task<Result> Login();
    Task<Result> Logout();
}
