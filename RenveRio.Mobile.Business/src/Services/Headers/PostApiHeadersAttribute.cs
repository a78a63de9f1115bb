using Refit;

namespace RenveRio.Mobile.Business.Services.Headers;

/// <summary>
/// Sets the standard JSON and no-cache headers plus X-API-Name on a Refit interface, followed by
/// any extra headers. Refit's own HeadersAttribute is sealed, so PostApiHeadersHandler adds them.
/// </summary>
[AttributeUsage(AttributeTargets.Interface)]
public class PostApiHeadersAttribute : Attribute
{
    public PostApiHeadersAttribute(string apiName, string[]? headers = null, string? authorization = null) => Headers =
        (
        new[]
        {
            "Accept: application/json",
            "Accept-Encoding: gzip, deflate",
            "cache-control: no-cache",
            "Content-Type: application/json",
            string.IsNullOrWhiteSpace(authorization) ? string.Empty : $"Authorization: {authorization}",
            $"X-API-Name:{apiName}"
        }.Concat(headers ?? Array.Empty<string>()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray());

    /// <summary>
    /// "Name: value" lines, as Refit's HeadersAttribute takes them.
    /// </summary>
    public string[] Headers { get; }
}
