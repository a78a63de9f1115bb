/*
 * Describes one contact of a damage case with its id, type, salutation and PiiData-marked personal
 * and address fields, and derives a completeness flag and a display name from them.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class ContactResponse
{
    public long ContactId { get; set; }
    public ContactType ContactType { get; set; }
    public SalutationType Salutation { get; set; }

    [PiiData] public string? Firstname { get; set; }

    [PiiData] public string? Lastname { get; set; }

    [PiiData] public string? Company { get; set; }

    [PiiData] public string? Street { get; set; }

    [PiiData] public string? PostalCode { get; set; }

    [PiiData] public string? City { get; set; }

    [PiiData] public string? Country { get; set; }

    [PiiData] public string? PostBox { get; set; }

    [PiiData] public string? Email { get; set; }

    [PiiData] public string? Phone { get; set; }

    public string? ReferenceNumber { get; set; }

    public bool IsComplete
    {
        get
        {
            // All of Email, Phone, Firstname, Lastname, Street, PostalCode and City must hold
            // non-whitespace text; Company, Country and PostBox are ignored, so a contact without
            // first and last name is never complete.
            return !string.IsNullOrWhiteSpace(Email) && !string.IsNullOrWhiteSpace(Phone) &&
                   (!string.IsNullOrWhiteSpace(Firstname)
                    && !string.IsNullOrWhiteSpace(Lastname)
                    && !string.IsNullOrWhiteSpace(Street)
                    && !string.IsNullOrWhiteSpace(PostalCode)
                    && !string.IsNullOrWhiteSpace(City));
        }
    }

    /// <summary>
    /// Joins Firstname and Lastname with a space and trims, so a missing part leaves no stray
    /// space; a non-empty Company goes first on its own line. Example: Company "Acme", Firstname
    /// "Ann", Lastname null gives "Acme\nAnn".
    /// </summary>
    public string CommpactName
    {
        get
        {
            string name= (Firstname + " " +Lastname).Trim();
            string companyName = !string.IsNullOrEmpty(Company) ? Company + "\n" : string.Empty;
            return companyName + name;
        }
    }
}
