/*
 * Home address with salutation, title, person and organisation names, contact details and a postal
 * Address, all nullable. ToCompactString renders it as a multi-line text block.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class DomicileAddress
{
    /// <summary>
    /// Salutation is read and written through JsonNullableEnumStringConverter.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<Salutation?>))]
    public Salutation? Salutation { get; set; }
    public string? Title { get; set; }

    [PiiData]
    public string? FirstName { get; set; }

    [PiiData]
    public string? LastName { get; set; }

    [PiiData]
    public string? OrganisationName { get; set; }

    [PiiData]
    public string? Email { get; set; }

    [PiiData]
    public string? Mobile { get; set; }

    public Address? Address { get; set; }

    public string ToCompactString()
    {
        // Null first or last names concatenate as empty strings, so name is never null; when both
        // are missing it is a single space.
        string name = FirstName + " " + LastName;

        // Only a name with visible characters is trimmed, so a blank name keeps its single space
        // on its line.
        if (!string.IsNullOrEmpty(name.Trim()))
        {
            name = name.Trim() ?? "";
        }

        // The organisation carries its own line break, so the name begins the next line.
        string organisation = !string.IsNullOrEmpty(OrganisationName) ? OrganisationName + "\n" : string.Empty;

        string addOn1 = !string.IsNullOrEmpty(Address?.AddOn1) ? "\n" + Address?.AddOn1 : string.Empty;
        // Example: organisation "Org", names "A" and "B", no AddOn1, street "S", number "1",
        // postcode "1000", city "Town" give "Org\nA B\nS 1\n1000 Town". When Address is null, the
        // last two lines are each a single space.
        return $"{organisation}{name}{addOn1}\n{Address?.Street} {Address?.HouseNumber}\n{Address?.Postcode} {Address?.City}";
    }
}
