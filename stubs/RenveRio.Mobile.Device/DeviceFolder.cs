// Device stand-in: the folder that holds what a phone keeps for the app outside its own storage
// (the address book). Named by RENVERIO_DEVICE_DIR, else a folder under the user's local data.
namespace RenveRio.Mobile.Device;

/// <summary>
/// Where the device stand-ins keep their files.
/// </summary>
public static class DeviceFolder
{
    public static string Path
    {
        get
        {
            var path = Environment.GetEnvironmentVariable("RENVERIO_DEVICE_DIR");
            if (string.IsNullOrWhiteSpace(path))
            {
                path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "renverio-device");
            }

            Directory.CreateDirectory(path);
            return path;
        }
    }

    /// <summary>
    /// The address book: vCards one after the other.
    /// </summary>
    public static string ContactsFile => System.IO.Path.Combine(Path, "contacts.vcf");
}
