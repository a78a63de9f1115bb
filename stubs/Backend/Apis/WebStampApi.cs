// Stand-in for the app's servers: the digital letter franking API (IWebStampServiceApi, base path
// /logistics/letter/label/v1). Products and the user's payment methods come from
// Data/webstamp.json; an order opens an unpaid bill and stays PENDING until the bill is paid.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class WebStampApi
{
    private const int MaxItems = 50;

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/users", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            return user is null ? Http.Unauthorized() : Http.Json(new JsonObject { ["userType"] = (string?)user["userType"] ?? "B2C" });
        });

        group.MapGet("/products", () =>
        {
            lock (store.Gate)
            {
                return Http.Json(Seed.Public(store.Array("webstamp", "products")));
            }
        });

        group.MapGet("/payment-methods", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            lock (store.Gate)
            {
                return Http.Json(Seed.Public(store.Array("webstamp", "paymentMethods")));
            }
        });

        group.MapPost("/orders", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            var order = await Http.BodyAsync(context.Request);
            var items = (int?)order?["items"] ?? 1;
            if (items is < 1 or > MaxItems)
            {
                return Http.Invalid("items", $"Between 1 and {MaxItems} items can be ordered.");
            }

            if (Http.Str(order, "paymentType") is null || Http.Str(order, "paymentGateway") is null)
            {
                return Http.Invalid("paymentType", "The payment type and gateway are required.");
            }

            lock (store.Gate)
            {
                var number = Http.Str(order!["product"], "productNumber");
                var product = store.Array("webstamp", "products").FirstOrDefault(p => (string?)p!["productNumber"] == number);
                if (product is null)
                {
                    return Http.Invalid("product.productNumber", $"Unknown product {number}.");
                }

                var price = (decimal)product["priceIncVat"]!;
                var total = price * items;
                var orderId = (int)store.NextNumber();
                var bill = BillingApi.Open(store, context.Request, "webstamp", $"{items} x {product["displayName"]}", (double)total, new JsonObject { ["webStampOrderId"] = orderId });
                var code = Labels.NewCode(12);
                var stored = new JsonObject
                {
                    ["orderId"] = orderId,
                    ["_sub"] = (string?)user["sub"],
                    ["_billId"] = (string?)bill["orderId"],
                    ["_state"] = "PENDING",
                    ["_validDays"] = 30,
                    ["paymentUrl"] = (string?)bill["paymentUrl"],
                    ["_mailpiece"] = new JsonObject
                    {
                        ["product"] = new JsonObject
                        {
                            ["productNumber"] = number,
                            ["totalPrice"] = total.ToString("0.00", CultureInfo.InvariantCulture),
                            ["currency"] = "CHF",
                            ["description"] = (string?)product["displayName"],
                            ["mailpieceType"] = "LETTER",
                            ["configuration"] = new JsonObject
                            {
                                ["identifier"] = new JsonObject
                                {
                                    ["categoryNumber"] = (int?)product["identifier"]?["categoryNumber"],
                                    ["taxgroupNumber"] = (int?)product["identifier"]?["taxgroupNumber"],
                                    ["type"] = (string?)product["identifier"]?["type"] == "B" ? "ECONOMY" : "PRIORITY",
                                },
                                ["additionalServices"] = new JsonArray(),
                            },
                        },
                        ["payment"] = new JsonObject { ["paymentMethod"] = "ONLINE", ["amount"] = total, ["currency"] = "CHF" },
                        ["user"] = new JsonObject { ["userId"] = (string?)user["sub"] },
                        ["mailpieceIdType"] = "MOBILE_CODE",
                        ["mailpieceId"] = code,
                        ["handoverCode"] = code,
                        ["originAcquiringService"] = "WEBSTAMP",
                        ["originOrderId"] = orderId.ToString(),
                        ["_sub"] = (string?)user["sub"],
                    },
                };
                store.Array("webstamp", "orders").Add(stored);
                return Http.Json(Response(stored), StatusCodes.Status201Created);
            }
        });

        group.MapGet("/orders/{orderId}", (string orderId, HttpContext context) =>
        {
            var user = store.UserOf(context);
            if (user is null)
            {
                return Http.Unauthorized();
            }

            Labels.Settle(store);
            lock (store.Gate)
            {
                var order = store.Array("webstamp", "orders").OfType<JsonObject>()
                    .FirstOrDefault(o => o["orderId"]!.ToString() == orderId && (string?)o["_sub"] == (string?)user["sub"]);
                return order is null ? Http.NotFound($"No order {orderId}.") : Http.Json(Response(order));
            }
        });
    }

    /// <summary>
    /// The mobile code and its validity are only handed out once the order is paid.
    /// </summary>
    private static JsonObject Response(JsonObject order)
    {
        var completed = (string?)order["_state"] == "COMPLETED";
        return new JsonObject
        {
            ["orderId"] = (int)order["orderId"]!,
            ["paymentUrl"] = completed ? null : (string?)order["paymentUrl"],
            ["orderStatus"] = completed ? "COMPLETED" : "PENDING",
            ["mailpieceId"] = completed ? (string?)order["_mailpiece"]!["mailpieceId"] : null,
            ["activation"] = completed ? order["_mailpiece"]!["activation"]?.DeepClone() : null,
        };
    }
}
