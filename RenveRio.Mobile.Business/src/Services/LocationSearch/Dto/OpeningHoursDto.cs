/*
 * One opening interval on a weekday, with StartTime and EndTime counted in minutes from midnight.
 */
using System;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class OpeningHoursDto
{
    public string AppointmentOnly { get; set; }
    public DayOfWeek Day { get; set; }
    public double StartTime { get; set; }
    public double EndTime { get; set; }

    public string TimeSpanAsString
    {
        get
        {
            // For 450 and 1080 this gives "07:30 – 18:00"; hh shows only the hour part, so 1440
            // prints as 00:00.
            var timeSpanStart = TimeSpan.FromMinutes(StartTime);
            var timeSpanEnd = TimeSpan.FromMinutes(EndTime);

            #pragma warning disable CA2249
            return timeSpanStart.ToString(@"hh\:mm") + " – " + timeSpanEnd.ToString(@"hh\:mm");
        }
    }

    public string TimeSpanAsStringWithNewLine => TimeSpanAsString + Environment.NewLine;
}
