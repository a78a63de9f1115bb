// Stand-in for the app's servers: the home collection API (IPickAtHomeV2ServiceApi, base path
// /delivery/collection/order). A signed-in user orders the collection of labelled parcels at home;
// prices, places, time windows and products come from Data/pickathome.json, orders are kept in
// memory, and an order is approved only once its bill is paid (or costs nothing).
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class PickAtHomeV2Api
{
    private const decimal VatRate = 8.1m;

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/v2/houses/{houseKey}/collection/instructions", (string houseKey, HttpContext context) => WithUser(store, context, _ =>
        {
            if (!AddressCheckerApi.HouseKeyExists(store, houseKey))
            {
                return Http.NotFound($"No house {houseKey}.");
            }

            var instructions = Instructions(store);
            instructions["houseKey"] = houseKey;
            return Http.Json(instructions);
        }));

        group.MapGet("/v2/orders", (HttpContext context) => WithUser(store, context, user =>
        {
            var request = context.Request;
            string? mailpieceId = request.Query["mailpieceId"];
            string? profileId = request.Query["userProfileId"];
            string? state = request.Query["state"];
            var offset = Http.Int(request, "offset", 0);
            var limit = Http.Int(request, "limit", 20);
            var orders = Orders(store).Where(o => (string?)o["_sub"] == (string?)user["sub"])
                .Where(o => !Http.Has(profileId) || (string?)o["detail"]?["parcel"]?["userProfileId"] == profileId)
                .Where(o => !Http.Has(mailpieceId) || HasParcel(o, mailpieceId))
                .Where(o => state switch
                {
                    "OPEN" => (string?)o["state"] is "PENDING" or "APPROVED" or "PARTIALLY_COMPLETED",
                    "COMPLETED" => (string?)o["state"] is "COMPLETED" or "CANCELED",
                    _ => true,
                })
                .OrderByDescending(o => (string?)o["_createdAt"], StringComparer.Ordinal)
                .ToList();
            return Http.Json(new JsonObject
            {
                ["orders"] = new JsonArray(orders.Skip(offset).Take(limit > 0 ? limit : orders.Count).Select(Seed.Public).ToArray()),
                ["_Metadata"] = new JsonObject { ["totalCount"] = orders.Count, ["offset"] = offset, ["limit"] = limit },
            });
        }));

        group.MapGet("/v2/orders/{orderKey:guid}", (Guid orderKey, HttpContext context) => WithOrder(store, context, orderKey, order => Http.Json(Seed.Public(order))));

        group.MapPost("/v2/orders", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var content = await Http.BodyAsync(context.Request);
            return WithUser(store, context, user =>
            {
                if (Validate(store, content) is { } invalid)
                {
                    return invalid;
                }

                // A parcel whose collection is ordered and paid can't be ordered again.
                var used = Parcels(content!).Select(p => Http.Str(p, "mailpieceId"))
                    .FirstOrDefault(id => id is not null && Orders(store).Any(o => (string?)o["state"] == "APPROVED" && HasParcel(o, id)));
                if (used is not null)
                {
                    return Results.Problem(statusCode: StatusCodes.Status409Conflict, title: "MailpieceIdAlreadyUsed", type: "MailpieceIdAlreadyUsedException", detail: $"Parcel {used} already has an order.");
                }

                var order = new JsonObject
                {
                    ["orderKey"] = Guid.NewGuid().ToString(),
                    ["orderId"] = $"PAH-{store.NextNumber()}",
                    ["creation"] = DateTime.UtcNow.ToString("yyyy-MM-dd"),
                    ["state"] = "PENDING",
                    ["_sub"] = (string?)user["sub"],
                    ["_createdAt"] = Http.Now(),
                    ["detail"] = new JsonObject { ["parcel"] = new JsonObject { ["parcels"] = new JsonArray() } },
                    ["warnings"] = new JsonArray(),
                };
                Apply(store, order, content!);
                Orders(store).Add(order);
                return Http.Json(Seed.Public(order), StatusCodes.Status201Created);
            });
        });

        group.MapPut("/v2/orders/{orderKey:guid}", async (Guid orderKey, HttpContext context) =>
        {
            var content = await Http.BodyAsync(context.Request);
            return WithPendingOrder(store, context, orderKey, order =>
            {
                if (Validate(store, content) is { } invalid)
                {
                    return invalid;
                }

                Apply(store, order, content!);
                return Results.NoContent();
            });
        });

        group.MapPut("/v2/orders/{orderKey:guid}/addresses/domicile", async (Guid orderKey, HttpContext context) =>
        {
            var address = await Http.BodyAsync(context.Request);
            return WithPendingOrder(store, context, orderKey, order =>
            {
                if (!Http.Has(Http.Str(address?["address"], "postcode")) || !Http.Has(Http.Str(address?["address"], "street")))
                {
                    return Http.Invalid("address", "The domicile address needs a street and a postcode.");
                }

                order["domicile"] = address!.DeepClone();
                return Results.NoContent();
            });
        });

        group.MapGet("/v2/orders/{orderKey:guid}/price", (Guid orderKey, HttpContext context) => WithOrder(store, context, orderKey, order => Http.Json(Price(store, order))));

        group.MapPost("/v2/orders/{orderKey:guid}/approval", (Guid orderKey, HttpContext context) => WithPendingOrder(store, context, orderKey, order =>
        {
            if (Parcels(order).Count == 0 || order["collection"]?["date"] is null || order["domicile"] is null)
            {
                return Http.Invalid("orderKey", "The order needs a parcel, a collection date and a domicile address before approval.");
            }

            var gross = (decimal)Price(store, order)["gross"]!;
            if (gross == 0)
            {
                Approve(order);
                return Http.Json(new JsonObject { ["paymentUrl"] = null });
            }

            // After a declined payment the order is approved again: it gets a new bill for what it now costs.
            var bill = BillingApi.Open(store, context.Request, "pick-at-home", $"Abholung {order["orderId"]}", (double)gross, new JsonObject { ["orderKey"] = orderKey.ToString() });
            order["_billId"] = (string?)bill["orderId"];
            return Http.Json(new JsonObject { ["paymentUrl"] = (string?)bill["paymentUrl"] });
        }));

        group.MapDelete("/v2/orders/{orderKey:guid}", (Guid orderKey, HttpContext context) => WithPendingOrder(store, context, orderKey, order =>
        {
            Orders(store).Remove(order);
            return Results.NoContent();
        }));

        group.MapGet("/v2/orders/{orderKey:guid}/instructions", (Guid orderKey, HttpContext context) => WithOrder(store, context, orderKey, order =>
        {
            var instructions = Instructions(store);
            instructions["orderKey"] = orderKey.ToString();
            instructions["addressInstructions"] = new JsonObject { ["emailInput"] = "MANDATORY", ["mobileInput"] = "OPTIONAL" };
            return Http.Json(instructions);
        }));

        group.MapPost("/v2/orders/{orderKey:guid}/parcels", async (Guid orderKey, HttpContext context) =>
        {
            var content = await Http.BodyAsync(context.Request);
            string? mailpieceId = context.Request.Query["mailpieceId"];
            return WithPendingOrder(store, context, orderKey, order =>
            {
                content ??= new JsonObject();
                if (Http.Has(mailpieceId))
                {
                    content["mailpieceId"] = mailpieceId;
                }

                if (ValidateParcel(content) is { } invalid)
                {
                    return invalid;
                }

                var parcel = NewParcel(content);
                ((JsonArray)order["detail"]!["parcel"]!["parcels"]!).Add(parcel);
                return Http.Json(Seed.Public(parcel), StatusCodes.Status201Created);
            });
        });

        group.MapGet("/v2/orders/{orderKey:guid}/parcels/{parcelKey:guid}/instructions", (Guid orderKey, Guid parcelKey, HttpContext context) => WithParcel(store, context, orderKey, parcelKey, (_, parcel) =>
        {
            var rules = store.Object("pickathome");
            return Http.Json(new JsonObject
            {
                ["orderKey"] = orderKey.ToString(),
                ["parcelKey"] = parcelKey.ToString(),
                // The same path also answers GetParcel, which reads the parcel's identifier.
                ["mailpieceId"] = (string?)parcel["identifier"]?["mailpieceId"],
                ["products"] = Seed.Public(rules["products"]),
                ["physicalProperties"] = Seed.Public(rules["physicalProperties"]),
                ["emptyContainers"] = Seed.Public(rules["emptyContainers"]),
                ["additionalServices"] = Seed.Public(rules["additionalServices"]),
            });
        }));

        group.MapPut("/v2/orders/{orderKey:guid}/parcels/{parcelKey:guid}", async (Guid orderKey, Guid parcelKey, HttpContext context) =>
        {
            var content = await Http.BodyAsync(context.Request);
            return WithParcel(store, context, orderKey, parcelKey, (order, parcel) =>
            {
                if ((string?)order["state"] != "PENDING")
                {
                    return Http.Invalid("orderKey", "Only a pending order can be changed.");
                }

                if (ValidateParcel(content) is { } invalid)
                {
                    return invalid;
                }

                var identifier = parcel["identifier"]!.DeepClone();
                Http.Merge(parcel, content);
                parcel.Remove("mailpieceId");
                parcel["identifier"] = identifier;
                parcel["identifier"]!["mailpieceId"] = Http.Str(content, "mailpieceId") ?? (string?)identifier["mailpieceId"];
                return Results.NoContent();
            });
        });

        foreach (var side in new[] { "sender", "recipient" })
        {
            group.MapPut($"/v2/orders/{{orderKey:guid}}/parcels/{{parcelKey:guid}}/addresses/{side}", async (Guid orderKey, Guid parcelKey, HttpContext context) =>
            {
                var address = await Http.BodyAsync(context.Request);
                return WithParcel(store, context, orderKey, parcelKey, (order, parcel) =>
                {
                    if ((string?)order["state"] != "PENDING")
                    {
                        return Http.Invalid("orderKey", "Only a pending order can be changed.");
                    }

                    if (!Http.Has(Http.Str(address?["address"], "postcode")))
                    {
                        return Http.Invalid("address.postcode", "The address needs a postcode.");
                    }

                    parcel[side] = address!.DeepClone();
                    return Results.NoContent();
                });
            });
        }

        group.MapGet("/v2/orders/{orderKey:guid}/parcels/{parcelKey:guid}/state", (Guid orderKey, Guid parcelKey, HttpContext context) => WithParcel(store, context, orderKey, parcelKey, (_, parcel) =>
            Http.Json(new JsonObject { ["parcelKey"] = parcelKey.ToString(), ["state"] = (string?)parcel["state"], ["warnings"] = Seed.Public(parcel["warnings"]) ?? new JsonArray() })));

        group.MapDelete("/v2/orders/{orderKey:guid}/parcels/{parcelKey:guid}", (Guid orderKey, Guid parcelKey, HttpContext context) => WithParcel(store, context, orderKey, parcelKey, (order, parcel) =>
        {
            if ((string?)order["state"] != "PENDING")
            {
                return Http.Invalid("orderKey", "Only a pending order can be changed.");
            }

            ((JsonArray)order["detail"]!["parcel"]!["parcels"]!).Remove(parcel);
            return Results.NoContent();
        }));

        group.MapPost("/v2/orders/{orderKey:guid}/parcels/{parcelKey:guid}/reorder", async (Guid orderKey, Guid parcelKey, HttpContext context) =>
        {
            var body = await Http.BodyAsync(context.Request);
            return WithParcel(store, context, orderKey, parcelKey, (order, parcel) =>
            {
                if ((string?)parcel["state"] != "COLLECTION_UNSUCCESSFUL")
                {
                    return Http.Invalid("parcelKey", "Only a parcel whose collection failed can be ordered again.");
                }

                var date = Http.Str(body, "collectionDate");
                if (date is null || !OfferedDates().Contains(date))
                {
                    return Http.Invalid("collectionDate", "The collection date is not offered.");
                }

                // The new order repeats the old one for this parcel on the new date.
                var copy = (JsonObject)order.DeepClone();
                var newParcel = (JsonObject)parcel.DeepClone();
                newParcel["identifier"]!["parcelKey"] = Guid.NewGuid().ToString();
                newParcel["state"] = "PENDING";
                newParcel.Remove("unsuccessfulReason");
                copy["orderKey"] = Guid.NewGuid().ToString();
                copy["orderId"] = $"PAH-{store.NextNumber()}";
                copy["creation"] = DateTime.UtcNow.ToString("yyyy-MM-dd");
                copy["_createdAt"] = Http.Now();
                copy["state"] = "PENDING";
                copy.Remove("_billId");
                copy["collection"]!["date"] = date;
                copy["collection"]!["additionalInformation"] = Http.Str(body, "comment") ?? (string?)copy["collection"]!["additionalInformation"];
                copy["detail"]!["parcel"]!["parcels"] = new JsonArray(newParcel);
                Orders(store).Add(copy);
                parcel["state"] = "REPLACED";
                return Http.Json(new JsonObject
                {
                    ["parcelKey"] = parcelKey.ToString(),
                    ["reorderIdentifier"] = new JsonObject { ["orderKey"] = (string?)copy["orderKey"], ["parcelKey"] = (string?)newParcel["identifier"]!["parcelKey"] },
                    ["warnings"] = new JsonArray(),
                });
            });
        });
    }

    private static JsonArray Orders(Store store) => store.Array("pickathome", "orders");

    private static List<JsonObject> Parcels(JsonNode order) => ((JsonArray?)order["detail"]?["parcel"]?["parcels"] ?? []).OfType<JsonObject>().ToList();

    private static bool HasParcel(JsonNode order, string? mailpieceId) => Parcels(order).Any(p => (string?)p["identifier"]?["mailpieceId"] == mailpieceId);

    private static IResult WithUser(Store store, HttpContext context, Func<JsonObject, IResult> action)
    {
        var user = store.UserOf(context);
        if (user is null)
        {
            return Http.Unauthorized();
        }

        lock (store.Gate)
        {
            Settle(store);
            return action(user);
        }
    }

    private static IResult WithOrder(Store store, HttpContext context, Guid orderKey, Func<JsonObject, IResult> action) => WithUser(store, context, user =>
    {
        var order = Orders(store).OfType<JsonObject>().FirstOrDefault(o => (string?)o["orderKey"] == orderKey.ToString() && (string?)o["_sub"] == (string?)user["sub"]);
        return order is null ? Http.NotFound($"No order {orderKey}.") : action(order);
    });

    private static IResult WithPendingOrder(Store store, HttpContext context, Guid orderKey, Func<JsonObject, IResult> action) => WithOrder(store, context, orderKey, order =>
        (string?)order["state"] == "PENDING" && !BillingApi.IsPaid(store, (string?)order["_billId"]) ? action(order) : Http.Invalid("orderKey", $"Order {orderKey} is {order["state"]} and can't be changed."));

    private static IResult WithParcel(Store store, HttpContext context, Guid orderKey, Guid parcelKey, Func<JsonObject, JsonObject, IResult> action) => WithOrder(store, context, orderKey, order =>
    {
        var parcel = Parcels(order).FirstOrDefault(p => (string?)p["identifier"]?["parcelKey"] == parcelKey.ToString());
        return parcel is null ? Http.NotFound($"No parcel {parcelKey} in order {orderKey}.") : action(order, parcel);
    });

    /// <summary>
    /// Approves every order whose bill a test has marked paid.
    /// </summary>
    private static void Settle(Store store)
    {
        foreach (var order in Orders(store).OfType<JsonObject>().Where(o => (string?)o["state"] == "PENDING" && o["_billId"] is not null))
        {
            if (BillingApi.IsPaid(store, (string?)order["_billId"]))
            {
                Approve(order);
            }
        }
    }

    private static void Approve(JsonObject order)
    {
        order["state"] = "APPROVED";
        foreach (var parcel in Parcels(order))
        {
            parcel["state"] = "APPROVED";
        }
    }

    private static IResult? Validate(Store store, JsonObject? content)
    {
        if (content is null)
        {
            return Http.Invalid("orderContent", "The order content is required.");
        }

        var contact = Http.Str(content, "contactPerson");
        if (!Http.Has(contact) || !contact!.Contains('@'))
        {
            return Http.Invalid("contactPerson", "A contact e-mail address is required.");
        }

        var date = Http.Str(content["collection"], "date");
        if (date is not null && !OfferedDates().Contains(date))
        {
            return Http.Invalid("collection.date", "The collection date is not offered.");
        }

        foreach (var parcel in ((JsonArray?)content["detail"]?["parcel"]?["parcels"] ?? []).OfType<JsonObject>())
        {
            if (ValidateParcel(parcel) is { } invalid)
            {
                return invalid;
            }
        }

        return null;
    }

    private static IResult? ValidateParcel(JsonObject? parcel)
    {
        var id = Http.Str(parcel, "mailpieceId");
        if (id is not null && (id.Length != 18 || !id.All(char.IsDigit)))
        {
            return Http.Invalid("mailpieceId", "A parcel number has 18 digits.");
        }

        var product = Http.Str(parcel, "productCode");
        if (product is not null and not ("PRI" or "ECO" or "SEM" or "PRISP" or "ECOSP" or "SEMSP" or "VL" or "PRICEC" or "ECOCEC"))
        {
            return Http.Invalid("productCode", $"Unknown product {product}.");
        }

        return null;
    }

    /// <summary>
    /// Copies the content's fields onto the order; the parcels are matched by mailpiece id, and new
    /// ones get a key.
    /// </summary>
    private static void Apply(Store store, JsonObject order, JsonObject content)
    {
        foreach (var name in new[] { "frankingLicence", "mandator", "language", "customerReference", "contactPerson", "collection", "domicile" })
        {
            if (content[name] is { } value)
            {
                order[name] = value.DeepClone();
            }
        }

        var detail = order["detail"]!["parcel"]!.AsObject();
        if (content["detail"]?["parcel"] is JsonObject parcelDetail)
        {
            detail["userProfileId"] = (string?)parcelDetail["userProfileId"] ?? (string?)detail["userProfileId"];
            var existing = Parcels(order);
            var parcels = new JsonArray();
            foreach (var parcelContent in ((JsonArray?)parcelDetail["parcels"] ?? []).OfType<JsonObject>())
            {
                var match = existing.FirstOrDefault(p => (string?)p["identifier"]?["mailpieceId"] == Http.Str(parcelContent, "mailpieceId"));
                if (match is not null)
                {
                    existing.Remove(match);
                    ((JsonArray)detail["parcels"]!).Remove(match);
                    var identifier = match["identifier"]!.DeepClone();
                    Http.Merge(match, parcelContent);
                    match.Remove("mailpieceId");
                    match["identifier"] = identifier;
                    parcels.Add(match);
                }
                else
                {
                    parcels.Add(NewParcel(parcelContent));
                }
            }

            detail["parcels"] = parcels;
        }
    }

    private static JsonObject NewParcel(JsonObject content)
    {
        var parcel = (JsonObject)content.DeepClone();
        parcel.Remove("mailpieceId");
        parcel["identifier"] = new JsonObject { ["parcelKey"] = Guid.NewGuid().ToString(), ["mailpieceId"] = Http.Str(content, "mailpieceId") };
        parcel["state"] = "PENDING";
        parcel["type"] = "ZERO_ONE";
        parcel["productCode"] ??= "ECO";
        parcel["warnings"] = new JsonArray();
        return parcel;
    }

    /// <summary>
    /// Per parcel the product's price and its additional services, plus the order's collection
    /// fee and its time window, place and floor surcharges; VAT included at 8.1 %.
    /// </summary>
    private static JsonObject Price(Store store, JsonObject order)
    {
        var rules = store.Object("pickathome");
        decimal PriceOf(string list, string key, string? value) =>
            ((JsonArray)rules[list]!).FirstOrDefault(e => (string?)e![key] == value)?["price"] is { } p ? (decimal)p : 0;

        var gross = 0m;
        foreach (var parcel in Parcels(order))
        {
            gross += PriceOf("products", "productCode", (string?)parcel["productCode"] ?? "ECO");
            foreach (var service in ((JsonArray?)parcel["additionalServices"] ?? []))
            {
                gross += ((JsonArray)rules["additionalServices"]!).FirstOrDefault(s => (string?)s!["_service"] == (string?)service)?["price"] is { } p ? (decimal)p : 0;
            }
        }

        if (Parcels(order).Count > 0)
        {
            gross += ((JsonArray)rules["additionalServices"]!).FirstOrDefault(s => (string?)s!["type"] == "COLLECT")?["price"] is { } collect ? (decimal)collect : 0;
        }

        var collection = order["collection"];
        gross += PriceOf("timeWindows", "name", (string?)collection?["timeWindow"]);
        gross += PriceOf("places", "name", (string?)collection?["place"]);
        if (Http.Has((string?)collection?["floor"]))
        {
            gross += ((JsonArray)rules["additionalServices"]!).FirstOrDefault(s => (string?)s!["type"] == "FLOOR")?["price"] is { } p ? (decimal)p : 0;
        }

        return new JsonObject
        {
            ["orderKey"] = (string?)order["orderKey"],
            ["gross"] = gross,
            ["vat"] = Math.Round(gross * VatRate / (100 + VatRate), 2),
            ["vatRate"] = VatRate,
        };
    }

    /// <summary>
    /// Collection is offered on the next ten working days.
    /// </summary>
    private static List<string> OfferedDates()
    {
        var dates = new List<string>();
        for (var day = DateTime.UtcNow.Date.AddDays(1); dates.Count < 10; day = day.AddDays(1))
        {
            if (day.DayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday))
            {
                dates.Add(day.ToString("yyyy-MM-dd"));
            }
        }

        return dates;
    }

    private static JsonObject Instructions(Store store)
    {
        var rules = store.Object("pickathome");
        return new JsonObject
        {
            ["dates"] = new JsonArray(OfferedDates().Select(d => (JsonNode)new JsonObject { ["date"] = d, ["numberOfParcels"] = 10 }).ToArray()),
            ["places"] = Seed.Public(rules["places"]),
            ["timeWindows"] = Seed.Public(rules["timeWindows"]),
            ["additionalServices"] = Seed.Public(rules["additionalServices"]),
        };
    }
}
