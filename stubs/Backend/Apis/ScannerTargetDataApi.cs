// Stand-in for the app's servers: the image scanner API (IScannerTargetDataServiceApi, base path
// /scanner/v1). Image targets and their actions come from Data/scanner.json, where "{backend}" in an
// action's address stands for this server's own address; each target's picture is drawn from its
// name, and the Android image database is a zip of those pictures with an index.
using System.IO.Compression;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend.Apis;

/// <summary>
/// Answers three scanner requests from the shared target list, each reading it under store.Gate:
/// the targets for one platform, filtered by Active and cut to maxTargets; one target's actions,
/// sorted by sortOrder; and an Android zip of pictures with an index. The zip's using declaration
/// sits inside the lock block, so the archive is disposed and finished before buffer.ToArray reads
/// it, and leaveOpen keeps the buffer usable.
/// </summary>
public static class ScannerTargetDataApi
{
    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/targets", (HttpRequest request) =>
        {
            string? platform = request.Query["platformType"];
            if (platform is not ("IOS" or "ANDROID"))
            {
                return Http.Invalid("platformType", "platformType must be IOS or ANDROID.");
            }

            var max = Http.Int(request, "maxTargets", int.MaxValue);
            lock (store.Gate)
            {
                var targets = Active(store, platform).Take(max).Select(t =>
                {
                    var target = (JsonObject)Seed.Public(t)!;
                    target["dataAsBase64"] = Convert.ToBase64String(Picture(t));
                    return (JsonNode)target;
                }).ToArray();
                return Http.Json(new JsonObject { ["targets"] = new JsonArray(targets) });
            }
        });

        group.MapGet("/targets/{targetId:guid}/actions", (Guid targetId, HttpRequest request) =>
        {
            var backend = $"{request.Scheme}://{request.Host}";
            string? platform = request.Query["platformType"];
            lock (store.Gate)
            {
                var target = Targets(store).FirstOrDefault(t => (string?)t["targetId"] == targetId.ToString());
                if (target is null)
                {
                    return Http.NotFound($"No target {targetId}.");
                }

                // Animations exist per platform; an action without "_platforms" is for both.
                var actions = ((JsonArray)target["_actions"]!)
                    .Where(a => a!["_platforms"] is not JsonArray platforms || platforms.Any(p => (string?)p == platform))
                    .OrderBy(a => (int)a!["sortOrder"]!)
                    .Select(Seed.Public)
                    .Select(a => JsonNode.Parse(a!.ToJsonString().Replace("{backend}", backend))).ToArray();
                return Http.Json(new JsonObject { ["actions"] = new JsonArray(actions) });
            }
        });

        group.MapGet("/targets/android/image-db", () =>
        {
            using var buffer = new MemoryStream();
            lock (store.Gate)
            {
                using var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true);
                var index = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<targets>\n");
                foreach (var target in Active(store, "ANDROID"))
                {
                    var name = $"{target["targetId"]}.png";
                    using (var entry = zip.CreateEntry(name).Open())
                    {
                        entry.Write(Picture(target));
                    }

                    index.Append($"  <target id=\"{target["targetId"]}\" name=\"{target["name"]}\" image=\"{name}\" widthCm=\"{target["referenceTargetWidthCm"]}\"/>\n");
                }

                index.Append("</targets>\n");
                using var indexEntry = zip.CreateEntry("targets.xml").Open();
                indexEntry.Write(Encoding.UTF8.GetBytes(index.ToString()));
            }

            return Results.File(buffer.ToArray(), "application/zip", "image-db.zip");
        });
    }

    private static IEnumerable<JsonObject> Targets(Store store) => store.Array("scanner", "targets").OfType<JsonObject>();

    /// <summary>
    /// The targets for the platform that are not inactive yet.
    /// </summary>
    private static IEnumerable<JsonObject> Active(Store store, string platform) => Targets(store).Where(t =>
        (t["inactiveFrom"] is null || DateTimeOffset.Parse((string)t["inactiveFrom"]!) > DateTimeOffset.UtcNow) &&
        (t["_platforms"] is not JsonArray platforms || platforms.Any(p => (string?)p == platform)));

    private static byte[] Picture(JsonObject target) => Documents.Png((string)target["name"]!, 320, 320);
}
