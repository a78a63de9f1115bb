/*
 * Last time of day for one weekday, grouped into ranges by ProductDto.
 */
using System;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class DeadlineDto
{
    public DayOfWeek Day { get; set; }
    public TimeSpan LastTime { get; set; }
}
