/*
 * Recipient of a new mailpiece, with name, company and address fields. Most fields are marked
 * PiiData, but the two additional-information fields are not. Two methods format the recipient as
 * a multi-line block or as one short line.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class RecipientAddress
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
    public string Postcode { get; set; }

    [PiiData]
    public string City { get; set; }
        
    public string AdditionalAddressInformation { get; set; }
    
    /// <Summary>
    /// Returns a string with all information that are also available on the envelope.
    /// </Summary>
    public string ToCompactString() {
        var fullname = FirstName + " " + LastName;
        // Trims the joined name only if something is left. With both names null it stays a single
        // space, " ", while "Ann " becomes "Ann".
        if (!string.IsNullOrEmpty(fullname.Trim())) fullname = fullname.Trim();
        var company = !string.IsNullOrEmpty(CompanyName) ? CompanyName + "\n" : string.Empty;
        var additional = !string.IsNullOrEmpty(AdditionalAddressInformation) ? "\n" + AdditionalAddressInformation : string.Empty;
        // With company "X", names "Ann Lee" and no extra address line, this gives "X\nAnn
        // Lee\nStreet No\nPostcode City". AdditionalCompanyInformation is never used here.
        return $"{company}{fullname}{additional}\n{Street} {HouseNumber}\n{Postcode} {City}";
    }

    public string ToCompactShort()
    {
        // Trim removes only the outer spaces. A missing CompanyName gives "Ann Lee, 1000 City",
        // but a missing FirstName leaves a double space inside the text.
        return $"{CompanyName} {FirstName} {LastName}, {Postcode} {City}".Trim();
    }
}
