namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// Whether a location is open now, as a list entry and the detail header show it. The lists name
/// the states differently (Open/Opened, OpenedUpTo/OpenUp): the second names are the same states.
/// </summary>
public enum OpenType
{
    /// <summary>
    /// No opening hours are known.
    /// </summary>
    Unknown,

    /// <summary>
    /// Open now and for longer than the closing warning.
    /// </summary>
    Open,
    Opened = Open,

    /// <summary>
    /// Open now, closing within the closing warning.
    /// </summary>
    CloseNow,

    /// <summary>
    /// Closed now; opens at NextOpenCloseTime.
    /// </summary>
    Closed,

    /// <summary>
    /// Open without a break, day and night.
    /// </summary>
    TwentyFourSeven,

    /// <summary>
    /// Open up to a time: the text gives how long it stays open.
    /// </summary>
    OpenedUpTo,
    OpenUp = OpenedUpTo,

    /// <summary>
    /// A letter box: the next emptying is at NextOpenCloseTime.
    /// </summary>
    NextOpening,

    /// <summary>
    /// A serviced point that is attended now.
    /// </summary>
    ServicedNow
}
