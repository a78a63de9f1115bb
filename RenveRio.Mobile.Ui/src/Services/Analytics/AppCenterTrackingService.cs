/*
 * Forwards tracking calls to the App Center Analytics and Crashes SDKs and converts object-valued
 * property maps into string maps. Views and errors are sent as ordinary analytics events with
 * "View: " and "Error: " name prefixes. For a Refit ApiException, TrackException first adds three
 * correlation headers. If the body parses as a problem-details response, it also adds that
 * response's type, title, detail and extension entries. Parse failures are swallowed, so the crash
 * report is still sent.
 */
using System.Text.Json;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using RenveRio.Mobile.Business.Services.Analytics;
using Refit;

// ReSharper disable once CheckNamespace
namespace RenveRio.Mobile.Ui.Services.Analytics;

public class AppCenterTrackingService :
    IAppCenterTrackingService
{
    public void EnableTracking(bool enabled)
    {
        // The task is started but not awaited, so the call returns before the enabled state
        // changes, and any exception from it is not observed here.
        Task.Run(async () => await SetEnabledAsync(enabled));
    }

    public void TrackError(string errorName, Dictionary<string, object> data)
    {
        Analytics.TrackEvent($"Error: {errorName}", GetParametersDictionary(data));
    }

    public void TrackEvent(string eventName, Dictionary<string, object> data)
    {
        Analytics.TrackEvent(eventName, GetParametersDictionary(data));
    }

    public void TrackView(string viewName, Dictionary<string, object> data)
    {
        Analytics.TrackEvent($"View: {viewName}", GetParametersDictionary(data));
    }

    public void TrackException(Exception ex, Dictionary<string, object> data = null)
    {
        if (ex is ApiException aex)
        {
            // When the caller passes a dictionary, it is filled in place; when it passes null, a
            // new one is made so the headers can be added.
            data ??= new();
            // TryGetValues leaves the output null for a missing header, so the entries below fall
            // back to "-".
            aex.Headers.TryGetValues("traceparent", out var traceparent);
            aex.Headers.TryGetValues("X-RP-UNIQUE_ID", out var xUniqueId);
            aex.Headers.TryGetValues("X-Apim-Request-Id", out var xApimRequestId);

            data.Add("traceparent", traceparent?.First() ?? "-");
            data.Add("X-RP-UNIQUE_ID", xUniqueId?.First() ?? "-");
            data.Add("X-Apim-Request-Id", xApimRequestId?.First() ?? "-");
            AppendErrorContent(aex, data);
        }

        Crashes.TrackError(ex, GetParametersDictionary(data));
    }

    public async Task SetEnabledAsync(bool isEnabled)
        => await Analytics.SetEnabledAsync(isEnabled);

    public void SetUserId(string userId)
        => AppCenter.SetUserId(userId ?? string.Empty);

    /// <summary>
    /// Null data returns null, not an empty map. A value whose string form is null becomes an empty
    /// string.
    /// </summary>
    private Dictionary<string, string> GetParametersDictionary(Dictionary<string, object> data)
    {
        Dictionary<string, string> parameters = null;

        if (data != null)
        {
            parameters = new();
            foreach (var keyValue in data)
            {
                parameters.Add(keyValue.Key, Convert.ToString(keyValue.Value) ?? string.Empty);
            }
        }

        return parameters;
    }

    private void AppendErrorContent(ApiException aex, Dictionary<string, object> data)
    {
        try
        {
            // When the parsed problem content is null, only the header entries are reported.
            var vaex = ValidationApiException.Create(aex);
            if (vaex.Content == null)
            {
                return;
            }

            data.Add("Type", vaex.Content.Type ?? "n.A.");
            data.Add("Title", vaex.Content.Title ?? "n.A.");
            data.Add("Detail", vaex.Content.Detail ?? "n.A.");

            if (vaex.Content.Extensions == null)
            {
                return;
            }

            // Case-insensitive matching lets JSON property names bind to ErrorDetails members
            // whatever their casing.
            var opts = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            foreach (var key in vaex.Content.Extensions.Keys)
            {
                var extensionValue = vaex.Content.Extensions[key];
                // An array-valued extension is expanded into one entry per element instead of
                // being added as one raw value. For example, [{"code":12,"message":"x"}] adds the
                // key "12" with the value "x".
                if (extensionValue is JsonElement { ValueKind: JsonValueKind.Array })
                {
                    GetErrorDetails(extensionValue, data, opts);
                    continue;
                }

                data.Add(key, extensionValue ?? "n.A.");
            }
        }
        catch
        {
            // Any exception stops further parsing. Entries added before it stay in the map, and
            // this marker is added after them.
            data.Add("Content", "Does not deserialize");
        }
    }

    private void GetErrorDetails(
        object jsonArray,
        Dictionary<string, object> data,
        JsonSerializerOptions opts)
    {
        try
        {
            if (jsonArray == null)
            {
                return;
            }

            // For a JsonElement array, ToString returns its raw JSON text, which is then
            // deserialized again into typed details.
            var json = jsonArray.ToString();

            if (string.IsNullOrWhiteSpace(json))
            {
                return;
            }

            var extensionDetails = JsonSerializer.Deserialize<ErrorDetails[]>(json, opts);

            if (extensionDetails == null)
            {
                return;
            }

            foreach (var ed in extensionDetails)
            {
                // The key is each detail's Code as text, and a missing message becomes "n.A.".
                data.Add(ed.Code.ToString(), ed.Message ?? "n.A.");
            }
        }
        catch
        {
            // ignored
        }
    }
}
