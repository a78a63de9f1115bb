// Stand-in for the app's servers: the Swiss address checker (IAddressCheckerServiceApi, base path
// /IN_SYNSYN_EXT). It autocompletes zip codes, towns, streets and house numbers and verifies
// buildings against the address directory in Data/addresses.json. This client's serializer keeps
// .NET property names (PascalCase) and writes every property, so the JSON here is PascalCase too.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class AddressCheckerApi
{
    private const int MaxResults = 20;

    public static void Map(RouteGroupBuilder group, Store store)
    {
        // Body: { "Request": { "Zipcode", "TownName", "StreetName", "HouseNumber", "HouseNumberAddition" } }
        group.MapPost("/addresses/autocomplete", async (HttpContext context, CancellationToken cancellationToken) =>
        {
            var body = await Http.BodyAsync(context.Request);
            var query = body?["Request"] as JsonObject;
            if (query is null)
            {
                return Http.Invalid("Request", "The autocomplete request is required.");
            }

            var zip = Http.Str(query, "Zipcode") ?? string.Empty;
            var town = Http.Str(query, "TownName") ?? string.Empty;
            var street = Http.Str(query, "StreetName") ?? string.Empty;
            var house = Http.Str(query, "HouseNumber") ?? string.Empty;
            var addition = Http.Str(query, "HouseNumberAddition") ?? string.Empty;
            lock (store.Gate)
            {
                var streets = Streets(store).Where(s => ((string)s["zip"]!).StartsWith(zip) && StartsWith((string?)s["town"], town) && Contains((string?)s["street"], street)).ToList();
                IEnumerable<JsonObject> results;
                if (street.Length == 0)
                {
                    // Only zip or town asked: one result per zip and town.
                    results = streets.DistinctBy(s => ((string?)s["zip"], (string?)s["town"])).Select(s => Result(s, null, false));
                }
                else if (house.Length == 0 && streets.Count > 1)
                {
                    results = streets.Select(s => Result(s, null));
                }
                else
                {
                    results = streets.SelectMany(s => ((JsonArray)s["houses"]!)
                        .Where(h => ((string)h!["no"]!).StartsWith(house, StringComparison.OrdinalIgnoreCase) && StartsWith((string?)h["addition"], addition))
                        .Select(h => Result(s, h)));
                }

                return Http.Json(new JsonObject
                {
                    ["QueryAutocompleteResult"] = new JsonObject
                    {
                        ["Status"] = streets.Count == 0 ? "NotFound" : "Found",
                        ["AutoCompleteResults"] = new JsonArray(results.Take(MaxResults).Select(r => (JsonNode)r).ToArray()),
                    },
                });
            }
        });

        group.MapGet("/buildings/verification", (HttpRequest request) =>
        {
            string zip = request.Query["zipcode"].ToString();
            string town = request.Query["townname"].ToString();
            string street = request.Query["streetname"].ToString();
            string house = request.Query["houseno"].ToString();
            string addition = request.Query["housenoaddition"].ToString();
            if (!Http.Has(zip) && !Http.Has(town))
            {
                return Http.Invalid("zipcode", "A zip code or town is required.");
            }

            lock (store.Gate)
            {
                var inTown = Streets(store).Where(s => (!Http.Has(zip) || (string?)s["zip"] == zip) && (!Http.Has(town) || string.Equals((string?)s["town"], town, StringComparison.OrdinalIgnoreCase))).ToList();
                var streetMatch = inTown.FirstOrDefault(s => string.Equals((string?)s["street"], street, StringComparison.OrdinalIgnoreCase));
                var houseMatch = streetMatch is null ? null : ((JsonArray)streetMatch["houses"]!).FirstOrDefault(h =>
                    string.Equals((string?)h!["no"], house, StringComparison.OrdinalIgnoreCase) && string.Equals((string?)h["addition"] ?? string.Empty, addition, StringComparison.OrdinalIgnoreCase));
                // No data when the street is unknown in that town; a house key of 0 when the street
                // exists but the house number doesn't (or none was given).
                return Http.Json(new JsonObject
                {
                    ["QueryBuildingVerificationResult"] = new JsonObject
                    {
                        ["BuildingVerificationData"] = streetMatch is null ? null : new JsonObject
                        {
                            ["Zipcode"] = (string?)streetMatch["zip"],
                            ["TownName"] = (string?)streetMatch["town"],
                            ["Streetname"] = (string?)streetMatch["street"],
                            ["HouseNumber"] = (string?)houseMatch?["no"],
                            ["HouseNumberAddition"] = (string?)houseMatch?["addition"],
                            ["HouseKey"] = houseMatch is null ? 0 : int.Parse((string)houseMatch["houseKey"]!),
                        },
                    },
                });
            }
        });
    }

    public static bool HouseKeyExists(Store store, string houseKey)
    {
        lock (store.Gate)
        {
            return Streets(store).Any(s => ((JsonArray)s["houses"]!).Any(h => (string?)h!["houseKey"] == houseKey));
        }
    }

    private static IEnumerable<JsonObject> Streets(Store store) => store.Array("addresses", "streets").OfType<JsonObject>();

    private static bool StartsWith(string? text, string prefix) => prefix.Length == 0 || text?.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase) == true;

    private static bool Contains(string? text, string part) => part.Length == 0 || text?.Contains(part, StringComparison.CurrentCultureIgnoreCase) == true;

    private static JsonObject Result(JsonObject street, JsonNode? house, bool withStreet = true) => new()
    {
        ["Zipcode"] = (string?)street["zip"],
        ["TownName"] = (string?)street["town"],
        ["Streetname"] = withStreet ? (string?)street["street"] : null,
        ["HouseNumber"] = (string?)house?["no"],
        ["HouseNumberAddition"] = (string?)house?["addition"],
        ["HouseKey"] = (string?)house?["houseKey"],
    };
}
