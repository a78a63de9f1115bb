/*
 * Holds the sender address that CollectionAddress can copy from, and formats it the same way as
 * RecipientAddress.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class SenderAddress
{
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
        if (!string.IsNullOrEmpty(name.Trim())) name = name.Trim() ?? "";

        var companyName = !string.IsNullOrEmpty(CompanyName) ? CompanyName + "\n" : string.Empty;
        var additionalAddressInformation = !string.IsNullOrEmpty(AdditionalAddressInformation) ? "\n" + AdditionalAddressInformation : string.Empty;

        // The company and extra-info lines are left out when empty, while the others always
        // appear. Example: "Co", "F L", extra "X", "S" "1", "1000" "T" gives "Co\nF L\nX\nS
        // 1\n1000 T".
        return $"{companyName}{name}{additionalAddressInformation}\n{Street} {HouseNumber}\n{Postcode4} {City}";
    }

    public string ToCompactShort()
    {
        // The company is followed by a space only when present, and the names are not trimmed.
        string companyName = !string.IsNullOrEmpty(CompanyName) ? CompanyName + " " : string.Empty;

        return $"{companyName}{FirstName} {LastName}, {Postcode4} {City}";
    }
}
