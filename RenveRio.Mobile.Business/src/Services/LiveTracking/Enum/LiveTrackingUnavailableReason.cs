/*
 * Lists why live tracking is unavailable; most screen names alias a wire value, e.g.
 * NotEnoughServices equals ADDITIONAL_SERVICE_FILTERED (2).
 */
namespace RenveRio.Mobile.Business.Services.LiveTracking.Enum
{
    public enum LiveTrackingUnavailableReason
    {
        UNKNOWN,
        PRODUCT_FILTERED,
        ADDITIONAL_SERVICE_FILTERED,
        AMPKEY_WHITELIST_FILTERED,
        TOUR_NOT_ACTIVE,
        UNKNOWN_DELAY,

        // Names the app's screens use as well
        NoLiveTrackingRequestPossible = TOUR_NOT_ACTIVE,
        /// <summary>
        /// This is the only screen name that has a value of its own rather than an alias.
        /// </summary>
        NoMatch = 7,
        NotEnoughServices = ADDITIONAL_SERVICE_FILTERED,
        ProductFilteredEarlyDeliveryCard = PRODUCT_FILTERED,
        SenderReceiverNotReleased = AMPKEY_WHITELIST_FILTERED
    }
}
