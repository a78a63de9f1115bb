/*
 * Tracking state of one mailpiece. Both enum properties are (de)serialized as strings through a
 * nullable-aware converter, Destination and DisplayTexts describe the target, and CurrentPosition
 * with RemainingWayPoints carry the live-tracking data.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;
using RenveRio.Mobile.Business.Services.LiveTracking.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.LiveTracking.Dto;

public class MailpieceStatus
{
    public string MailpieceId { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<TrackingStatus>))]
    public TrackingStatus TrackingStatus { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<LiveTrackingUnavailableReason>))]
    public LiveTrackingUnavailableReason LiveTrackingUnavailableReason { get; set; }

    public Coordinates Destination { get; set; }
    public DisplayTexts DisplayTexts { get; set; }

    // Live Tracking Data
    public Coordinates CurrentPosition { get; set; }
    public IEnumerable<Coordinates> RemainingWayPoints { get; set; }
}
