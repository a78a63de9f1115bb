// Stand-in for the app's servers: turns the data files' relative dates ("_days" offsets from
// today) into real ones and hides the files' own bookkeeping properties (names starting with "_").
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class Seed
{
    /// <summary>
    /// A deep copy without the properties whose names start with "_".
    /// </summary>
    public static JsonNode? Public(JsonNode? node)
    {
        switch (node)
        {
            case JsonObject obj:
                var copy = new JsonObject();
                foreach (var (key, value) in obj)
                {
                    if (!key.StartsWith('_') || key == "_Metadata")
                    {
                        copy[key] = Public(value);
                    }
                }

                return copy;
            case JsonArray array:
                return new JsonArray(array.Select(Public).ToArray());
            default:
                return node?.DeepClone();
        }
    }

    /// <summary>
    /// Today (UTC midnight) plus the given days and hours, in ISO 8601.
    /// </summary>
    public static string Day(double days, double hours = 0) =>
        DateTimeOffset.UtcNow.Date.AddDays(days).AddHours(hours).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");

    /// <summary>
    /// Replaces, in place, every string of the form "@day:N" or "@day:N:H" with today plus N days
    /// and H hours (ISO 8601), and "@date:N" with that date alone (yyyy-MM-dd).
    /// </summary>
    public static void Dated(JsonNode? node)
    {
        switch (node)
        {
            case JsonObject obj:
                foreach (var key in obj.Select(p => p.Key).ToList())
                {
                    if (Replacement(obj[key]) is { } date)
                    {
                        obj[key] = date;
                    }
                    else
                    {
                        Dated(obj[key]);
                    }
                }

                break;
            case JsonArray array:
                for (var i = 0; i < array.Count; i++)
                {
                    if (Replacement(array[i]) is { } date)
                    {
                        array[i] = date;
                    }
                    else
                    {
                        Dated(array[i]);
                    }
                }

                break;
        }
    }

    private static JsonValue? Replacement(JsonNode? node)
    {
        if (node is not JsonValue value || !value.TryGetValue<string>(out var text) || !(text.StartsWith("@day:") || text.StartsWith("@date:")))
        {
            return null;
        }

        var culture = System.Globalization.CultureInfo.InvariantCulture;
        if (text.StartsWith("@date:"))
        {
            return JsonValue.Create(DateTime.UtcNow.Date.AddDays(double.Parse(text[6..], culture)).ToString("yyyy-MM-dd", culture));
        }

        var parts = text[5..].Split(':');
        return JsonValue.Create(Day(double.Parse(parts[0], culture), parts.Length > 1 ? double.Parse(parts[1], culture) : 0));
    }

    /// <summary>
    /// A Guid that depends only on the text, so equal content gives an equal tag.
    /// </summary>
    public static Guid TagOf(string text) => new(MD5.HashData(Encoding.UTF8.GetBytes(text)));

    /// <summary>
    /// The two-letter language of the request's Accept-Language header (the app sends its UI
    /// language), falling back to German.
    /// </summary>
    public static string Language(HttpRequest request, params string[] supported)
    {
        var header = request.Headers.AcceptLanguage.ToString();
        foreach (var part in header.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var code = part.Split(';')[0].Split('-')[0].ToLowerInvariant();
            if (supported.Length == 0 || supported.Contains(code))
            {
                return code;
            }
        }

        return "de";
    }
}
