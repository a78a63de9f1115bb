/*
 * Date range; also the base type of OpeningPeriodsDto.
 */
using System;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class ClosedPeriodDto
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
}
