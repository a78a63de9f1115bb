/*
 * Describes a device for push: app name, platform and a push token marked SensitiveData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.Notifica;

public class PushDevicePayload
{
    public string? AppName { get; set; }
    public PushPlatform Platform { get; set; }

    [SensitiveData]
    public string? PushToken { get; set; }
}
