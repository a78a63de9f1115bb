/*
 * Named holiday on a date, with the opening hours that apply on it.
 */
using System;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class HolidayDto
{
    public string Name { get; set; }
    public DateTime Date { get; set; }
    public IReadOnlyCollection<OpeningHoursDto> OpeningHours { get; set; }
}
