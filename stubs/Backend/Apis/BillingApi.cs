// Stand-in for the app's servers: the billing (payment) pages that the payment URLs of the other
// APIs point to. A payment page shows the bill and the provider's link back to the app, which reports
// the payment not completed while the bill is unpaid; nothing here takes a payment. A test
// marks a bill paid with its own call (POST /billing/orders/{orderId}/paid), and the API that
// opened the bill then reports the order as paid; a parcel terminal opens the bill's compartment.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class BillingApi
{
    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/pay/{orderId}", (string orderId) =>
        {
            lock (store.Gate)
            {
                var bill = Find(store, orderId);
                if (bill is null)
                {
                    return Http.NotFound($"No bill {orderId}.");
                }

                var amount = ((double)bill["amount"]!).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                var back = System.Net.WebUtility.HtmlEncode(ReturnLink(store, bill));
                return Results.Content($"<html><body><h1>{bill["description"]}</h1><p>Amount: CHF {amount}</p><p>Status: {bill["status"]}</p><a href=\"{back}\">Back to the app</a></body></html>", "text/html");
            }
        });

        group.MapGet("/orders/{orderId}", (string orderId) =>
        {
            lock (store.Gate)
            {
                var bill = Find(store, orderId);
                return bill is null ? Http.NotFound($"No bill {orderId}.") : Http.Json(bill.DeepClone());
            }
        });

        group.MapPost("/orders/{orderId}/paid", (string orderId) =>
        {
            lock (store.Gate)
            {
                var bill = Find(store, orderId);
                if (bill is null)
                {
                    return Http.NotFound($"No bill {orderId}.");
                }

                bill["status"] = "PAID";
                bill["paidAt"] = Http.Now();
                if (((string?)bill["kind"])?.StartsWith("dalmenix-") == true)
                {
                    DalmeNixApi.Paid(store, bill);
                }

                return Http.Json(bill.DeepClone());
            }
        });
    }

    /// <summary>
    /// Opens an unpaid bill and returns it; its paymentUrl points to this server's payment page.
    /// </summary>
    public static JsonObject Open(Store store, HttpRequest request, string kind, string description, double amount, JsonObject? reference = null)
    {
        var orderId = store.NextNumber().ToString();
        var bill = new JsonObject
        {
            ["orderId"] = orderId,
            ["kind"] = kind,
            ["description"] = description,
            ["amount"] = amount,
            ["currency"] = "CHF",
            ["status"] = "UNPAID",
            ["createdAt"] = Http.Now(),
            ["paymentUrl"] = $"{request.Scheme}://{request.Host}/billing/pay/{orderId}",
            ["reference"] = reference,
        };
        lock (store.Gate)
        {
            store.Array("billing", "bills").Add(bill);
        }

        return bill;
    }

    public static bool IsPaid(Store store, string? orderId)
    {
        lock (store.Gate)
        {
            return orderId is not null && (string?)Find(store, orderId)?["status"] == "PAID";
        }
    }

    /// <summary>
    /// The app's return address (sellevexmobile://billingonline/{state}?service=...): ERROR while the
    /// bill is unpaid; once paid SUCCESS (Finished for the consignment's customs, whose screen waits
    /// for the closed payment process) with the order's mailpiece and handover code.
    /// </summary>
    private static string ReturnLink(Store store, JsonObject bill)
    {
        var kind = (string?)bill["kind"];
        var service = kind switch
        {
            "parcel-label" => "avgk",
            "webstamp" => "webstamp",
            "pick-at-home" => "pickathome",
            "customs-smart" => "mys",
            _ => "mp24",
        };
        if ((string?)bill["status"] != "PAID")
        {
            return $"sellevexmobile://billingonline/ERROR?service={service}";
        }

        var mailpiece = new[] { "avgk", "webstamp" }.SelectMany(name => store.Array(name, "orders").OfType<JsonObject>())
            .FirstOrDefault(o => (string?)o["_billId"] == (string?)bill["orderId"])?["_mailpiece"];
        var link = $"sellevexmobile://billingonline/{(service == "mys" ? "Finished" : "SUCCESS")}?service={service}";
        return mailpiece is null ? link : $"{link}&mailpieceId={Uri.EscapeDataString((string)mailpiece["mailpieceId"]!)}&handoverCode={Uri.EscapeDataString((string)mailpiece["handoverCode"]!)}";
    }

    private static JsonObject? Find(Store store, string orderId) =>
        store.Array("billing", "bills").OfType<JsonObject>().FirstOrDefault(b => (string?)b["orderId"] == orderId);
}
