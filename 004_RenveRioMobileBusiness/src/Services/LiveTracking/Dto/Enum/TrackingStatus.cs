namespace RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum
{
    /// <summary>
    /// This is the status returned for live tracking; UNKNOWN is the default of 0.
    /// </summary>
    public enum TrackingStatus
    {
        UNKNOWN,
        LIVETRACKING_UNAVAILABLE,
        OUTSIDE_WINDOW,
        INSIDE_WINDOW,
        STOP_COMPLETED,
        DELIVERED,
        NOT_DELIVERED,
        NOTIFIED_FOR_PICKUP
    }
}
