// Stand-in for the app's servers: small helpers that the API handlers share for JSON bodies,
// query values and error answers.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend;

public static class Http
{
    public static readonly JsonSerializerOptions Plain = new() { WriteIndented = false, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    /// <summary>
    /// Writes the node as it is (property names as stored), with a copy so that later changes of
    /// the state don't race the writer.
    /// </summary>
    public static IResult Json(JsonNode? node, int status = StatusCodes.Status200OK) =>
        Results.Content(node?.ToJsonString(Plain) ?? "null", "application/json; charset=utf-8", null, status);

    public static async Task<JsonObject?> BodyAsync(HttpRequest request)
    {
        if (request.ContentLength == 0)
        {
            return null;
        }

        try
        {
            return await JsonNode.ParseAsync(request.Body) as JsonObject;
        }
        catch (JsonException)
        {
            return null;
        }
    }

    public static IResult NotFound(string what) =>
        Results.Problem(statusCode: StatusCodes.Status404NotFound, title: "Not Found", detail: what);

    public static IResult Invalid(string field, string message) =>
        Results.ValidationProblem(new Dictionary<string, string[]> { [field] = [message] });

    public static IResult Unauthorized() =>
        Results.Problem(statusCode: StatusCodes.Status401Unauthorized, title: "Unauthorized", detail: "A signed-in user's token is required.");

    /// <summary>
    /// All values of a repeated query key (CollectionFormat.Multi), also split at commas.
    /// </summary>
    public static string[] Many(HttpRequest request, string key) =>
        request.Query[key].SelectMany(v => (v ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)).ToArray();

    public static int Int(HttpRequest request, string key, int fallback) =>
        int.TryParse(request.Query[key], out var value) ? value : fallback;

    public static string? Str(JsonNode? node, string property) => node?[property]?.GetValueKind() == JsonValueKind.String ? (string?)node[property] : node?[property]?.ToJsonString();

    public static bool Has(string? value) => !string.IsNullOrWhiteSpace(value);

    /// <summary>
    /// Copies every property of the patch onto the target (deep copies), leaving the others.
    /// </summary>
    public static void Merge(JsonObject target, JsonObject? patch)
    {
        if (patch is null)
        {
            return;
        }

        foreach (var (key, value) in patch)
        {
            target[key] = value?.DeepClone();
        }
    }

    /// <summary>
    /// Merges each object of <paramref name="patches"/> into the object at the same place of <paramref name="targets"/>.
    /// </summary>
    public static void MergeItems(JsonArray targets, JsonArray patches)
    {
        for (var i = 0; i < patches.Count && i < targets.Count; i++)
        {
            Merge((JsonObject)targets[i]!, patches[i] as JsonObject);
        }
    }

    public static string Now() => DateTimeOffset.UtcNow.ToString("o");
}
