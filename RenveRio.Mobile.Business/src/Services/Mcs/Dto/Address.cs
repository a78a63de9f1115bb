/*
 * Postal address in which street, house number, postcode, city and PO box carry PiiData, while the
 * two AddOn lines do not. DomicileAddress.ToCompactString reads AddOn1 when it formats its text.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class Address
{
    [PiiData]
    public string? Street { get; set; }

    [PiiData]
    public string? HouseNumber { get; set; }

    [PiiData]
    public string? Postcode { get; set; }

    [PiiData]
    public string? City { get; set; }

    [PiiData]
    public string? Pobox { get; set; }
    public string? AddOn1 { get; set; }
    public string? AddOn2 { get; set; }
}
