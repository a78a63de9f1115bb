/*
 * Loads, saves and deletes the stored Account, each call reporting its outcome through a
 * FluentResults Result.
 */
using FluentResults;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public interface IAccountService
{
    Task<Result<Account>> Load();

    Task<Result> Save(Account account);

    Task<Result> Delete();
}
