// Host/device stand-in: the console program that plays the phone for the app. It installs the stand-in
// device, runs the UI thread, starts the app as Android would, and hands standard input to the screen.
using RenveRio.Host.Device;

namespace RenveRio.Host;

public static class Program
{
    public static int Main(string[] args)
    {
        var settings = DeviceSettings.FromEnvironment();
        var app = System.Reflection.Assembly.Load("RenveRio.Mobile.Ui");
        var createMauiApp = app.GetType("RenveRio.Mobile.Ui.MauiProgram")?.GetMethod("CreateMauiApp");
        if (createMauiApp == null)
        {
            Console.Error.WriteLine("[device] the app has no MauiProgram.CreateMauiApp: it is not built whole yet");
            return 1;
        }
        DeviceEssentials.Install(settings, app);
        Console.WriteLine($"[device] state in {settings.Folder}");

        var loop = new MainLoop { Unhandled = e => Console.Error.WriteLine($"[app] unhandled: {e}") };
        var exitCode = 0;
        loop.Run(() =>
        {
            AppHost host;
            try
            {
                host = AppHost.Start(() => (MauiApp)createMauiApp.Invoke(null, null)!);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"[app] did not start: {e}");
                exitCode = 1;
                loop.Stop();
                return;
            }
            var screen = new Screen(host);
            loop.Idle = () => screen.Refresh(Console.Out);
            var input = new Thread(() =>
            {
                string? line;
                while ((line = Console.ReadLine()) != null)
                {
                    var command = line;
                    var done = new TaskCompletionSource<bool>();
                    loop.Dispatch(() =>
                    {
                        try
                        {
                            done.SetResult(screen.Execute(command));
                        }
                        finally
                        {
                            done.TrySetResult(true);
                        }
                    });
                    if (!done.Task.Result)
                    {
                        break;
                    }
                }
                loop.Dispatch(() =>
                {
                    host.Stop();
                    loop.Stop();
                });
            }) { IsBackground = true, Name = "finger" };
            input.Start();
        });
        return exitCode;
    }
}
