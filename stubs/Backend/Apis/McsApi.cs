// Stand-in for the app's servers: the label reference API (IMCSServiceApi, base path
// /logistics/mailpiece/label/reference/v1): the signed-in user's mobile codes and labels (seeded
// from Data/mcs.json and completed by paid orders), looked up by handover code or mailpiece id, and
// their labels drawn as PDF or PNG.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class McsApi
{
    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/mailpieces", (HttpContext context) =>
        {
            var request = context.Request;
            string? handoverCode = request.Query["handoverCode"];
            string? mailpieceId = request.Query["mailpieceId"];
            var user = store.UserOf(context);
            // A code on a label is enough to look it up; the list needs the user.
            if (user is null && !Http.Has(handoverCode) && !Http.Has(mailpieceId))
            {
                return Http.Unauthorized();
            }

            Labels.Settle(store);
            string? validity = request.Query["validityStatus"];
            string? filterIn = request.Query["filterIn"];
            string? filterNotIn = request.Query["filterNotIn"];
            var pageSize = Http.Int(request, "pageSize", 20);
            var pageNumber = Math.Max(Http.Int(request, "pageNumber", 1), 1);
            lock (store.Gate)
            {
                var found = store.Array("mcs", "mailpieces").OfType<JsonObject>()
                    .Where(m => Http.Has(handoverCode) || Http.Has(mailpieceId) || (string?)m["_sub"] == (string?)user!["sub"])
                    .Where(m => !Http.Has(handoverCode) || string.Equals((string?)m["handoverCode"], handoverCode, StringComparison.OrdinalIgnoreCase))
                    .Where(m => !Http.Has(mailpieceId) || (string?)m["mailpieceId"] == mailpieceId)
                    .Where(m => !Http.Has(validity) || Validity(m) == validity)
                    .Where(m => filterIn != "COLLECTION_ORDER" || m["collectionOrder"] is not null)
                    .Where(m => filterNotIn != "COLLECTION_ORDER" || m["collectionOrder"] is null)
                    .OrderByDescending(m => (string?)m["activation"]?["activeFrom"], StringComparer.Ordinal)
                    .Skip((pageNumber - 1) * pageSize).Take(pageSize)
                    .Select(Seed.Public).ToArray();
                if (found.Length == 0 && (Http.Has(handoverCode) || Http.Has(mailpieceId)))
                {
                    return Http.NotFound($"No mailpiece for {handoverCode ?? mailpieceId}.");
                }

                return Http.Json(new JsonArray(found));
            }
        });

        group.MapGet("/downloads", (HttpRequest request) =>
        {
            string? handoverCode = request.Query["handoverCode"];
            if (!Http.Has(handoverCode))
            {
                return Http.Invalid("handoverCode", "The handover code is required.");
            }

            Labels.Settle(store);
            JsonObject? mailpiece;
            lock (store.Gate)
            {
                mailpiece = store.Array("mcs", "mailpieces").OfType<JsonObject>().FirstOrDefault(m => string.Equals((string?)m["handoverCode"], handoverCode, StringComparison.OrdinalIgnoreCase));
            }

            if (mailpiece is null)
            {
                return Http.NotFound($"No label for {handoverCode}.");
            }

            string format = request.Query["fileFormat"].FirstOrDefault() ?? "PDF";
            string document = request.Query["document"].FirstOrDefault() ?? "LABEL";
            // A handover document shows the code to hand over at the counter; a label the barcode.
            var code = document == "HANDOVER" ? (string)mailpiece["handoverCode"]! : (string)mailpiece["mailpieceId"]!;
            switch (format)
            {
                case "PDF":
                    return Results.File(Documents.Pdf($"{(document == "HANDOVER" ? "Handover" : "Label")} {code}", LabelLines(mailpiece)), "application/pdf", $"{code}.pdf");
                case "PNG":
                    var width = Math.Clamp(Http.Int(request, "labelWidth", 600), 100, 3000);
                    var height = Math.Clamp(Http.Int(request, "labelHeight", width * 2 / 3), 50, 3000);
                    return Results.File(Documents.Png(code, width, height), "image/png", $"{code}.png");
                default:
                    return Http.Invalid("fileFormat", $"The file format {format} is not offered; use PDF or PNG.");
            }
        });
    }

    public static IEnumerable<string> LabelLines(JsonNode mailpiece)
    {
        var sender = mailpiece["senderAddress"];
        var recipient = mailpiece["recipientAddress"];
        yield return $"{mailpiece["product"]?["description"]}  CHF {mailpiece["product"]?["totalPrice"]}";
        yield return $"Mailpiece: {mailpiece["mailpieceId"]}";
        yield return $"Handover code: {mailpiece["handoverCode"]}";
        if (sender is not null)
        {
            yield return $"From: {Labels.Name(sender)}, {sender["street"]} {sender["houseNumber"]}, {sender["postcode"]} {sender["city"]}";
        }

        if (recipient is not null)
        {
            yield return $"To: {Labels.Name(recipient)}, {recipient["street"]} {recipient["houseNumber"]}, {recipient["postcode"]} {recipient["city"]}";
        }

        yield return $"Valid until: {mailpiece["activation"]?["inactiveFrom"]}";
    }

    private static string Validity(JsonNode mailpiece) =>
        mailpiece["activation"]?["inactiveFrom"] is { } until && DateTimeOffset.Parse((string)until!, CultureInfo.InvariantCulture) <= DateTimeOffset.UtcNow ? "EXPIRED" : "VALID";
}
