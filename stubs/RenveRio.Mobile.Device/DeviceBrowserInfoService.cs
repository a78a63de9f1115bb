// Device stand-in for the Android layer's browser info: the default browser is the one the
// BROWSER environment variable names, as on a desktop session.
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Device;

public class DeviceBrowserInfoService : IBrowserInfoService
{
    public string GetBrowserName()
    {
        var browser = Environment.GetEnvironmentVariable("BROWSER");
        if (string.IsNullOrWhiteSpace(browser))
            return "unknown";

        // BROWSER may hold a list and arguments: the first command's file name is the browser.
        var command = browser.Split(':')[0].Trim().Split(' ')[0];
        return Path.GetFileName(command);
    }
}
