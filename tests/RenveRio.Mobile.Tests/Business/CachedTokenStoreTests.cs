/*
 * Checks that CachedTokenStore reads secure storage once, serves later loads from memory, and
 * writes saves and deletes through. The dictionary behind the ISecureStorage Stub shows what ends
 * up stored.
 */
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Tests.Business;

public class CachedTokenStoreTests
{
    [Fact]
    public async Task SecureStorageIsReadOnceAndKeptInStepWithSavesAndDeletes()
    {
        var stored = new Dictionary<string, string>();
        var secureStorage = Stub<ISecureStorage>.Create()
            .On("GetAsync", args => Task.FromResult(stored.GetValueOrDefault((string)args[0]!)))
            .On("SetAsync", args => { stored[(string)args[0]!] = (string)args[1]!; return Task.CompletedTask; })
            .On("Remove", args => stored.Remove((string)args[0]!));
        var store = new CachedTokenStore(secureStorage.Object);

        // The first load finds nothing and fails. It is the only GetAsync call, because later
        // loads use the cached account.
        Assert.True((await store.Load()).IsFailed);
        await store.Save(new Account { AccessToken = "a", IdentityToken = "i", RefreshToken = "r", Scopes = "s", ClientId = "c", ExpiresIn = 300 });
        var loaded = await store.Load();
        await store.Delete();

        Assert.Equal("a", loaded.Value.AccessToken);
        Assert.True((await store.Load()).IsFailed);
        Assert.Equal(1, secureStorage.CallCount("GetAsync"));
        // Delete removes the stored entries, which leaves the dictionary empty and makes the next
        // load fail.
        Assert.Empty(stored);
    }
}
