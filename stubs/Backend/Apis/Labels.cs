// Stand-in for the app's servers: what happens after a franking or label order is paid. Once the
// billing stand-in reports a bill paid (only a test's own call does that), the order is completed:
// its mobile code or label becomes a mailpiece of the label reference API and, for a parcel, an
// announced mailpiece of the tracking API.
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class Labels
{
    /// <summary>
    /// Letters and digits that can't be mistaken for one another when written by hand.
    /// </summary>
    private const string CodeAlphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

    public static string NewCode(int length) =>
        new(Enumerable.Range(0, length).Select(_ => CodeAlphabet[RandomNumberGenerator.GetInt32(CodeAlphabet.Length)]).ToArray());

    /// <summary>
    /// The name line of a label address: the company, then the person, where given.
    /// </summary>
    public static string Name(JsonNode? address) =>
        string.Join(" ", new[] { (string?)address?["companyName"], (string?)address?["firstName"], (string?)address?["lastName"] }.Where(Http.Has));

    /// <summary>
    /// An 18-digit parcel number whose last digit is a mod-10 check digit.
    /// </summary>
    public static string NewParcelNumber(Store store)
    {
        var body = $"99{store.NextNumber() % 1_000_000_000_000_000L:D15}";
        var sum = body.Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
        return body + (10 - sum % 10) % 10;
    }

    /// <summary>
    /// Completes every order (web stamp or parcel label) whose bill has been paid since the last
    /// call.
    /// </summary>
    public static void Settle(Store store)
    {
        lock (store.Gate)
        {
            foreach (var source in new[] { "webstamp", "avgk" })
            {
                foreach (var order in store.Array(source, "orders").OfType<JsonObject>().Where(o => (string?)o["_state"] == "PENDING"))
                {
                    if (!BillingApi.IsPaid(store, (string?)order["_billId"]))
                    {
                        continue;
                    }

                    var now = DateTimeOffset.UtcNow;
                    order["_state"] = "COMPLETED";
                    order["_paidAt"] = now.ToString("o");
                    var mailpiece = (JsonObject)order["_mailpiece"]!;
                    mailpiece["activation"] = new JsonObject
                    {
                        ["activeFrom"] = now.ToString("o"),
                        ["inactiveFrom"] = now.AddDays((int?)order["_validDays"] ?? 30).ToString("o"),
                    };
                    store.Array("mcs", "mailpieces").Add(mailpiece.DeepClone());
                    if ((string?)mailpiece["product"]?["mailpieceType"] == "PARCEL")
                    {
                        Announce(store, order, mailpiece, now);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the paid parcel to the tracking data as announced, sent by the user who ordered it.
    /// </summary>
    private static void Announce(Store store, JsonObject order, JsonObject mailpiece, DateTimeOffset now)
    {
        var recipient = mailpiece["recipientAddress"];
        var sender = mailpiece["senderAddress"];
        JsonObject Address(JsonNode? a, string title) => new()
        {
            ["title"] = title,
            ["address"] = new JsonArray(
                Name(a),
                $"{a?["street"]} {a?["houseNumber"]}".Trim(),
                $"{a?["postcode"]} {a?["city"]}".Trim()),
            ["details"] = new JsonObject
            {
                ["name1"] = Name(a),
                ["street"] = (string?)a?["street"],
                ["houseNumber"] = (string?)a?["houseNumber"],
                ["zipCode"] = (string?)a?["postcode"],
                ["city"] = (string?)a?["city"],
                ["country"] = "CH",
            },
        };
        MailpieceTrackingApi.Mailpieces(store).Add(new JsonObject
        {
            ["mailpieceKey"] = Guid.NewGuid().ToString(),
            ["mailpieceId"] = (string?)mailpiece["mailpieceId"],
            ["type"] = "PARCEL",
            ["productName"] = (string?)mailpiece["product"]?["description"],
            ["summaryDescription"] = "Noch nicht aufgegeben",
            ["senderDescription"] = $"Von {Name(sender)}".Trim(),
            ["status"] = new JsonObject { ["status"] = "NOT_YET_SENT", ["title"] = "Elektronisch angekündigt", ["subtitle"] = "Die Sendung wurde noch nicht aufgegeben" },
            ["senderAddress"] = Address(sender, "Absender"),
            ["deliveryAddress"] = Address(recipient, "Empfänger"),
            ["attributes"] = new JsonObject { ["mailpieceSignatureRequired"] = false, ["deliveryOnElectricPropulsionVehicle"] = false },
            ["valueAddedServices"] = new JsonArray(),
            ["badges"] = new JsonArray(),
            ["documents"] = new JsonArray(),
            ["orderedServices"] = new JsonArray(),
            ["availableServices"] = new JsonArray(),
            ["events"] = new JsonArray(new JsonObject { ["title"] = "Elektronisch angekündigt", ["timestamp"] = now.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"), ["code"] = "E0" }),
            ["billingItems"] = new JsonArray(),
            ["_senderSub"] = (string?)order["_sub"],
        });
    }
}
