/*
 * Holds one contact of a damage report in compact form, with its personal fields marked PiiData,
 * and flags the contact complete once it has an address street and city.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

public class CompactContactResponse
{
    public ContactType ContactType { get; set; }
    public SalutationType? Salutation { get; set; }

    [PiiData]
    public string? Firstname { get; set; }

    [PiiData]
    public string? Lastname { get; set; }

    [PiiData]
    public string? Company { get; set; }

    [PiiData]
    public string? Street { get; set; }

    [PiiData]
    public string? PostalCode { get; set; }

    [PiiData]
    public string? City { get; set; }

    [PiiData]
    public string? Country { get; set; }

    [PiiData]
    public string? PostBox { get; set; }

    [PiiData]
    public string? Email { get; set; }

    [PiiData]
    public string? Phone { get; set; }

    public string? ReferenceNumber { get; set; }

    /// <summary>
    /// True only when Street and City are both neither null nor empty; for example Street "Main 1"
    /// with City "" is incomplete. Names, email and phone play no part.
    /// </summary>
    public bool IsComplete
    {
        get { return !string.IsNullOrEmpty(Street) && !string.IsNullOrEmpty(City); }
    }
}
