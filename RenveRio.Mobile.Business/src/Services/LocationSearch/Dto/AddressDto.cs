/*
 * Address parts; AddressAsString is "Zip City" alone, or the street above it on its own line when
 * Street is non-empty.
 */
using System;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class AddressDto
{
    public string ZipAndCity => $"{Zip} {City}";
    public string AddressAsString => 
        string.IsNullOrEmpty(Street) 
            ? ZipAndCity 
            : Street + Environment.NewLine + ZipAndCity;
    public string Street { get; set; }
    public short Zip { get; set; }
    public string City { get; set; }
}
