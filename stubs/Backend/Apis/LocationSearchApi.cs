// Stand-in for the app's servers: the location search API (ILocationSearchServiceApi, base path
// /location). Branches, letter boxes, parcel terminals and their opening hours and services come
// from Data/locations.json; distances, map extents, clusters, opening days and the counters' open
// state are computed per request.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class LocationSearchApi
{
    private static readonly TimeZoneInfo Swiss = FindZone();

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/v1/locations", (HttpRequest request) =>
        {
            if (!double.TryParse(request.Query["lat"], CultureInfo.InvariantCulture, out var lat) || !double.TryParse(request.Query["lon"], CultureInfo.InvariantCulture, out var lon))
            {
                return Http.Invalid("lat", "lat and lon are required.");
            }

            var types = Http.Many(request, "types");
            lock (store.Gate)
            {
                var nearest = Locations(store)
                    .Where(l => OfTypes(l, types))
                    .OrderBy(l => Distance(lat, lon, l))
                    .Take(10)
                    .Select(l => (JsonNode)Full(l))
                    .ToArray();
                return Http.Json(new JsonObject { ["locations"] = new JsonArray(nearest) });
            }
        });

        group.MapGet("/v1/find", (HttpRequest request) =>
        {
            var extent = Http.Many(request, "extent").Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if (extent.Length != 4)
            {
                return Http.Invalid("extent", "The extent needs four numbers: lon from, lat from, lon to, lat to.");
            }

            var types = Http.Many(request, "query");
            var maxPois = Http.Int(request, "maxpois", 100);
            var clusterDist = Math.Max(Http.Int(request, "clusterdist", 50), 1);
            var at = OpenAt(request.Query["openat"]);
            lock (store.Gate)
            {
                var inside = Locations(store).Where(l =>
                {
                    var (lat, lon) = Position(l);
                    return lon >= extent[0] && lat >= extent[1] && lon <= extent[2] && lat <= extent[3] && OfTypes(l, types);
                }).ToList();

                if (inside.Count <= maxPois)
                {
                    return Http.Json(new JsonObject { ["locations"] = new JsonArray(inside.Select(l => (JsonNode)Full(l, at)).ToArray()) });
                }

                // Too many for the map: group them on a grid whose cell is clusterdist pixels of a
                // 1000 pixel wide view of the extent.
                var cell = Math.Max((extent[2] - extent[0]) * clusterDist / 1000.0, 1e-6);
                var aggregates = inside
                    .GroupBy(l => ((int)Math.Floor((Position(l).Lon - extent[0]) / cell), (int)Math.Floor((Position(l).Lat - extent[1]) / cell)))
                    .Select(g => (JsonNode)new JsonObject
                    {
                        ["key"] = $"{g.Key.Item1}:{g.Key.Item2}",
                        ["name"] = (string?)g.First()["address"]?["city"],
                        ["gps"] = new JsonObject { ["latitude"] = g.Average(l => Position(l).Lat), ["longitude"] = g.Average(l => Position(l).Lon), ["isPreciseLocation"] = false },
                        ["count"] = g.Count(),
                    }).ToArray();
                return Http.Json(new JsonObject { ["locations"] = new JsonArray(), ["aggregates"] = new JsonArray(aggregates) });
            }
        });

        group.MapGet("/v1/locations/list", (HttpRequest request) =>
        {
            var wanted = Http.Many(request, "ids");
            lock (store.Gate)
            {
                var found = Locations(store).Where(l => wanted.Contains((string?)l["id"])).Select(l => (JsonNode)Full(l)).ToArray();
                return Http.Json(new JsonArray(found));
            }
        });

        group.MapGet("/v1/locations/{id}", (string id) =>
        {
            lock (store.Gate)
            {
                var location = Locations(store).FirstOrDefault(l => (string?)l["id"] == id);
                return location is null ? Http.NotFound($"No location {id}.") : Http.Json(Full(location));
            }
        });

        group.MapGet("/v1/tag", () =>
        {
            lock (store.Gate)
            {
                var locations = Locations(store).ToList();
                var tags = store.Array("locations", "tags").Select(t =>
                {
                    var tag = (JsonObject)t!.DeepClone();
                    tag["count"] = locations.Count(l => OfTypes(l, [(string)t["tag"]!]));
                    return (JsonNode)tag;
                }).ToArray();
                return Http.Json(new JsonObject
                {
                    ["ok"] = true,
                    ["info"] = "location tags",
                    ["time"] = DateTimeOffset.UtcNow.ToString("o"),
                    ["count"] = tags.Length,
                    ["types"] = new JsonArray(tags),
                });
            }
        });

        group.MapGet("/v1/geocode", (HttpRequest request) =>
        {
            var query = (request.Query["query"].ToString() ?? string.Empty).Trim();
            if (query.Length == 0)
            {
                return Http.Invalid("query", "A search text is required.");
            }

            var types = Http.Many(request, "pois");
            var limit = Http.Int(request, "limit", 10);
            lock (store.Gate)
            {
                var places = store.Array("locations", "places").OfType<JsonObject>()
                    .Where(p => Contains((string?)p["name"], query) || ((string?)p["zip"])?.StartsWith(query) == true)
                    .Select(p => (JsonNode)new JsonObject
                    {
                        ["id"] = "place-" + (string?)p["zip"],
                        ["name"] = $"{p["zip"]} {p["name"]}",
                        ["poiType"] = "PLACE",
                        ["poiSubType"] = "TOWN",
                        ["position"] = Gps((double)p["latitude"]!, (double)p["longitude"]!),
                        ["bboxFrom"] = Gps((double)p["latitude"]! - 0.03, (double)p["longitude"]! - 0.05),
                        ["bboxTo"] = Gps((double)p["latitude"]! + 0.03, (double)p["longitude"]! + 0.05),
                    });
                var pois = Locations(store)
                    .Where(l => OfTypes(l, types) && (Contains((string?)l["name"], query) || Contains((string?)l["address"]?["city"], query) || Contains((string?)l["address"]?["street"], query) || ((string?)l["address"]?["zip"]?.ToString())?.StartsWith(query) == true))
                    .Select(l => (JsonNode)new JsonObject
                    {
                        ["id"] = (string?)l["id"],
                        ["name"] = (string?)l["name"],
                        ["poiType"] = (string?)l["typeName"],
                        ["poiSubType"] = (string?)l["additionalName"],
                        ["position"] = Gps(Position(l).Lat, Position(l).Lon),
                    });
                return Http.Json(new JsonArray(places.Concat(pois).Take(limit).ToArray()));
            }
        });
    }

    private static IEnumerable<JsonObject> Locations(Store store) => store.Array("locations", "locations").OfType<JsonObject>();

    private static (double Lat, double Lon) Position(JsonNode location) =>
        ((double)location["gps"]!["latitude"]!, (double)location["gps"]!["longitude"]!);

    private static bool OfTypes(JsonNode location, string[] types) =>
        types.Length == 0 || types.Contains((string?)location["typeName"]) || (location["_tags"] as JsonArray)?.Any(t => types.Contains((string?)t)) == true;

    private static bool Contains(string? text, string query) => text?.Contains(query, StringComparison.CurrentCultureIgnoreCase) == true;

    private static JsonObject Gps(double lat, double lon) => new() { ["latitude"] = lat, ["longitude"] = lon, ["isPreciseLocation"] = true };

    /// <summary>
    /// Great-circle distance in kilometres.
    /// </summary>
    private static double Distance(double lat, double lon, JsonNode location)
    {
        var (lat2, lon2) = Position(location);
        const double R = 6371;
        var dLat = (lat2 - lat) * Math.PI / 180;
        var dLon = (lon2 - lon) * Math.PI / 180;
        var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
        return 2 * R * Math.Asin(Math.Sqrt(a));
    }

    /// <summary>
    /// The location as the app reads it: the stored record with the next seven days' opening hours (none on a closed day)
    /// and the counters' state computed for the given time, else for now (Swiss time).
    /// </summary>
    private static JsonObject Full(JsonObject location, DateTimeOffset? at = null)
    {
        var result = (JsonObject)Seed.Public(location)!;
        var now = at ?? TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, Swiss);
        var days = new JsonArray();
        for (var i = 0; i < 7; i++)
        {
            var date = now.Date.AddDays(i);
            var hours = HoursOn(location, date).Select(h => (JsonNode)h.DeepClone()).ToArray();
            days.Add(new JsonObject
            {
                ["date"] = date.ToString("yyyy-MM-dd'T'00:00:00"),
                ["openingHours"] = hours.Length == 0 ? null : new JsonArray(hours),
            });
        }

        result["calculatedOpeningHours"] = days;
        if (location["_counters"] is JsonArray counters)
        {
            result["counters"] = new JsonArray(counters.Select(c => (JsonNode)Counter((string)c!, location, now)).ToArray());
        }

        return result;
    }

    /// <summary>
    /// The opening hours that apply on the date: none in a closed period, a holiday's own hours on
    /// a holiday, else the weekday's regular hours.
    /// </summary>
    private static IEnumerable<JsonNode> HoursOn(JsonObject location, DateTime date)
    {
        var details = location["details"];
        if ((details?["closedPeriods"] as JsonArray)?.Any(p => DateTime.Parse((string)p!["dateFrom"]!).Date <= date && date <= DateTime.Parse((string)p["dateTo"]!).Date) == true)
        {
            return [];
        }

        var holiday = (details?["holidays"] as JsonArray)?.FirstOrDefault(h => DateTime.Parse((string)h!["date"]!).Date == date);
        if (holiday is not null)
        {
            return ((JsonArray?)holiday["openingHours"] ?? []).OfType<JsonNode>();
        }

        var weekday = date.DayOfWeek.ToString();
        return (details?["openingPeriods"] as JsonArray)?.SelectMany(p => ((JsonArray)p!["openingHours"]!).OfType<JsonNode>())
            .Where(h => (string?)h["day"] == weekday) ?? [];
    }

    /// <summary>
    /// Until when the counter is open today (zero when closed now) and when it opens next.
    /// </summary>
    private static JsonObject Counter(string typeName, JsonObject location, DateTimeOffset now)
    {
        var minutes = now.TimeOfDay.TotalMinutes;
        var today = HoursOn(location, now.Date).ToList();
        var open = today.FirstOrDefault(h => (double)h["startTime"]! <= minutes && minutes < (double)h["endTime"]!);
        var counter = new JsonObject { ["typeName"] = typeName, ["openUntil"] = open is null ? "00:00:00" : TimeSpan.FromMinutes((double)open["endTime"]!).ToString("c", CultureInfo.InvariantCulture) };
        for (var i = 0; i < 14; i++)
        {
            var date = now.Date.AddDays(i);
            var next = HoursOn(location, date).Select(h => (double)h["startTime"]!).Where(s => i > 0 || s > minutes).OrderBy(s => s).Cast<double?>().FirstOrDefault();
            if (next is not null)
            {
                counter["openAgain"] = date.AddMinutes(next.Value).ToString("yyyy-MM-dd'T'HH:mm:ss");
                break;
            }
        }

        return counter;
    }

    /// <summary>
    /// The time the app asks the open state for (its local time, taken as Swiss time); null for now.
    /// </summary>
    private static DateTimeOffset? OpenAt(string? openAt) =>
        Http.Has(openAt) && DateTime.TryParse(openAt, CultureInfo.InvariantCulture, DateTimeStyles.None, out var at)
            ? new DateTimeOffset(at, Swiss.GetUtcOffset(at))
            : null;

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
