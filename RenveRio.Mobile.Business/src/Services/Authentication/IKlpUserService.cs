/*
 * CurrentUserInfo returns a bare PostUserProfile, FetchUserInfo wraps it in a Result, and Remove
 * answers with a Result.
 */
using System.Threading.Tasks;
using FluentResults;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public interface IKlpUserService
{
    Task<PostUserProfile> CurrentUserInfo();
    Task<Result<PostUserProfile>> FetchUserInfo();
    Task<Result> Remove();
}
