using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Maui.Devices.Sensors;
using RenveRio.Host;
using RenveRio.Host.Device;
using RenveRio.Mobile.Ui;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The tests that start the app share one process-wide device and UI thread, so they run one at a time.
/// </summary>
[CollectionDefinition("Host", DisableParallelization = true)]
public class HostCollection;

/// <summary>
/// The app as on a phone: MauiProgram on the host/device stand-in, against its own backend stand-in. A test
/// reads the screen and sends it the commands a user types at <c>./start</c>.
/// </summary>
public sealed class HostedApp : IDisposable
{
    private readonly MainLoop _loop = new();
    private readonly Process _backend;
    private readonly bool _ownsFolder;
    private Screen? _screen;
    private AppHost? _host;

    /// <summary>
    /// Exceptions that reached the UI thread's loop.
    /// </summary>
    public List<Exception> Errors { get; } = [];

    /// <summary>
    /// The backend's address, which the app is pointed at.
    /// </summary>
    public string BackendUrl { get; }

    /// <summary>
    /// The device's state folder.
    /// </summary>
    public string DeviceFolder { get; }

    private HostedApp(string? deviceFolder, IDictionary<string, string>? backendEnvironment)
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "RenveRio.sln")))
        {
            root = Path.GetDirectoryName(root)!;
        }
        _ownsFolder = deviceFolder == null;
        DeviceFolder = deviceFolder ?? Directory.CreateTempSubdirectory("renverio-device-").FullName;
        BackendUrl = $"http://127.0.0.1:{FreePort()}";
        var start = new ProcessStartInfo("dotnet", ["run", "--project", Path.Combine(root, "stubs", "Backend"), "--", "--urls", BackendUrl])
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["RENVERIO_DEVICE_DIR"] = DeviceFolder;
        foreach (var (name, value) in backendEnvironment ?? new Dictionary<string, string>())
        {
            start.Environment[name] = value;
        }
        _backend = Process.Start(start)!;
        _backend.OutputDataReceived += (_, _) => { };
        _backend.ErrorDataReceived += (_, _) => { };
        _backend.BeginOutputReadLine();
        _backend.BeginErrorReadLine();
        _loop.Unhandled = Errors.Add;
    }

    /// <summary>
    /// Starts the backend and the app; a device folder that is given keeps what an earlier start stored, and a
    /// location that is given is where the device stands (else Bern).
    /// </summary>
    public static HostedApp Start(string? deviceFolder = null, IDictionary<string, string>? backendEnvironment = null, Location? location = null)
    {
        var app = new HostedApp(deviceFolder, backendEnvironment);
        app.WaitForBackend();
        Environment.SetEnvironmentVariable("RENVERIO_BACKEND_URL", app.BackendUrl);
        DeviceEssentials.Install(new DeviceSettings { Folder = app.DeviceFolder, Location = location ?? new DeviceSettings().Location }, typeof(MauiProgram).Assembly);
        new Thread(() => app._loop.Run(() =>
        {
            app._host = AppHost.Start(MauiProgram.CreateMauiApp);
            app._screen = new Screen(app._host);
            // The screen numbers the views it shows; the test reads them instead of a terminal.
            app._loop.Idle = () => app._screen.Refresh(TextWriter.Null);
        })) { IsBackground = true }.Start();
        var deadline = DateTime.UtcNow.AddMinutes(1);
        while (app._screen == null && DateTime.UtcNow < deadline)
        {
            Thread.Sleep(100);
        }
        return app;
    }

    /// <summary>
    /// Starts the app and signs in from the onboarding's "log in", through to the dashboard.
    /// </summary>
    public static HostedApp StartSignedIn(string? deviceFolder = null)
    {
        var app = Start(deviceFolder);
        Assert.True(app.WaitFor(text => text.Contains("Log in") || app.Do("tap 1").Contains("Log in")), app.Report());
        app.Do($"tap {app.Number("Log in")}", 3000);
        Assert.True(app.ReachDashboard(), app.Report());
        return app;
    }

    /// <summary>
    /// Runs <paramref name="func"/> on the UI thread with the screen.
    /// </summary>
    public T Invoke<T>(Func<Screen, T> func) => _loop.Invoke(() => func(_screen!));

    /// <summary>
    /// Carries out one command as typed at <c>./start</c>, then lets the app settle.
    /// </summary>
    public string Do(string command, int settleMilliseconds = 1500)
    {
        Invoke(screen => screen.Execute(command));
        Thread.Sleep(settleMilliseconds);
        return Text;
    }

    /// <summary>
    /// The screen as the terminal shows it.
    /// </summary>
    public string Text => Invoke(screen => screen.Render());

    /// <summary>
    /// The type name of the page on top.
    /// </summary>
    public string? PageName => Invoke(screen => screen.CurrentPage?.GetType().Name);

    /// <summary>
    /// Waits until the screen satisfies <paramref name="done"/>; false after the time runs out.
    /// </summary>
    public bool WaitFor(Func<string, bool> done, int seconds = 60)
    {
        var deadline = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < deadline)
        {
            if (_screen != null && done(Text))
            {
                return true;
            }
            Thread.Sleep(500);
        }
        return false;
    }

    /// <summary>
    /// The number the screen gives the first line that contains <paramref name="words"/>.
    /// </summary>
    public int Number(string words) =>
        Text.Split('\n').Where(line => line.Contains(words) && line.TrimStart().Length > 0 && char.IsDigit(line.TrimStart()[0]))
            .Select(line => int.Parse(line.TrimStart().Split('.')[0]))
            .DefaultIfEmpty(0).First();

    /// <summary>
    /// Taps the first button of the update notes and onboarding steps until the dashboard shows; true when it does.
    /// </summary>
    public bool ReachDashboard(int seconds = 120)
    {
        var deadline = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < deadline)
        {
            Thread.Sleep(1000);
            var page = _screen == null ? null : Invoke(screen =>
            {
                // On the update notes and the onboarding steps the user taps the first button:
                // "later", "next" or "continue without login".
                if (screen.CurrentPage is { } current && !current.GetType().Name.StartsWith("Dashboard"))
                {
                    screen.Execute("tap 1");
                }
                return screen.CurrentPage?.GetType().Name;
            });
            if (page?.StartsWith("Dashboard") == true)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// What went wrong, for an assertion's message.
    /// </summary>
    public string Report() => $"{PageName}:{Environment.NewLine}{Text}{string.Concat(Errors.Select(e => Environment.NewLine + e))}";

    public void Dispose()
    {
        if (_screen != null)
        {
            _loop.Invoke(() =>
            {
                _host?.Stop();
                _loop.Stop();
                return true;
            });
        }
        _backend.Kill(true);
        if (_ownsFolder)
        {
            Directory.Delete(DeviceFolder, true);
        }
    }

    private static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private void WaitForBackend()
    {
        var address = new Uri(BackendUrl);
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
