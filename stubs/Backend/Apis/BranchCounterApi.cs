// Stand-in for the app's servers: the branch queuing API (IBranchCounterService, base path
// /branch/queuing/v1). Branches and their queues come from Data/branchcounter.json; a signed-in
// user draws a ticket, numbered per queue and day.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class BranchCounterApi
{
    private static readonly TimeSpan TicketLifetime = TimeSpan.FromHours(2);

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/branches/{branchCode}", (string branchCode, HttpContext context) =>
        {
            if (store.UserOf(context) is null)
            {
                return Http.Unauthorized();
            }

            var dark = string.Equals(context.Request.Query["theme"], "Dark", StringComparison.OrdinalIgnoreCase);
            lock (store.Gate)
            {
                var branch = Branch(store, branchCode);
                if (branch is null)
                {
                    return Http.NotFound($"No branch {branchCode}.");
                }

                // The queue pictogram is drawn for the app's theme.
                var queues = ((JsonArray)branch["queues"]!).Select(q =>
                {
                    var queue = (JsonObject)Seed.Public(q)!;
                    queue["imageDataAsBase64"] = Convert.ToBase64String(Documents.Png((string)q!["shortName"]!, 96, 96, dark));
                    return (JsonNode)queue;
                }).ToArray();
                return Http.Json(new JsonObject { ["id"] = (int)branch["id"]!, ["queues"] = new JsonArray(queues) });
            }
        });

        group.MapPost("/tickets", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            var request = await Http.BodyAsync(context.Request);
            var branchCode = Http.Str(request, "branchCode");
            var shortName = Http.Str(request, "queueShortName");
            lock (store.Gate)
            {
                var branch = branchCode is null ? null : Branch(store, branchCode);
                if (branch is null)
                {
                    return Http.NotFound($"No branch {branchCode}.");
                }

                var queue = ((JsonArray)branch["queues"]!).FirstOrDefault(q => (string?)q!["shortName"] == shortName);
                if (queue is null)
                {
                    return Http.Invalid("queueShortName", $"Branch {branchCode} has no queue {shortName}.");
                }

                var location = Http.Str(request, "qrCodeLocationId");
                if (location is not null && !((JsonArray?)branch["_qrCodeLocationIds"] ?? []).Any(l => (string?)l == location))
                {
                    return Http.Invalid("qrCodeLocationId", $"Unknown QR code location {location}.");
                }

                var now = DateTimeOffset.UtcNow;
                var tickets = store.Array("branchcounter", "tickets");
                var todays = tickets.Count(t => (string?)t!["_branchCode"] == branchCode && (string?)t["queueShortName"] == shortName && DateTimeOffset.Parse((string)t["issuedAt"]!).Date == now.Date);
                var ticket = new JsonObject
                {
                    ["id"] = (int)store.NextNumber(),
                    ["number"] = $"{shortName}{todays + 1:D3}",
                    ["issuedAt"] = now.ToString("o"),
                    ["expiresAt"] = now.Add(TicketLifetime).ToString("o"),
                    ["queueName"] = (string?)queue["name"],
                    ["queueShortName"] = shortName,
                    ["_branchCode"] = branchCode,
                    ["_sub"] = (string?)user["sub"],
                };
                tickets.Add(ticket);
                return Http.Json(Seed.Public(ticket), StatusCodes.Status201Created);
            }
        });
    }

    private static JsonObject? Branch(Store store, string code) => store.Object("branchcounter")["branches"]![code.ToUpperInvariant()] as JsonObject;
}
