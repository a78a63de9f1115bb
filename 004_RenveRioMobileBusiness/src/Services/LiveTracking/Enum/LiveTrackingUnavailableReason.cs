namespace RenveRio.Mobile.Business.Services.LiveTracking.Enum
{
    /// <summary>
    /// This explains why live tracking is unavailable; UNKNOWN is the default of 0.
    /// </summary>
    public enum LiveTrackingUnavailableReason
    {
        UNKNOWN,
        PRODUCT_FILTERED,
        ADDITIONAL_SERVICE_FILTERED,
        AMPKEY_WHITELIST_FILTERED,
        TOUR_NOT_ACTIVE,
        UNKNOWN_DELAY,

        // Names the app's screens use as well
        NoLiveTrackingRequestPossible = 6,
        NoMatch = 7,
        NotEnoughServices = 8,
        ProductFilteredEarlyDeliveryCard = 9,
        SenderReceiverNotReleased = 10
    }
}
