/*
 * Carries contact details for a damage case, with the contact type and salutation as enums. Every
 * text field, including the reference number, is tagged PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class ContactRequest
{
    /// <summary>
    /// These enum properties are not nullable, so unset values stay at the enum's zero value.
    /// </summary>
    public ContactType ContactType { get; set; }

    public SalutationType Salutation { get; set; }

    [PiiData]
    public string Firstname { get; set; }

    [PiiData]
    public string Lastname { get; set; }

    [PiiData]
    public string Company { get; set; }

    [PiiData]
    public string Street { get; set; }

    [PiiData]
    public string PostalCode { get; set; }

    [PiiData]
    public string City { get; set; }

    [PiiData]
    public string Country { get; set; }

    [PiiData]
    public string PostBox { get; set; }

    [PiiData]
    public string Email { get; set; }

    [PiiData]
    public string Phone { get; set; }

    [PiiData]
    public string ReferenceNumber { get; set; }
}
