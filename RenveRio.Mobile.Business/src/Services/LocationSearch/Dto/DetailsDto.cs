/*
 * Extended location data: closed and opening periods, holidays with their own hours, three
 * additional addresses, offered service and package names, an info text and contact numbers.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class DetailsDto
{
    public IReadOnlyCollection<ClosedPeriodDto> ClosedPeriods { get; set; }
    public IReadOnlyCollection<OpeningPeriodsDto> OpeningPeriods { get; set; }
    public IReadOnlyCollection<HolidayDto> Holidays { get; set; }

    public AddressDto PickpostAddress { get; set; }
    public AddressDto PostlagerndAddress { get; set; }
    public AddressDto DalmeNix24Address { get; set; }

    public IReadOnlyCollection<string> Services { get; set; }
    public IReadOnlyCollection<string> OfferPackages { get; set; }

    public InfoTextDto InfoText { get; set; }
    public ContactDto Contact { get; set; }
}
