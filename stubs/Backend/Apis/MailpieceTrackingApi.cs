// Stand-in for the app's servers: the mailpiece tracking API (IMailpieceTrackingServiceApi, base
// path /logistics/mailpiece/tracking/v1). Mailpieces, their events and documents come from
// Data/mailpieces.json; client contexts, followed mailpieces and personal descriptions are kept
// per owner (the client context, or the user it is linked to).
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class MailpieceTrackingApi
{
    private const string ClientContextHeader = "X-Client-Context";

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapPost("/client-contexts/", () =>
        {
            var id = Guid.NewGuid().ToString();
            lock (store.Gate)
            {
                Contexts(store)[id] = new JsonObject { ["id"] = id, ["createdAt"] = Http.Now() };
            }

            return Http.Json(new JsonObject { ["id"] = id }, StatusCodes.Status201Created);
        });

        group.MapPut("/client-contexts/{id}/user", (string id, HttpContext context) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            lock (store.Gate)
            {
                var clientContext = Context(store, id);
                var userOwner = "user:" + (string)user["sub"]!;
                // What the device followed before signing in now belongs to the user.
                foreach (var key in Followed(store, "ctx:" + id).Select(k => (string)k!).ToList())
                {
                    Follow(store, userOwner, key);
                }

                var descriptions = (JsonObject)store.Object("mailpieces")["descriptions"]!;
                if (descriptions["ctx:" + id] is JsonObject own)
                {
                    descriptions.Remove("ctx:" + id);
                    if (descriptions[userOwner] is not JsonObject mine)
                    {
                        mine = new JsonObject();
                        descriptions[userOwner] = mine;
                    }

                    foreach (var (key, text) in own.ToList())
                    {
                        own.Remove(key);
                        mine[key] = text;
                    }
                }

                clientContext["userSub"] = (string)user["sub"]!;
            }

            return Results.NoContent();
        });

        group.MapDelete("/client-contexts/{id}/user", (string id) =>
        {
            lock (store.Gate)
            {
                if (!Contexts(store).ContainsKey(id))
                {
                    return Http.NotFound($"No client context {id}.");
                }

                Context(store, id).Remove("userSub");
                Followed(store, "ctx:" + id).Clear();
            }

            return Results.NoContent();
        });

        group.MapGet("/mailpieces/compact/", (HttpContext context) =>
        {
            var request = context.Request;
            var limit = Http.Int(request, "limit", 200);
            var offset = Http.Int(request, "offset", 0);
            string? wanted = request.Query["mailpieceId"];
            var user = store.UserOf(context);
            lock (store.Gate)
            {
                var owner = Owner(store, context, user);
                var visible = Visible(store, owner, user)
                    .Where(m => !Http.Has(wanted) || Matches(m, wanted!))
                    .Select(m => Compact(store, m, owner, user))
                    .OrderByDescending(c => (string?)c["lastUpdateTimestamp"], StringComparer.Ordinal)
                    .ToList();
                return Http.Json(new JsonObject
                {
                    ["mailpieces"] = new JsonArray(visible.Skip(offset).Take(limit).Select(c => (JsonNode)c).ToArray()),
                    ["isUserAddressVerified"] = user is not null && (bool?)user["addressVerified"] != false,
                });
            }
        });

        group.MapGet("/mailpieces/compact/{mailpieceKey}/detail", (string mailpieceKey, HttpContext context) =>
        {
            var user = store.UserOf(context);
            lock (store.Gate)
            {
                var mailpiece = ByKey(store, mailpieceKey);
                if (mailpiece is null)
                {
                    return Http.NotFound($"No mailpiece {mailpieceKey}.");
                }

                SettleBills(store, mailpiece);
                var owner = Owner(store, context, user);
                var detail = (JsonObject)Seed.Public(mailpiece)!;
                var description = Description(store, owner, mailpieceKey);
                detail["personalDescription"] = description;
                if (description is not null)
                {
                    detail["summaryDescription"] = description;
                }

                detail["tags"] = Tags(store, mailpiece, owner, user);
                detail["events"] = new JsonArray(((JsonArray)mailpiece["events"]!)
                    .OrderByDescending(e => (string?)e!["timestamp"], StringComparer.Ordinal)
                    .Select(Seed.Public).ToArray());
                return Http.Json(detail);
            }
        });

        group.MapGet("/mailpieces/{mailpieceKey}/documents/{documentId}/download", (string mailpieceKey, string documentId, HttpRequest request) =>
        {
            JsonObject? mailpiece;
            JsonNode? document;
            lock (store.Gate)
            {
                mailpiece = ByKey(store, mailpieceKey);
                document = (mailpiece?["documents"] as JsonArray)?.FirstOrDefault(d => (string?)d!["documentId"] == documentId);
            }

            if (mailpiece is null || document is null)
            {
                return Http.NotFound($"No document {documentId} on mailpiece {mailpieceKey}.");
            }

            var title = (string?)document["description"] ?? "Document";
            var id = (string)mailpiece["mailpieceId"]!;
            if (request.Headers.Accept.ToString().Contains("application/pdf"))
            {
                var lines = new List<string> { $"Mailpiece {id}", $"Product: {mailpiece["productName"]}", $"Document: {document["documentType"]}", $"Created: {document["creationTimestamp"]}" };
                lines.AddRange(((JsonArray)mailpiece["events"]!).Select(e => $"{e!["timestamp"]}  {e["title"]}"));
                return Results.File(Documents.Pdf(title, lines), "application/pdf", $"{documentId}.pdf");
            }

            return Results.File(Documents.Png(id), "image/png", $"{documentId}.png");
        });

        group.MapPost("/me/following/", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var body = await Http.BodyAsync(context.Request);
            var ids = (body?["ids"] as JsonArray)?.Select(i => (string?)i).Where(Http.Has).ToList() ?? [];
            if (ids.Count == 0)
            {
                return Http.Invalid("ids", "At least one mailpiece id is required.");
            }

            var user = store.UserOf(context);
            lock (store.Gate)
            {
                var owner = Owner(store, context, user);
                var keys = new JsonArray();
                foreach (var id in ids)
                {
                    var mailpiece = Mailpieces(store).FirstOrDefault(m => Matches(m!, id!));
                    if (mailpiece is not null)
                    {
                        Follow(store, owner, (string)mailpiece["mailpieceKey"]!);
                        keys.Add((string)mailpiece["mailpieceKey"]!);
                    }
                }

                return keys.Count == 0
                    ? Http.NotFound($"No mailpiece with id {string.Join(", ", ids)}.")
                    : Http.Json(new JsonObject { ["keys"] = keys });
            }
        });

        group.MapPost("/mailpieces/{mailpieceKey}/followers/", (string mailpieceKey, HttpContext context) =>
        {
            var user = store.UserOf(context);
            lock (store.Gate)
            {
                if (ByKey(store, mailpieceKey) is null)
                {
                    return Http.NotFound($"No mailpiece {mailpieceKey}.");
                }

                Follow(store, Owner(store, context, user), mailpieceKey);
            }

            return Results.NoContent();
        });

        group.MapDelete("/mailpieces/{mailpieceKey}/followers/", (string mailpieceKey, HttpContext context) =>
            Unfollow(store, context, ByKey(store, mailpieceKey)));

        group.MapDelete("/mailpieces/followers/", (HttpContext context) =>
            Unfollow(store, context, ById(store, context.Request.Query["mailpieceId"])));

        group.MapGet("/mailpieces/description", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            lock (store.Gate)
            {
                var mailpiece = ById(store, context.Request.Query["mailpieceId"]);
                if (mailpiece is null)
                {
                    return Http.NotFound($"No mailpiece {context.Request.Query["mailpieceId"]}.");
                }

                return Http.Json(new JsonObject { ["description"] = Description(store, Owner(store, context, user), (string)mailpiece["mailpieceKey"]!) });
            }
        });

        group.MapPut("/mailpieces/description", async (HttpContext context, CancellationToken cancellationToken) =>
            await SetDescription(store, context, ById(store, context.Request.Query["mailpieceId"])));
        group.MapPut("/mailpieces/{mailpieceKey}/description", async (string mailpieceKey, HttpContext context) =>
            await SetDescription(store, context, ByKey(store, mailpieceKey)));
        group.MapDelete("/mailpieces/description", (HttpContext context) =>
            DeleteDescription(store, context, ById(store, context.Request.Query["mailpieceId"])));
        group.MapDelete("/mailpieces/{mailpieceKey}/description", (string mailpieceKey, HttpContext context) =>
            DeleteDescription(store, context, ByKey(store, mailpieceKey)));
    }

    public static JsonArray Mailpieces(Store store) => store.Array("mailpieces", "mailpieces");

    /// <summary>
    /// The mailpiece whose id, international id or key equals the text (spaces and dots ignored).
    /// </summary>
    public static JsonObject? ById(Store store, string? id)
    {
        lock (store.Gate)
        {
            return Http.Has(id) ? Mailpieces(store).FirstOrDefault(m => Matches(m!, id!)) as JsonObject : null;
        }
    }

    public static JsonObject? ByKey(Store store, string key)
    {
        lock (store.Gate)
        {
            return Mailpieces(store).FirstOrDefault(m => (string?)m!["mailpieceKey"] == key) as JsonObject;
        }
    }

    /// <summary>
    /// A bill of the mailpiece that a test has paid at the billing stand-in is shown paid, and the
    /// customs service is no longer offered.
    /// </summary>
    private static void SettleBills(Store store, JsonObject mailpiece)
    {
        foreach (var bill in ((JsonArray?)mailpiece["billingItems"] ?? []).OfType<JsonObject>().Where(b => (string?)b["status"] == "UNPAID"))
        {
            if (BillingApi.IsPaid(store, (string?)bill["_billId"]))
            {
                bill["status"] = "PAID";
                if (mailpiece["availableServices"] is JsonArray services && services.FirstOrDefault(s => (string?)s!["type"] == "CUSTOMS_FEE") is { } customs)
                {
                    services.Remove(customs);
                }
            }
        }
    }

    private static bool Matches(JsonNode mailpiece, string id)
    {
        static string Normal(string? s) => (s ?? string.Empty).Replace(" ", string.Empty).Replace(".", string.Empty).ToUpperInvariant();
        var wanted = Normal(id);
        return Normal((string?)mailpiece["mailpieceId"]) == wanted || Normal((string?)mailpiece["internationalMailpieceId"]) == wanted || Normal((string?)mailpiece["mailpieceKey"]) == wanted || Normal((string?)mailpiece["_avisCode"]) == wanted;
    }

    private static JsonObject Contexts(Store store) => (JsonObject)store.Object("mailpieces")["clientContexts"]!;

    /// <summary>
    /// The context with that id; an id this server has not seen is registered on first use.
    /// </summary>
    private static JsonObject Context(Store store, string id)
    {
        var contexts = Contexts(store);
        if (contexts[id] is not JsonObject found)
        {
            found = new JsonObject { ["id"] = id, ["createdAt"] = Http.Now() };
            contexts[id] = found;
        }

        return found;
    }

    /// <summary>
    /// Followed mailpieces and descriptions belong to the signed-in user, else to the linked user
    /// of the request's client context, else to the client context itself.
    /// </summary>
    private static string Owner(Store store, HttpContext context, JsonObject? user)
    {
        if (user is not null)
        {
            return "user:" + (string)user["sub"]!;
        }

        string? id = context.Request.Headers[ClientContextHeader];
        if (!Http.Has(id))
        {
            return "anonymous";
        }

        var clientContext = Context(store, id!);
        return clientContext["userSub"] is { } sub ? "user:" + (string)sub! : "ctx:" + id;
    }

    private static JsonArray Followed(Store store, string owner)
    {
        var following = (JsonObject)store.Object("mailpieces")["following"]!;
        if (following[owner] is not JsonArray list)
        {
            list = new JsonArray();
            following[owner] = list;
        }

        return list;
    }

    private static void Follow(Store store, string owner, string key)
    {
        var list = Followed(store, owner);
        if (!list.Any(k => (string?)k == key))
        {
            list.Add(key);
        }
    }

    /// <summary>
    /// The followed mailpieces, plus, for a user, those addressed to or sent by that user.
    /// </summary>
    private static IEnumerable<JsonObject> Visible(Store store, string owner, JsonObject? user)
    {
        var followed = Followed(store, owner).Select(k => (string?)k).ToHashSet();
        var sub = owner.StartsWith("user:") ? owner[5..] : null;
        return Mailpieces(store).OfType<JsonObject>().Where(m =>
            followed.Contains((string?)m["mailpieceKey"]) || (sub is not null && ((string?)m["_recipientSub"] == sub || (string?)m["_senderSub"] == sub)));
    }

    private static JsonObject Compact(Store store, JsonObject mailpiece, string owner, JsonObject? user)
    {
        var key = (string)mailpiece["mailpieceKey"]!;
        var lastEvent = ((JsonArray)mailpiece["events"]!).Select(e => (string?)e!["timestamp"]).Max(StringComparer.Ordinal);
        var compact = new JsonObject();
        foreach (var name in new[] { "mailpieceKey", "mailpieceId", "internationalMailpieceId", "type", "productName", "badges", "status", "summaryDescription", "senderDescription", "orderedServices", "attributes" })
        {
            if (mailpiece[name] is { } value)
            {
                compact[name] = Seed.Public(value);
            }
        }

        compact["lastUpdateTimestamp"] = lastEvent;
        var description = Description(store, owner, key);
        compact["personalDescription"] = description;
        if (description is not null)
        {
            compact["summaryDescription"] = description;
        }

        compact["tags"] = Tags(store, mailpiece, owner, user);
        return compact;
    }

    private static JsonArray Tags(Store store, JsonObject mailpiece, string owner, JsonObject? user)
    {
        var tags = new JsonArray();
        var status = (string?)mailpiece["status"]?["status"];
        tags.Add(status is "DELIVERED" or "RETURNED" ? "COMPLETE" : "OPEN");
        var sub = owner.StartsWith("user:") ? owner[5..] : null;
        if (Followed(store, owner).Any(k => (string?)k == (string?)mailpiece["mailpieceKey"]))
        {
            tags.Add("DELETABLE");
        }

        if (mailpiece["availableServices"] is JsonArray { Count: > 0 })
        {
            tags.Add("SERVICES_AVAILABLE");
        }

        if (sub is not null && (string?)mailpiece["_recipientSub"] == sub)
        {
            tags.Add("USER_IS_ADDRESSEE");
        }

        if (sub is not null && (string?)mailpiece["_senderSub"] == sub)
        {
            tags.Add("USER_IS_SENDER");
        }

        if ((string?)mailpiece["deliveryAddress"]?["postboxDelivery"] == "POSSIBLE")
        {
            tags.Add("POSTBOX_DELIVERY_POSSIBLE");
        }

        return tags;
    }

    private static string? Description(Store store, string owner, string key) =>
        (string?)store.Object("mailpieces")["descriptions"]![owner]?[key];

    private static IResult Unfollow(Store store, HttpContext context, JsonObject? mailpiece)
    {
        if (mailpiece is null)
        {
            return Http.NotFound("No such mailpiece.");
        }

        var user = store.UserOf(context);
        lock (store.Gate)
        {
            var list = Followed(store, Owner(store, context, user));
            var key = (string)mailpiece["mailpieceKey"]!;
            var item = list.FirstOrDefault(k => (string?)k == key);
            if (item is null)
            {
                return Http.NotFound($"Mailpiece {key} is not followed.");
            }

            list.Remove(item);
        }

        return Results.NoContent();
    }

    private static async Task<IResult> SetDescription(Store store, HttpContext context, JsonObject? mailpiece)
    {
        if (mailpiece is null)
        {
            return Http.NotFound("No such mailpiece.");
        }

        var body = await Http.BodyAsync(context.Request);
        var text = Http.Str(body, "description");
        if (text is null)
        {
            return Http.Invalid("description", "The description is required.");
        }

        var user = store.UserOf(context);
        lock (store.Gate)
        {
            var descriptions = (JsonObject)store.Object("mailpieces")["descriptions"]!;
            var owner = Owner(store, context, user);
            if (descriptions[owner] is not JsonObject own)
            {
                own = new JsonObject();
                descriptions[owner] = own;
            }

            own[(string)mailpiece["mailpieceKey"]!] = text;
        }

        return Results.NoContent();
    }

    private static IResult DeleteDescription(Store store, HttpContext context, JsonObject? mailpiece)
    {
        if (mailpiece is null)
        {
            return Http.NotFound("No such mailpiece.");
        }

        var user = store.UserOf(context);
        lock (store.Gate)
        {
            (store.Object("mailpieces")["descriptions"]![Owner(store, context, user)] as JsonObject)?.Remove((string)mailpiece["mailpieceKey"]!);
        }

        return Results.NoContent();
    }
}
