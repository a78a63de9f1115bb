/*
 * Lists live-tracking states; the wire names take 0 to 7 and the screen names 8 to 15.
 */
namespace RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum
{
    public enum TrackingStatus
    {
        UNKNOWN,
        LIVETRACKING_UNAVAILABLE,
        OUTSIDE_WINDOW,
        INSIDE_WINDOW,
        STOP_COMPLETED,
        DELIVERED,
        NOT_DELIVERED,
        NOTIFIED_FOR_PICKUP,

        // Names the app's screens use as well
        ERROR = 8,
        NOT_AVAILABLE = 9,
        NO_LOCATION = 10,
        OUT_FOR_DELIVERY = 11,
        PICKED_UP = 12,
        PRE_TRANSIT = 13,
        READY = 14,
        WAITING_FOR_LOCATION = 15,
        /// <summary>
        /// Delivered equals DELIVERED (5), so Enum.ToString may return either name.
        /// </summary>
        Delivered = DELIVERED
    }
}
