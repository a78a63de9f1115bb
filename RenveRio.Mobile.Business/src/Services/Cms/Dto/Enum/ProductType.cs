namespace RenveRio.Mobile.Business.Services.Cms.Dto.Enum;

/// <summary>
/// The product category of CMS content. Unknown is the default value 0.
/// </summary>
public enum ProductType
{
    Unknown,
    Paket,
    Brief,
    International,

    // Names the app's screens use for the CMS's types
    letters = Brief,
    parcels = Paket
}
