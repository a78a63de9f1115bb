/*
 * Returns the package name of the Android app that opens http links by default, or "n.A." when
 * none resolves or the lookup throws.
 */
using Android.Content;
using Android.Content.PM;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Ui.Services;

public class BrowserInfoService : IBrowserInfoService
{
    public string GetBrowserName()
    {
        string? browserName = "n.A.";

        try
        {
            var context = Android.App.Application.Context;

            if (context?.PackageManager != null)
            {
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://"));
                var resolveInfo = context.PackageManager.ResolveActivity(intent, PackageInfoFlags.MatchDefaultOnly);
                var applicationInfo = resolveInfo?.ActivityInfo?.ApplicationInfo;

                if (applicationInfo != null)
                {
                    // The application info's package name is preferred, and the activity's own
                    // package name is used when the application info is missing.
                    browserName = applicationInfo.PackageName;
                }
                else if (resolveInfo?.ActivityInfo != null)
                {
                    browserName = resolveInfo.ActivityInfo.PackageName;
                }
            }
        }
        catch
        {
            browserName = "n.A.";
        }

        return browserName ?? "n.A";
    }
}
