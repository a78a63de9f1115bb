// Stand-in for the app's servers: the CMS (ICmsServiceApi, base URI with the root path): the app
// dashboard's messages and price products per language from Data/cms.json, and the images those
// messages name, drawn at the width the app asks for; and the info pages (news, legal, support,
// prices...) that the remote config's app urls point to, as short plain pages.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class CmsApi
{
    private static readonly string[] Languages = ["de", "fr", "it", "en"];

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/{languageCode}/app/api/dashboard", (string languageCode, HttpRequest request) =>
        {
            if (!Languages.Contains(languageCode))
            {
                return Http.NotFound($"No CMS content for language {languageCode}.");
            }

            string? platform = request.Query["platform"];
            if (platform is not ("aos" or "ios"))
            {
                return Http.Invalid("platform", "platform must be aos or ios.");
            }

            var width = Http.Int(request, "messageImageWidth", 0);
            lock (store.Gate)
            {
                var content = store.Object("cms")[languageCode]!;
                var messages = ((JsonArray)content["messages"]!)
                    .Where(m => m!["_platforms"] is not JsonArray platforms || platforms.Any(p => (string?)p == platform))
                    .Select(m =>
                    {
                        var message = (JsonObject)Seed.Public(m)!;
                        if ((string?)message["imageUrl"] is { } image && width > 0)
                        {
                            message["imageUrl"] = $"{image}{(image.Contains('?') ? '&' : '?')}width={width}";
                        }

                        return (JsonNode)message;
                    }).ToArray();
                return Http.Json(new JsonObject { ["messages"] = new JsonArray(messages), ["products"] = Seed.Public(content["products"]) });
            }
        });

        group.MapGet("/app/pages/{name}", (string name) =>
        {
            lock (store.Gate)
            {
                if (store.Object("cms")["pages"]?[name] is not JsonObject page)
                {
                    return Http.NotFound($"No page {name}.");
                }

                var title = System.Net.WebUtility.HtmlEncode((string?)page["title"]);
                var text = System.Net.WebUtility.HtmlEncode((string?)page["text"]);
                return Results.Content($"<html><head><title>{title}</title></head><body><h1>{title}</h1><p>{text}</p></body></html>", "text/html; charset=utf-8");
            }
        });

        // Data behind the dashboard (message images): the path must be one the content names.
        // The app may also send the relative path and query as the query value "pathAndQuery".
        group.MapGet("/{**pathAndQuery}", (string? pathAndQuery, HttpRequest request) =>
        {
            var query = request.Query;
            if (!Http.Has(pathAndQuery) && Http.Has(request.Query["pathAndQuery"]))
            {
                var relative = new Uri(new Uri("http://cms/"), request.Query["pathAndQuery"].ToString());
                pathAndQuery = relative.AbsolutePath;
                query = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(relative.Query) is var parsed ? new QueryCollection(parsed) : query;
            }

            var path = "/" + (pathAndQuery ?? string.Empty).TrimStart('/');
            lock (store.Gate)
            {
                var named = Languages.SelectMany(l => ((JsonArray)store.Object("cms")[l]!["messages"]!).Select(m => (string?)m!["imageUrl"]))
                    .Where(u => u is not null && new Uri(u).AbsolutePath == path)
                    .Any();
                if (!named)
                {
                    return Http.NotFound($"No CMS data at {path}.");
                }
            }

            var width = Math.Clamp(int.TryParse(query["width"], out var w) ? w : 600, 50, 1500);
            return Results.File(Documents.Png(Path.GetFileNameWithoutExtension(path), width, width / 2), "image/png");
        });
    }
}
