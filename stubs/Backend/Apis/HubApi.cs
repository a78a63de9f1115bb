// Stand-in for the app's servers: the Hub API (IHubServiceApi, base path /hub/v1): alerts,
// translations, migrations, diagnostic cases and the PickPost customer profile, from Data/hub.json
// and Data/translations.json.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class HubApi
{
    private static readonly string[] Languages = ["de", "fr", "it", "en"];

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/core/alerts", (HttpRequest request) => Http.Json(Alerts(store, request)));

        group.MapGet("/core/translations", (HttpRequest request) =>
        {
            var (_, items) = Translations(store, Seed.Language(request, Languages));
            return Http.Json(new JsonObject { ["translations"] = items });
        });

        group.MapGet("/core/app-config", (HttpContext context) =>
        {
            var request = context.Request;
            var (tag, items) = Translations(store, Seed.Language(request, Languages));
            Guid.TryParse(request.Query["translationTag"], out var knownTag);
            var excluded = Http.Many(request, "excludeVersions").Select(v => int.TryParse(v, out var n) ? n : -1).ToHashSet();
            var user = store.UserOf(context);
            var language = Seed.Language(request, Languages);
            JsonArray steps;
            lock (store.Gate)
            {
                steps = new JsonArray(store.Array("hub", "migrationSteps")
                    .Where(s => !excluded.Contains((int)s!["migrationVersion"]!) && AppliesTo(s!, request))
                    .Select(s => (JsonNode)Localised(s!, language)).ToArray());
            }

            var config = new JsonObject
            {
                ["migrationResponse"] = new JsonObject { ["migrationSteps"] = steps },
                ["alertResponse"] = Alerts(store, request),
                // The translations are left out when the app already has this tag.
                ["translationResponse"] = new JsonObject { ["translationTag"] = tag.ToString(), ["translations"] = knownTag == tag ? null : items },
            };
            if (user is not null)
            {
                lock (store.Gate)
                {
                    config["pickPostCustomerProfile"] = user["pickPostCustomerProfile"]?.DeepClone();
                }
            }

            return Http.Json(config);
        });

        group.MapPost("/core/diagnostics", async (HttpRequest request) =>
        {
            var report = await Http.BodyAsync(request);
            if (report is null || !Http.Has(Http.Str(report, "appInstallationId")))
            {
                return Http.Invalid("appInstallationId", "The app installation id is required.");
            }

            var caseId = Guid.NewGuid();
            report["caseId"] = caseId.ToString();
            report["receivedAt"] = Http.Now();
            report["diagnosticAttachments"] ??= new JsonArray();
            lock (store.Gate)
            {
                store.Array("hub", "diagnosticCases").Add(report);
            }

            return Http.Json(new JsonObject { ["caseId"] = caseId.ToString() });
        });

        group.MapPost("/core/diagnostics/attachment/{caseId:guid}", async (Guid caseId, HttpRequest request) =>
        {
            var attachment = await Http.BodyAsync(request);
            if (attachment is null || !Http.Has(Http.Str(attachment, "dataAsBase64")))
            {
                return Http.Invalid("dataAsBase64", "The attachment data is required.");
            }

            lock (store.Gate)
            {
                var found = store.Array("hub", "diagnosticCases").FirstOrDefault(c => (string?)c!["caseId"] == caseId.ToString());
                if (found is null)
                {
                    return Http.NotFound($"No diagnostic case {caseId}.");
                }

                ((JsonArray)found["diagnosticAttachments"]!).Add(attachment);
            }

            return Results.Ok();
        });

        group.MapGet("/core/pick-post-customer/profile", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            lock (store.Gate)
            {
                return user["pickPostCustomerProfile"] is { } profile
                    ? Http.Json(profile.DeepClone())
                    : PickPostError("12", "Customer not found.", StatusCodes.Status404NotFound);
            }
        });

        group.MapPut("/core/pick-post-customer/profile", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            // A PickPost ID is 6 to 8 letters and digits with two letters in a row, as the app checks it.
            var profile = await Http.BodyAsync(context.Request);
            var number = Http.Str(profile, "customerNumber");
            if (profile is null || !Http.Has(number) || !System.Text.RegularExpressions.Regex.IsMatch(number!, "^(?=.*[a-zA-Z]{2,})[a-zA-Z0-9]{6,8}$"))
            {
                return PickPostError("19", "The customer number is not valid.", StatusCodes.Status400BadRequest);
            }

            lock (store.Gate)
            {
                var current = user["pickPostCustomerProfile"] as JsonObject;
                if (current is null)
                {
                    return PickPostError("12", "Customer not found.", StatusCodes.Status404NotFound);
                }

                if (store.Array("users", "users").Any(u => u != user && string.Equals((string?)u!["pickPostCustomerProfile"]?["customerNumber"], number, StringComparison.OrdinalIgnoreCase)))
                {
                    return PickPostError("17", "The customer number is taken by another account.", StatusCodes.Status409Conflict);
                }

                Http.Merge(current, profile);
                return Http.Json(current.DeepClone());
            }
        });
    }

    /// <summary>
    /// The alerts whose period includes now and whose platform and app version match the query.
    /// </summary>
    private static JsonObject Alerts(Store store, HttpRequest request)
    {
        var now = DateTimeOffset.UtcNow;
        lock (store.Gate)
        {
            var alerts = store.Array("hub", "alerts").Where(a =>
            {
                var start = DateTimeOffset.Parse((string?)a!["infoStartDate"] ?? (string)a["interruptionStartDate"]!);
                var end = a["endDate"] is { } e ? DateTimeOffset.Parse((string)e!) : DateTimeOffset.MaxValue;
                return start <= now && now <= end && AppliesTo(a, request);
            });
            var language = Seed.Language(request, Languages);
            return new JsonObject { ["alerts"] = new JsonArray(alerts.Select(a => (JsonNode)Localised(a!, language)).ToArray()) };
        }
    }

    /// <summary>
    /// The entry with its texts in the app's language where it has them, else the German ones; a
    /// list of texts (the infos and actions of a migration step) is merged item by item.
    /// </summary>
    internal static JsonObject Localised(JsonNode entry, string language)
    {
        var result = (JsonObject)Seed.Public(entry)!;
        if (entry["_texts"]?[language] is JsonObject texts)
        {
            foreach (var (key, value) in texts)
            {
                if (value is JsonArray items && result[key] is JsonArray own)
                {
                    Http.MergeItems(own, items);
                }
                else
                {
                    result[key] = value?.DeepClone();
                }
            }
        }

        return result;
    }

    /// <summary>
    /// A seed entry may name "_platforms" and a "_minAppVersion"/"_maxAppVersion" ("major.minor.patch").
    /// </summary>
    private static bool AppliesTo(JsonNode entry, HttpRequest request)
    {
        string? platform = request.Query["platformType"];
        if (entry["_platforms"] is JsonArray platforms && Http.Has(platform) && !platforms.Any(p => string.Equals((string?)p, platform, StringComparison.OrdinalIgnoreCase)))
        {
            return false;
        }

        var version = new Version(Http.Int(request, "appMajorVersion", 0), Http.Int(request, "appMinorVersion", 0), Http.Int(request, "appPatchVersion", 0));
        if ((string?)entry["_minAppVersion"] is { } min && version < Version.Parse(min))
        {
            return false;
        }

        return (string?)entry["_maxAppVersion"] is not { } max || version <= Version.Parse(max);
    }

    /// <summary>
    /// The key/value list of one language and its tag, which changes whenever the texts change.
    /// A language serves only its own keys; the app's built-in files give the others.
    /// </summary>
    private static (Guid Tag, JsonArray Items) Translations(Store store, string language)
    {
        lock (store.Gate)
        {
            var texts = (JsonObject)store.Object("translations")[language]!;
            var items = new JsonArray(texts.OrderBy(t => t.Key, StringComparer.Ordinal)
                .Select(t => (JsonNode)new JsonObject { ["key"] = t.Key, ["value"] = (string)t.Value! }).ToArray());
            return (Seed.TagOf(language + items.ToJsonString()), items);
        }
    }

    private static IResult PickPostError(string code, string description, int status) =>
        Http.Json(new JsonObject { ["code"] = code, ["description"] = description }, status);
}
