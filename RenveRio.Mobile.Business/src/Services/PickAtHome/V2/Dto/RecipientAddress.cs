/*
 * Recipient with salutation, title, names, organisation and postal Address, which can be built
 * from an AVGK recipient. It renders either as a one-line summary or as a multi-line block.
 * ToLongString follows DomicileAddress.ToCompactString but also adds AddOn2.
 */
using System;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class RecipientAddress
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<SalutationType?>))]
    public SalutationType? Salutation { get; set; }
    public string? Title { get; set; }

    [Diagnostics.PiiData]
    public string? FirstName { get; set; }

    [Diagnostics.PiiData]
    public string? LastName { get; set; }

    [Diagnostics.PiiData]
    public string? OrganisationName { get; set; }

    public Address? Address { get; set; }


    public RecipientAddress()
    {
    }

    /// <summary>
    /// CompanyName becomes OrganisationName, Postcode4 becomes Postcode, and
    /// AdditionalAddressInformation becomes Pobox. Salutation, AddOn1 and AddOn2 stay unset. A null
    /// argument still yields a non-null Address whose fields are all null.
    /// </summary>
    public RecipientAddress(Services.AVGK.Dto.RecipientAddress? recipientAddress)
    {
        Title = recipientAddress?.Title;
        FirstName = recipientAddress?.FirstName;
        LastName = recipientAddress?.LastName;
        OrganisationName = recipientAddress?.CompanyName;

        Address = new Address
        {
            Street = recipientAddress?.Street,
            HouseNumber = recipientAddress?.HouseNumber,
            City = recipientAddress?.City,
            Postcode = recipientAddress?.Postcode4,
            Pobox = recipientAddress?.AdditionalAddressInformation
        };
    }

    public string ToShortString()
    {
        // Organisation and name each end in ", " so that they chain in front of the postcode.
        string organisation = string.IsNullOrEmpty(OrganisationName) ? string.Empty : OrganisationName + ", ";
        // The name appears only when both first and last name are present, and one alone is
        // dropped. Example: "Org", "A", "B", "1000", "Town" give "Org, A B, 1000 Town", and with
        // LastName null the result is "Org, 1000 Town".
        string name = string.IsNullOrEmpty(FirstName) || string.IsNullOrEmpty(LastName) ? string.Empty : FirstName + " " + LastName + ", ";

        // When Address is null the result ends in a single space, and it is just " " when
        // everything is empty.
        return $"{organisation}{name}{Address?.Postcode} {Address?.City}";
    }

    public string ToLongString()
    {
        // Null parts concatenate as empty, and a name with no visible characters stays a single
        // space rather than being trimmed.
        string name = FirstName + " " + LastName;

        if (!string.IsNullOrEmpty(name.Trim()))
        {
            name = name.Trim() ?? "";
        }

        string organisation = !string.IsNullOrEmpty(OrganisationName) ? OrganisationName + "\n" : string.Empty;

        string addOn1 = !string.IsNullOrEmpty(Address?.AddOn1) ? "\n" + Address?.AddOn1 : string.Empty;
        // AddOn2 follows AddOn1, each on its own line above the street line.
        string addOn2 = !string.IsNullOrEmpty(Address?.AddOn2) ? "\n" + Address?.AddOn2 : string.Empty;

        return $"{organisation}{name}{addOn1}{addOn2}\n{Address?.Street} {Address?.HouseNumber}\n{Address?.Postcode} {Address?.City}";
    }
}
