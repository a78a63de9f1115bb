/*
 * Sender with an optional mandator identifier, names, organisation and postal Address, which can
 * be built from an AVGK sender. ToCompactString renders it as a multi-line block. Unlike
 * RecipientAddress it has no salutation or title, and its block places AddOn2 above the name.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class SenderAddress
{
    public MandatorIdentifier? Identifier { get; set; }

    [PiiData]
    public string? FirstName { get; set; }

    [PiiData]
    public string? LastName { get; set; }

    [PiiData]
    public string? OrganisationName { get; set; }

    public Address? Address { get; set; }

    public SenderAddress()
    {
    }

    /// <summary>
    /// CompanyName maps to OrganisationName, Postcode4 to Postcode, and
    /// AdditionalAddressInformation to Pobox. Identifier, AddOn1 and AddOn2 stay unset. A null
    /// argument still produces a non-null Address with null fields.
    /// </summary>
    public SenderAddress(Services.AVGK.Dto.SenderAddress? senderAddress)
    {
        FirstName = senderAddress?.FirstName;
        LastName = senderAddress?.LastName;
        OrganisationName = senderAddress?.CompanyName;

        Address = new Address
        {
            Street = senderAddress?.Street,
            HouseNumber = senderAddress?.HouseNumber,
            City = senderAddress?.City,
            Postcode = senderAddress?.Postcode4,
            Pobox = senderAddress?.AdditionalAddressInformation
        };
    }

    public string ToCompactString()
    {
        // Null names concatenate as empty, and a blank result stays a single space rather than
        // being trimmed to nothing.
        string name = FirstName + " " + LastName;

        if (!string.IsNullOrEmpty(name.Trim()))
        {
            name = name.Trim() ?? "";
        }

        // Organisation and AddOn2 each end with a line break, so the name starts a line of its own.
        string organisation = string.IsNullOrEmpty(OrganisationName) ? string.Empty : OrganisationName + "\n";
        // Address.AddOn2 is read only after the null-conditional check found a non-empty value,
        // which means Address is not null there.
        string addOn2 = !string.IsNullOrEmpty(Address?.AddOn2) ? Address.AddOn2 + "\n" : string.Empty;
        string addOn1 = !string.IsNullOrEmpty(Address?.AddOn1) ? "\n" + Address.AddOn1 : string.Empty;

        // Example: organisation "Org", AddOn2 "Z", names "A" and "B", AddOn1 "Y", street "S",
        // number "1", postcode "1000", city "Town" give "Org\nZ\nA B\nY\nS 1\n1000 Town".
        return $"{organisation}{addOn2}{name}{addOn1}\n{Address?.Street} {Address?.HouseNumber}\n{Address?.Postcode} {Address?.City}";
    }
}
