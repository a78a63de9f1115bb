using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using RenveRio.Host;
using RenveRio.Host.Device;
using RenveRio.Mobile.Ui;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The app starts as on a phone: MauiProgram on the host/device stand-in, against the backend stand-in.
/// </summary>
public class AppStartTests
{
    [Fact]
    public void FirstLaunchGoesThroughOnboardingToTheDashboard()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "RenveRio.sln")))
        {
            root = Path.GetDirectoryName(root)!;
        }
        var url = $"http://127.0.0.1:{FreePort()}";
        using var backend = Process.Start(new ProcessStartInfo("dotnet", ["run", "--project", Path.Combine(root, "stubs", "Backend"), "--", "--urls", url])
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        })!;
        backend.OutputDataReceived += (_, _) => { };
        backend.ErrorDataReceived += (_, _) => { };
        backend.BeginOutputReadLine();
        backend.BeginErrorReadLine();
        Environment.SetEnvironmentVariable("RENVERIO_BACKEND_URL", url);
        var device = new DeviceSettings { Folder = Directory.CreateTempSubdirectory("renverio-device-").FullName };
        DeviceEssentials.Install(device, typeof(MauiProgram).Assembly);
        var errors = new List<Exception>();
        var loop = new MainLoop { Unhandled = errors.Add };
        Screen? screen = null;
        AppHost? host = null;
        var running = false;
        try
        {
            WaitForBackend(url);
            running = true;
            new Thread(() => loop.Run(() =>
            {
                host = AppHost.Start(MauiProgram.CreateMauiApp);
                screen = new Screen(host);
                // The screen numbers the views it shows; the test reads them instead of a terminal.
                loop.Idle = () => screen.Refresh(TextWriter.Null);
            })) { IsBackground = true }.Start();

            string? page = null;
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (DateTime.UtcNow < deadline && page?.StartsWith("Dashboard") != true)
            {
                Thread.Sleep(1000);
                page = loop.Invoke(() =>
                {
                    // On the update notes and the onboarding steps the user taps the first button:
                    // "later", "next" or "continue without login".
                    if (screen?.CurrentPage is { } current && !current.GetType().Name.StartsWith("Dashboard"))
                    {
                        screen.Execute("tap 1");
                    }
                    return screen?.CurrentPage?.GetType().Name;
                });
            }

            Assert.True(page?.StartsWith("Dashboard") == true,
                $"The app stayed on {page ?? "no page"}.{string.Concat(errors.Select(e => Environment.NewLine + e))}");
        }
        finally
        {
            if (running)
            {
                loop.Invoke(() =>
                {
                    host?.Stop();
                    loop.Stop();
                    return true;
                });
            }
            backend.Kill(true);
            Directory.Delete(device.Folder, true);
        }
    }

    private static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private static void WaitForBackend(string url)
    {
        var address = new Uri(url);
        var deadline = DateTime.UtcNow.AddMinutes(2);
        while (true)
        {
            try
            {
                using var client = new TcpClient(address.Host, address.Port);
                return;
            }
            catch (SocketException) when (DateTime.UtcNow < deadline)
            {
                Thread.Sleep(250);
            }
        }
    }
}
