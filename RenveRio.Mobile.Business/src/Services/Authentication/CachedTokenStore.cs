using FluentResults;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// The account store in secure storage with the account held in memory once read, so the token
/// services, which load the account for every token, read secure storage only once. Saving and
/// deleting go to secure storage first and keep the memory copy in step.
/// </summary>
public class CachedTokenStore : ITokenStore
{
    private readonly IAccountService _accountStore;
    private readonly SemaphoreSlim _lock = new(1, 1);
    private Account? _account;
    private bool _isLoaded;

    public CachedTokenStore(ISecureStorage secureStorage) : this(new AccountService(secureStorage))
    {
    }

    private CachedTokenStore(IAccountService accountStore)
    {
        _accountStore = accountStore;
    }

    public async Task<Result<Account>> Load()
    {
        await _lock.WaitAsync();
        try
        {
            if (!_isLoaded)
            {
                var result = await _accountStore.Load();
                _account = result.IsSuccess ? result.Value : null;
                _isLoaded = true;
            }

            return Result.OkIf(_account != null, "Account not found").ToResult(_account!);
        }
        finally
        {
            _lock.Release();
        }
    }

    public async Task<Result> Save(Account account)
    {
        await _lock.WaitAsync();
        try
        {
            var result = await _accountStore.Save(account);
            if (result.IsSuccess)
            {
                _account = account;
                _isLoaded = true;
            }

            return result;
        }
        finally
        {
            _lock.Release();
        }
    }

    public async Task<Result> Delete()
    {
        await _lock.WaitAsync();
        try
        {
            var result = await _accountStore.Delete();
            // Whatever storage answers, the account is gone for this session.
            _account = null;
            _isLoaded = true;
            return result;
        }
        finally
        {
            _lock.Release();
        }
    }
}
