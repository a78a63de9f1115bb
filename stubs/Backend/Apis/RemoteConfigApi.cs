// Stand-in for the app's servers: Firebase Remote Config, the app's remote configuration. A fetch
// answers the stored parameters, each value a text (the app's JSON values stay JSON texts), as the
// Remote Config fetch answers them; the values live in Data/remoteconfig.json, where "{backend}"
// stands for this server's address, so that the app's urls lead to the pages it serves.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class RemoteConfigApi
{
    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/fetch", (HttpRequest request) =>
        {
            var backend = $"{request.Scheme}://{request.Host}";
            lock (store.Gate)
            {
                var entries = new JsonObject();
                foreach (var (key, value) in store.Object("remoteconfig"))
                {
                    if (key.StartsWith('_'))
                    {
                        continue;
                    }

                    entries[key] = (value is JsonValue text && text.TryGetValue<string>(out var s) ? s : value?.ToJsonString())?.Replace("{backend}", backend);
                }

                return Http.Json(new JsonObject { ["entries"] = entries, ["state"] = "UPDATE" });
            }
        });
    }
}
