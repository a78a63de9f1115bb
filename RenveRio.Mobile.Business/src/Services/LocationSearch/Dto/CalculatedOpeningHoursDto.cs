/*
 * Opening hours that apply on one specific date of a location.
 */
using System;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class CalculatedOpeningHoursDto
{
    public DateTime Date { get; set; }
    public IReadOnlyCollection<OpeningHoursDto> OpeningHours { get; set; }
}
