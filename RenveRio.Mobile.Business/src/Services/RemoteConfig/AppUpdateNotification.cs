/*
 * Describes an app update notice: an optional link, a version read through a custom JSON
 * converter, and info texts keyed by string.
 */
namespace RenveRio.Mobile.Business.Services.RemoteConfig;

using System.Text.Json.Serialization;

public class AppUpdateNotification
{
    public string? Url { get; set; }

    [JsonConverter(typeof(Utilities.VersionConverter))]
    public Version? Version { get; set; }

    public IDictionary<string, string>? InfoText { get; set; }
}
