// Stand-in for the app's servers: the doorstep house service API (IHouseServiceApi, base path
// /logistics/delivery/customer/domicile/services/v1). The signed-in user's contract (services and
// stamp prices) comes from Data/users.json; execution days are the next working days; orders are
// kept in memory per user.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class HouseServiceApi
{
    /// <summary>
    /// An order must be placed before this hour (Swiss time) on the working day before execution.
    /// </summary>
    private const int OrderDeadlineHour = 18;

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/current-user/services", (HttpContext context) => WithContract(store, context, (_, contract) => Http.Json(contract.DeepClone())));

        // filter=next asks for the next execution day only.
        group.MapGet("/current-user/execution-days", (HttpContext context) => WithContract(store, context, (_, _) =>
            Http.Json(new JsonObject { ["executionDays"] = new JsonArray(ExecutionDays().Take(string.Equals(context.Request.Query["filter"], "next", StringComparison.OrdinalIgnoreCase) ? 1 : int.MaxValue).Select(d => (JsonNode)new JsonObject
            {
                ["executionDay"] = d.Day.ToString("yyyy-MM-dd'T'00:00:00"),
                ["executionDayValidBefore"] = d.ValidBefore.ToString("yyyy-MM-dd'T'HH:mm:ss"),
            }).ToArray()) })));

        group.MapGet("/current-user/orders", (HttpContext context) => WithContract(store, context, (user, _) =>
        {
            var request = context.Request;
            var limit = Http.Int(request, "limit", 20);
            var offset = Http.Int(request, "offset", 0);
            string? status = request.Query["status"];
            var orders = Orders(store).Where(o => (string?)o["_sub"] == (string?)user["sub"] && (!Http.Has(status) || (string?)o["summary"]!["status"] == status))
                .OrderByDescending(o => (string?)o["summary"]!["creationTimestamp"], StringComparer.Ordinal)
                .ToList();
            return Http.Json(new JsonObject
            {
                ["orders"] = new JsonArray(orders.Skip(offset).Take(limit).Select(o => Seed.Public(o["summary"])).ToArray()),
                ["metadata"] = new JsonObject { ["totalCount"] = orders.Count, ["offset"] = offset, ["limit"] = limit },
            });
        }));

        group.MapPost("/current-user/orders", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var order = await Http.BodyAsync(context.Request);
            return WithContract(store, context, (user, contract) =>
            {
                var service = Http.Str(order?["summary"], "service");
                if (service is null || !((JsonArray)contract["services"]!).Any(s => (string?)s == service))
                {
                    return Http.Invalid("summary.service", "The service is not part of the user's contract.");
                }

                var day = Http.Str(order!["summary"]!["executionDay"], "executionDay");
                var offered = ExecutionDays().FirstOrDefault(d => day is not null && DateTime.Parse(day).Date == d.Day);
                if (offered.Day == default)
                {
                    return Http.Invalid("summary.executionDay", "The execution day is not offered.");
                }

                if (Http.Str(order, "serviceLocation") is not ("MAILBOX" or "HOUSE_DOOR"))
                {
                    return Http.Invalid("serviceLocation", "serviceLocation must be MAILBOX or HOUSE_DOOR.");
                }

                int? total = null;
                if (service == "STAMP")
                {
                    var a = (int?)order["stamp"]?["aPostCount"] ?? 0;
                    var b = (int?)order["stamp"]?["bPostCount"] ?? 0;
                    if (a < 0 || b < 0 || a + b == 0)
                    {
                        return Http.Invalid("stamp", "At least one stamp is required.");
                    }

                    total = a * ((int?)contract["prices"]?["aPostStamp"] ?? 0) + b * ((int?)contract["prices"]?["bPostStamp"] ?? 0);
                }

                var stored = new JsonObject
                {
                    ["_sub"] = (string?)user["sub"],
                    ["summary"] = new JsonObject
                    {
                        ["domicileServiceOrderId"] = $"HS-{store.NextNumber()}",
                        ["service"] = service,
                        ["executionDay"] = new JsonObject
                        {
                            ["executionDay"] = offered.Day.ToString("yyyy-MM-dd'T'00:00:00"),
                            ["executionDayValidBefore"] = offered.ValidBefore.ToString("yyyy-MM-dd'T'HH:mm:ss"),
                        },
                        ["source"] = "MOBILE_APP",
                        ["creationTimestamp"] = Http.Now(),
                        ["status"] = "OPEN",
                        ["statusDetail"] = "OPEN",
                    },
                    ["serviceLocation"] = Http.Str(order, "serviceLocation"),
                    ["stamp"] = service == "STAMP" ? order["stamp"]!.DeepClone() : null,
                    ["totalAmount"] = total,
                };
                Orders(store).Add(stored);
                return Http.Json(Seed.Public(stored), StatusCodes.Status201Created);
            });
        });

        group.MapGet("/current-user/orders/{orderId}", (string orderId, HttpContext context) => WithContract(store, context, (user, _) =>
        {
            var order = Find(store, user, orderId);
            return order is null ? Http.NotFound($"No order {orderId}.") : Http.Json(Seed.Public(order));
        }));

        group.MapDelete("/current-user/orders/{orderId}", (string orderId, HttpContext context) => WithContract(store, context, (user, _) =>
        {
            var order = Find(store, user, orderId);
            if (order is null)
            {
                return Http.NotFound($"No order {orderId}.");
            }

            var summary = (JsonObject)order["summary"]!;
            if ((string?)summary["status"] != "OPEN" || DateTime.Parse((string)summary["executionDay"]!["executionDayValidBefore"]!) < Now())
            {
                return Http.Invalid("orderId", "The order can no longer be cancelled.");
            }

            summary["status"] = "CLOSED";
            summary["statusDetail"] = "CANCELED";
            return Results.NoContent();
        }));
    }

    private static JsonArray Orders(Store store) => store.Array("houseservice", "orders");

    private static JsonObject? Find(Store store, JsonObject user, string orderId) =>
        Orders(store).OfType<JsonObject>().FirstOrDefault(o => (string?)o["_sub"] == (string?)user["sub"] && (string?)o["summary"]!["domicileServiceOrderId"] == orderId);

    private static IResult WithContract(Store store, HttpContext context, Func<JsonObject, JsonObject, IResult> action)
    {
        var user = store.UserOf(context);
        if (user is null)
        {
            return Http.Unauthorized();
        }

        lock (store.Gate)
        {
            return user["houseService"] is JsonObject contract
                ? action(user, contract)
                : Http.NotFound("The user has no house service contract.");
        }
    }

    private static DateTime Now() => TimeZoneInfo.ConvertTime(DateTime.UtcNow, FindZone());

    /// <summary>
    /// The next five working days (Monday to Friday) whose order deadline, 18:00 on the working
    /// day before, has not passed.
    /// </summary>
    private static IEnumerable<(DateTime Day, DateTime ValidBefore)> ExecutionDays()
    {
        var now = Now();
        var days = new List<(DateTime, DateTime)>();
        for (var day = now.Date.AddDays(1); days.Count < 5; day = day.AddDays(1))
        {
            if (day.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday)
            {
                continue;
            }

            var before = day.AddDays(-1);
            while (before.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday)
            {
                before = before.AddDays(-1);
            }

            var validBefore = before.AddHours(OrderDeadlineHour);
            if (validBefore > now)
            {
                days.Add((day, validBefore));
            }
        }

        return days;
    }

    private static TimeZoneInfo FindZone()
    {
        try
        {
            return TimeZoneInfo.FindSystemTimeZoneById("Europe/Zurich");
        }
        catch (TimeZoneNotFoundException)
        {
            return TimeZoneInfo.Utc;
        }
    }
}
