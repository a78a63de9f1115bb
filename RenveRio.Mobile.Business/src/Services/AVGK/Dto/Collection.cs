/*
 * Carries a collection address as name, company and street fields; every field except the two
 * additional-information strings is tagged PiiData. It has the same nine fields as
 * CollectionAddress, without that class's constructor or formatting method.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class Collection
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
}
