namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// The filter groups of the location search. Deep links name a group by its member name
/// (Enum.TryParse), so keep the names unchanged.
/// </summary>
public enum FilterGroupType
{
    Category,
    OpeningHours,
    Metadata,
    OtherFacilitiesAndService,
    Individual,
    Special,
    ParcelReturn,
    ReturnPackage
}
