/*
 * Opening period whose hours are grouped by weekday and then split into runs of consecutive days
 * with identical hour lists, for display as ranges such as Monday to Friday.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class OpeningPeriodsDto : ClosedPeriodDto
{
    public IReadOnlyCollection<OpeningHoursDto> OpeningHours { get; set; }

    public IEnumerable<IEnumerable<IGrouping<DayOfWeek, OpeningHoursDto>>> GetSortedOpeningHours()
    {
        // Sorting on "not Sunday" in descending order puts Sunday after Saturday.
        var result = OpeningHours
            .OrderByDescending(x => (int)x.Day is not (int)DayOfWeek.Sunday) 
            .ThenBy(x => x.Day)
            .ThenBy(x => x.StartTime)
            .GroupBy(u => u.Day);

        return SplitWhenNotIncreasing(result);
    }

    private static IEnumerable<IEnumerable<IGrouping<DayOfWeek, OpeningHoursDto>>> SplitWhenNotIncreasing(
        IEnumerable<IGrouping<DayOfWeek, OpeningHoursDto>> list)
    {
        var listCount = list.Count();
        var count = 1;

        var index = 0;
        // Each false check closes a run from index to count. Example: Mon–Fri at 480–1080 and Sat
        // at 480–720 give [Mon–Fri], then [Sat].
        while (count <= listCount)
        {
            if (!CheckSequenceAndOpeningHours(list, count))
            {
                yield return list.Skip(index).Take(count - index);
                index = count;
            }

            count++;
        }
    }
    /// <summary>
    /// False at the end of the list, which closes the last run; Sunday (0) is never Saturday (6) +
    /// 1, so it stays on its own.
    /// </summary>
    private static bool CheckSequenceAndOpeningHours(IEnumerable<IGrouping<DayOfWeek, OpeningHoursDto>> list, int i) =>
        i != list.Count() &&
        list.ElementAt(i).Key == list.ElementAt(i - 1).Key + 1 && list.ElementAt(i).SequenceEqual(list.ElementAt(i - 1), new OpeningHoursTimeComparer());
}
