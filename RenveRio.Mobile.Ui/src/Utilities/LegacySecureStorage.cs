/*
 * Reads and clears values kept in the Preferences store named by alias, where each value is Base64
 * text that AndroidKeyStore decrypts under that same alias. GetAsync does its work synchronously
 * and returns an already completed task. Remove ignores its key and, like RemoveAll, clears the
 * whole store.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace RenveRio.Mobile.Ui.Utilities;

public static class LegacySecureStorage
{
    internal static readonly string alias = $"{AppInfo.PackageName}.xamarinessentials";

    static object locker = new object();

    public static Task<string> GetAsync(string key)
    {
        // Android does not support Async storage retrieval
        if (string.IsNullOrWhiteSpace(key))
            throw new ArgumentNullException(nameof(key));

        var result = string.Empty;

        // A missing or empty entry skips decryption and yields an empty string rather than null.
        var encStr = Preferences.Get(key, null, alias);

        if (!string.IsNullOrEmpty(encStr))
        {
            var encData = Convert.FromBase64String(encStr);
            lock (locker)
            {
                var keystore = new AndroidKeyStore(Platform.AppContext, alias, false);
                result = keystore.Decrypt(encData);
            }
        }

        return Task.FromResult(result);
    }

    public static bool Remove(string key)
    {
        var result = false;
        Preferences.Clear(alias);
        result = true;
        return result;
    }

    public static void RemoveAll() =>
        Preferences.Clear(alias);
}
