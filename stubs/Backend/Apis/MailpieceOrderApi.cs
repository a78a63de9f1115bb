// Stand-in for the app's servers: the mailpiece order API (IMailpieceOrderServiceApi, base path
// /logistics/mailpiece/order/v1). Ordering the customs payment of a mailpiece opens an unpaid bill
// at the billing stand-in; only a test's own call to the billing stand-in marks it paid.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class MailpieceOrderApi
{
    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapPost("/orders/{mailpieceKey}/customs-smart/", async (string mailpieceKey, HttpContext context) =>
        {
            var order = await Http.BodyAsync(context.Request);
            var mailpiece = MailpieceTrackingApi.ByKey(store, mailpieceKey);
            if (mailpiece is null)
            {
                return Http.NotFound($"No mailpiece {mailpieceKey}.");
            }

            lock (store.Gate)
            {
                var bill = (mailpiece["billingItems"] as JsonArray)?.OfType<JsonObject>()
                    .FirstOrDefault(b => (string?)b["status"] is "OPEN" or "UNPAID");
                if (bill is null)
                {
                    return Http.Invalid("mailpieceKey", "The mailpiece has no open customs bill.");
                }

                var amount = (double?)bill["amount"]?["amount"] ?? 0;
                var billing = BillingApi.Open(store, context.Request, "customs-smart", $"Customs fee {mailpiece["mailpieceId"]}", amount, new JsonObject
                {
                    ["mailpieceKey"] = mailpieceKey,
                    ["billingItemId"] = (string?)bill["id"],
                    ["source"] = order?["source"]?.DeepClone(),
                });
                bill["status"] = "UNPAID";
                bill["_billId"] = (string)billing["orderId"]!;
                return Http.Json(new JsonObject { ["orderId"] = (string)billing["orderId"]!, ["url"] = (string)billing["paymentUrl"]! });
            }
        });
    }
}
