// Stand-in for the app's servers: the push notification topics API (INotificaServiceApi, base path
// /push/v1). Topics per app come from Data/notifica.json; registered devices (clients), their
// language and their subscriptions are kept in memory. Sending pushes is the device's part and not
// done here.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class NotificaApi
{
    private static readonly string[] Languages = ["de", "fr", "it", "en"];

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/topics/{appName}/{language}", (string appName, string language) =>
        {
            if (!Languages.Contains(language))
            {
                return Http.Invalid("language", $"Unknown language {language}.");
            }

            lock (store.Gate)
            {
                var topics = Topics(store, appName);
                return topics is null
                    ? Http.NotFound($"No app {appName}.")
                    : Http.Json(new JsonArray(topics.Select(t => (JsonNode)Localised(t!, language, null)).ToArray()));
            }
        });

        group.MapPut("/clients/{clientAppUId:guid}", async (Guid clientAppUId, HttpRequest request) =>
        {
            var device = await Http.BodyAsync(request);
            var appName = Http.Str(device, "appName");
            if (device is null || !Http.Has(appName) || !Http.Has(Http.Str(device, "platform")))
            {
                return Http.Invalid("appName", "The app name and platform are required.");
            }

            lock (store.Gate)
            {
                if (Topics(store, appName) is null)
                {
                    return Http.NotFound($"No app {appName}.");
                }

                var clients = store.Object("notifica")["clients"]!.AsObject();
                if (clients[clientAppUId.ToString()] is not JsonObject client)
                {
                    client = new JsonObject { ["language"] = "de", ["subscriptions"] = new JsonArray() };
                    clients[clientAppUId.ToString()] = client;
                }

                client["appName"] = appName;
                client["platform"] = Http.Str(device, "platform");
                client["pushToken"] = Http.Str(device, "pushToken");
                client["updatedAt"] = Http.Now();
            }

            return Results.NoContent();
        });

        group.MapDelete("/clients/{clientAppUId:guid}", (Guid clientAppUId) =>
        {
            lock (store.Gate)
            {
                return store.Object("notifica")["clients"]!.AsObject().Remove(clientAppUId.ToString())
                    ? Results.NoContent()
                    : Http.NotFound($"No client {clientAppUId}.");
            }
        });

        group.MapGet("/clients/{clientAppUId:guid}/subscriptions/{language}", (Guid clientAppUId, string language) =>
        {
            lock (store.Gate)
            {
                var client = Client(store, clientAppUId);
                if (client is null)
                {
                    return Http.NotFound($"No client {clientAppUId}.");
                }

                var subscribed = Subscribed(client);
                return Http.Json(new JsonArray(Topics(store, (string)client["appName"]!)!
                    .Select(t => (JsonNode)Localised(t!, Languages.Contains(language) ? language : "de", subscribed.Contains((string)t!["topicName"]!))).ToArray()));
            }
        });

        group.MapPost("/clients/{clientAppUId:guid}/subscriptions", async (Guid clientAppUId, HttpContext context) =>
        {
            var payload = await Http.BodyAsync(context.Request);
            var topicName = Http.Str(payload, "topicName");
            var user = store.UserOf(context);
            lock (store.Gate)
            {
                var client = Client(store, clientAppUId);
                if (client is null)
                {
                    return Http.NotFound($"No client {clientAppUId}.");
                }

                var topic = Topics(store, (string)client["appName"]!)!.FirstOrDefault(t => (string?)t!["topicName"] == topicName);
                if (topic is null)
                {
                    return Http.NotFound($"No topic {topicName}.");
                }

                if ((bool?)topic["secured"] == true && user is null)
                {
                    return Http.Unauthorized();
                }

                Subscribe(client, topicName!, payload);
            }

            return Results.NoContent();
        });

        group.MapPut("/clients/{clientAppUId:guid}/subscriptions", async (Guid clientAppUId, HttpRequest request) =>
        {
            var payload = await Http.BodyAsync(request);
            var language = Http.Str(payload, "language");
            if (!Languages.Contains(language))
            {
                return Http.Invalid("language", $"Unknown language {language}.");
            }

            lock (store.Gate)
            {
                var client = Client(store, clientAppUId);
                if (client is null)
                {
                    return Http.NotFound($"No client {clientAppUId}.");
                }

                client["language"] = language;
            }

            return Results.NoContent();
        });

        // The default channel: every public topic that is on by default.
        group.MapPost("/clients/{clientAppUId:guid}/subscriptions/all", async (Guid clientAppUId, HttpRequest request) =>
            await SubscribeAll(store, clientAppUId, request, secured: false));

        group.MapPost("/clients/{clientAppUId:guid}/subscriptions/secured/all/activate", async (Guid clientAppUId, HttpContext context) =>
            store.UserOf(context) is null ? Http.Unauthorized() : await SubscribeAll(store, clientAppUId, context.Request, secured: true));

        group.MapPost("/clients/{clientAppUId:guid}/subscriptions/secured/all/deactivate", (Guid clientAppUId) =>
        {
            lock (store.Gate)
            {
                var client = Client(store, clientAppUId);
                if (client is null)
                {
                    return Http.NotFound($"No client {clientAppUId}.");
                }

                var secured = Topics(store, (string)client["appName"]!)!.Where(t => (bool?)t!["secured"] == true).Select(t => (string)t!["topicName"]!).ToHashSet();
                var list = (JsonArray)client["subscriptions"]!;
                foreach (var item in list.Where(s => secured.Contains((string)s!["topicName"]!)).ToList())
                {
                    list.Remove(item);
                }
            }

            return Results.NoContent();
        });

        group.MapDelete("/clients/{clientAppUId:guid}/subscriptions/{topicName}", (Guid clientAppUId, string topicName) =>
        {
            lock (store.Gate)
            {
                var client = Client(store, clientAppUId);
                var list = client?["subscriptions"] as JsonArray;
                var item = list?.FirstOrDefault(s => (string?)s!["topicName"] == topicName);
                if (item is null)
                {
                    return Http.NotFound($"Client {clientAppUId} has no subscription {topicName}.");
                }

                list!.Remove(item);
            }

            return Results.NoContent();
        });
    }

    private static JsonArray? Topics(Store store, string? appName) =>
        appName is null ? null : store.Object("notifica")["apps"]![appName]?["topics"] as JsonArray;

    private static JsonObject? Client(Store store, Guid id) => store.Object("notifica")["clients"]![id.ToString()] as JsonObject;

    private static HashSet<string> Subscribed(JsonObject client) =>
        ((JsonArray)client["subscriptions"]!).Select(s => (string)s!["topicName"]!).ToHashSet();

    private static void Subscribe(JsonObject client, string topicName, JsonObject? payload)
    {
        if (Subscribed(client).Contains(topicName))
        {
            return;
        }

        ((JsonArray)client["subscriptions"]!).Add(new JsonObject
        {
            ["topicName"] = topicName,
            ["deviceName"] = Http.Str(payload, "deviceName"),
            ["deviceModel"] = Http.Str(payload, "deviceModel"),
            ["since"] = Http.Now(),
        });
    }

    private static async Task<IResult> SubscribeAll(Store store, Guid clientAppUId, HttpRequest request, bool secured)
    {
        var payload = await Http.BodyAsync(request);
        if (Http.Str(payload, "channel") != "push")
        {
            return Http.Invalid("channel", "Only the push channel is supported.");
        }

        lock (store.Gate)
        {
            var client = Client(store, clientAppUId);
            if (client is null)
            {
                return Http.NotFound($"No client {clientAppUId}.");
            }

            foreach (var topic in Topics(store, (string)client["appName"]!)!.Where(t => ((bool?)t!["secured"] == true) == secured && (bool?)t["_default"] == true))
            {
                Subscribe(client, (string)topic!["topicName"]!, payload);
            }
        }

        return Results.NoContent();
    }

    /// <summary>
    /// The topic with its texts (and its preconditions' texts, else the German ones) in one language;
    /// active is left out of the plain topic list.
    /// </summary>
    private static JsonObject Localised(JsonNode topic, string language, bool? active)
    {
        var texts = topic["_texts"]![language] ?? topic["_texts"]!["de"]!;
        var result = (JsonObject)Seed.Public(topic)!;
        result["displayName"] = (string?)texts["displayName"];
        result["displayDescription"] = (string?)texts["displayDescription"];
        result["groupDisplayName"] = (string?)texts["groupDisplayName"];
        if (texts["preconditions"] is JsonArray preconditions && result["preconditions"] is JsonArray own)
        {
            Http.MergeItems(own, preconditions);
        }

        if (active is not null)
        {
            result["active"] = active;
        }

        return result;
    }
}
