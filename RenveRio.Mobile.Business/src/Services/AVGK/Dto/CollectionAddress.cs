/*
 * Holds a collection address that can be seeded from a SenderAddress and rendered as a multi-line
 * label. The copy constructor takes over all nine fields at once, and ToCompactString joins the
 * company, the trimmed name, the street and the postcode lines.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class CollectionAddress
{
    public CollectionAddress() { }
    /// <summary>
    /// A null sender leaves every field null, exactly as the empty constructor does.
    /// </summary>
    public CollectionAddress(SenderAddress senderAddress)
    {
        if (senderAddress != null)
        {
            FirstName = senderAddress.FirstName;
            LastName = senderAddress.LastName;
            CompanyName = senderAddress.CompanyName;
            AdditionalCompanyInformation = senderAddress.AdditionalCompanyInformation;
            Street = senderAddress.Street;
            HouseNumber = senderAddress.HouseNumber;
            Postcode4 = senderAddress.Postcode4;
            City = senderAddress.City;
            AdditionalAddressInformation = senderAddress.AdditionalAddressInformation;
        }
    }

    [PiiData]
    public string FirstName { get; set; }

    [PiiData]
    public string LastName { get; set; }

    [PiiData]
    public string CompanyName { get; set; }

    public string AdditionalCompanyInformation { get; set; }

    [PiiData]
    public string Street { get; set; }

    [PiiData]
    public string HouseNumber { get; set; }

    [PiiData]
    public string Postcode4 { get; set; }

    [PiiData]
    public string City { get; set; }

    public string AdditionalAddressInformation { get; set; }

    public string ToCompactString()
    {
        var name = FirstName + " " + LastName;
        // Trimming drops the separator when one part is missing: FirstName "F" with a null
        // LastName gives "F ", then "F"; if both are empty, the single space is kept.
        if (!string.IsNullOrEmpty(name.Trim())) name = name.Trim() ?? "";

        // The company line appears only when it is non-empty, and additional address info is not
        // included. Example: company "Co", name "F", Street "S", HouseNumber "1", Postcode4
        // "1000", City "T" gives "Co\nF\nS 1\n1000 T".
        return $"{(!string.IsNullOrEmpty(CompanyName) ? CompanyName + "\n" : string.Empty)}{name}\n{Street} {HouseNumber}\n{Postcode4} {City}";
    }
}
