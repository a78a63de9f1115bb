/*
 * Holds the parts of an address query, turns null constructor arguments into empty strings, and
 * renders them as one display line whose shape depends on which parts are filled. A query counts
 * as valid as soon as any one of town, zip code, street or house number is set.
 */
namespace RenveRio.Mobile.Business.Models.AddressChecker;

public class AddressSearch
{
    public string TownName { get; set; }
    public string ZipCode { get; set; }
    public string StreetName { get; set; }
    public string HouseNo { get; set; }
    public string HouseNoAddition { get; set; }
    public string HouseKey { get; set; }

    public string DisplayName
    {
        get
        {
            if (string.IsNullOrEmpty(StreetName))
            {
                return $"{ZipCode} {TownName}";
            }
            if (!string.IsNullOrEmpty(ZipCode) && !string.IsNullOrEmpty(TownName) && !string.IsNullOrEmpty(HouseNo))
            {
                return $"{StreetName} {HouseNo}{HouseNoAddition} ({ZipCode} {TownName})";
            }
            if (!string.IsNullOrEmpty(ZipCode) && !string.IsNullOrEmpty(TownName) && string.IsNullOrEmpty(HouseNo))
            {
                return $"{StreetName} ({ZipCode} {TownName})";
            }
            // Reached when the zip code or town is empty, so the bracketed part is dropped; the
            // addition follows the house number with no space, so "12" and "A" give "12A".
            return $"{StreetName} {HouseNo}{HouseNoAddition}";
        }
    }
    
    public AddressSearch(string zipCode = null, string townName = null, string streetName = null, string houseNo = null,
        string houseNoAddition = null)
    {
        TownName = townName ?? string.Empty;
        ZipCode = zipCode ?? string.Empty;
        StreetName = streetName ?? string.Empty;
        HouseNo = houseNo ?? string.Empty;
        HouseNoAddition = houseNoAddition ?? string.Empty;
    }
    
    public bool IsNotValid()
    {
        return string.IsNullOrEmpty(TownName) && string.IsNullOrEmpty(ZipCode) && string.IsNullOrEmpty(StreetName) &&
               string.IsNullOrEmpty(HouseNo);
    }
    
    public bool IsValid()
    {
        return !IsNotValid();
    }
}
