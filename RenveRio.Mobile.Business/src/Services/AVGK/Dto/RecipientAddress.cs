/*
 * Holds a recipient address and formats it in two ways: as a multi-line label and as a one-line
 * summary. Title is not used by either format.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class RecipientAddress
{
    public string Title { get; set; }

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
        // Trimming removes the space when one name part is missing; when both are empty, the
        // single space stays.
        if (!string.IsNullOrEmpty(name.Trim())) name = name.Trim() ?? "";

        var companyName = !string.IsNullOrEmpty(CompanyName) ? CompanyName + "\n" : string.Empty;
        // Additional address info, when present, goes on its own line after the name.
        var additionalAddressInformation = !string.IsNullOrEmpty(AdditionalAddressInformation) ? "\n" + AdditionalAddressInformation : string.Empty;

        return $"{companyName}{name}{additionalAddressInformation}\n{Street} {HouseNumber}\n{Postcode4} {City}";
    }

    public string ToCompactShort()
    {
        string companyName = !string.IsNullOrEmpty(CompanyName) ? CompanyName + " " : string.Empty;

        // No trimming happens here. Company "Co", FirstName "F", LastName "L", Postcode4 "1000"
        // and City "T" give "Co F L, 1000 T", and a null FirstName leaves a leading space before
        // LastName.
        return $"{companyName}{FirstName} {LastName}, {Postcode4} {City}";
    }
}
