/*
 * Checks how Location derives its open state, next change time and time left from calculated
 * opening hours while the clock is fixed through DateTimeContext. Branch builds today with a lunch
 * break and tomorrow with a morning only, and Day turns minute-of-day ranges into opening hour
 * DTOs.
 */
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Tests.Business;

public class LocationOpeningHoursTests
{
    /// <summary>
    /// A fixed day keeps the weekday and every derived time the same between runs.
    /// </summary>
    private static readonly DateTime Today = new(2026, 3, 2);

    /// <summary>
    /// Today 08:00-12:00 and 13:30-18:00, tomorrow 08:00-12:00.
    /// </summary>
    private static LocationDto Branch() => new()
    {
        Id = "1",
        CalculatedOpeningHours =
        [
            Day(Today, (8 * 60, 12 * 60), (13 * 60 + 30, 18 * 60)),
            Day(Today.AddDays(1), (8 * 60, 12 * 60))
        ]
    };

    /// <summary>
    /// At 9:00 the branch is open and closes at 12:00, 180 minutes away; at 11:40 only 20 minutes
    /// remain, giving CloseNow; at 12:30 it reopens at 13:30; at 19:00 the next opening is tomorrow
    /// 8:00, 13 hours later.
    /// </summary>
    [Theory]
    [InlineData(9, 0, OpenType.Open, 12, 0, 180)]
    [InlineData(11, 40, OpenType.CloseNow, 12, 0, 20)]
    [InlineData(12, 30, OpenType.Closed, 13, 30, 60)]
    [InlineData(19, 0, OpenType.Closed, 8, 0, 13 * 60)]
    public void TheOpenStateFollowsTheOpeningHoursOfNow(int hour, int minute, OpenType expected, int nextHour, int nextMinute, int minutesUntil)
    {
        using var clock = new DateTimeContext(new DateTimeOffset(Today.AddHours(hour).AddMinutes(minute)));

        var location = new Location(Branch());

        Assert.Equal(expected, location.OpenType);
        Assert.Equal(new TimeSpan(nextHour, nextMinute, 0), location.NextOpenCloseTime);
        Assert.Equal(TimeSpan.FromMinutes(minutesUntil), location.OpenCloseTimeAccessible);
    }

    [Fact]
    public void ALocationOpenAllDayOrWithoutHoursHasNoNextTime()
    {
        using var clock = new DateTimeContext(new DateTimeOffset(Today.AddHours(3)));

        var allDay = new Location(new LocationDto { CalculatedOpeningHours = [Day(Today, (0, 24 * 60))] });
        var unknown = new Location(new LocationDto());

        Assert.Equal(OpenType.TwentyFourSeven, allDay.OpenType);
        Assert.Equal(OpenType.Unknown, unknown.OpenType);
        Assert.Null(allDay.NextOpenCloseTime);
        Assert.Null(unknown.NextOpenCloseTime);
    }

    /// <summary>
    /// Start and end are minutes from midnight, so (0, 24 * 60) spans the whole day and reads as
    /// TwentyFourSeven.
    /// </summary>
    private static CalculatedOpeningHoursDto Day(DateTime date, params (int Start, int End)[] hours) => new()
    {
        Date = date,
        OpeningHours = hours.Select(h => new OpeningHoursDto { Day = date.DayOfWeek, StartTime = h.Start, EndTime = h.End }).ToList()
    };
}
