// Stand-in for the app's servers: the live tracking API (IAkzLiveTrackingApi, base path
// /logistics/tracking/live/v1). The courier's route comes from the mailpiece's "_liveTracking" entry
// in Data/mailpieces.json; the current position moves one way point further every minute.
using System.Text.Json.Nodes;

namespace Backend.Apis;

public static class LiveTrackingApi
{
    private static readonly DateTimeOffset Started = DateTimeOffset.UtcNow;

    public static void Map(RouteGroupBuilder group, Store store)
    {
        group.MapGet("/mailpiece-status/{mailpieceId}", (string mailpieceId) =>
        {
            var mailpiece = MailpieceTrackingApi.ById(store, mailpieceId);
            if (mailpiece is null)
            {
                return Http.NotFound($"No mailpiece {mailpieceId}.");
            }

            lock (store.Gate)
            {
                var status = new JsonObject { ["mailpieceId"] = (string)mailpiece["mailpieceId"]! };
                var state = (string?)mailpiece["status"]?["status"];
                if (state == "DELIVERED")
                {
                    status["trackingStatus"] = "DELIVERED";
                    return Http.Json(status);
                }

                if (state == "WAITING_FOR_PICKUP")
                {
                    status["trackingStatus"] = "NOTIFIED_FOR_PICKUP";
                    return Http.Json(status);
                }

                if (mailpiece["_liveTracking"] is not JsonObject live)
                {
                    status["trackingStatus"] = "LIVETRACKING_UNAVAILABLE";
                    status["liveTrackingUnavailableReason"] = "PRODUCT_FILTERED";
                    return Http.Json(status);
                }

                var route = (JsonArray)live["route"]!;
                var passed = (int)(DateTimeOffset.UtcNow - Started).TotalMinutes;
                var remaining = route.Skip(Math.Min(passed, route.Count - 1)).ToList();
                status["destination"] = live["destination"]!.DeepClone();
                status["currentPosition"] = remaining[0]!.DeepClone();
                status["remainingWayPoints"] = new JsonArray(remaining.Skip(1).Select(p => p!.DeepClone()).ToArray());
                status["trackingStatus"] = remaining.Count <= 1 ? "STOP_COMPLETED" : remaining.Count <= 4 ? "INSIDE_WINDOW" : "OUTSIDE_WINDOW";
                status["displayTexts"] = new JsonObject
                {
                    ["title"] = remaining.Count <= 1 ? "Der Bote ist bei Ihnen" : $"Noch {remaining.Count - 1} Stopps bis zu Ihnen",
                    ["statustext"] = (string?)live["window"] ?? string.Empty,
                };
                return Http.Json(status);
            }
        });
    }
}
