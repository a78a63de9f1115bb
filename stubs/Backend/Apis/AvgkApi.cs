// Stand-in for the app's servers: the parcel label API (IAVGKServiceApi, base path
// /logistics/parcel/label/generation/v1). Products, payment methods and the areas with home
// collection come from Data/avgk.json; an order opens an unpaid bill, and its label PDF is handed
// out once a test has marked the bill paid.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class AvgkApi
{
    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/users", (HttpContext context) =>
        {
            var user = store.UserOf(context);
            return user is null ? Http.Unauthorized() : Http.Json(new JsonObject { ["userType"] = (string?)user["parcelUserType"] ?? "NoUser" });
        });

        group.MapGet("/products", () =>
        {
            lock (store.Gate)
            {
                return Http.Json(Seed.Public(store.Array("avgk", "products")));
            }
        });

        group.MapGet("/payment-methods", (HttpContext context) =>
        {
            if (store.UserOf(context) is null)
            {
                return Http.Unauthorized();
            }

            lock (store.Gate)
            {
                return Http.Json(Seed.Public(store.Array("avgk", "paymentMethods")));
            }
        });

        // Home collection for the address: the next working days, the time windows and places (in the
        // app's language).
        group.MapPost("/collections", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var address = await Http.BodyAsync(context.Request);
            var zip = Http.Str(address, "postcode4");
            var language = Seed.Language(context.Request, "de", "fr", "it", "en");
            if (zip is null || zip.Length != 4 || !zip.All(char.IsDigit))
            {
                return Http.Invalid("postcode4", "A four-digit postcode is required.");
            }

            lock (store.Gate)
            {
                // Outside the areas there is no collection date, time window or place.
                var area = store.Array("avgk", "collectionAreas").FirstOrDefault(a => zip.StartsWith((string)a!["zipPrefix"]!));
                var dates = new JsonArray();
                for (var day = DateTime.UtcNow.Date.AddDays(1); area is not null && dates.Count < 5; day = day.AddDays(1))
                {
                    if (day.DayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday))
                    {
                        dates.Add(day.ToString("yyyy-MM-dd'T'00:00:00"));
                    }
                }

                return Http.Json(new JsonObject
                {
                    ["pickAtHomeBaseServiceIsFree"] = (bool?)area?["baseServiceIsFree"] == true,
                    ["collectionAvailability"] = new JsonObject
                    {
                        ["collectionDates"] = dates,
                        ["collectionTimeWindows"] = area is null ? new JsonArray() : Seed.Public(store.Array("avgk", "timeWindows")),
                        ["collectionPlaces"] = new JsonArray(area is null ? [] : store.Array("avgk", "places").Select(p => (JsonNode)HubApi.Localised(p!, language)).ToArray()),
                    },
                });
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
            foreach (var (part, fields) in new[] { ("senderAddress", new[] { "lastName", "street", "postcode4", "city" }), ("recipientAddress", new[] { "lastName", "street", "postcode4", "city" }) })
            {
                var missing = fields.FirstOrDefault(f => !Http.Has(Http.Str(order?[part], f)) && !(f == "lastName" && Http.Has(Http.Str(order?[part], "companyName"))));
                if (missing is not null)
                {
                    return Http.Invalid($"{part}.{missing}", $"{part}.{missing} is required.");
                }
            }

            lock (store.Gate)
            {
                var identifier = order!["product"]?["identifier"];
                var product = store.Array("avgk", "products").FirstOrDefault(p =>
                    (string?)p!["identifier"]!["type"] == (string?)identifier?["type"] &&
                    (int?)p["identifier"]!["categoryNumber"] == (int?)identifier?["categoryNumber"]);
                if (product is null)
                {
                    return Http.Invalid("product.identifier", "Unknown product.");
                }

                // The price is the product's plus every chosen additional service the product offers.
                var chosen = ((JsonArray?)order["product"]!["additionalServices"] ?? []).Select(s => (string?)s!["identifier"]?["type"]).ToHashSet();
                var services = ((JsonArray?)product["additionalServices"] ?? []).Where(s => chosen.Contains((string?)s!["identifier"]?["type"])).ToList();
                var total = (decimal)product["priceIncVat"]! + services.Sum(s => (decimal?)s!["priceIncVat"] ?? 0);
                var orderId = store.NextNumber().ToString();
                var handoverCode = Labels.NewCode(12);
                var bill = BillingApi.Open(store, context.Request, "parcel-label", $"{product["displayName"]}", (double)total, new JsonObject { ["avgkOrderId"] = orderId });
                JsonObject Address(JsonNode? a) => new()
                {
                    ["firstName"] = (string?)a?["firstName"],
                    ["lastName"] = (string?)a?["lastName"],
                    ["companyName"] = (string?)a?["companyName"],
                    ["street"] = (string?)a?["street"],
                    ["houseNumber"] = (string?)a?["houseNumber"],
                    ["postcode"] = (string?)a?["postcode4"],
                    ["city"] = (string?)a?["city"],
                };
                var mailpiece = new JsonObject
                {
                    ["senderAddress"] = Address(order["senderAddress"]),
                    ["recipientAddress"] = Address(order["recipientAddress"]),
                    ["product"] = new JsonObject
                    {
                        ["productNumber"] = ((int?)product["identifier"]!["categoryNumber"])?.ToString(CultureInfo.InvariantCulture),
                        ["totalPrice"] = total.ToString("0.00", CultureInfo.InvariantCulture),
                        ["currency"] = "CHF",
                        ["description"] = (string?)product["displayName"],
                        ["mailpieceType"] = "PARCEL",
                        ["configuration"] = new JsonObject
                        {
                            ["identifier"] = new JsonObject
                            {
                                ["categoryNumber"] = (int?)product["identifier"]!["categoryNumber"],
                                ["taxgroupNumber"] = (int?)product["identifier"]!["taxgroupNumber"],
                                ["type"] = (string?)product["identifier"]!["type"],
                            },
                            ["additionalServices"] = new JsonArray(),
                        },
                    },
                    ["payment"] = new JsonObject { ["paymentMethod"] = "ONLINE", ["amount"] = total, ["currency"] = "CHF" },
                    ["user"] = new JsonObject { ["userId"] = (string?)user["sub"] },
                    ["mailpieceIdType"] = "BARCODE",
                    ["mailpieceId"] = Labels.NewParcelNumber(store),
                    ["handoverCode"] = handoverCode,
                    ["originAcquiringService"] = "AVGK",
                    ["originOrderId"] = orderId,
                    ["_sub"] = (string?)user["sub"],
                };
                if (order["pickAtHome"] is JsonObject pickAtHome)
                {
                    // A place this API doesn't offer (the upper floor, by arrangement) is UNKNOWN; its floor says where.
                    var place = (string?)pickAtHome["collectionLocation"];
                    var domicile = pickAtHome["collectionAddress"] ?? order["senderAddress"];
                    mailpiece["collectionOrder"] = new JsonObject
                    {
                        ["orderKey"] = Guid.NewGuid().ToString(),
                        ["domicile"] = new JsonObject
                        {
                            ["firstName"] = (string?)domicile?["firstName"],
                            ["lastName"] = (string?)domicile?["lastName"],
                            ["organisationName"] = (string?)domicile?["companyName"],
                            ["email"] = (string?)pickAtHome["eMail"],
                            ["address"] = new JsonObject
                            {
                                ["street"] = (string?)domicile?["street"],
                                ["houseNumber"] = (string?)domicile?["houseNumber"],
                                ["postcode"] = (string?)domicile?["postcode4"],
                                ["city"] = (string?)domicile?["city"],
                            },
                        },
                        ["collection"] = new JsonObject
                        {
                            ["date"] = (string?)pickAtHome["collectionDate"],
                            ["place"] = store.Array("avgk", "places").Any(p => (string?)p!["type"] == place) ? place : "UNKNOWN",
                            ["timeWindow"] = "UNKNOWN",
                            ["floor"] = (string?)pickAtHome["floorOrAppartmentNumber"],
                            ["additionalInformation"] = (string?)pickAtHome["collectionLocationAdditionalInformation"],
                        },
                    };
                }

                store.Array("avgk", "orders").Add(new JsonObject
                {
                    ["orderId"] = orderId,
                    ["_sub"] = (string?)user["sub"],
                    ["_billId"] = (string?)bill["orderId"],
                    ["_state"] = "PENDING",
                    ["_validDays"] = 30,
                    ["_mailpiece"] = mailpiece,
                });
                // Charging a stored card or balance is billing, which this stand-in never does: such an
                // order gets no handover code, and only its payment page (as for Gutschein or Twint) pays it.
                var stored = Http.Str(order, "paymentType") is not (null or "Gutschein" or "Twint");
                return Http.Json(new JsonObject { ["orderId"] = orderId, ["handoverCode"] = stored ? null : handoverCode, ["paymentUrl"] = (string?)bill["paymentUrl"] }, StatusCodes.Status201Created);
            }
        });

        group.MapGet("/orders/{orderId}/label", (string orderId, HttpContext context) => Pdf(store, context, orderId, null));
        group.MapGet("/orders/{orderId}/label/{fileName}", (string orderId, string fileName, HttpContext context) => Pdf(store, context, orderId, fileName));
    }

    private static IResult Pdf(Store store, HttpContext context, string orderId, string? fileName)
    {
        var user = store.UserOf(context);
        if (user is null)
        {
            return Http.Unauthorized();
        }

        Labels.Settle(store);
        lock (store.Gate)
        {
            var order = store.Array("avgk", "orders").OfType<JsonObject>().FirstOrDefault(o => (string?)o["orderId"] == orderId && (string?)o["_sub"] == (string?)user["sub"]);
            if (order is null)
            {
                return Http.NotFound($"No order {orderId}.");
            }

            if ((string?)order["_state"] != "COMPLETED")
            {
                return Results.Problem(statusCode: StatusCodes.Status409Conflict, title: "NotPaid", detail: $"Order {orderId} is not paid.");
            }

            var mailpiece = order["_mailpiece"]!;
            return Results.File(Documents.Pdf($"Label {mailpiece["mailpieceId"]}", McsApi.LabelLines(mailpiece)), "application/pdf", Http.Has(fileName) ? fileName : $"{mailpiece["mailpieceId"]}.pdf");
        }
    }
}
