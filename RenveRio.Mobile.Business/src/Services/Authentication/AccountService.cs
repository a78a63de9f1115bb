/*
 * Persists a single signed-in account as JSON in platform secure storage and reports outcomes as
 * FluentResults values. Load, Save and Delete each go through a private helper that builds the
 * storage key from the prefix and the account key, so all three address the same entry.
 */
using System.Text.Json;
using FluentResults;
using Microsoft.Maui.Storage;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public class AccountService(ISecureStorage secureStorage) : IAccountService
{
    private ISecureStorage SecureStorage { get; } = secureStorage;

    /// <summary>
    /// The prefix and key are joined with a hyphen, which gives the single entry "Renverio-User".
    /// </summary>
    private const string AccountKeyPrefix = "Renverio";
    private const string AccountKey = "User";

    public async Task<Result<Account>> Load()
    {
        var account = await LoadFromSecureStorage(AccountKey);
        // Empty storage and unreadable JSON both come out here as the same "Account not found"
        // failure; the null-forgiving value is only reachable on success.
        return Result.OkIf(account != null, "Account not found").ToResult(account!);
    }

    public async Task<Result> Save(Account account)
    {
        return await SaveToSecureStorage(account, AccountKey);
    }

    public async Task<Result> Delete()
    {
        return await DeleteFromSecureStorage(AccountKey);
    }

    private async Task<Account?> LoadFromSecureStorage(string key)
    {
        try
        {
            var accountData = await SecureStorage.GetAsync($"{AccountKeyPrefix}-{key}");
            if (string.IsNullOrWhiteSpace(accountData)) return null;

            var account = JsonSerializer.Deserialize<Account>(accountData);
            return account;
        }
        catch (JsonException)
        {
            // Only JSON errors are turned into null; exceptions thrown by the storage itself reach
            // the caller.
            return null;
        }
    }

    private async Task<Result> SaveToSecureStorage(Account account, string key)
    {
        try
        {
            var data = JsonSerializer.Serialize(account);
            await SecureStorage.SetAsync($"{AccountKeyPrefix}-{key}", data);
        }
        catch (JsonException je)
        {
            return Result.Fail(new Error("Failed to save account").CausedBy(je));
        }

        return Result.Ok();
    }

    private Task<Result> DeleteFromSecureStorage(string key)
    {
        return Task.FromResult(Result.OkIf(SecureStorage.Remove($"{AccountKeyPrefix}-{key}"), "Failed to delete account"));
    }
}
