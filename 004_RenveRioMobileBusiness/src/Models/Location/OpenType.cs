namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// Opening state of a location, as computed by <see cref="Location.UpdateOpeningHours"/> or set by
/// the screens that show it.
/// </summary>
public enum OpenType
{
    Open,
    Opened,
    OpenUp,
    OpenedUpTo,
    /// <summary>Open, but closing within the hour.</summary>
    CloseNow,
    Closed,
    NextOpening,
    ServicedNow,
    /// <summary>Open around the clock.</summary>
    TwentyFourSeven
}
