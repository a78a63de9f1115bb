// Host/device stand-in: what the stand-in device shows outside the app's page (browser, dialer, share
// sheet, e-mail, vibration...), printed as one line each.
namespace RenveRio.Host.Device;

/// <summary>
/// Prints what the device does outside the app, e.g. "[browser] https://...".
/// </summary>
public static class DeviceOutput
{
    private static readonly object Gate = new();

    /// <summary>
    /// Where device lines go; the console by default.
    /// </summary>
    public static TextWriter Writer { get; set; } = Console.Out;

    public static void Write(string device, string text)
    {
        lock (Gate)
        {
            Writer.WriteLine($"[{device}] {text}");
            Writer.Flush();
        }
    }
}
