namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// UNKNOWN is 0, and the five windows follow as values 1 to 5.
/// </summary>
public enum TimeWindowType
{
    UNKNOWN,
    FROM_7_30_AM,
    FROM_9AM_TO_12PM,
    FROM_11AM_TO_14PM,
    FROM_13PM_TO_16PM,
    FROM_15PM_TO_18PM,

    // Names the app's screens use as well
    Custom = 6,
    FORENOON = 7
}
